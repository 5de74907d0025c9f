/*
 * Holds one read-only record of memory-use statistics (average, minimum, maximum, thresholds and
 * trends, both as raw amounts and as percentages), together with its naming and status fields.
 * Values enter only through LoadFromXml, which fills the private fields from the attributes of one
 * XML element and then builds child objects from any nested elements. WriteXml sends the same
 * fields back out as attributes and recurses into the children, so the attribute names in both
 * methods must stay in step. MakeRn derives the relative name from index, and the static metadata
 * describes each property, its access kind and its accepted pattern.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Xml;

///<summary>
///History of Memory utilization mean value in a 1week sampling interval
///</summary>
namespace Calranex.Aci
{
    /// <summary>
    /// The public getters have no setters, so outside code cannot change a loaded value; only
    /// LoadFromXml writes these fields.
    /// </summary>
    public class MemoryUtilHist1w : ManagedObject
    {
        public MemoryUtilHist1w()
        {
        }

        /// <summary>
        /// Links this object to its parent first and then registers it in the parent's collection,
        /// so the parent is already set when the parent receives the object.
        /// </summary>
        public MemoryUtilHist1w(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
       }

        /// <summary>
        /// Assigns the mask rather than OR-ing into it, so every bit of dirtyMask0 outside the four
        /// low bits (15 is binary 1111) is cleared.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

		/// <summary>
		/// Exposed only inside the assembly and to derived types; WriteXml writes it, but no
		/// metadata entry is declared for it.
		/// </summary>
		protected internal string ChildAction {
            get { return childAction; }
        }

		public ushort Cnt {
            get { return cnt; }
        }

		public ushort Index {
            get { return index; }
        }

		public uint LastCollOffset {
            get { return lastCollOffset; }
        }

		public string ModTs {
            get { return modTs; }
        }

		public byte PercentageAvg {
            get { return percentageAvg; }
        }

		public byte PercentageMax {
            get { return percentageMax; }
        }

		public byte PercentageMin {
            get { return percentageMin; }
        }

		public ushort PercentageSpct {
            get { return percentageSpct; }
        }

		public string PercentageThr {
            get { return percentageThr; }
        }

		public sbyte PercentageTr {
            get { return percentageTr; }
        }

		public string RepIntvEnd {
            get { return repIntvEnd; }
        }

		public string RepIntvStart {
            get { return repIntvStart; }
        }

		public uint UsedAvg {
            get { return usedAvg; }
        }

		public uint UsedMax {
            get { return usedMax; }
        }

		public uint UsedMin {
            get { return usedMin; }
        }

		public ushort UsedSpct {
            get { return usedSpct; }
        }

		public string UsedThr {
            get { return usedThr; }
        }

		public int UsedTr {
            get { return usedTr; }
        }


        /// <summary>
        /// Adds to the same child list that LoadFromXml fills and that WriteXml serializes through
        /// childWriteXml; the argument is cast to AciBase before it is stored.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((AciBase)mo);
        }

        /// <summary>
        /// Uses the element name memoryUtilHist1w, matching the second name given to Meta.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "memoryUtilHist1w", option);
        }

        /// <summary>
        /// With the Dirty option, a clean object writes nothing, not even its children. Each
        /// attribute is written only when option is All, so any other option writes a bare start
        /// and end element around the children.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            if (WriteXmlOption.Dirty == option && !(IsDirty()))
            {
                return;
            }
            w.WriteStartElement(localName);
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("childAction", childAction);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("dn", dn);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("index", XmlConvert.ToString(index));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("modTs", modTs);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("percentageAvg", XmlConvert.ToString(percentageAvg));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("percentageMax", XmlConvert.ToString(percentageMax));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("percentageMin", XmlConvert.ToString(percentageMin));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("percentageSpct", XmlConvert.ToString(percentageSpct));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("percentageThr", percentageThr);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("percentageTr", XmlConvert.ToString(percentageTr));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("repIntvEnd", repIntvEnd);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("repIntvStart", repIntvStart);
            }
            if (WriteXmlOption.All == option)
            {
                // When rn is empty and dn is set, the balancing-group pattern removes everything
                // up to the last slash that lies outside square brackets. For example, dn
                // sys/ch/HDmemoryUtil1w-3 yields HDmemoryUtil1w-3, and a/tn-[x/y] yields tn-[x/y]
                // because the slash inside the brackets is skipped. If dn has no such slash,
                // nothing matches and dn is written unchanged.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("status", status);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("usedAvg", XmlConvert.ToString(usedAvg));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("usedMax", XmlConvert.ToString(usedMax));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("usedMin", XmlConvert.ToString(usedMin));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("usedSpct", XmlConvert.ToString(usedSpct));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("usedThr", usedThr);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("usedTr", XmlConvert.ToString(usedTr));
            }
            // Children are written after all attributes of this element, as XML requires, and
            // before it is closed.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Reads the attributes of the element the reader is on, then, unless the element is empty,
        /// reads nested elements as children until this element's end tag.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before moving to the attributes, because XmlReader reports IsEmptyElement
            // only while it sits on the element node itself.
            bool SkipRead = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                // Any exception from parsing or storing a value is caught per attribute, so one
                // bad value does not stop the remaining attributes from loading.
                try
                {
                	switch (r.Name)
                	{
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "cnt":
                            // XmlConvert throws for text that is not a number or that overflows
                            // ushort. For example, 70000 throws an overflow, the catch keeps the
                            // text under the key Cnt, and cnt keeps its earlier value.
                            cnt = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dn":
                            dn = r.Value;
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
                        case "percentageAvg":
                            // Each byte field accepts only 0 to 255 and each sbyte field accepts
                            // only -128 to 127; other values take the catch path.
                            percentageAvg = XmlConvert.ToByte(r.Value);
                            break;
                        case "percentageMax":
                            percentageMax = XmlConvert.ToByte(r.Value);
                            break;
                        case "percentageMin":
                            percentageMin = XmlConvert.ToByte(r.Value);
                            break;
                        case "percentageSpct":
                            percentageSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "percentageThr":
                            percentageThr = r.Value;
                            break;
                        case "percentageTr":
                            percentageTr = XmlConvert.ToSByte(r.Value);
                            break;
                        case "repIntvEnd":
                            repIntvEnd = r.Value;
                            break;
                        case "repIntvStart":
                            repIntvStart = r.Value;
                            break;
                        case "rn":
                            // Derives rn from dn only if dn was set earlier. The attribute loop
                            // runs in document order, so if rn comes before dn, an empty rn stays
                            // empty.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        case "usedAvg":
                            usedAvg = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "usedMax":
                            usedMax = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "usedMin":
                            usedMin = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "usedSpct":
                            usedSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "usedThr":
                            usedThr = r.Value;
                            break;
                        case "usedTr":
                            usedTr = XmlConvert.ToInt32(r.Value);
                            break;
                        default:
                            // Attribute names not listed above are kept under the name with its
                            // first character raised. If Add throws, for example because the key
                            // is already present, the catch stores the value with the indexer
                            // instead.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                	}
                }
                catch
                {
                    // Uses the indexer, so the raw text replaces any earlier value under that key
                    // instead of throwing again.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has no end tag and no content, so reading further would consume
            // nodes that belong to the enclosing element.
            if (SkipRead)
            {
                return;
            }
            while (r.Read())
            {
                // Each child's LoadFromXml reads through its own end tag, so the first end tag
                // reached here closes this element.
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                else if (r.NodeType != XmlNodeType.Element)
                {
                    // Text, whitespace, comments and other non-element nodes between children are
                    // ignored.
                    continue;
                }
                // The element name selects the type to create; the child is added to the list
                // before it loads, so it is in the list even if its loading throws.
                AciBase CurMo = ClassFactory.CreateObject(r.Name);
                child.Add(CurMo);
                CurMo.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Builds the name from index alone, matching the pattern HDmemoryUtil1w-{index} in Meta;
        /// for example, index 3 gives HDmemoryUtil1w-3. No parent part is included.
        /// </summary>
        public override string MakeRn()
        {
            return string.Format(CultureInfo.InvariantCulture, "HDmemoryUtil1w-{0}", index.ToString());
        }

        /// <summary>
        /// Always returns the literal None, whatever the object's fields hold.
        /// </summary>
        public string MakePDn()
        {
            return string.Format(CultureInfo.InvariantCulture, "None");
        }

        // Access Privilege
        public static string[] AccessPrivilege = {"admin"};
        // Property Meta
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Dn and Rn are the only properties given the pair 0 and 256, where all others pass null.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Index is the only property marked Naming, which agrees with MakeRn using it as the sole
        /// naming value.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Accepts a four-digit year, month 01 to 12, day 00 to 31, hour 00 to 23, minutes and
        /// seconds, an optional three-digit fraction and an optional plus-sign offset of hours and
        /// minutes. The extra pair of strings lists defaultValue and never, where the other
        /// properties pass an empty list.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta PercentageAvgMeta = new AciPropertyMeta("PercentageAvg", "percentageAvg", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta PercentageMaxMeta = new AciPropertyMeta("PercentageMax", "percentageMax", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta PercentageMinMeta = new AciPropertyMeta("PercentageMin", "percentageMin", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta PercentageSpctMeta = new AciPropertyMeta("PercentageSpct", "percentageSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Accepts a comma-separated list of up to 58 of the named values; the same pattern is used
        /// for UsedThr.
        /// </summary>
        public static readonly AciPropertyMeta PercentageThrMeta = new AciPropertyMeta("PercentageThr", "percentageThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta PercentageTrMeta = new AciPropertyMeta("PercentageTr", "percentageTr", typeof(sbyte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Uses the same timestamp pattern as ModTs, but with no extra values listed.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Status is the only ReadWrite property here; its pattern allows up to three of created,
        /// modified and deleted, separated by commas.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta UsedAvgMeta = new AciPropertyMeta("UsedAvg", "usedAvg", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta UsedMaxMeta = new AciPropertyMeta("UsedMax", "usedMax", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta UsedMinMeta = new AciPropertyMeta("UsedMin", "usedMin", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta UsedSpctMeta = new AciPropertyMeta("UsedSpct", "usedSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta UsedThrMeta = new AciPropertyMeta("UsedThr", "usedThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta UsedTrMeta = new AciPropertyMeta("UsedTr", "usedTr", typeof(int), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Lists 21 property descriptors in alphabetical order; ChildAction has none. The object as
        /// a whole is marked OutputOnly, and both its access list and AccessPrivilege name admin.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("MemoryUtilHist1w", "memoryUtilHist1w", "HDmemoryUtil1w-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin"}, new AciPropertyMeta[] {CntMeta, DnMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, PercentageAvgMeta, PercentageMaxMeta, PercentageMinMeta, PercentageSpctMeta, PercentageThrMeta, PercentageTrMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, UsedAvgMeta, UsedMaxMeta, UsedMinMeta, UsedSpctMeta, UsedThrMeta, UsedTrMeta});

        /// <summary>
        /// Backing fields for the getters above, set only by LoadFromXml; each numeric type limits
        /// what a value can be, for example, a percentage field cannot go above 255.
        /// </summary>
        private string childAction;
        private ushort cnt;
        private ushort index;
        private uint lastCollOffset;
        private string modTs;
        private byte percentageAvg;
        private byte percentageMax;
        private byte percentageMin;
        private ushort percentageSpct;
        private string percentageThr;
        private sbyte percentageTr;
        private string repIntvEnd;
        private string repIntvStart;
        private uint usedAvg;
        private uint usedMax;
        private uint usedMin;
        private ushort usedSpct;
        private string usedThr;
        private int usedTr;
        /// <summary>
        /// The value MarkDirty writes into dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 15u;
        private static Dictionary<string, int> propertyIndex;
    }
}
