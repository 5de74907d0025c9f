/*
 * Holds one hourly history record of overall fabric health as an object that is filled from XML
 * and written back to XML. LoadFromXml copies the element's attributes into private fields and
 * keeps any attribute it does not know, or cannot convert, in xtraProperty. It then builds nested
 * child objects through ClassFactory and loads each one in turn. WriteXml emits the fields as
 * attributes and then passes the children to childWriteXml. The static metas describe each
 * property's type, access and allowed text, and MakeRn and MakePDn rebuild the naming parts from
 * index and a fixed parent name.
 */
using System;
using System.Text.RegularExpressions;
using System.Xml;
using System.Collections.Generic;

namespace Calranex.Aci
{
    /// <summary>
    /// Every public property is a getter over a private field with no setter, so values reach an
    /// instance only through LoadFromXml.
    /// </summary>
    public class FabricOverallHealthHist1h : ManagedObject
    {
        public FabricOverallHealthHist1h()
        {
        }

        /// <summary>
        /// Records pMo as the parent before adding this object to pMo, so the parent link already
        /// exists when the parent takes the child.
        /// </summary>
        public FabricOverallHealthHist1h(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Assigns FLD_MASK0 to dirtyMask0 outright rather than OR-ing in single bits, so any bits
        /// set before this call are replaced.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Holds the same single privilege name that is passed to Meta below, but the two are
        /// separate arrays, so changing one does not change the other.
        /// </summary>
        public static string[] AccessPrivilege = new string[]{ "admin" };

        #region Properties

        /// <summary>
        /// Operational action determines if the change will propagate to the object instances implementing or nesting the containing MO.
        /// Children will inherit values from their parent MOs unless they have a local setting for the property.
        /// </summary>
        protected internal string ChildAction { get { return childAction; } }

        /// <summary>
        /// The number of samples used to calculate this value.
        /// </summary>
        public ushort Cnt { get { return cnt; } }
        /// <summary>
        /// Each meta pairs the C# property name with the XML attribute name that LoadFromXml and
        /// WriteXml match on, along with the field type and access kind.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// Dn and Rn are the only metas here that pass 0u and 256u in the two slots every other
        /// meta fills with null.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// Average health score of the fabric
        /// </summary>
        public byte HealthAvg { get { return healthAvg; } }
        public static readonly AciPropertyMeta HealthAvgMeta = new AciPropertyMeta("HealthAvg", "healthAvg", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// Maximum health score of the fabric
        /// </summary>
        public byte HealthMax { get { return healthMax; } }
        public static readonly AciPropertyMeta HealthMaxMeta = new AciPropertyMeta("HealthMax", "healthMax", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// Minimum health score of the fabric
        /// </summary>
        public byte HealthMin { get { return healthMin; } }
        public static readonly AciPropertyMeta HealthMinMeta = new AciPropertyMeta("HealthMin", "healthMin", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// Suppress count, number of samples during which the score is suppressed by the policy
        /// </summary>
        public ushort HealthSpct { get { return healthSpct; } }
        public static readonly AciPropertyMeta HealthSpctMeta = new AciPropertyMeta("HealthSpct", "healthSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// Indicates whether the threshold for the health score was crossed.
        /// (defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor)
        /// 	defaultValue|unspecified|cumulativeWarn|cumulativeMinor|cumulativeMajor|cumulativeCrit|cumulativeRecovering|cumulativeHigh|cumulativeLow|lastReadingWarn|lastReadingMinor|lastReadingMajor|lastReadingCrit|lastReadingRecovering|lastReadingHigh|lastReadingLow|maxWarn|maxMinor|maxMajor|maxCrit|maxRecovering|maxHigh|maxLow|minWarn|minMinor|minMajor|minCrit|minRecovering|minHigh|minLow|avgWarn|avgMinor|avgMajor|avgCrit|avgRecovering|avgHigh|avgLow|trendWarn|trendMinor|trendMajor|trendCrit|trendRecovering|trendHigh|trendLow|rateWarn|rateMinor|rateMajor|rateCrit|rateRecovering|rateHigh|rateLow|periodicWarn|periodicMinor|periodicMajor|periodicCrit|periodicRecovering|periodicHigh|periodicLow
        /// </summary>
        public string HealthThr { get { return healthThr; } }
        /// <summary>
        /// The pattern takes up to 57 names that each end in a comma, then one optional name
        /// without a comma. It therefore accepts an empty string, avgCrit, or maxWarn,minCrit, and
        /// at most 58 names in all. LoadFromXml stores the attribute text without testing it
        /// against this pattern.
        /// </summary>
        public static readonly AciPropertyMeta HealthThrMeta = new AciPropertyMeta("HealthThr", "healthThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// Health trend of the fabric
        /// </summary>
        public sbyte HealthTr { get { return healthTr; } }
        /// <summary>
        /// Trend is the only signed health field: LoadFromXml converts it with XmlConvert.ToSByte,
        /// so values from -128 to 127 load, and anything outside that range goes to xtraProperty
        /// instead.
        /// </summary>
        public static readonly AciPropertyMeta HealthTrMeta = new AciPropertyMeta("HealthTr", "healthTr", typeof(sbyte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// Record index.
        /// </summary>
        public ushort Index { get { return index; } }
        /// <summary>
        /// Index is the only property with Naming access, and it is the value MakeRn puts into the
        /// {index} slot of Meta's naming pattern.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// Last collection offset
        /// </summary>
        public uint LastCollOffset { get { return lastCollOffset; } }
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// Timestamp of the last modification made
        /// ((defaultValue|never|[0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?){0,1}
        /// </summary>
        public string ModTs { get { return modTs; } }
        /// <summary>
        /// Unlike RepIntvStart and RepIntvEnd, this meta also lists defaultValue and never apart
        /// from the timestamp pattern. That pattern needs a four-digit year, two-digit month and
        /// day, then T with hours, minutes and seconds, and allows an optional three-digit fraction
        /// and an optional +hh:mm offset.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue","never"}, new string[]{"0-4294967295"});

        /// <summary>
        /// Sample period end time.
        /// (([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?){0,1}
        /// </summary>
        public string RepIntvEnd { get { return repIntvEnd; } }
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// Sample period start time.
        /// (([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?){0,1}
        /// </summary>
        public string RepIntvStart { get { return repIntvStart; } }
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// A read-write property that can be set by the client to indicate a state change requested and initiated by the user.
        /// ((created|modified|deleted),){0,2}(created|modified|deleted){0,1}
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});

        #endregion

        /// <summary>
        /// Binds the class to the XML name fabricOverallHealthHist1h, marks it OutputOnly and lists
        /// 15 property metas. ChildAction has no meta in that list, even though both XML methods
        /// handle a childAction attribute. The naming pattern has the same shape that MakeRn
        /// produces.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FabricOverallHealthHist1h", "fabricOverallHealthHist1h", @"HDfabricOverallHealth1h-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[]{ "admin" }, new AciPropertyMeta[]{ CntMeta, DnMeta, HealthAvgMeta, HealthMaxMeta, HealthMinMeta, HealthSpctMeta, HealthThrMeta, HealthTrMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta});

        /// <summary>
        /// Each backing field keeps its type default (null or zero) when its attribute is absent
        /// from the loaded XML or fails to convert.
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
        private const uint FLD_MASK0 = 0xfU;

        private static Dictionary<string, int> propertyIndex = null;

        /// <summary>
        /// Casts mo to AciBase, so an object that does not derive from AciBase throws
        /// InvalidCastException. Unlike the parent constructor, this sets no parent link on mo.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((AciBase)mo);
        }

        /// <summary>
        /// Uses the same XML name given in Meta as the element name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "fabricOverallHealthHist1h", option);
        }

        /// <summary>
        /// Under WriteXmlOption.All every field becomes an attribute. Under any other option no
        /// attribute is written, but the element and its children still are.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // With Dirty, a clean object writes nothing, not even an empty element, and its
            // children are skipped as well.
            if (option == WriteXmlOption.Dirty && !IsDirty()) return;
            w.WriteStartElement(localName);
            {
                // Each attribute has its own test on option. String fields are written as stored,
                // while numeric fields go through XmlConvert for culture-independent text.
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("childAction", childAction);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("dn", dn);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("healthAvg", XmlConvert.ToString(healthAvg));
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("healthMax", XmlConvert.ToString(healthMax));
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("healthMin", XmlConvert.ToString(healthMin));
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("healthSpct", XmlConvert.ToString(healthSpct));
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("healthThr", healthThr);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("healthTr", XmlConvert.ToString(healthTr));
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("index", XmlConvert.ToString(index));
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("modTs", modTs);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("repIntvEnd", repIntvEnd);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("repIntvStart", repIntvStart);
                }
                if (option == WriteXmlOption.All)
                {
                    // When rn is empty and dn is set, the text after the last slash outside square
                    // brackets in dn is written instead. The group d counts open brackets, and
                    // (?(d)(?!)) rejects a slash while any bracket is still open. For example,
                    // topology/HDfabricOverallHealth1h-3 gives HDfabricOverallHealth1h-3, and
                    // a/b[c/d] gives b[c/d].
                    w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("status", status);
                }
                // Children come after every attribute, because XmlWriter does not accept
                // attributes once element content has started.
                childWriteXml(w, option);
            }
            w.WriteEndElement();
        }

        /// <summary>
        /// The reader must be on this object's start element. Attributes are read first, then
        /// nested elements up to this element's end tag.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before moving to the attributes, because IsEmptyElement reports false on an
            // attribute node, which would send a self-closing element into the child loop.
            bool isEmptyElement = r.IsEmptyElement;
            SetHandle(Acihandle);
            // A value that fails conversion, such as healthAvg="300", which overflows a byte,
            // jumps to the catch and leaves the field unchanged.
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            childAction = r.Value;
                            break;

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
                            // The fallback uses dn as already stored, so it works only when the dn
                            // attribute came earlier in the element. An empty rn that comes before
                            // dn stays empty.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;

                        case "status":
                            status = r.Value;
                            break;

                        default:
                            // Unknown attributes are stored with their first letter upper-cased,
                            // so foo is kept under Foo.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Stores the raw text with the indexer under the same capitalized key, so a
                    // cnt of 70000, which overflows a ushort, is kept as Cnt.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has neither content nor end tag, so reading further would
            // step into the parent's content.
            if (isEmptyElement) return;
            // Only Element nodes create children. Text, comments and whitespace are skipped, and
            // the first EndElement met at this level ends the loop.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement) break;
                if (r.NodeType != XmlNodeType.Element) continue;
                // The element name chooses the class through ClassFactory, and the child is added
                // to child before it loads with the same handle. A child whose load throws
                // therefore remains in the list.
                AciBase acb = (AciBase)ClassFactory.CreateObject(r.Name);
                child.Add(acb);
                acb.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Builds the relative name from index alone: index 12 gives HDfabricOverallHealth1h-12.
        /// </summary>
        public override string MakeRn()
        {
            return string.Format("HDfabricOverallHealth1h-{0}", index.ToString());
        }

        /// <summary>
        /// Returns the fixed text topology, because string.Format with no arguments and no braces
        /// returns its format string unchanged.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("topology");
        }
    }
}
