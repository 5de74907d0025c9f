/*
 * Holds one read-only set of drop statistics (count, average, cumulative, min, max, periodic,
 * rate, trend, threshold) plus timestamps for a managed object, filled from and written back to
 * XML. LoadFromXml copies the element's attributes into the private fields, routes unknown or
 * unparseable attributes into xtraProperty, then builds and loads one child object per nested
 * element. WriteXml reverses this, emitting the attributes only when the option is All and then
 * handing the children to childWriteXml. The static meta fields describe each property's XML name,
 * type, access and allowed pattern. MakeRn builds the relative name from index in the same shape
 * as the meta's rn template.
 */
using Calranex.Aci;
using System;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci
{
    /// <summary>
    /// Every statistic is exposed through a getter only, so after construction the fields change
    /// only through LoadFromXml.
    /// </summary>
    public class QosmEgrPktsHist1w : ManagedObject
    {
        private string childAction;
        /// <summary>
        /// Parsed with XmlConvert.ToUInt16, so an attribute such as cnt="70000" overflows and lands
        /// in xtraProperty instead, leaving this field unchanged.
        /// </summary>
        private ushort cnt;
        private ulong dropAvg;
        private ulong dropCum;
        private ulong dropMax;
        private ulong dropMin;
        private ulong dropPer;
        private double dropRate;
        /// <summary>
        /// Also a ushort, so it has the same 0 to 65535 parse limit as cnt.
        /// </summary>
        private ushort dropSpct;
        private string dropThr;
        /// <summary>
        /// The only signed integer statistic; it is parsed with XmlConvert.ToInt64 and so accepts a
        /// leading minus sign, unlike the unsigned drop counters.
        /// </summary>
        private long dropTr;
        /// <summary>
        /// Naming property: MakeRn appends it to the fixed prefix to form the relative name, so two
        /// siblings with the same index would produce the same rn.
        /// </summary>
        private ushort index;
        private uint lastCollOffset;
        private string modTs;
        private string repIntvEnd;
        private string repIntvStart;
        /// <summary>
        /// Used only by MarkDirty, which writes it into dirtyMask0 as a whole.
        /// </summary>
        private const uint FLD_MASK0 = 15u;

        public QosmEgrPktsHist1w()
        {
        }
        /// <summary>
        /// Sets this object's parent before registering it in the parent's child list; pMo must not
        /// be null, since AddManagedObject is called on it.
        /// </summary>
        public QosmEgrPktsHist1w(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// marks the current object as dirty so the changes can be committed to the server later
        /// </summary>
        public override void MarkDirty()
        {
            // Assigns the mask rather than OR-ing it in, so any other bits previously set in
            // dirtyMask0 are replaced.
            this.dirtyMask0 = FLD_MASK0;
        }
        /// <summary>
        /// Not part of the Meta property list, but it is still read from and written to the
        /// childAction XML attribute.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
        }
        public ushort Cnt
        {
            get
            {
                return this.cnt;
            }
        }
        public ulong DropAvg
        {
            get
            {
                return this.dropAvg;
            }
        }
        public ulong DropCum
        {
            get
            {
                return this.dropCum;
            }
        }
        public ulong DropMax
        {
            get
            {
                return this.dropMax;
            }
        }
        public ulong DropMin
        {
            get
            {
                return this.dropMin;
            }
        }
        public ulong DropPer
        {
            get
            {
                return this.dropPer;
            }
        }
        public double DropRate
        {
            get
            {
                return this.dropRate;
            }
        }
        public ushort DropSpct
        {
            get
            {
                return this.dropSpct;
            }
        }
        public string DropThr
        {
            get
            {
                return this.dropThr;
            }
        }

        public long DropTr
        {
            get
            {
                return this.dropTr;
            }
        }
        public ushort Index
        {
            get
            {
                return this.index;
            }
        }
        public uint LastCollOffset
        {
            get
            {
                return this.lastCollOffset;
            }
        }
        public string ModTs
        {
            get
            {
                return this.modTs;
            }
        }

        public string RepIntvEnd
        {
            get
            {
                return this.repIntvEnd;
            }
        }
        public string RepIntvStart
        {
            get
            {
                return this.repIntvStart;
            }
        }

        /// <summary>
        /// Add a Mo as a child of the current Mo
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            // The explicit cast throws InvalidCastException if mo is not an AciBase. Unlike the
            // pMo constructor, this neither sets the child's parent nor calls AddManagedObject.
            this.child.Add((AciBase)mo);
        }

        #region ManagedObject Implementation.
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Uses the element name that also appears as the XML name in Meta, so output can be
            // read back by a loader that creates objects by element name.
            WriteXml(w, "qosmEgrPktsHist1w", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // With the Dirty option, an object that is not dirty writes nothing at all, including
            // its children. A dirty one writes an element with no attributes, because every
            // attribute below is guarded by option All.
            if ((option == WriteXmlOption.Dirty) && (!IsDirty()))
            {
                return;
            }

            w.WriteStartElement(localName);

            // Each attribute has its own All check, so the guard for one attribute can be changed
            // without affecting the others. Attributes are emitted in alphabetical order of their
            // XML names.
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }

            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("cnt", XmlConvert.ToString(this.cnt));
            }

            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("dn", this.dn);
            }

            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("dropAvg", XmlConvert.ToString(this.dropAvg));
            }

            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("dropCum", XmlConvert.ToString(this.dropCum));
            }

            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("dropMax", XmlConvert.ToString(this.dropMax));
            }

            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("dropMin", XmlConvert.ToString(this.dropMin));
            }

            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("dropPer", XmlConvert.ToString(this.dropPer));
            }

            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("dropRate", XmlConvert.ToString(this.dropRate));
            }

            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("dropSpct", XmlConvert.ToString(this.dropSpct));
            }

            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("dropThr", this.dropThr);
            }

            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("dropTr", XmlConvert.ToString(this.dropTr));
            }

            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("index", XmlConvert.ToString(this.index));
            }

            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(this.lastCollOffset));
            }

            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("modTs", this.modTs);
            }

            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
            }

            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("repIntvStart", this.repIntvStart);
            }

            if (WriteXmlOption.All == option)
            {
                // When rn is empty but dn is set, the rn is derived from dn. The balancing-group
                // pattern tracks square-bracket depth and greedily matches the longest prefix that
                // ends in a slash at depth zero, and that prefix is removed. For example,
                // "a/b/HDqosmEgrPkts1w-3" gives "HDqosmEgrPkts1w-3", and "a/x-[p/q]" gives
                // "x-[p/q]" because the slash inside brackets is not a split point. A dn with no
                // top-level slash does not match, so rn becomes the whole dn.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }

            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("status", this.status);
            }

            // Children are written inside this element before it is closed, so nesting in the
            // output mirrors the child list.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // This must be captured before the attribute loop, because once the reader moves onto
            // attribute nodes IsEmptyElement no longer reports on the element itself.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);

            // Attributes are processed in document order, and the rn case below depends on that
            // order.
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
                            // A parse failure or overflow in any typed case throws, and the catch
                            // below keeps the raw text instead, so one bad attribute never stops
                            // the rest from loading.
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
                            // An empty rn is derived from dn only if the dn attribute came earlier
                            // in the element (or dn was already set before this call). If rn comes
                            // first, the empty value is stored as is.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;

                        case "status":
                            this.status = r.Value;
                            break;

                        default:
                            // Unknown attributes are kept under their name with the first letter
                            // upper-cased, for example fooBar becomes FooBar.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    // Stores the raw string under the capitalised attribute name through the
                    // indexer. This also covers the case where the Add in the default branch
                    // throws.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // A self-closing element has no content to read, and returning here avoids reading
            // past it into the parent's nodes.
            if (isEmpty)
            {
                return;
            }

            // Each child's LoadFromXml consumes that child's own subtree, so the first EndElement
            // met at this level closes this element.
            while (r.Read())
            {
                // Returning here leaves the reader on this element's end tag for the caller to
                // continue from.
                if ((r.NodeType == XmlNodeType.EndElement))
                {
                    return;
                }

                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }

                // The object type is chosen from the element name. The child is added to the list
                // before it loads, and it receives the same handle as this object.
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }
        #endregion

        #region META
        public override string MakeRn()
        {
            // For example, index 3 yields "HDqosmEgrPkts1w-3". This is the same shape as the rn
            // template in Meta.
            return String.Format("HDqosmEgrPkts1w-{0}", this.index.ToString());
        }

        /// <summary>
        /// This method makes dummy RN name, as provisioning of this MO is not permitted.
        /// </summary>
        /// <returns></returns>
        public string MakePDn()
        {
            // string.Format with no placeholders returns the literal unchanged, so the result is
            // always "None".
            return string.Format("None");
        }

        /// <summary>
        /// Holds the same two privilege names that Meta is built with.
        /// </summary>
        public static string[] AccessPrivilege = { "access-qos", "admin" };

        /// <summary>
        /// ReadOnly access, with null minimum and maximum arguments and no value pattern.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// DnMeta and RnMeta are the only entries that pass 0 and 256 as the minimum and maximum
        /// arguments.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta DropAvgMeta = new AciPropertyMeta("DropAvg", "dropAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta DropCumMeta = new AciPropertyMeta("DropCum", "dropCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta DropMaxMeta = new AciPropertyMeta("DropMax", "dropMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta DropMinMeta = new AciPropertyMeta("DropMin", "dropMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta DropPerMeta = new AciPropertyMeta("DropPer", "dropPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta DropRateMeta = new AciPropertyMeta("DropRate", "dropRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta DropSpctMeta = new AciPropertyMeta("DropSpct", "dropSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Accepts a comma-separated list of up to 58 threshold names from the fixed set: up to 57
        /// names each followed by a comma, then at most one final name. Because both parts are
        /// optional, an empty string also matches.
        /// </summary>
        public static readonly AciPropertyMeta DropThrMeta = new AciPropertyMeta("DropThr", "dropThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta DropTrMeta = new AciPropertyMeta("DropTr", "dropTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// The only property with Naming access, matching its use in MakeRn and in the rn template.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, default(uint?), default(uint?), null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// The pattern describes a date and time with year, month, day, hour, minute and second, an
        /// optional three-digit fraction and an optional plus-signed offset. The string list also
        /// names defaultValue and never.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Rn is ReadOnly here, yet WriteXml still emits it, deriving it from dn when it is empty.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// The only ReadWrite property. Its pattern allows up to three of created, modified and
        /// deleted separated by commas, or an empty value.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, default(uint?), default(uint?), @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// Ties the class and XML names, the rn template built from index, OutputOnly access, the
        /// privilege names and all 18 property metas into one description; ChildAction has no entry
        /// in the list.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("QosmEgrPktsHist1w", "qosmEgrPktsHist1w", "HDqosmEgrPkts1w-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { "access-qos", "admin" }, new AciPropertyMeta[] { CntMeta, DnMeta, DropAvgMeta, DropCumMeta, DropMaxMeta, DropMinMeta, DropPerMeta, DropRateMeta, DropSpctMeta, DropThrMeta, DropTrMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta });
        #endregion
    }
}
