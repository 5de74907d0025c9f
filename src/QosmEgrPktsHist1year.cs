using System.Xml;
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace Calranex.Aci {
    /**
    <summary>
    Class qosmEgrPktsHist1year<br/>
    Queue statistics report of 1year EGR_PKTS and EGR_BYTES
    </summary>
    **/
    public class QosmEgrPktsHist1year: ManagedObject {
        /**
        <summary>
        Metadata information for class qosmEgrPktsHist1year
        </summary>
        **/

        public static string[] AccessPrivilege = new string[] {
            "access-qos",
            "admin",
        };

        /// <summary>
        /// The property type is ushort but the listed range reaches 4294967295; loading rejects
        /// values above 65535, and those values go to xtraProperty.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295",});

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295",});

        public static readonly AciPropertyMeta DropAvgMeta = new AciPropertyMeta("DropAvg", "dropAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295",});

        public static readonly AciPropertyMeta DropCumMeta = new AciPropertyMeta("DropCum", "dropCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295",});

        public static readonly AciPropertyMeta DropMaxMeta = new AciPropertyMeta("DropMax", "dropMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295",});

        public static readonly AciPropertyMeta DropMinMeta = new AciPropertyMeta("DropMin", "dropMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295",});

        public static readonly AciPropertyMeta DropPerMeta = new AciPropertyMeta("DropPer", "dropPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295",});

        /// <summary>
        /// dropRate is a double and is written with XmlConvert, which keeps the invariant culture's
        /// decimal point.
        /// </summary>
        public static readonly AciPropertyMeta DropRateMeta = new AciPropertyMeta("DropRate", "dropRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295",});

        /// <summary>
        /// The type here is also ushort, so the same 0 to 65535 limit applies when loading,
        /// whatever the range says.
        /// </summary>
        public static readonly AciPropertyMeta DropSpctMeta = new AciPropertyMeta("DropSpct", "dropSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295",});

        /// <summary>
        /// dropThr is a comma-separated list of up to 58 threshold names taken from this set, such
        /// as "avgMajor,rateHigh". An empty string also matches, because the final name is
        /// optional.
        /// </summary>
        public static readonly AciPropertyMeta DropThrMeta = new AciPropertyMeta("DropThr", "dropThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295",});

        /// <summary>
        /// dropTr is signed, unlike the other drop counters, so a trend can be negative.
        /// </summary>
        public static readonly AciPropertyMeta DropTrMeta = new AciPropertyMeta("DropTr", "dropTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295",});

        /// <summary>
        /// index is the only Naming property; MakeRn builds the relative name from it alone.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string[] {"0-4294967295",});

        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295",});

        /// <summary>
        /// The accepted form is an ISO-like timestamp with optional milliseconds and an optional
        /// offset that is positive only, e.g. "2000-01-01T00:00:00.000+00:00". The named values
        /// defaultValue and never are also allowed.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never", }, new string[] {"0-4294967295",});

        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295",});

        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295",});

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295",});

        /// <summary>
        /// status holds up to three of created, modified and deleted, separated by commas.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295",});

        /// <summary>
        /// The rn template "HDqosmEgrPkts1year-{index}" must match the format used in MakeRn, or
        /// names built from metadata and from the object will differ.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("QosmEgrPktsHist1year", "qosmEgrPktsHist1year", "HDqosmEgrPkts1year-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {
        }, new string[] {
            "access-qos",
            "admin",
        }, new AciPropertyMeta[] {
            CntMeta,
            DnMeta,
            DropAvgMeta,
            DropCumMeta,
            DropMaxMeta,
            DropMinMeta,
            DropPerMeta,
            DropRateMeta,
            DropSpctMeta,
            DropThrMeta,
            DropTrMeta,
            IndexMeta,
            LastCollOffsetMeta,
            ModTsMeta,
            RepIntvEndMeta,
            RepIntvStartMeta,
            RnMeta,
            StatusMeta,
        });

        private string childAction;

        private ushort cnt;

        private ulong dropAvg;

        private ulong dropCum;

        private ulong dropMax;

        private ulong dropMin;

        private ulong dropPer;

        private double dropRate;

        private ushort dropSpct;

        private string dropThr;

        private long dropTr;

        private ushort index;

        private uint lastCollOffset;

        private string modTs;

        private string repIntvEnd;

        private string repIntvStart;

        private const uint FLD_MASK0 = 0xf;

        /// <summary>
        /// propertyIndex is not referenced anywhere in this class.
        /// </summary>
        private static Dictionary<string, int> propertyIndex;

        /**
        <summary>
        Default constructor.
        <para/>
        </summary>
        **/
        public QosmEgrPktsHist1year() {
        }

        /**
        <summary>
        Constructor
        <para/>
        </summary>
        **/
        public QosmEgrPktsHist1year(ManagedObject pMo) {
            // The parent is set on this object before it is added to the parent's collection, so
            // the parent already sees it as linked when it is added.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /**
        <summary>
        Marks the object dirty.
        <para/>
        </summary>
        **/
        public override void MarkDirty() {
            // All four bits of FLD_MASK0 are set, so every tracked field counts as changed on the
            // next dirty write.
            this.dirtyMask0 = FLD_MASK0;

        }

        /** <summary> Property childAction <para/> **/

        protected internal string ChildAction {
            get {
                return childAction;
            }
    
        }

        /**<summary>
        Property Cnt<para/>
        access is ReadOnly
        **/

        public ushort Cnt {
            get {
                return cnt;
            }

        }

        /**<summary>
        Property DropAvg
        access is ReadOnly
        <para/>
        </summary>
        **/

        public ulong DropAvg {
            get {
                return dropAvg;
            }

        }

        /**<summary>
        Property DropCum
        access is ReadOnly
        <para/>
        </summary>
        **/

        public ulong DropCum {
            get {
                return dropCum;
            }

        }

        /**<summary>
        Property DropMax
        access is ReadOnly
        <para/>
        </summary>
        **/

        public ulong DropMax {
            get {
                return dropMax;
            }

        }

        /**<summary>
        Property DropMin
        access is ReadOnly
        <para/>
        </summary>
        **/

        public ulong DropMin {
            get {
                return dropMin;
            }

        }

        /**<summary>
        Property DropPer
        access is ReadOnly
        <para/>
        </summary>
        **/

        public ulong DropPer {
            get {
                return dropPer;
            }

        }

        /**<summary>
        Property DropRate
        access is ReadOnly
        <para/>
        </summary>
        **/

        public double DropRate {
            get {
                return dropRate;
            }

        }

        /**<summary>
        Property DropSpct <para/>
        access is ReadOnly
        **/

        public ushort DropSpct {
            get {
                return dropSpct;
            }

        }

        /**<summary>
        Property DropThr<para/>
        access is ReadOnly
        threshold value representation<br/>
        </summary>
        **/

        public string DropThr {
            get {
                return dropThr;
            }

        }

        /**<summary>
        Property DropTr
        access is ReadOnly
        <para/>
        </summary>
        **/

        public long DropTr {
            get {
                return dropTr;
            }

        }

        public ushort Index {
            get {
                return index;
            }

        }

        /**<summary>
        Property LastCollOffset<para/>
        access is ReadOnly
        **/

        public uint LastCollOffset {
            get {
                return lastCollOffset;
            }

        }

        /**<summary>
        Property ModTs<para/>
        access is ReadOnly
        **/

        public string ModTs {
            get {
                return modTs;
            }

        }

        /**<summary>
        Property RepIntvEnd<para/>
        access is ReadOnly
        Reporting End Time
        **/

        public string RepIntvEnd {
            get {
                return repIntvEnd;
            }

        }

        /**<summary>
        Property RepIntvStart<para/>
        access is ReadOnly
        Reporting start time
        **/

        public string RepIntvStart {
            get {
                return repIntvStart;
            }

        }

        public void AddChild(ManagedObject mo) {
            // The cast to AciBase throws if the object passed in is a ManagedObject that does not
            // derive from AciBase.
            child.Add((AciBase) mo);
        }

        /// <summary>Performs serialization of this class with writer.</summary>
        /// <remarks>
        /// This method is invoked when writer object is passed to WriteXml method. Using w writer objects of this
        /// attribute can write start & end tags. Derived class may expose additional methods (known or xtraProps)
        /// that could result in writing additional xml structure(s).
        /// </remarks>
        /// <param name="w">writer handle to add other element tags.</param>
        /// <param name="option">whether writer all properties or only dirty.</param>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "qosmEgrPktsHist1year", option);
        }

        /// <summary>Performs serialization of attributes of this class with writer.</summary>
        /// <remarks>
        /// This method is invoked when writer object is passed to WriteXml method. Using w writer objects of this
        /// attribute can write start & end tags. Derived class may expose additional methods (known or xtraProps)
        /// that could result in writing additional xml structure(s).
        /// </remarks>
        /// <param name="w">writer handle to add other element tags.</param>
        /// <param name="localName">name of the element tag to write.</param>
        /// <param name="option">whether writer all properties or only dirty.</param>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // With the Dirty option an unchanged object writes nothing at all, not even an empty
            // element.
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);

            // childAction and the read-only statistics are written only for All.
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", childAction);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
            }

            // dn and rn identify the object, so the Dirty form writes them only when their dirty
            // bit is set; index is written only for All.
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_DN) != 0)) {
                w.WriteAttributeString("dn", dn);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dropAvg", XmlConvert.ToString(dropAvg));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dropCum", XmlConvert.ToString(dropCum));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dropMax", XmlConvert.ToString(dropMax));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dropMin", XmlConvert.ToString(dropMin));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dropPer", XmlConvert.ToString(dropPer));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dropRate", XmlConvert.ToString(dropRate));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dropSpct", XmlConvert.ToString(dropSpct));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dropThr", dropThr);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dropTr", XmlConvert.ToString(dropTr));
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

            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_RN) != 0)) {
                // The same fallback as in LoadFromXml: when rn is empty and dn is set, the written
                // rn is the last path segment of dn. When both are empty, the empty rn is written
                // unchanged.
                w.WriteAttributeString("rn", (String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }

            // status is written for All, and in the Dirty form only when it was changed.
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_STATUS) != 0)) {
                w.WriteAttributeString("status", status);
            }

            // Children are written before the end tag so that they nest inside this element.
            childWriteXml(w, option);

            w.WriteEndElement();
        }

        /// <summary>Performs deserialization of this class with XmlReader.</summary>
        /// <remarks>
        /// This method is invoked by LoadXml(String) method once root element is located in.
        /// Expects XmlReader is already positioned on root element <qosmEgrPktsHist1year ... > and
        /// stops at matching outer xml node. Nested children native and derived (e.g., known or xtraProps) are
        /// parsed recursively.
        /// </remarks>
        /// <param name="r">reader object contains well formed xml instance of the object.</param>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // IsEmptyElement must be read before the attribute loop, because MoveToNextAttribute
            // moves the reader off the element node and the flag no longer describes the element
            // afterwards.
            bool isEmptyTag = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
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
                        case "dropAvg":
                            this.dropAvg = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropCum":
                            this.dropCum = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropMax":
                            this.dropMax = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropMin":
                            this.dropMin = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropPer":
                            this.dropPer = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropRate":
                            this.dropRate = XmlConvert.ToDouble(r.Value);
                            break;
                        case "dropSpct":
                            this.dropSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dropThr":
                            this.dropThr = r.Value;
                            break;
                        case "dropTr":
                            this.dropTr = XmlConvert.ToInt64(r.Value);
                            break;
                        case "index":
                            this.index = XmlConvert.ToUInt16(r.Value);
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
                            // An empty rn is rebuilt from dn by stripping everything up to the
                            // last slash, e.g. "a/b/HDqosmEgrPkts1year-3" gives
                            // "HDqosmEgrPkts1year-3". This only works if dn has already been read,
                            // so it depends on dn coming before rn in the attribute order.
                            this.rn = (String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        default:
                            // Attributes this class has no field for are kept, not dropped, so
                            // that unknown properties sent by the controller survive a load.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch {
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // A self-closing tag has no content or end node; reading further would consume the
            // parent's following nodes.
            if (isEmptyTag) {
                return;
            }

            // This loop reads child elements until the first EndElement. Each child's LoadFromXml
            // consumes its own end tag, so the EndElement seen here is this element's closing tag.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }

                // Text, whitespace and comment nodes between children are skipped; only elements
                // become child objects.
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }

                // The child's class is chosen from the element name alone, so each nested tag must
                // be known to ClassFactory.
                AciBase obj = ClassFactory.CreateObject(r.Name);
                child.Add(obj);
                obj.LoadFromXml(r, Acihandle);
            }
        }

        public override string MakeRn() {
            // For example, index 5 gives "HDqosmEgrPkts1year-5".
            return string.Format("HDqosmEgrPkts1year-{0}", index.ToString());
        }

        public string MakePDn() {
            // The parent dn is always the literal text "None", whatever parent object is attached.
            return string.Format("None");
        }
    }
}
