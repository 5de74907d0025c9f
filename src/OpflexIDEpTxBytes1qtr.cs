/*
 * Holds one record of transmit byte statistics for a reporting interval and moves it to and from
 * XML; every statistic is read-only and is set only by LoadFromXml. LoadFromXml copies each
 * attribute into its typed field, puts unknown or unparsable attributes into xtraProperty, then
 * builds a child object for each nested element through ClassFactory. WriteXml writes the fields
 * back as attributes and then the children, but only when the option is All. The static metadata
 * lists each property's type, access, pattern and range for the rest of the model.
 * ClearHybridObjectChildren prunes HybridObject children whose rn parts are all unset, working
 * depth first.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Xml;
using System.Linq;
using Calranex.Aci;
using System.ComponentModel;
namespace Calranex.Aci {
    public class OpflexIDEpTxBytes1qtr : ManagedObject {
        /// <summary>
        /// The statistic fields have no setters, so they keep their default of zero or null until
        /// an attribute with the matching name is loaded.
        /// </summary>
        private ulong bytesAvg;
        private ulong bytesBase;
        private ulong bytesCum;
        private ulong bytesLast;
        private ulong bytesMax;
        private ulong bytesMin;
        private ulong bytesPer;
        private double bytesRate;
        private ushort bytesSpct;
        /// <summary>
        /// Kept as the raw attribute text; nothing here checks it against the pattern in
        /// BytesThrMeta.
        /// </summary>
        private string bytesThr;
        /// <summary>
        /// The only signed counter here, so a negative attribute value loads without overflowing.
        /// </summary>
        private long bytesTr;
        private ulong bytesTrBase;
        /// <summary>
        /// Has no entry in the property metadata, yet WriteXml still writes it as an attribute.
        /// </summary>
        private string childAction;
        private ushort cnt;
        private uint lastCollOffset;
        /// <summary>
        /// These three timestamps are stored as strings and are never parsed, so any text loads.
        /// </summary>
        private string modTs;
        private string repIntvEnd;
        private string repIntvStart;
        #region IPropertyMeta
        /// <summary>
        /// Every property entry gives the same range string and marks the value ReadOnly; only
        /// StatusMeta is ReadWrite.
        /// </summary>
        public static readonly AciPropertyMeta BytesAvgMeta = new AciPropertyMeta("BytesAvg","bytesAvg", typeof(ulong), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta BytesBaseMeta = new AciPropertyMeta("BytesBase","bytesBase", typeof(ulong), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta BytesCumMeta = new AciPropertyMeta("BytesCum","bytesCum", typeof(ulong), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta BytesLastMeta = new AciPropertyMeta("BytesLast","bytesLast", typeof(ulong), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta BytesMaxMeta = new AciPropertyMeta("BytesMax","bytesMax", typeof(ulong), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta BytesMinMeta = new AciPropertyMeta("BytesMin","bytesMin", typeof(ulong), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta BytesPerMeta = new AciPropertyMeta("BytesPer","bytesPer", typeof(ulong), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta BytesRateMeta = new AciPropertyMeta("BytesRate","bytesRate", typeof(double), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta BytesSpctMeta = new AciPropertyMeta("BytesSpct","bytesSpct", typeof(ushort), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null, null, new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// Accepts a comma-separated list of threshold names from the fixed set: up to 57 names
        /// each followed by a comma, then at most one final name without a comma. For example,
        /// "maxCrit,avgWarn" matches as one comma-ended name plus a final name.
        /// </summary>
        public static readonly AciPropertyMeta BytesThrMeta = new AciPropertyMeta("BytesThr","bytesThr", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta BytesTrMeta = new AciPropertyMeta("BytesTr","bytesTr", typeof(long), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta BytesTrBaseMeta = new AciPropertyMeta("BytesTrBase","bytesTrBase", typeof(ulong), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt","cnt", typeof(ushort), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn","dn", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0,256, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset","lastCollOffset", typeof(uint), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null, null, new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// The pattern is a four-digit year, month 01 to 12, day 00 to 31 and hour 00 to 23,
        /// followed by minutes and seconds. An optional three-digit fraction and an optional +hh:mm
        /// offset may follow, and only this entry also lists the two extra words.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs","modTs", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue","never"}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd","repIntvEnd", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart","repIntvStart", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn","rn", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0,256, null, new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// Up to three of created, modified or deleted separated by commas, for example
        /// "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status","status", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null,null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// Lists all twenty property entries in alphabetical order and gives the class the "admin"
        /// privilege and OutputOnly access.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("OpflexIDEpTxBytes1qtr","opflexIDEpTxBytes1qtr","CDopflexIDEpTxBytes1qtr", Calranex.Aci._VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[]{"admin"}, new AciPropertyMeta[]{BytesAvgMeta, BytesBaseMeta, BytesCumMeta, BytesLastMeta, BytesMaxMeta, BytesMinMeta, BytesPerMeta, BytesRateMeta, BytesSpctMeta, BytesThrMeta, BytesTrMeta, BytesTrBaseMeta, CntMeta, DnMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta});
        #endregion
        /// <summary>
        /// Holds the same single privilege that Meta carries.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin" };
        /// <summary>
        /// Sets the low four bits of the dirty mask so that IsDirty lets a WriteXml call with the
        /// Dirty option through.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = 0xFu;
        }
        #region InstanceProperty
        public ulong BytesAvg {
            get {
                return bytesAvg;
            }
        }
        public ulong BytesBase {
            get {
                return bytesBase;
            }
        }
        public ulong BytesCum {
            get {
                return bytesCum;
            }
        }
        public ulong BytesLast {
            get {
                return bytesLast;
            }
        }
        public ulong BytesMax {
            get {
                return bytesMax;
            }
        }
        public ulong BytesMin {
            get {
                return bytesMin;
            }
        }
        public ulong BytesPer {
            get {
                return bytesPer;
            }
        }
        public double BytesRate {
            get {
                return bytesRate;
            }
        }
        public ushort BytesSpct {
            get {
                return bytesSpct;
            }
        }
        public string BytesThr {
            get {
                return bytesThr;
            }
        }
        public long BytesTr {
            get {
                return bytesTr;
            }
        }
        public ulong BytesTrBase {
            get {
                return bytesTrBase;
            }
        }
        /// <summary>
        /// Loaded and written like the others but visible only within the assembly and to
        /// subclasses.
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
        #region Child Management
        /// <summary>
        /// Appends without checking for duplicates and without setting the child's parent.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add(mo);
        }
        #endregion
        #region Write Attributes
        /// <summary>
        /// Uses the class's own XML element name, which matches the second name in Meta.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "opflexIDEpTxBytes1qtr", option);
        }
        
        /// <summary>
        /// Writes this object as one element, with attributes first and then the children, using
        /// the given element name.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // With Dirty on a clean object nothing is written, not even the children. With Dirty
            // on a dirty object the element is written with no attributes, because every attribute
            // below is guarded by All.
            if ((option == WriteXmlOption.Dirty) && !this.IsDirty()) {
                        return;
                    }
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) {
                // Numbers go through XmlConvert so they are written in the culture-independent XML
                // form that LoadFromXml parses back.
                w.WriteAttributeString("bytesAvg", XmlConvert.ToString(bytesAvg));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("bytesBase", XmlConvert.ToString(bytesBase));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("bytesCum", XmlConvert.ToString(bytesCum));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("bytesLast", XmlConvert.ToString(bytesLast));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("bytesMax", XmlConvert.ToString(bytesMax));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("bytesMin", XmlConvert.ToString(bytesMin));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("bytesPer", XmlConvert.ToString(bytesPer));
            }
            if (option == WriteXmlOption.All) {
                // XmlConvert writes a double so that it reads back to the same value, and uses
                // INF, -INF and NaN for the special values.
                w.WriteAttributeString("bytesRate", XmlConvert.ToString(bytesRate));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("bytesSpct", XmlConvert.ToString(bytesSpct));
            }
            if (option == WriteXmlOption.All) {
                // String fields are written as they are, with no check against their metadata
                // pattern.
                w.WriteAttributeString("bytesThr", bytesThr);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("bytesTr", XmlConvert.ToString(bytesTr));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("bytesTrBase", XmlConvert.ToString(bytesTrBase));
            }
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
                // When rn is empty but dn is set, rn is taken from dn. The regex greedily matches
                // up to the last slash that is outside every square-bracket pair, and that prefix
                // is removed. For "uni/tn-a/ep-[x/y]" the slash inside the brackets cannot end the
                // match, so "uni/tn-a/" is removed and "ep-[x/y]" is written. A dn without such a
                // slash is written whole.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("status", status);
            }
            // Children are written inside this element, before its end tag, with the same option.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        #endregion
        #region Read Xml
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Read before moving to the attributes, because on an attribute node IsEmptyElement
            // reports false.
            bool isEmptyElt = r.IsEmptyElement;
            SetHandle(Acihandle);
            // Attributes are handled one at a time in document order, so a later duplicate
            // attribute overwrites the earlier value.
            while (r.MoveToNextAttribute()) {
                // If parsing fails, for example bytesSpct="70000" overflowing a ushort, the field
                // keeps its old value and the raw text is stored in xtraProperty under
                // "BytesSpct".
                try {
                    switch (r.Name) {
                        case "bytesAvg":
                            this.bytesAvg = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "bytesBase":
                            this.bytesBase = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "bytesCum":
                            this.bytesCum = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "bytesLast":
                            this.bytesLast = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "bytesMax":
                            this.bytesMax = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "bytesMin":
                            this.bytesMin = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "bytesPer":
                            this.bytesPer = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "bytesRate":
                            // XmlConvert also accepts INF, -INF and NaN here, the same forms
                            // WriteXml produces.
                            this.bytesRate = XmlConvert.ToDouble(r.Value);
                            break;
                        case "bytesSpct":
                            this.bytesSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "bytesThr":
                            this.bytesThr = (string)(r.Value);
                            break;
                        case "bytesTr":
                            this.bytesTr = XmlConvert.ToInt64(r.Value);
                            break;
                        case "bytesTrBase":
                            this.bytesTrBase = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "childAction":
                            this.childAction = (string)(r.Value);
                            break;
                        case "cnt":
                            this.cnt = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dn":
                            this.dn = (string)(r.Value);
                            break;
                        case "lastCollOffset":
                            this.lastCollOffset = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "modTs":
                            this.modTs = (string)(r.Value);
                            break;
                        case "repIntvEnd":
                            this.repIntvEnd = (string)(r.Value);
                            break;
                        case "repIntvStart":
                            this.repIntvStart = (string)(r.Value);
                            break;
                        case "rn":
                            // The fallback to dn only works if the dn attribute came before rn. If
                            // rn comes first, dn is still unset at this point and an empty rn
                            // stays empty.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            this.status = (string)(r.Value);
                            break;
                        default:
                            // Add throws when the key already exists; the catch below then
                            // overwrites the entry, so a repeated unknown attribute keeps its last
                            // value.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch {
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children and no end tag to consume.
            if (isEmptyElt) {
                return;
            }
            // Each child's LoadFromXml is expected to read through its own end tag, so the first
            // EndElement seen here closes this element and loading stops there.
            while (r.Read()) {
                //  END TAG
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                //  CHILD
                if (r.NodeType != XmlNodeType.Element) {
                    // Text, whitespace and comment nodes between the children are skipped.
                    continue;
                }
                 // The element name picks the object type. The child is added to the list before
                 // it is loaded and gets the same handle as this object.
                 AciBase loadChild = ClassFactory.CreateObject(r.Name);
                 child.Add(loadChild);
                 loadChild.LoadFromXml(r, Acihandle);
            }
        }
        #endregion
        /// <summary>
        /// Always returns the text "None", whatever the object's state; Format with no arguments
        /// just returns the format string.
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }
        public OpflexIDEpTxBytes1qtr() {}
        /// <summary>
        /// Records the parent first and then registers this object with it, so the parent link is
        /// already set when the parent takes the object.
        /// </summary>
        public OpflexIDEpTxBytes1qtr(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        #endregion
        /// <summary>
        /// Recurses through HybridObject children first, so a grandchild is pruned before its
        /// parent's rn parts are checked. Removal waits until the loop ends, because changing the
        /// child collection while a foreach walks it breaks that loop. The cast to ManagedObject
        /// throws if a child is not one.
        /// </summary>
        public void ClearHybridObjectChildren() {
            List<AciBase> removedHybridObjContainer = new List<AciBase>();
            foreach(AciBase aciBaseMo in this.child) {
                ManagedObject aciMo = (ManagedObject)aciBaseMo;
                HybridObject rnMo = aciMo as HybridObject;
                if ( rnMo != null ) {
                    // Recursively traverse the hybrid rn mo.
                    rnMo.ClearHybridObjectChildren();
                    if(!rnMo.IsAnyRnPopulated()) {
                        removedHybridObjContainer.Add((AciBase)rnMo);
                    }
                }
            }
            
            foreach(AciBase toRemovedRnMo in removedHybridObjContainer) {
                this.RemoveChild(toRemovedRnMo);
            }
        }
        /// <summary>
        /// A child whose rn is made of other objects' names; it clears its own such children and
        /// tells whether any of its rn parts is set.
        /// </summary>
        private interface HybridObject {
            /// <summary>
            /// ClearHybridObjectChildren calls this before IsAnyRnPopulated, so the check sees an
            /// already pruned subtree.
            /// </summary>
            void ClearHybridObjectChildren();
            bool IsAnyRnPopulated();
        }
        /// <summary>
        /// Static, so the single "_cnt" entry is shared by all instances; any other key finds
        /// nothing.
        /// </summary>
        private static Dictionary<string, int> propertyIndex = new Dictionary<string,int>() { {"_cnt",13} };
    }
}
