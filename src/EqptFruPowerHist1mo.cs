/*
 * Holds one read-only record of counters, drawn values, a threshold list and timestamps that is
 * filled from an XML element and written back out as XML. LoadFromXml reads each attribute into a
 * private field, keeps unknown or unparsable attributes in xtraProperty, then builds child objects
 * through ClassFactory for each nested element. WriteXml writes the same attributes plus dn, rn
 * and status under the element name, then hands the children to childWriteXml. MakeRn rebuilds the
 * relative name from index, and the static metadata lists each property with its XML name, type,
 * access kind and allowed pattern.
 */
using System;
using System.Dynamic;
using System.Linq;
using System.Xml;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci {
    public class EqptFruPowerHist1mo : ManagedObject {

        #region Constants
        /// <summary>
        /// The same single privilege that the Meta descriptor below lists for the class.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin" };
        /// <summary>
        /// The value MarkDirty copies into dirtyMask0 for this class.
        /// </summary>
        private const uint FLD_MASK0 = 15u;
        #endregion

        public EqptFruPowerHist1mo() {
        }
        /// <summary>
        /// Sets the parent link first and then registers this object with the parent, so the parent
        /// sees a child whose parent is already set.
        /// </summary>
        public EqptFruPowerHist1mo(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Assigns the whole mask rather than OR-ing bits in, so every field covered by FLD_MASK0
        /// is marked at once, replacing whatever dirtyMask0 held.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }
        /// <summary>
        /// Backing fields have no setters; inside this class only LoadFromXml assigns them, so
        /// values stay at their defaults until an element is loaded.
        /// </summary>
        private string childAction;
        private ushort cnt;
        private double drawnAvg;
        private double drawnMax;
        private double drawnMin;
        private ushort drawnSpct;
        private string drawnThr;
        private double drawnTr;
        private ushort index;
        private uint lastCollOffset;
        private string modTs;
        private string repIntvEnd;
        private string repIntvStart;

        /// <summary>
        /// This getter is protected internal, unlike the public getters that follow.
        /// </summary>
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
        public double DrawnAvg {
            get {
                return drawnAvg;
            }
        }
        public double DrawnMax {
            get {
                return drawnMax;
            }
        }
        public double DrawnMin {
            get {
                return drawnMin;
            }
        }
        public ushort DrawnSpct {
            get {
                return drawnSpct;
            }
        }
        public string DrawnThr {
            get {
                return drawnThr;
            }
        }
        public double DrawnTr {
            get {
                return drawnTr;
            }
        }
        public ushort Index {
            get {
                return index;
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

        #region Syncronous Members
        /// <summary>
        /// The explicit cast throws InvalidCastException at run time if mo is not an AciBase.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add((AciBase) mo);
        }

        /// <summary>
        /// Uses the fixed element name, so this class's XML element is always eqptFruPowerHist1mo
        /// unless the overload below is called directly.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "eqptFruPowerHist1mo", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option= WriteXmlOption.All) {
            // With Dirty on an object that is not dirty, nothing is written, children included.
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            // Every attribute below is written only for All; under Dirty a dirty object writes an
            // empty start and end element wrapping whatever childWriteXml writes.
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
                w.WriteAttributeString("drawnAvg", XmlConvert.ToString(drawnAvg));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("drawnMax", XmlConvert.ToString(drawnMax));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("drawnMin", XmlConvert.ToString(drawnMin));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("drawnSpct", XmlConvert.ToString(drawnSpct));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("drawnThr", drawnThr);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("drawnTr", XmlConvert.ToString(drawnTr));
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
                // When rn is empty but dn is set, the balancing groups in the pattern count open
                // square brackets and strip the longest prefix ending in a slash at bracket depth
                // zero; dn "a/b/HDeqptFruPower1mo-3" gives "HDeqptFruPower1mo-3", "x/n-[a/b]"
                // gives "n-[a/b]", and a dn with no such slash comes back unchanged.
                w.WriteAttributeString("rn", String.IsNullOrEmpty(rn) && !(String.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("status", status);
            }
            // Children are written after all attributes, because an XmlWriter accepts attributes
            // only before any child content.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle= null) {
            // Read before the attribute loop because, once the reader sits on an attribute node,
            // IsEmptyElement reports false.
            var isEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
            // Attributes are handled in document order, so the rn case sees dn only if dn came
            // earlier in the element.
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                       case "childAction":
                           childAction = r.Value;
                           break;
                       case "cnt":
                           // XmlConvert.ToUInt16 throws on text out of 0 to 65535, such as
                           // "70000"; the catch then stores "70000" under "Cnt" in xtraProperty
                           // and cnt keeps its previous value.
                           cnt = XmlConvert.ToUInt16(r.Value);
                           break;
                       case "dn":
                           dn= r.Value;
                           break;
                       case "drawnAvg":
                           drawnAvg = XmlConvert.ToDouble(r.Value);
                           break;
                       case "drawnMax":
                           drawnMax = XmlConvert.ToDouble(r.Value);
                           break;
                       case "drawnMin":
                           drawnMin = XmlConvert.ToDouble(r.Value);
                           break;
                       case "drawnSpct":
                           drawnSpct = XmlConvert.ToUInt16(r.Value);
                           break;
                       case "drawnThr":
                           drawnThr= r.Value;
                           break;
                       case "drawnTr":
                           drawnTr = XmlConvert.ToDouble(r.Value);
                           break;
                       case "index":
                           index = XmlConvert.ToUInt16(r.Value);
                           break;
                       case "lastCollOffset":
                           // Parsed as uint, so values from 0 to 4294967295 are accepted.
                           lastCollOffset = XmlConvert.ToUInt32(r.Value);
                           break;
                       case "modTs":
                           modTs= r.Value;
                           break;
                       case "repIntvEnd":
                           repIntvEnd= r.Value;
                           break;
                       case "repIntvStart":
                           repIntvStart= r.Value;
                           break;
                       case "rn":
                           // Uses the same prefix-stripping pattern as WriteXml; if dn has not
                           // been read yet, the empty attribute value is stored as rn.
                           rn = String.IsNullOrEmpty(r.Value) && !(String.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                           break;
                       case "status":
                           status= r.Value;
                           break;
                        default:
                            // Unrecognised attribute names go to xtraProperty keyed by the name
                            // with its first character upper-cased.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch {
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children and no end tag, so reading on would consume
            // nodes that belong to the parent.
            if (isEmpty) {
                return;
            }
            // Stops at the first end element and skips text, whitespace and comments; each nested
            // element becomes a child.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement)
                    break;
                if (r.NodeType != XmlNodeType.Element)
                    continue;
                // The child is added to the list before it loads, and it loads with the same
                // handle.
                AciBase _mo= ClassFactory.CreateObject(r.Name);
                child.Add(_mo);
                _mo.LoadFromXml(r, Acihandle);
            }
        }

        public override string MakeRn() {
            // Follows the rn format given in Meta, with index as the naming property; index 5
            // gives "HDeqptFruPower1mo-5".
            return string.Format("HDeqptFruPower1mo-{0}", index.ToString());
        }
        public string MakePDn() {
            // Returns the literal text "None", since the format string has no placeholders.
            return string.Format("None");
        }


        #endregion

        #region Aci Meta
        /// <summary>
        /// Each property meta passes the property name, the XML attribute name, the CLR type, the
        /// version constant, the access kind, and an optional pattern that the value text must
        /// match.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt","cnt", typeof(ushort), _VersionMeta.Version102j,  AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Dn and Rn pass 0 and 256 where the other metas pass null.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn","dn", typeof(String), _VersionMeta.Version102j,  AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta DrawnAvgMeta = new AciPropertyMeta("DrawnAvg","drawnAvg", typeof(double), _VersionMeta.Version102j,  AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta DrawnMaxMeta = new AciPropertyMeta("DrawnMax","drawnMax", typeof(double), _VersionMeta.Version102j,  AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta DrawnMinMeta = new AciPropertyMeta("DrawnMin","drawnMin", typeof(double), _VersionMeta.Version102j,  AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta DrawnSpctMeta = new AciPropertyMeta("DrawnSpct","drawnSpct", typeof(ushort), _VersionMeta.Version102j,  AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// The pattern allows up to 57 comma-terminated names from the listed set followed by at
        /// most one more, so an empty string also matches.
        /// </summary>
        public static readonly AciPropertyMeta DrawnThrMeta = new AciPropertyMeta("DrawnThr","drawnThr", typeof(String), _VersionMeta.Version102j,  AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta DrawnTrMeta = new AciPropertyMeta("DrawnTr","drawnTr", typeof(double), _VersionMeta.Version102j,  AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// The only property with Naming access, matching its use in MakeRn and the rn format.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index","index", typeof(ushort), _VersionMeta.Version102j,  AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset","lastCollOffset", typeof(uint), _VersionMeta.Version102j,  AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// The shared timestamp pattern takes the form 2024-01-31T23:59:59 with optional
        /// three-digit fractions and an optional +hh:mm offset; ModTs alone adds two names in the
        /// array the other metas leave empty.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs","modTs", typeof(String), _VersionMeta.Version102j,  AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never"}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd","repIntvEnd", typeof(String), _VersionMeta.Version102j,  AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart","repIntvStart", typeof(String), _VersionMeta.Version102j,  AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn","rn", typeof(String), _VersionMeta.Version102j,  AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Status is the single ReadWrite property; its pattern allows at most three comma-joined
        /// words from created, modified and deleted.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status","status", typeof(String), _VersionMeta.Version102j,  AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Ties the class name, the XML element name, the rn format, OutputOnly access, the admin
        /// privilege and all fifteen property metas into one descriptor.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta(
            "EqptFruPowerHist1mo",
            "eqptFruPowerHist1mo",
            "HDeqptFruPower1mo-{index}",
            _VersionMeta.Version102j,
            AciMoMeta.AccessType.OutputOnly,
            new string[] {},
            new string[] {"admin"},
            new AciPropertyMeta[] {
                CntMeta,
                DnMeta,
                DrawnAvgMeta,
                DrawnMaxMeta,
                DrawnMinMeta,
                DrawnSpctMeta,
                DrawnThrMeta,
                DrawnTrMeta,
                IndexMeta,
                LastCollOffsetMeta,
                ModTsMeta,
                RepIntvEndMeta,
                RepIntvStartMeta,
                RnMeta,
                StatusMeta,
            }
        );
        #endregion

    }

}
