/*
 * Holds one read-only statistics record as a managed object: a sample count, min, max and average
 * utilization, a threshold classification and the reporting-interval timestamps, mapped to and
 * from the XML element eqptcapacityMcastEntryHist1d. LoadFromXml fills the private fields from the
 * element's attributes. It parks unknown or unparsable attributes in xtraProperty and builds
 * nested elements through ClassFactory into the child collection. WriteXml emits the same
 * attributes, plus the inherited dn, rn and status, and then the children. The static
 * AciPropertyMeta fields give each attribute's type, access kind and text pattern, and Meta
 * bundles them with the relative-name template that MakeRn fills from index.
 */
namespace Calranex.Aci
{
    using System;

    using System.Collections.Generic;
    using System.Xml;
    using System.Text.RegularExpressions;
    using System.ComponentModel;

    [DescriptionAttribute("This class represents the py:class ")]
    public class EqptcapacityMcastEntryHist1d : ManagedObject
    {
        /// <summary>
        /// Role names allowed to access this class; they match the privilege list passed to Meta
        /// below.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {
        		"admin",
        	};

        /// <summary>
        /// Value that MarkDirty copies into dirtyMask0; WriteXml with the Dirty option writes
        /// nothing unless IsDirty reports the object as dirty.
        /// </summary>
        private const uint FLD_MASK0 = 15u;

        public EqptcapacityMcastEntryHist1d()
        {
        }

        /// <summary>
        /// Attaches the new object to a parent. The parent link is set first, then the parent adds
        /// this object to its own collection, so pMo must not be null.
        /// </summary>
        public EqptcapacityMcastEntryHist1d(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Sets every dirty bit at once by assigning the whole mask rather than OR-ing single
        /// fields. After this, a Dirty-mode WriteXml emits this element.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Read-only here; its only writer is LoadFromXml, and WriteXml emits it only in All mode.
        /// </summary>
        [DescriptionAttribute("This is protected in this release")]
        protected internal string ChildAction
        {
            get
            {
                return childAction;

            }
             
        }

        private string childAction;
        /// <summary>
        /// Like every property below, this has a getter only, and its backing field changes solely
        /// through LoadFromXml.
        /// </summary>
        [DescriptionAttribute("This tells how many times the value is reported in this collection interval")]
        public ushort Cnt
        {
            get
            {
                return cnt;
            }

        }

        private ushort cnt;

        /// <summary>
        /// Naming value: MakeRn puts it into the relative name, and IndexMeta marks it with the
        /// Naming access kind.
        /// </summary>
        [DescriptionAttribute("This is naming property of this object")]
        public ushort Index
        {
            get
            {
                return index;
            }

        }

        private ushort index;
        /// <summary>
        /// Stored as an unsigned 32-bit count exactly as read from the lastCollOffset attribute.
        /// </summary>
        [DescriptionAttribute("how long time from repIntvEnd to the time when this object is created")]
        public uint LastCollOffset
        {
            get
            {
                return lastCollOffset;
            }

        }

        private uint lastCollOffset;
        /// <summary>
        /// Kept as raw text; ModTsMeta gives its timestamp pattern and also lists the literals
        /// defaultValue and never.
        /// </summary>
        [DescriptionAttribute("Creation timestamp of this statistical space m/m")]
        public string ModTs
        {
            get
            {
                return modTs;
            }

        }

        private string modTs;
        /// <summary>
        /// The three utilization values are bytes, so an attribute such as "256" overflows in
        /// XmlConvert.ToByte and goes to xtraProperty instead.
        /// </summary>
        [DescriptionAttribute("Represents utilization - average")]
        public byte NormalizedAvg
        {
            get
            {
                return normalizedAvg;
            }

        }

        private byte normalizedAvg;
        [DescriptionAttribute("Represents utilization - max")]
        public byte NormalizedMax
        {
            get
            {
                return normalizedMax;
            }

        }

        private byte normalizedMax;
        [DescriptionAttribute("Represents utilization - min")]
        public byte NormalizedMin
        {
            get
            {
                return normalizedMin;
            }

        }

        private byte normalizedMin;
        [DescriptionAttribute("Sampling percentage")]
        public ushort NormalizedSpct
        {
            get
            {
                return normalizedSpct;
            }

        }

        private ushort normalizedSpct;
        /// <summary>
        /// Raw comma-separated text; no parsing into the listed names happens in this class.
        /// </summary>
        [DescriptionAttribute("This represents severity classification of threshold crossing for a given collect interval based on utilization - min,max,avg and type of threshold. This can be one of: defaultValue, unspecified, cumulativeWarn, periodicCrit, maxLow, avgMajor, rateHigh, cumulativeRecovering, periodicWarn, minCrit, avgLow, trendMajor, periodicRecovering, minWarn, lastReadingMinor, maxCrit, trendLow, rateMajor, lastReadingRecovering, cumulativeMinor, minRecovering, maxWarn, avgCrit, rateLow, cumulativeHigh, periodicMinor, maxRecovering, avgWarn, trendCrit, lastReadingHigh, periodicHigh, lastReadingMajor, minMinor, avgRecovering, trendWarn, rateCrit, cumulativeMajor, minHigh, maxMinor, trendRecovering, rateWarn, lastReadingLow, cumulativeLow, periodicMajor, maxHigh, avgMinor, rateRecovering, lastReadingCrit, periodicLow, minMajor, avgHigh, trendMinor, cumulativeCrit, minLow, maxMajor, trendHigh, lastReadingWarn, rateMinor.")]
        public string NormalizedThr
        {
            get
            {
                return normalizedThr;
            }

        }

        private string normalizedThr;
        /// <summary>
        /// Signed byte, so XmlConvert.ToSByte accepts -128 to 127 and writes negatives back as text
        /// such as "-5".
        /// </summary>
        [DescriptionAttribute("The rising threshold for this stat")]
        public sbyte NormalizedTr
        {
            get
            {
                return normalizedTr;
            }

        }

        private sbyte normalizedTr;
        [DescriptionAttribute("Represents the end of reporting interval for this statistics")]
        public string RepIntvEnd
        {
            get
            {
                return repIntvEnd;
            }

        }

        private string repIntvEnd;
        [DescriptionAttribute("Represents start of reporting interval for this statistics")]
        public string RepIntvStart
        {
            get
            {
                return repIntvStart;
            }

        }

        private string repIntvStart;

        /// <summary>
        /// Each property meta passes the XML name, the CLR type, a version tag, an access kind,
        /// optional length bounds, an optional pattern, named constants and a range string.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), (_VersionMeta.Version102j), AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// Dn and Rn are the only properties here given bounds, 0 and 256.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), (_VersionMeta.Version102j), AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), (_VersionMeta.Version102j), AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), (_VersionMeta.Version102j), AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// The pattern accepts yyyy-MM-ddTHH:mm:ss with an optional three-digit fraction and an
        /// optional +hh:mm offset. For example, 2020-01-31T23:59:59.123+05:30 matches.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), (_VersionMeta.Version102j), AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta NormalizedAvgMeta = new AciPropertyMeta("NormalizedAvg", "normalizedAvg", typeof(byte), (_VersionMeta.Version102j), AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta NormalizedMaxMeta = new AciPropertyMeta("NormalizedMax", "normalizedMax", typeof(byte), (_VersionMeta.Version102j), AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta NormalizedMinMeta = new AciPropertyMeta("NormalizedMin", "normalizedMin", typeof(byte), (_VersionMeta.Version102j), AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta NormalizedSpctMeta = new AciPropertyMeta("NormalizedSpct", "normalizedSpct", typeof(ushort), (_VersionMeta.Version102j), AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// The pattern allows up to 57 names each followed by a comma, then an optional final name.
        /// For example, "maxCrit,avgWarn" and the empty string both match.
        /// </summary>
        public static readonly AciPropertyMeta NormalizedThrMeta = new AciPropertyMeta("NormalizedThr", "normalizedThr", typeof(string), (_VersionMeta.Version102j), AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta NormalizedTrMeta = new AciPropertyMeta("NormalizedTr", "normalizedTr", typeof(sbyte), (_VersionMeta.Version102j), AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), (_VersionMeta.Version102j), AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), (_VersionMeta.Version102j), AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), (_VersionMeta.Version102j), AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// The only writable property: up to three of created, modified and deleted, separated by
        /// commas, such as "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), (_VersionMeta.Version102j), AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// Class metadata: the XML name, the rn template whose {index} placeholder MakeRn fills,
        /// output-only access, the admin privilege and all fifteen property metas.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("EqptcapacityMcastEntryHist1d", "eqptcapacityMcastEntryHist1d", "HDeqptcapacityMcastEntry1d-{index}", (_VersionMeta.Version102j), AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] { "admin" }, new AciPropertyMeta[] { CntMeta, DnMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, NormalizedAvgMeta, NormalizedMaxMeta, NormalizedMinMeta, NormalizedSpctMeta, NormalizedThrMeta, NormalizedTrMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta });

        /// <summary>
        /// Appends to the same child collection that LoadFromXml fills and childWriteXml writes
        /// out.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }
        private static Dictionary<string, int> propertyIndex;

        /// <summary>
        /// Uses the class's own element name; the overload below lets a caller choose another one.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "eqptcapacityMcastEntryHist1d", option);
        }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode a clean object writes nothing at all, including no children. A dirty
            // one gets an element with children but no attributes, because every attribute below
            // requires All.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;

            w.WriteStartElement(localName);

            // Numeric fields go through XmlConvert so the text is culture-invariant and can be
            // read back by the matching XmlConvert.To* calls in LoadFromXml.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("childAction", childAction);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dn", dn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("index", XmlConvert.ToString(index));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("modTs", modTs);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("normalizedAvg", XmlConvert.ToString(normalizedAvg));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("normalizedMax", XmlConvert.ToString(normalizedMax));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("normalizedMin", XmlConvert.ToString(normalizedMin));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("normalizedSpct", XmlConvert.ToString(normalizedSpct));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("normalizedThr", normalizedThr);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("normalizedTr", XmlConvert.ToString(normalizedTr));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("repIntvEnd", repIntvEnd);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("repIntvStart", repIntvStart);
            // When rn is empty but dn is set, rn is derived from dn. The regex greedily removes
            // the longest prefix ending in a '/' that sits outside square brackets, with the
            // balancing group d tracking bracket depth. For example,
            // "sys/eqptcapacity/HDeqptcapacityMcastEntry1d-3" becomes
            // "HDeqptcapacityMcastEntry1d-3", and "a/x-[b/c]" becomes "x-[b/c]".
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("status", status);



            // Children are written inside this element, before it is closed, in every mode that
            // reached this point.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        /// <summary>
        /// Expects r positioned on this object's start element. It consumes the attributes and
        /// then, for a non-empty element, everything up to and including the matching end element.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Read before moving to the attributes, because once the reader sits on an attribute
            // IsEmptyElement no longer describes the element.
            var isEmptyElement = r.IsEmptyElement;
            SetHandle(Acihandle);
            // Attributes are applied in document order. A failure on one attribute does not stop
            // the rest, because the try is inside the loop.
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            break;

                        case "cnt":
                            // XmlConvert throws on text that is not a number or is out of range,
                            // such as "70000" for a ushort. The catch then leaves the field
                            // unchanged and keeps the raw text.
                            this.cnt = XmlConvert.ToUInt16(r.Value);
                            break;

                        case "dn":
                            this.dn = r.Value;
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

                        case "normalizedAvg":
                            this.normalizedAvg = XmlConvert.ToByte(r.Value);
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
                            this.normalizedTr = XmlConvert.ToSByte(r.Value);
                            break;

                        case "repIntvEnd":
                            this.repIntvEnd = r.Value;
                            break;

                        case "repIntvStart":
                            this.repIntvStart = r.Value;
                            break;

                        case "rn":
                            // Same derivation as in WriteXml: an empty rn attribute is replaced by
                            // the tail of dn. This works only if dn appeared earlier among the
                            // attributes, since dn is read in attribute order.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;

                        case "status":
                            this.status = r.Value;
                            break;

                        default:
                            // Unknown attributes are kept under their name with the first letter
                            // upper-cased, so "foo" is stored as "Foo".
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    // The indexer stores or overwrites the raw value, so a parse failure, or a
                    // failing Add in the default branch, still records the text.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has no content or end tag, so reading further would consume the
            // parent's nodes.
            if (isEmptyElement) return;

            // The first EndElement seen here is this element's own. That holds only if each nested
            // LoadFromXml consumes its child's whole subtree, as this method does for itself.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    break;
                // Text, whitespace and comments between children are skipped.
                if (r.NodeType != XmlNodeType.Element)
                    continue;

                    // The child type is chosen by element name, and the child is added before it
                    // loads, so it stays in the collection even if its loading throws.
                    AciBase relatedObject = ClassFactory.CreateObject(r.Name);

                    this.child.Add(relatedObject);
                    relatedObject.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Fills the Meta template from index; for example, index 7 gives
        /// "HDeqptcapacityMcastEntry1d-7".
        /// </summary>
        public override string MakeRn()
        {
            return string.Format("HDeqptcapacityMcastEntry1d-{0}", index.ToString());
        }

        /// <summary>
        /// Returns a fixed parent path that does not depend on any field of the instance.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("sys/eqptcapacity");
        }
    }
}
