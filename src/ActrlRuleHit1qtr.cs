/*
 * Holds a read-only set of ingress and egress packet counters and report-interval stamps, and
 * moves them to and from XML elements named actrlRuleHit1qtr. LoadFromXml copies each attribute
 * into its field, parks unknown or unparsable attributes in xtraProperty, then builds child
 * objects through ClassFactory until this element's end tag. WriteXml writes every attribute only
 * when the option is All, then the children, so a Dirty write yields only the element and its
 * children. The static AciPropertyMeta entries describe each attribute's name, type, access and
 * allowed text pattern, and are gathered into Meta.
 */
using System;
using System.Xml;

namespace Calranex.Aci {
    #region Class ActrlRuleHit1qtr
    /// <summary>
    /// Values reach the fields only through LoadFromXml; no setters are shown, and the constructors
    /// leave numbers at zero and strings null.
    /// </summary>
    public class ActrlRuleHit1qtr : ManagedObject {
        /// <summary>
        /// Kept as raw text both ways, with no parsing, and it is the one serialized field that has
        /// no AciPropertyMeta entry.
        /// </summary>
        private string childAction;
        /// <summary>
        /// Parsed with XmlConvert.ToUInt16, so an attribute above 65535 throws on load and is
        /// caught, leaving this field unchanged and the text in xtraProperty.
        /// </summary>
        private ushort cnt;
        private ulong egrPktsAvg;
        private ulong egrPktsBase;
        private ulong egrPktsCum;
        private ulong egrPktsLast;
        private ulong egrPktsMax;
        private ulong egrPktsMin;
        private ulong egrPktsPer;
        private double egrPktsRate;
        private ushort egrPktsSpct;
        /// <summary>
        /// Free text here; the comma-separated form in EgrPktsThrMeta is not checked on load or
        /// write.
        /// </summary>
        private string egrPktsThr;
        /// <summary>
        /// Signed, unlike the other counters, so a negative value such as "-5" parses here.
        /// </summary>
        private long egrPktsTr;
        private ulong egrPktsTrBase;
        private ulong ingrPktsAvg;
        private ulong ingrPktsBase;
        private ulong ingrPktsCum;
        private ulong ingrPktsLast;
        private ulong ingrPktsMax;
        private ulong ingrPktsMin;
        private ulong ingrPktsPer;
        private double ingrPktsRate;
        private ushort ingrPktsSpct;
        private string ingrPktsThr;
        private long ingrPktsTr;
        private ulong ingrPktsTrBase;
        /// <summary>
        /// Parsed with XmlConvert.ToUInt32; a negative or oversized value ends up in xtraProperty
        /// instead.
        /// </summary>
        private uint lastCollOffset;
        /// <summary>
        /// Timestamp kept as text and never converted to a date type, so it round-trips as
        /// received.
        /// </summary>
        private string modTs;
        private string repIntvEnd;
        private string repIntvStart;
        /// <summary>
        /// 15 is binary 1111, the four low bits that MarkDirty sets.
        /// </summary>
        private const uint FLD_MASK0 = 15u;

        /// <summary>
        /// The same two privilege names that Meta carries.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin", "tenant-security" };







        /// <summary>
        /// Leaves the object unattached; the caller fills it with LoadFromXml.
        /// </summary>
        public ActrlRuleHit1qtr() {

        }

        /// <summary>
        /// Links both ways, parent reference first and then registration in the parent's children;
        /// pMo must not be null because the second call dereferences it.
        /// </summary>
        public ActrlRuleHit1qtr(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Assigns the mask rather than OR-ing into it, so any other bits in dirtyMask0 are
        /// replaced by the four low bits.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }


        // local variables getters
        protected internal string ChildAction                                 { get { return childAction;               } }

        /// <summary>
        /// Each getter returns the field as last loaded; a counter with no matching attribute stays
        /// at zero.
        /// </summary>
        public ushort Cnt {
            get { return cnt; }
        }

        public ulong EgrPktsAvg {
            get { return egrPktsAvg; }
        }

        public ulong EgrPktsBase {
            get { return egrPktsBase; }
        }

        public ulong EgrPktsCum {
            get { return egrPktsCum; }
        }

        public ulong EgrPktsLast {
            get { return egrPktsLast; }
        }

        public ulong EgrPktsMax {
            get { return egrPktsMax; }
        }

        public ulong EgrPktsMin {
            get { return egrPktsMin; }
        }

        public ulong EgrPktsPer {
            get { return egrPktsPer; }
        }

        /// <summary>
        /// Can be NaN or infinity if the XML held those values.
        /// </summary>
        public double EgrPktsRate {
            get { return egrPktsRate; }
        }

        public ushort EgrPktsSpct {
            get { return egrPktsSpct; }
        }

        public string EgrPktsThr {
            get { return egrPktsThr; }
        }

        /// <summary>
        /// The only signed counter for egress; IngrPktsTr mirrors it for ingress.
        /// </summary>
        public long EgrPktsTr {
            get { return egrPktsTr; }
        }

        public ulong EgrPktsTrBase {
            get { return egrPktsTrBase; }
        }

        public ulong IngrPktsAvg {
            get { return ingrPktsAvg; }
        }

        public ulong IngrPktsBase {
            get { return ingrPktsBase; }
        }

        public ulong IngrPktsCum {
            get { return ingrPktsCum; }
        }

        public ulong IngrPktsLast {
            get { return ingrPktsLast; }
        }

        public ulong IngrPktsMax {
            get { return ingrPktsMax; }
        }

        public ulong IngrPktsMin {
            get { return ingrPktsMin; }
        }

        public ulong IngrPktsPer {
            get { return ingrPktsPer; }
        }

        public double IngrPktsRate {
            get { return ingrPktsRate; }
        }

        public ushort IngrPktsSpct {
            get { return ingrPktsSpct; }
        }

        public string IngrPktsThr {
            get { return ingrPktsThr; }
        }

        public long IngrPktsTr {
            get { return ingrPktsTr; }
        }

        public ulong IngrPktsTrBase {
            get { return ingrPktsTrBase; }
        }

        /// <summary>
        /// Unsigned 32-bit, the only uint among the fields.
        /// </summary>
        public uint LastCollOffset {
            get { return lastCollOffset; }
        }
        /// <summary>
        /// Raw text; compare as strings or parse it yourself.
        /// </summary>
        public string ModTs {
            get { return modTs; }
        }

        public string RepIntvEnd {
            get { return repIntvEnd; }
        }

        public string RepIntvStart {
            get { return repIntvStart; }
        }








        // Child Management
        public void AddChild(ManagedObject mo)      { child.Add((AciBase)mo); }

        /// <summary>
        /// Writes under the element name "actrlRuleHit1qtr", matching the second argument of Meta,
        /// so LoadFromXml and ClassFactory see the same name.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "actrlRuleHit1qtr", option);
        }

        /// <summary>
        /// Attribute order below is alphabetical and matches the order of the property list in
        /// Meta.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // A Dirty write of a clean object emits nothing at all, not even an empty element, and
            // skips its children too.
            if (option == WriteXmlOption.Dirty && !IsDirty()) return;

            // Every attribute below is guarded by option All, so under Dirty this element is
            // written bare and only the children carry data.
            w.WriteStartElement(localName);


            if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
            // XmlConvert gives culture-independent text, which is what the XmlConvert parsing in
            // LoadFromXml expects on the way back.
            if (option == WriteXmlOption.All) w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
            // Taken from the base-class field, set either by LoadFromXml or by code outside this
            // class.
            if (option == WriteXmlOption.All) w.WriteAttributeString("dn", dn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("egrPktsAvg", XmlConvert.ToString(egrPktsAvg));
            if (option == WriteXmlOption.All) w.WriteAttributeString("egrPktsBase", XmlConvert.ToString(egrPktsBase));
            if (option == WriteXmlOption.All) w.WriteAttributeString("egrPktsCum", XmlConvert.ToString(egrPktsCum));
            if (option == WriteXmlOption.All) w.WriteAttributeString("egrPktsLast", XmlConvert.ToString(egrPktsLast));
            if (option == WriteXmlOption.All) w.WriteAttributeString("egrPktsMax", XmlConvert.ToString(egrPktsMax));
            if (option == WriteXmlOption.All) w.WriteAttributeString("egrPktsMin", XmlConvert.ToString(egrPktsMin));
            if (option == WriteXmlOption.All) w.WriteAttributeString("egrPktsPer", XmlConvert.ToString(egrPktsPer));
            // XmlConvert writes doubles in round-trip form, so a loaded rate is written back
            // unchanged.
            if (option == WriteXmlOption.All) w.WriteAttributeString("egrPktsRate", XmlConvert.ToString(egrPktsRate));
            if (option == WriteXmlOption.All) w.WriteAttributeString("egrPktsSpct", XmlConvert.ToString(egrPktsSpct));
            if (option == WriteXmlOption.All) w.WriteAttributeString("egrPktsThr", egrPktsThr);
            // Negative values are written with a leading minus sign.
            if (option == WriteXmlOption.All) w.WriteAttributeString("egrPktsTr", XmlConvert.ToString(egrPktsTr));
            if (option == WriteXmlOption.All) w.WriteAttributeString("egrPktsTrBase", XmlConvert.ToString(egrPktsTrBase));
            if (option == WriteXmlOption.All) w.WriteAttributeString("ingrPktsAvg", XmlConvert.ToString(ingrPktsAvg));
            if (option == WriteXmlOption.All) w.WriteAttributeString("ingrPktsBase", XmlConvert.ToString(ingrPktsBase));
            if (option == WriteXmlOption.All) w.WriteAttributeString("ingrPktsCum", XmlConvert.ToString(ingrPktsCum));
            if (option == WriteXmlOption.All) w.WriteAttributeString("ingrPktsLast", XmlConvert.ToString(ingrPktsLast));
            if (option == WriteXmlOption.All) w.WriteAttributeString("ingrPktsMax", XmlConvert.ToString(ingrPktsMax));
            if (option == WriteXmlOption.All) w.WriteAttributeString("ingrPktsMin", XmlConvert.ToString(ingrPktsMin));
            if (option == WriteXmlOption.All) w.WriteAttributeString("ingrPktsPer", XmlConvert.ToString(ingrPktsPer));
            if (option == WriteXmlOption.All) w.WriteAttributeString("ingrPktsRate", XmlConvert.ToString(ingrPktsRate));
            if (option == WriteXmlOption.All) w.WriteAttributeString("ingrPktsSpct", XmlConvert.ToString(ingrPktsSpct));
            if (option == WriteXmlOption.All) w.WriteAttributeString("ingrPktsThr", ingrPktsThr);
            if (option == WriteXmlOption.All) w.WriteAttributeString("ingrPktsTr", XmlConvert.ToString(ingrPktsTr));
            if (option == WriteXmlOption.All) w.WriteAttributeString("ingrPktsTrBase", XmlConvert.ToString(ingrPktsTrBase));
            // Written as a plain unsigned integer.
            if (option == WriteXmlOption.All) w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));
            // Raw strings go out as loaded, without checking them against the patterns in
            // ModTsMeta, RepIntvEndMeta or RepIntvStartMeta.
            if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);
            if (option == WriteXmlOption.All) w.WriteAttributeString("repIntvEnd", repIntvEnd);
            if (option == WriteXmlOption.All) w.WriteAttributeString("repIntvStart", repIntvStart);
            // When rn is empty it is rebuilt from dn. The pattern strips everything up to the last
            // slash, so a dn of "x/y/CDactrlRuleHit1qtr" gives "CDactrlRuleHit1qtr". When both are
            // empty, rn is written as it stands.
            if (option == WriteXmlOption.All) w.WriteAttributeString("rn", (string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            // Status comes from the base class and is the only property marked ReadWrite in its
            // meta entry.
            if (option == WriteXmlOption.All) w.WriteAttributeString("status", status);

            // Children are written inside this element with the same option, before the end tag
            // closes it.
            childWriteXml(w, option);
            // Closes the element opened above, so nesting stays balanced however many children
            // were written.
            w.WriteEndElement();
        }



        /// <summary>
        /// Expects the reader on this element's start tag; on return it sits on the end tag or, for
        /// a self-closing element, still on the last attribute.
        /// </summary>
        public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null) {
            // Read before the attribute loop, because once the reader moves onto attributes
            // IsEmptyElement reports false.
            bool isEmpty = r.IsEmptyElement;

            // The handle is also passed to every child loaded below.
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                // Each attribute has its own try, so one bad value does not stop the attributes
                // after it.
                try {
                    switch (r.Name) {
                        case "childAction": childAction = r.Value; break;
                        // Example: cnt="70000" overflows ushort, the catch stores "70000" under
                        // "Cnt" in xtraProperty, and cnt keeps its previous value.
                        case "cnt": cnt = XmlConvert.ToUInt16(r.Value); break;
                        case "dn": dn = r.Value; break;
                        case "egrPktsAvg": egrPktsAvg = XmlConvert.ToUInt64(r.Value); break;
                        case "egrPktsBase": egrPktsBase = XmlConvert.ToUInt64(r.Value); break;
                        case "egrPktsCum": egrPktsCum = XmlConvert.ToUInt64(r.Value); break;
                        case "egrPktsLast": egrPktsLast = XmlConvert.ToUInt64(r.Value); break;
                        case "egrPktsMax": egrPktsMax = XmlConvert.ToUInt64(r.Value); break;
                        case "egrPktsMin": egrPktsMin = XmlConvert.ToUInt64(r.Value); break;
                        case "egrPktsPer": egrPktsPer = XmlConvert.ToUInt64(r.Value); break;
                        // Accepts "INF", "-INF" and "NaN" as well as decimal text.
                        case "egrPktsRate": egrPktsRate = XmlConvert.ToDouble(r.Value); break;
                        case "egrPktsSpct": egrPktsSpct = XmlConvert.ToUInt16(r.Value); break;
                        case "egrPktsThr": egrPktsThr = r.Value; break;
                        // Signed parse; a value over long's range is caught and kept as text.
                        case "egrPktsTr": egrPktsTr = XmlConvert.ToInt64(r.Value); break;
                        case "egrPktsTrBase": egrPktsTrBase = XmlConvert.ToUInt64(r.Value); break;
                        case "ingrPktsAvg": ingrPktsAvg = XmlConvert.ToUInt64(r.Value); break;
                        case "ingrPktsBase": ingrPktsBase = XmlConvert.ToUInt64(r.Value); break;
                        case "ingrPktsCum": ingrPktsCum = XmlConvert.ToUInt64(r.Value); break;
                        case "ingrPktsLast": ingrPktsLast = XmlConvert.ToUInt64(r.Value); break;
                        case "ingrPktsMax": ingrPktsMax = XmlConvert.ToUInt64(r.Value); break;
                        case "ingrPktsMin": ingrPktsMin = XmlConvert.ToUInt64(r.Value); break;
                        case "ingrPktsPer": ingrPktsPer = XmlConvert.ToUInt64(r.Value); break;
                        case "ingrPktsRate": ingrPktsRate = XmlConvert.ToDouble(r.Value); break;
                        case "ingrPktsSpct": ingrPktsSpct = XmlConvert.ToUInt16(r.Value); break;
                        case "ingrPktsThr": ingrPktsThr = r.Value; break;
                        case "ingrPktsTr": ingrPktsTr = XmlConvert.ToInt64(r.Value); break;
                        case "ingrPktsTrBase": ingrPktsTrBase = XmlConvert.ToUInt64(r.Value); break;
                        case "lastCollOffset": lastCollOffset = XmlConvert.ToUInt32(r.Value); break;
                        case "modTs": modTs = r.Value; break;
                        case "repIntvEnd": repIntvEnd = r.Value; break;
                        case "repIntvStart": repIntvStart = r.Value; break;
                        // An empty rn is rebuilt from dn only if dn was read first in attribute
                        // order; otherwise rn stays empty. Slashes inside square brackets are
                        // skipped, so a dn of "a/[b/c]/x" gives "x".
                        case "rn": rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; break;
                        case "status": status = r.Value; break;
                        // Unknown attribute names are kept with their first letter made upper
                        // case, for example "foo" becomes "Foo".
                        default: xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value); break;
                    }
                } catch (Exception) { xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; }
            }
            
            // A self-closing element has no children and no end tag; reading further would consume
            // the parent's following nodes.
            if (isEmpty) return;


            // The first Read moves from the last attribute to the element's content.
            while (r.Read()) {
                // Stops at the first end tag it meets, which relies on each child's LoadFromXml
                // consuming its own subtree.
                if (r.NodeType == XmlNodeType.EndElement)
                    return;
                // Text, whitespace and comment nodes between children are skipped.
                if (r.NodeType != XmlNodeType.Element)
                    continue;
                // The element name alone picks the child's type.
                AciBase child = ClassFactory.CreateObject(r.Name);
                // The child is added before it loads, so it stays in the list even if its own load
                // throws.
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
		}


        /// <summary>
        /// Constant, so every instance has the same rn, matching the third argument of Meta.
        /// </summary>
        public override string MakeRn()       { return string.Format("CDactrlRuleHit1qtr"); }

        /// <summary>
        /// string.Format with no arguments returns the text as given, here the literal "None".
        /// </summary>
        public string MakePDn() { return string.Format("None"); }
        /// <summary>
        /// Each entry pairs the property name with its XML attribute name and CLR type; all entries
        /// except StatusMeta are ReadOnly.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" }   );
        /// <summary>
        /// The numeric arguments 0 and 256 appear only here and on RnMeta.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" }   );
        public static readonly AciPropertyMeta EgrPktsAvgMeta = new AciPropertyMeta("EgrPktsAvg", "egrPktsAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" }   );
        public static readonly AciPropertyMeta EgrPktsBaseMeta = new AciPropertyMeta("EgrPktsBase", "egrPktsBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" }   );
        public static readonly AciPropertyMeta EgrPktsCumMeta = new AciPropertyMeta("EgrPktsCum", "egrPktsCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" }   );
        public static readonly AciPropertyMeta EgrPktsLastMeta = new AciPropertyMeta("EgrPktsLast", "egrPktsLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" }   );
        public static readonly AciPropertyMeta EgrPktsMaxMeta = new AciPropertyMeta("EgrPktsMax", "egrPktsMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" }   );
        public static readonly AciPropertyMeta EgrPktsMinMeta = new AciPropertyMeta("EgrPktsMin", "egrPktsMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" }   );
        public static readonly AciPropertyMeta EgrPktsPerMeta = new AciPropertyMeta("EgrPktsPer", "egrPktsPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" }   );
        public static readonly AciPropertyMeta EgrPktsRateMeta = new AciPropertyMeta("EgrPktsRate", "egrPktsRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" }   );
        public static readonly AciPropertyMeta EgrPktsSpctMeta = new AciPropertyMeta("EgrPktsSpct", "egrPktsSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" }   );
        /// <summary>
        /// Matches a comma-separated list: up to 57 names each followed by a comma, then at most
        /// one more name; the empty string matches too.
        /// </summary>
        public static readonly AciPropertyMeta EgrPktsThrMeta = new AciPropertyMeta("EgrPktsThr", "egrPktsThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] { "0-4294967295" }   );
        /// <summary>
        /// Meta type long, matching the signed field.
        /// </summary>
        public static readonly AciPropertyMeta EgrPktsTrMeta = new AciPropertyMeta("EgrPktsTr", "egrPktsTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" }   );
        public static readonly AciPropertyMeta EgrPktsTrBaseMeta = new AciPropertyMeta("EgrPktsTrBase", "egrPktsTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" }   );
        public static readonly AciPropertyMeta IngrPktsAvgMeta = new AciPropertyMeta("IngrPktsAvg", "ingrPktsAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" }   );
        public static readonly AciPropertyMeta IngrPktsBaseMeta = new AciPropertyMeta("IngrPktsBase", "ingrPktsBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" }   );
        public static readonly AciPropertyMeta IngrPktsCumMeta = new AciPropertyMeta("IngrPktsCum", "ingrPktsCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" }   );
        public static readonly AciPropertyMeta IngrPktsLastMeta = new AciPropertyMeta("IngrPktsLast", "ingrPktsLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" }   );
        public static readonly AciPropertyMeta IngrPktsMaxMeta = new AciPropertyMeta("IngrPktsMax", "ingrPktsMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" }   );
        public static readonly AciPropertyMeta IngrPktsMinMeta = new AciPropertyMeta("IngrPktsMin", "ingrPktsMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" }   );
        public static readonly AciPropertyMeta IngrPktsPerMeta = new AciPropertyMeta("IngrPktsPer", "ingrPktsPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" }   );
        public static readonly AciPropertyMeta IngrPktsRateMeta = new AciPropertyMeta("IngrPktsRate", "ingrPktsRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" }   );
        public static readonly AciPropertyMeta IngrPktsSpctMeta = new AciPropertyMeta("IngrPktsSpct", "ingrPktsSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" }   );
        /// <summary>
        /// Same name list and list shape as EgrPktsThrMeta.
        /// </summary>
        public static readonly AciPropertyMeta IngrPktsThrMeta = new AciPropertyMeta("IngrPktsThr", "ingrPktsThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] { "0-4294967295" }   );
        public static readonly AciPropertyMeta IngrPktsTrMeta = new AciPropertyMeta("IngrPktsTr", "ingrPktsTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" }   );
        public static readonly AciPropertyMeta IngrPktsTrBaseMeta = new AciPropertyMeta("IngrPktsTrBase", "ingrPktsTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" }   );
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" }   );
        /// <summary>
        /// Pattern is year-month-dayThh:mm:ss with an optional three-digit fraction and optional
        /// +hh:mm offset; only ModTs lists the extra values "defaultValue" and "never".
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never", }, new string[] { "0-4294967295" }   );
        /// <summary>
        /// Same timestamp pattern as ModTsMeta but with no extra named values.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] { "0-4294967295" }   );
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] { "0-4294967295" }   );
        /// <summary>
        /// Rn carries the same 0 and 256 arguments as DnMeta.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" }   );
        /// <summary>
        /// Allows up to three of created, modified and deleted, separated by commas, for example
        /// "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] { "0-4294967295" }   );
        /// <summary>
        /// Class-level meta marked OutputOnly, with the same privilege names as AccessPrivilege;
        /// its property list holds every serialized attribute except childAction.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("ActrlRuleHit1qtr", "actrlRuleHit1qtr", "CDactrlRuleHit1qtr", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] { "admin", "tenant-security"}, new AciPropertyMeta[] { CntMeta, DnMeta, EgrPktsAvgMeta, EgrPktsBaseMeta, EgrPktsCumMeta, EgrPktsLastMeta, EgrPktsMaxMeta, EgrPktsMinMeta, EgrPktsPerMeta, EgrPktsRateMeta, EgrPktsSpctMeta, EgrPktsThrMeta, EgrPktsTrMeta, EgrPktsTrBaseMeta, IngrPktsAvgMeta, IngrPktsBaseMeta, IngrPktsCumMeta, IngrPktsLastMeta, IngrPktsMaxMeta, IngrPktsMinMeta, IngrPktsPerMeta, IngrPktsRateMeta, IngrPktsSpctMeta, IngrPktsThrMeta, IngrPktsTrMeta, IngrPktsTrBaseMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta });
    }
    #endregion
}
