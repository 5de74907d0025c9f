/*
 * Holds one read-only record of ingress and egress packet statistics, keyed by an index and a node
 * id, and converts it to and from XML. LoadFromXml copies each known attribute into a typed
 * private field. Any attribute it cannot recognise or parse goes into xtraProperty as raw text. It
 * then builds and loads one child object per nested element. WriteXml emits those fields as
 * attributes only when every field is requested, then hands the same option to the children.
 * MakeRn and the static Meta both give the relative name as index plus node id, and the
 * per-property metadata records each attribute's type, access kind and allowed text pattern.
 */
#pragma warning disable 1591

namespace Calranex.Aci
{
using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Text.RegularExpressions;
using System.Xml;
    /// <summary>
    /// The fields behind the getters are private and have no setters, so LoadFromXml is the only
    /// code here that assigns them; a fresh instance keeps default values until it is loaded.
    /// </summary>
    public class ActrlRuleHitPartHist1w : ManagedObject {
        /// <summary>
        /// Leaves the object unattached; attach it to a parent with the other constructor, or place
        /// it under a parent's child list, before relying on the hierarchy.
        /// </summary>
        public ActrlRuleHitPartHist1w()  {
        }

        /// <summary>
        /// Links the object in both directions: it records pMo as its parent and registers itself
        /// with pMo, so a caller needs no separate AddManagedObject call.
        /// </summary>
        public ActrlRuleHitPartHist1w(ManagedObject pMo)  {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Holds the same three privilege names that are passed to the Meta constructor below; a
        /// change to one list should be matched in the other.
        /// </summary>
        public static string[] AccessPrivilege = { "admin", "tenant-epg", "tenant-network-profile"  };

        /// <summary>
        /// Sets every bit of FLD_MASK0 in dirtyMask0, so a later WriteXml with the Dirty option
        /// treats the object as changed and writes at least its element.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        private const uint FLD_MASK0 = 0x0fu;

        /// <summary>
        /// Each private field matches the XML attribute of the same name in LoadFromXml and
        /// WriteXml, and the numeric types match the XmlConvert call used for that attribute.
        /// </summary>
        private string childAction;
        private ushort cnt;
        private ulong egrPktsAvg;
        private ulong egrPktsCum;
        private ulong egrPktsMax;
        private ulong egrPktsMin;
        private ulong egrPktsPer;
        private double egrPktsRate;
        private ushort egrPktsSpct;
        private string egrPktsThr;
        private long egrPktsTr;
        private ushort index;
        private ulong ingrPktsAvg;
        private ulong ingrPktsCum;
        private ulong ingrPktsMax;
        private ulong ingrPktsMin;
        private ulong ingrPktsPer;
        private double ingrPktsRate;
        private ushort ingrPktsSpct;
        private string ingrPktsThr;
        private long ingrPktsTr;
        private uint lastCollOffset;
        private string modTs;
        private uint nodeId;
        private string repIntvEnd;
        private string repIntvStart;

        /// <summary>
        /// Marked Required like Index and NodeId, but unlike them it is not used in MakeRn or the
        /// name template.
        /// </summary>
        [ System.ComponentModel.DataAnnotations.Required ]
        protected internal string ChildAction {
            get { return this.childAction; }
        }

        public ushort Cnt {
            get { return this.cnt; }
        }

        public ulong EgrPktsAvg {
            get { return this.egrPktsAvg; }
        }

        public ulong EgrPktsCum {
            get { return this.egrPktsCum; }
        }

        public ulong EgrPktsMax {
            get { return this.egrPktsMax; }
        }

        public ulong EgrPktsMin {
            get { return this.egrPktsMin; }
        }

        public ulong EgrPktsPer {
            get { return this.egrPktsPer; }
        }

        public double EgrPktsRate {
            get { return this.egrPktsRate; }
        }

        public ushort EgrPktsSpct {
            get { return this.egrPktsSpct; }
        }

        public string EgrPktsThr {
            get { return this.egrPktsThr; }
        }

        public long EgrPktsTr {
            get { return this.egrPktsTr; }
        }

        /// <summary>
        /// Index and NodeId are the two Naming properties in the metadata and are the values MakeRn
        /// puts into the relative name.
        /// </summary>
        [ System.ComponentModel.DataAnnotations.Required ]
        public ushort Index {
            get { return this.index; }
        }

        public ulong IngrPktsAvg {
            get { return this.ingrPktsAvg; }
        }

        public ulong IngrPktsCum {
            get { return this.ingrPktsCum; }
        }

        public ulong IngrPktsMax {
            get { return this.ingrPktsMax; }
        }

        public ulong IngrPktsMin {
            get { return this.ingrPktsMin; }
        }

        public ulong IngrPktsPer {
            get { return this.ingrPktsPer; }
        }

        public double IngrPktsRate {
            get { return this.ingrPktsRate; }
        }

        public ushort IngrPktsSpct {
            get { return this.ingrPktsSpct; }
        }

        public string IngrPktsThr {
            get { return this.ingrPktsThr; }
        }

        public long IngrPktsTr {
            get { return this.ingrPktsTr; }
        }

        public uint LastCollOffset {
            get { return this.lastCollOffset; }
        }

        public string ModTs {
            get { return this.modTs; }
        }

        [ System.ComponentModel.DataAnnotations.Required ]
        public uint NodeId {
            get { return this.nodeId; }
        }

        public string RepIntvEnd {
            get { return this.repIntvEnd; }
        }

        public string RepIntvStart {
            get { return this.repIntvStart; }
        }
        /// <summary>
        /// Appends to the inherited child list, the same list that LoadFromXml fills from nested
        /// elements; unlike the parent constructor, it sets no parent link on mo.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }

        /// <summary>
        /// Uses the element name that Meta also gives as this class's XML name, so output written
        /// here can be read back by a factory that looks up that name.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "actrlRuleHitPartHist1w", option);
        }

        /// <summary>
        /// Writes one element with the given localName, its attributes, and then its children, all
        /// with the same option.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // With the Dirty option and no pending change, nothing at all is written: not the
            // element and not its children.
            if (WriteXmlOption.Dirty == option && !IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
            // Every attribute is written only for the All option, so for Dirty, and for any other
            // option value, the element comes out with no attributes, only children.
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(this.cnt));
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("dn", this.dn);
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("egrPktsAvg", System.Xml.XmlConvert.ToString(this.egrPktsAvg));
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("egrPktsCum", System.Xml.XmlConvert.ToString(this.egrPktsCum));
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("egrPktsMax", System.Xml.XmlConvert.ToString(this.egrPktsMax));
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("egrPktsMin", System.Xml.XmlConvert.ToString(this.egrPktsMin));
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("egrPktsPer", System.Xml.XmlConvert.ToString(this.egrPktsPer));
            }
            if (WriteXmlOption.All == option) {
                // XmlConvert writes values in XML schema form, which LoadFromXml reads back with
                // the matching XmlConvert parser; for example, an infinite double is written as
                // INF and parsed back as infinity.
                w.WriteAttributeString("egrPktsRate", System.Xml.XmlConvert.ToString(this.egrPktsRate));
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("egrPktsSpct", System.Xml.XmlConvert.ToString(this.egrPktsSpct));
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("egrPktsThr", this.egrPktsThr);
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("egrPktsTr", System.Xml.XmlConvert.ToString(this.egrPktsTr));
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("index", System.Xml.XmlConvert.ToString(this.index));
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("ingrPktsAvg", System.Xml.XmlConvert.ToString(this.ingrPktsAvg));
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("ingrPktsCum", System.Xml.XmlConvert.ToString(this.ingrPktsCum));
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("ingrPktsMax", System.Xml.XmlConvert.ToString(this.ingrPktsMax));
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("ingrPktsMin", System.Xml.XmlConvert.ToString(this.ingrPktsMin));
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("ingrPktsPer", System.Xml.XmlConvert.ToString(this.ingrPktsPer));
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("ingrPktsRate", System.Xml.XmlConvert.ToString(this.ingrPktsRate));
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("ingrPktsSpct", System.Xml.XmlConvert.ToString(this.ingrPktsSpct));
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("ingrPktsThr", this.ingrPktsThr);
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("ingrPktsTr", System.Xml.XmlConvert.ToString(this.ingrPktsTr));
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(this.lastCollOffset));
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("nodeId", System.Xml.XmlConvert.ToString(this.nodeId));
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("repIntvStart", this.repIntvStart);
            }
            if (WriteXmlOption.All == option) {
                // When rn is empty but dn is set, rn is derived from dn. The pattern removes the
                // longest prefix that ends in a slash lying outside square brackets, with the
                // brackets kept balanced by the d group. For example,
                // sys/ctx-[a/b]/HDactrlRuleHitPart1w-3-node-7 gives HDactrlRuleHitPart1w-3-node-7,
                // because the slash inside the brackets cannot end the match. If dn has no such
                // slash, nothing matches and the whole dn is written.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("status", this.status);
            }
            // Children are written after all attributes, because once child content starts the
            // writer can no longer add attributes to this element.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Reads the reader's current element: attributes first, then nested elements until this
        /// element's end tag. Acihandle is stored on this object and passed to every child.
        /// </summary>
        public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null) {
            // Captured before the attribute loop, because once the reader moves onto an attribute
            // node, IsEmptyElement no longer describes this element.
            var isEmptyElement = r.IsEmptyElement;
            SetHandle(Acihandle);
            // Attributes are handled in document order, so a later attribute with the same name
            // overwrites the value of an earlier one.
            while (r.MoveToNextAttribute()) {
                // A value that XmlConvert cannot parse or that is out of range throws here. The
                // catch then stores the raw text in xtraProperty under the name from
                // Utils.FirstCharUpper and leaves the typed field unchanged. For example,
                // cnt="70000" is too large for a ushort, so xtraProperty["Cnt"] becomes "70000"
                // and cnt stays 0 on a new object.
                try {
                    switch (r.Name) {
                        case "childAction" : this.childAction = r.Value;
                            break;
                        case "cnt" : this.cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        // dn must be read before rn for the rn fallback below to work, since that
                        // fallback reads this.dn as it stands at that moment.
                        case "dn" : this.dn = r.Value;
                            break;
                        case "egrPktsAvg" : this.egrPktsAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "egrPktsCum" : this.egrPktsCum = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "egrPktsMax" : this.egrPktsMax = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "egrPktsMin" : this.egrPktsMin = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "egrPktsPer" : this.egrPktsPer = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "egrPktsRate" : this.egrPktsRate = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "egrPktsSpct" : this.egrPktsSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "egrPktsThr" : this.egrPktsThr = r.Value;
                            break;
                        case "egrPktsTr" : this.egrPktsTr = System.Xml.XmlConvert.ToInt64(r.Value);
                            break;
                        case "index" : this.index = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "ingrPktsAvg" : this.ingrPktsAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "ingrPktsCum" : this.ingrPktsCum = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "ingrPktsMax" : this.ingrPktsMax = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "ingrPktsMin" : this.ingrPktsMin = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "ingrPktsPer" : this.ingrPktsPer = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "ingrPktsRate" : this.ingrPktsRate = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "ingrPktsSpct" : this.ingrPktsSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "ingrPktsThr" : this.ingrPktsThr = r.Value;
                            break;
                        case "ingrPktsTr" : this.ingrPktsTr = System.Xml.XmlConvert.ToInt64(r.Value);
                            break;
                        case "lastCollOffset" : this.lastCollOffset = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "modTs" : this.modTs = r.Value;
                            break;
                        case "nodeId" : this.nodeId = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "repIntvEnd" : this.repIntvEnd = r.Value;
                            break;
                        case "repIntvStart" : this.repIntvStart = r.Value;
                            break;
                        // If rn is empty and a dn attribute came earlier, rn is derived from dn
                        // with the same bracket-aware pattern that WriteXml uses. If rn comes
                        // first, or dn is missing, the empty value is stored as it is.
                        case "rn" : this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status" : this.status = r.Value;
                            break;
                        // Unknown attributes are kept under their name with the first character
                        // changed by Utils.FirstCharUpper. If Add throws for a name that is
                        // already present, the catch stores the value with the indexer, so the
                        // last value wins.
                        default: xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value); break;
                    }
                }
                catch {xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;}
            }
            // A self-closing element has no content and no end tag, so reading on would consume
            // nodes that belong to the parent.
            if (isEmptyElement) {
                return;
            }
            // The reader is still on the last attribute. Each Read moves through this element's
            // content, and the first EndElement reached is this element's own end tag, as long as
            // each child's LoadFromXml consumes its whole subtree, as this class's version does.
            while (r.Read()) {
                if (r.NodeType == System.Xml.XmlNodeType.EndElement) {
                    return;
                }
                // Text, whitespace, comments and other non-element nodes between children are
                // skipped.
                if (r.NodeType != System.Xml.XmlNodeType.Element) {
                    continue;
                }
                // The child's type is chosen by ClassFactory from the element name. The child is
                // added to the list before it is loaded, so it is kept even if loading it stops
                // partway.
                AciBase obj = ClassFactory.CreateObject(r.Name);
                child.Add(obj);
                obj.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Builds the relative name from the two Naming properties, in the same form as the
        /// template in Meta; for example, index 3 and nodeId 101 give
        /// HDactrlRuleHitPart1w-3-node-101.
        /// </summary>
        public override string MakeRn() {
            return string.Format("HDactrlRuleHitPart1w-{0}-node-{1}", index.ToString(), nodeId.ToString());
        }

        /// <summary>
        /// Returns the fixed text None whatever the object's state; no field is used.
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }

        private static Dictionary<string, int> propertyIndex;

        /// <summary>
        /// Each property entry gives the property name, the XML attribute, the CLR type matching
        /// the field, and an access kind; all are ReadOnly except Index and NodeId (Naming) and
        /// Status (ReadWrite).
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt",
            "cnt",      // XML attribute
            typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"}
        );

        /// <summary>
        /// Dn and Rn are the only entries that pass 0 and 256 in the two slots the other entries
        /// leave null.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn",
            "dn",      // XML attribute
            typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"}
        );

        public static readonly AciPropertyMeta EgrPktsAvgMeta = new AciPropertyMeta("EgrPktsAvg",
            "egrPktsAvg",      // XML attribute
            typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"}
        );

        public static readonly AciPropertyMeta EgrPktsCumMeta = new AciPropertyMeta("EgrPktsCum",
            "egrPktsCum",      // XML attribute
            typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"}
        );

        public static readonly AciPropertyMeta EgrPktsMaxMeta = new AciPropertyMeta("EgrPktsMax",
            "egrPktsMax",      // XML attribute
            typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"}
        );

        public static readonly AciPropertyMeta EgrPktsMinMeta = new AciPropertyMeta("EgrPktsMin",
            "egrPktsMin",      // XML attribute
            typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"}
        );

        public static readonly AciPropertyMeta EgrPktsPerMeta = new AciPropertyMeta("EgrPktsPer",
            "egrPktsPer",      // XML attribute
            typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"}
        );

        public static readonly AciPropertyMeta EgrPktsRateMeta = new AciPropertyMeta("EgrPktsRate",
            "egrPktsRate",      // XML attribute
            typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"}
        );

        public static readonly AciPropertyMeta EgrPktsSpctMeta = new AciPropertyMeta("EgrPktsSpct",
            "egrPktsSpct",      // XML attribute
            typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"}
        );

        /// <summary>
        /// The pattern takes a comma-separated list of threshold flag names: up to 57 names each
        /// followed by a comma, then at most one final name, such as maxCrit,avgWarn.
        /// IngrPktsThrMeta uses the same pattern.
        /// </summary>
        public static readonly AciPropertyMeta EgrPktsThrMeta = new AciPropertyMeta("EgrPktsThr",
            "egrPktsThr",      // XML attribute
            typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"}
        );

        public static readonly AciPropertyMeta EgrPktsTrMeta = new AciPropertyMeta("EgrPktsTr",
            "egrPktsTr",      // XML attribute
            typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"}
        );

        /// <summary>
        /// Index and NodeId have the Naming access kind, matching their use in MakeRn and in the
        /// template in Meta.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index",
            "index",      // XML attribute
            typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string[] {"0-4294967295"}
        );

        public static readonly AciPropertyMeta IngrPktsAvgMeta = new AciPropertyMeta("IngrPktsAvg",
            "ingrPktsAvg",      // XML attribute
            typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"}
        );

        public static readonly AciPropertyMeta IngrPktsCumMeta = new AciPropertyMeta("IngrPktsCum",
            "ingrPktsCum",      // XML attribute
            typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"}
        );

        public static readonly AciPropertyMeta IngrPktsMaxMeta = new AciPropertyMeta("IngrPktsMax",
            "ingrPktsMax",      // XML attribute
            typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"}
        );

        public static readonly AciPropertyMeta IngrPktsMinMeta = new AciPropertyMeta("IngrPktsMin",
            "ingrPktsMin",      // XML attribute
            typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"}
        );

        public static readonly AciPropertyMeta IngrPktsPerMeta = new AciPropertyMeta("IngrPktsPer",
            "ingrPktsPer",      // XML attribute
            typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"}
        );

        public static readonly AciPropertyMeta IngrPktsRateMeta = new AciPropertyMeta("IngrPktsRate",
            "ingrPktsRate",      // XML attribute
            typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"}
        );

        public static readonly AciPropertyMeta IngrPktsSpctMeta = new AciPropertyMeta("IngrPktsSpct",
            "ingrPktsSpct",      // XML attribute
            typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"}
        );

        public static readonly AciPropertyMeta IngrPktsThrMeta = new AciPropertyMeta("IngrPktsThr",
            "ingrPktsThr",      // XML attribute
            typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"}
        );

        public static readonly AciPropertyMeta IngrPktsTrMeta = new AciPropertyMeta("IngrPktsTr",
            "ingrPktsTr",      // XML attribute
            typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"}
        );

        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset",
            "lastCollOffset",      // XML attribute
            typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"}
        );

        /// <summary>
        /// The pattern takes a date and time as four-digit year, month, day, a T, then hours,
        /// minutes and seconds. Optional three-digit milliseconds and an optional +hh:mm offset may
        /// follow; RepIntvEnd and RepIntvStart use the same pattern. ModTs alone also passes the
        /// names defaultValue and never.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs",
            "modTs",      // XML attribute
            typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"}
        );

        public static readonly AciPropertyMeta NodeIdMeta = new AciPropertyMeta("NodeId",
            "nodeId",      // XML attribute
            typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string[] {"0-4294967295"}
        );

        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd",
            "repIntvEnd",      // XML attribute
            typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"}
        );

        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart",
            "repIntvStart",      // XML attribute
            typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"}
        );

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn",
            "rn",      // XML attribute
            typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"}
        );

        /// <summary>
        /// Status is the only ReadWrite property. Its pattern takes up to three of created,
        /// modified and deleted, separated by commas, such as created,modified.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status",
            "status",      // XML attribute
            typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"}
        );

        /// <summary>
        /// The class-level metadata holds the class name, the XML element name used by WriteXml,
        /// the relative-name template matching MakeRn, the OutputOnly access kind, the same
        /// privilege names as AccessPrivilege, and the property entries above in alphabetical
        /// order.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("ActrlRuleHitPartHist1w",
            "actrlRuleHitPartHist1w",
            "HDactrlRuleHitPart1w-{index}-node-{nodeId}",
            _VersionMeta.Version102j,
            AciMoMeta.AccessType.OutputOnly,
            new string[] {},
            new string[] {"admin", "tenant-epg", "tenant-network-profile"},
            new AciPropertyMeta[] {
            CntMeta,
            DnMeta,
            EgrPktsAvgMeta,
            EgrPktsCumMeta,
            EgrPktsMaxMeta,
            EgrPktsMinMeta,
            EgrPktsPerMeta,
            EgrPktsRateMeta,
            EgrPktsSpctMeta,
            EgrPktsThrMeta,
            EgrPktsTrMeta,
            IndexMeta,
            IngrPktsAvgMeta,
            IngrPktsCumMeta,
            IngrPktsMaxMeta,
            IngrPktsMinMeta,
            IngrPktsPerMeta,
            IngrPktsRateMeta,
            IngrPktsSpctMeta,
            IngrPktsThrMeta,
            IngrPktsTrMeta,
            LastCollOffsetMeta,
            ModTsMeta,
            NodeIdMeta,
            RepIntvEndMeta,
            RepIntvStartMeta,
            RnMeta,
            StatusMeta
            }
        );
    }
    #pragma warning restore 1591
}
