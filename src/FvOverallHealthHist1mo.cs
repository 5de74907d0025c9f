/*
 * Models one monthly health-history record as a managed object whose values are read-only from the
 * caller's side and are filled only by parsing XML. Static AciPropertyMeta descriptors give each
 * attribute's wire name, type, access kind and, for some, an allowed-value pattern; the
 * class-level Meta bundles them with the naming template HDfvOverallHealth1mo-{index}. LoadFromXml
 * reads attributes into private fields and recursively builds child objects. WriteXml emits the
 * same attribute names back out. MakeRn rebuilds the relative name from index, so index must be
 * loaded before the name is meaningful.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using Calranex.Aci;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Text.RegularExpressions;
using System.Linq;

namespace Calranex.Aci {
    public class FvOverallHealthHist1mo : ManagedObject
    {

        public FvOverallHealthHist1mo() : base()
        {
        }


        /// <summary>
        /// Order matters here: the parent link is set first, and then the object registers itself
        /// in the parent's collection, so the parent already holds a fully linked child.
        /// </summary>
        public FvOverallHealthHist1mo(ManagedObject pMo) : base()
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Sets dirtyMask0 to FLD_MASK0 (15, the four low bits) rather than OR-ing bits in, so any
        /// earlier mask value is replaced.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }


        public static string[] AccessPrivilege = new string[] { "admin" };

        /// <summary>
        /// Most metas below pass empty nullable uints for the two bound slots and null for the
        /// pattern. Only Dn and Rn fill the bounds (0 and 256), and only HealthThr, ModTs,
        /// RepIntvEnd, RepIntvStart and Status supply a regex.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt",
        "cnt",
        typeof(ushort),
        _VersionMeta.Version102j,
        AciPropertyMeta.AccessType.ReadOnly,
        new uint?(),
        new uint?(),
        null,
        new string[]{},
        new string[] { "0-4294967295" }
    );

    public ushort Cnt {
            get {
                return cnt;
            }
            
        }

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn",
        "dn",
        typeof(string),
        _VersionMeta.Version102j,
        AciPropertyMeta.AccessType.ReadOnly,
        0u,
        256u,
        null,
        new string[]{},
        new string[] { "0-4294967295" }
    );

    

        public static readonly AciPropertyMeta HealthAvgMeta = new AciPropertyMeta("HealthAvg",
        "healthAvg",
        typeof(byte),
        _VersionMeta.Version102j,
        AciPropertyMeta.AccessType.ReadOnly,
        new uint?(),
        new uint?(),
        null,
        new string[]{},
        new string[] { "0-4294967295" }
    );

    public byte HealthAvg {
            get {
                return healthAvg;
            }
            
        }

        public static readonly AciPropertyMeta HealthMaxMeta = new AciPropertyMeta("HealthMax",
        "healthMax",
        typeof(byte),
        _VersionMeta.Version102j,
        AciPropertyMeta.AccessType.ReadOnly,
        new uint?(),
        new uint?(),
        null,
        new string[]{},
        new string[] { "0-4294967295" }
    );

    public byte HealthMax {
            get {
                return healthMax;
            }
            
        }

        public static readonly AciPropertyMeta HealthMinMeta = new AciPropertyMeta("HealthMin",
        "healthMin",
        typeof(byte),
        _VersionMeta.Version102j,
        AciPropertyMeta.AccessType.ReadOnly,
        new uint?(),
        new uint?(),
        null,
        new string[]{},
        new string[] { "0-4294967295" }
    );

    public byte HealthMin {
            get {
                return healthMin;
            }
            
        }

        public static readonly AciPropertyMeta HealthSpctMeta = new AciPropertyMeta("HealthSpct",
        "healthSpct",
        typeof(ushort),
        _VersionMeta.Version102j,
        AciPropertyMeta.AccessType.ReadOnly,
        new uint?(),
        new uint?(),
        null,
        new string[]{},
        new string[] { "0-4294967295" }
    );

    public ushort HealthSpct {
            get {
                return healthSpct;
            }
            
        }

        /// <summary>
        /// The pattern accepts a comma-separated list drawn from the listed threshold names: up to
        /// 57 name-plus-comma groups followed by at most one final name. An empty string also
        /// matches, because both parts may occur zero times.
        /// </summary>
        public static readonly AciPropertyMeta HealthThrMeta = new AciPropertyMeta("HealthThr",
        "healthThr",
        typeof(string),
        _VersionMeta.Version102j,
        AciPropertyMeta.AccessType.ReadOnly,
        new uint?(),
        new uint?(),
        @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",
        new string[]{},
        new string[] { "0-4294967295" }
    );

    public string HealthThr {
            get {
                return healthThr;
            }
            
        }

        public static readonly AciPropertyMeta HealthTrMeta = new AciPropertyMeta("HealthTr",
        "healthTr",
        typeof(sbyte),
        _VersionMeta.Version102j,
        AciPropertyMeta.AccessType.ReadOnly,
        new uint?(),
        new uint?(),
        null,
        new string[]{},
        new string[] { "0-4294967295" }
    );

    public sbyte HealthTr {
            get {
                return healthTr;
            }
            
        }

        /// <summary>
        /// Index is the only property marked Naming. Its value fills {index} in the Meta's name
        /// template and in MakeRn.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index",
        "index",
        typeof(ushort),
        _VersionMeta.Version102j,
        AciPropertyMeta.AccessType.Naming,
        new uint?(),
        new uint?(),
        null,
        new string[]{},
        new string[] { "0-4294967295" }
    );

    public ushort Index {
            get {
                return index;
            }
            
        }

        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset",
        "lastCollOffset",
        typeof(uint),
        _VersionMeta.Version102j,
        AciPropertyMeta.AccessType.ReadOnly,
        new uint?(),
        new uint?(),
        null,
        new string[]{},
        new string[] { "0-4294967295" }
    );

    public uint LastCollOffset {
            get {
                return lastCollOffset;
            }
            
        }

        /// <summary>
        /// The timestamp pattern requires a four-digit year, month 01–12, day 00–31, hour 00–23 and
        /// minutes and seconds 00–59. After that come an optional three-digit fraction and an
        /// optional +hh:mm offset. Unlike RepIntvEnd and RepIntvStart, this meta also lists
        /// defaultValue and never.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs",
        "modTs",
        typeof(string),
        _VersionMeta.Version102j,
        AciPropertyMeta.AccessType.ReadOnly,
        new uint?(),
        new uint?(),
        @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
        new string[]{"defaultValue", "never"},
        new string[] { "0-4294967295" }
    );

    public string ModTs {
            get {
                return modTs;
            }
            
        }

        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd",
        "repIntvEnd",
        typeof(string),
        _VersionMeta.Version102j,
        AciPropertyMeta.AccessType.ReadOnly,
        new uint?(),
        new uint?(),
        @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
        new string[]{},
        new string[] { "0-4294967295" }
    );

    public string RepIntvEnd {
            get {
                return repIntvEnd;
            }
            
        }

        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart",
        "repIntvStart",
        typeof(string),
        _VersionMeta.Version102j,
        AciPropertyMeta.AccessType.ReadOnly,
        new uint?(),
        new uint?(),
        @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
        new string[]{},
        new string[] { "0-4294967295" }
    );

    public string RepIntvStart {
            get {
                return repIntvStart;
            }
            
        }

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn",
        "rn",
        typeof(string),
        _VersionMeta.Version102j,
        AciPropertyMeta.AccessType.ReadOnly,
        0u,
        256u,
        null,
        new string[]{},
        new string[] { "0-4294967295" }
    );

    

        /// <summary>
        /// Status is the one ReadWrite property. Its pattern allows up to three of created,
        /// modified and deleted, separated by commas.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status",
        "status",
        typeof(string),
        _VersionMeta.Version102j,
        AciPropertyMeta.AccessType.ReadWrite,
        new uint?(),
        new uint?(),
        @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
        new string[]{},
        new string[] { "0-4294967295" }
    );

    
        protected internal string ChildAction {
            get {
                return childAction;
            }
            
        }
    

        /// <summary>
        /// The class is OutputOnly and its property list holds all fifteen metas above, in
        /// alphabetical order, which is the same order WriteXml writes attributes.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FvOverallHealthHist1mo", "fvOverallHealthHist1mo", "HDfvOverallHealth1mo-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[]{ "admin" }, new AciPropertyMeta[] { CntMeta, DnMeta, HealthAvgMeta, HealthMaxMeta, HealthMinMeta, HealthSpctMeta, HealthThrMeta, HealthTrMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta } );

        static Dictionary<string, int> propertyIndex;

        /// <summary>
        /// Appends with no check for duplicates or for a parent link; unlike the parent-taking
        /// constructor, it does not call SetParentManagedObject.
        /// </summary>
        public void AddChild(ManagedObject mo) { child.Add(mo); }

       /// <summary>
       /// Delegates using the fixed element name that also appears as the Meta's wire name.
       /// </summary>
       public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {

            WriteXml(w, "fvOverallHealthHist1mo", option);

        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {

            // Under the Dirty option, a clean object writes nothing at all, not even an empty
            // element, and its children are skipped too.
            if (option == WriteXmlOption.Dirty && !IsDirty()) {

            return;
            }

            // Each attribute below is written only when option is All. For Dirty (or any other
            // option) on a dirty object, the element is written with no attributes of its own, and
            // only the children are passed on with the same option.
            w.WriteStartElement(localName);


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

                w.WriteAttributeString("healthAvg", XmlConvert.ToString(healthAvg));

            }

            if (option == WriteXmlOption.All) {

                w.WriteAttributeString("healthMax", XmlConvert.ToString(healthMax));

            }

            if (option == WriteXmlOption.All) {

                w.WriteAttributeString("healthMin", XmlConvert.ToString(healthMin));

            }

            if (option == WriteXmlOption.All) {

                w.WriteAttributeString("healthSpct", XmlConvert.ToString(healthSpct));

            }

            if (option == WriteXmlOption.All) {

                w.WriteAttributeString("healthThr", healthThr);

            }

            if (option == WriteXmlOption.All) {

                w.WriteAttributeString("healthTr", XmlConvert.ToString(healthTr));

            }

            if (option == WriteXmlOption.All) {

                w.WriteAttributeString("index", XmlConvert.ToString(index));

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

                // When rn is empty but dn is set, rn is derived from dn. The regex removes
                // everything up to and including the last '/' that lies outside square brackets: [
                // pushes and ] pops the d group, and (?(d)(?!)) fails while any bracket is still
                // open. Example: uni/tn-a/HDfvOverallHealth1mo-3 gives HDfvOverallHealth1mo-3. In
                // uni/x-[a/b]/HDfvOverallHealth1mo-0 the slash inside the brackets is not used as
                // the cut point.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);

            }

            if (option == WriteXmlOption.All) {

                w.WriteAttributeString("status", status);

            }

            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {

            // Captured before any attribute is visited, because once the reader moves onto an
            // attribute node IsEmptyElement reports false. Reading it later would make an empty
            // element look as if it had content.
            bool isEmptyElement = r.IsEmptyElement;
            SetHandle(Acihandle);
            // Attributes are handled in document order. This matters for rn: it can fall back to
            // dn only if the dn attribute came earlier in the element.
            while (r.MoveToNextAttribute())
            {
                try
                {

                    switch (r.Name)
                    {

                        case "childAction":

                            childAction = r.Value;

                            break;

                        // XmlConvert throws on text that is not a number or that overflows the
                        // field's type. For example, cnt="70000" exceeds ushort and lands in the
                        // catch below, leaving cnt at its previous value.
                        case "cnt":

                            cnt = XmlConvert.ToUInt16(r.Value);

                            break;

                        case "dn":

                            dn = r.Value;

                            break;

                        case "healthAvg":

                            healthAvg = XmlConvert.ToByte(r.Value);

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

                        case "index":

                            index = XmlConvert.ToUInt16(r.Value);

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

                            // Uses the same dn-stripping rule as WriteXml, so an empty rn
                            // attribute is replaced by the last bracket-free segment of dn. If dn
                            // is also empty, the empty attribute value is kept as is.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;

                            break;

                        case "status":

                            status = r.Value;

                            break;

                        default:

                            // Attributes this class does not model are kept in xtraProperty under
                            // their name with the first letter upper-cased, for example fooBar
                            // becomes FooBar.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);

                            break;

                    }
                }
                catch
                {
                    // Any attribute whose parse failed is stored raw under its capitalised name,
                    // using the indexer so an existing entry with that key is overwritten. The
                    // typed field is left unchanged.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // An element written as <x/> has no child nodes or end tag, so reading further would
            // consume the parent's content.
            if (isEmptyElement)
            {

                return;
            }

            // Text, whitespace and comments are skipped. Every element becomes a child object
            // built by name through ClassFactory, added to the child collection, and given the
            // same handle. Each child's LoadFromXml consumes its own subtree up to its end tag, so
            // the first EndElement reached here is this element's own end tag.
            while (r.Read())
            {

                if (r.NodeType == XmlNodeType.EndElement)
                {

                    return;

                }

                if (r.NodeType != XmlNodeType.Element)
                {

                    continue;

                }
                
                // The local name child shadows the field, which is why the next line uses
                // this.child.
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }

        public override string MakeRn()
        {

            // Produces the name from the Naming property; for example, index 7 yields
            // HDfvOverallHealth1mo-7, matching the Meta template with {index} filled in.
            return string.Format("HDfvOverallHealth1mo-{0}", index.ToString());
        }

        public string MakePDn()
        {

            // Returns the literal text None whatever the object's state; it is not built from dn
            // or a parent.
            return string.Format("None");
        }

        /// <summary>
        /// Binary 1111. MarkDirty copies this into dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 15u;

        /// <summary>
        /// Filled only by LoadFromXml and exposed through the read-only properties above, so code
        /// outside this class cannot set these values except by loading XML.
        /// </summary>
        private string childAction;
        private ushort cnt;
        private byte healthAvg;
        private byte healthMax;
        private byte healthMin;
        private ushort healthSpct;
        private string healthThr;
        private sbyte healthTr;
        private ushort index;
        private uint lastCollOffset;
        private string modTs;
        private string repIntvEnd;
        private string repIntvStart;
    }
}
