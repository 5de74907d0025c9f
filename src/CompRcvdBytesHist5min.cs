/*
 * Holds one five-minute history record of received-byte usage figures as a managed object that is
 * read from and written to XML. LoadFromXml fills the private fields from the element's
 * attributes. It parks unrecognised or unparseable attributes in xtraProperty, then builds nested
 * children through ClassFactory. WriteXml writes the same attribute set back out and then writes
 * the children. The relative name comes from index through MakeRn, and an empty rn is derived from
 * dn by cutting off everything up to the last slash outside square brackets. The static meta
 * objects at the end give each property's type, access and allowed text pattern.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
    public partial class CompRcvdBytesHist5min : ManagedObject
    {
        private string usageThr;
        private long usageTr;
        private ulong usageMin;
        private ulong usageMax;
        private ulong usageAvg;
        private ushort usageSpct;
        private uint lastCollOffset;
        private string childAction;
        private ushort cnt;
        private ushort index;
        private string modTs;
        private string repIntvEnd;
        private string repIntvStart;
        /// <summary>
        /// Sets the four low bits. MarkDirty copies this whole value into dirtyMask0, so every
        /// field group the mask tracks counts as changed at once.
        /// </summary>
        private const uint FLD_MASK0 = 0XFu;
        private static Dictionary<string, int> propertyIndex;
        /// <summary>
        /// Leaves every string null and every number zero until LoadFromXml fills them; no parent
        /// is linked.
        /// </summary>
        public CompRcvdBytesHist5min() { }
        #region ctor
        /// <summary>
        /// Links parent and child both ways: the child records its parent first, then the parent
        /// adds the child to its own collection.
        /// </summary>
        public CompRcvdBytesHist5min(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        #endregion
        #region MarkDirty
        /// <summary>
        /// Assigns the mask rather than ORing it in, so any bits outside FLD_MASK0 that were set
        /// before are cleared.
        /// </summary>
        public override void MarkDirty()
        {
            this.dirtyMask0 = CompRcvdBytesHist5min.FLD_MASK0;
        }
        #endregion

        #region Properties
        protected internal string ChildAction { get { return this.childAction; } }
        public ushort Cnt { get { return this.cnt; } }
        public ushort Index { get { return this.index; } }
        public uint LastCollOffset { get { return this.lastCollOffset; } }
        public string ModTs { get { return this.modTs; } }
        public string RepIntvEnd { get { return this.repIntvEnd; } }
        public string RepIntvStart { get { return this.repIntvStart; } }
        public ulong UsageAvg { get { return this.usageAvg; } }
        public ulong UsageMax { get { return this.usageMax; } }
        public ulong UsageMin { get { return this.usageMin; } }
        public ushort UsageSpct { get { return this.usageSpct; } }
        public string UsageThr { get { return this.usageThr; } }
        public long UsageTr { get { return this.usageTr; } }
        #endregion

        #region Child Collection
        /// <summary>
        /// The cast throws InvalidCastException when mo is not an AciBase. The same object can be
        /// added more than once.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((AciBase)mo);
        }
        #endregion

        #region WriteXml
        /// <summary>
        /// Uses the element name that LoadFromXml input carries for this class.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "compRcvdBytesHist5min", option);
        }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // With Dirty, an object that is not dirty writes nothing at all, not even its
            // children.
            if ((option == WriteXmlOption.Dirty) && !IsDirty()) return;
            w.WriteStartElement(localName);

            // Each attribute is written only for All. Any other option, such as Dirty on a dirty
            // object, yields a bare element that still receives its children.
            if (option == WriteXmlOption.All)
    w.WriteAttributeString("childAction", this.childAction);
                 if (option == WriteXmlOption.All)
    w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(this.cnt));
                 if (option == WriteXmlOption.All)
    w.WriteAttributeString("dn", this.dn);
                 if (option == WriteXmlOption.All)
    w.WriteAttributeString("index", System.Xml.XmlConvert.ToString(this.index));
                 if (option == WriteXmlOption.All)
    w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(this.lastCollOffset));
                 if (option == WriteXmlOption.All)
    w.WriteAttributeString("modTs", this.modTs);
                 if (option == WriteXmlOption.All)
    w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
                 if (option == WriteXmlOption.All)
    w.WriteAttributeString("repIntvStart", this.repIntvStart);
                 // When rn is empty, the regex tracks square-bracket depth and strips dn up to the
                 // last slash at depth zero. For example, "a/b/HDcompRcvdBytes5min-7" gives
                 // "HDcompRcvdBytes5min-7", and "a/node-[x/y]" gives "node-[x/y]" because the
                 // inner slash sits inside brackets. A dn with no such slash is written unchanged.
                 if (option == WriteXmlOption.All)
    w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn );
                 if (option == WriteXmlOption.All)
    w.WriteAttributeString("status", this.status);
                 if (option == WriteXmlOption.All)
    w.WriteAttributeString("usageAvg", System.Xml.XmlConvert.ToString(this.usageAvg));
                 if (option == WriteXmlOption.All)
    w.WriteAttributeString("usageMax", System.Xml.XmlConvert.ToString(this.usageMax));
                 if (option == WriteXmlOption.All)
    w.WriteAttributeString("usageMin", System.Xml.XmlConvert.ToString(this.usageMin));
                 if (option == WriteXmlOption.All)
    w.WriteAttributeString("usageSpct", System.Xml.XmlConvert.ToString(this.usageSpct));
                 if (option == WriteXmlOption.All)
    w.WriteAttributeString("usageThr", this.usageThr);
                 if (option == WriteXmlOption.All)
    w.WriteAttributeString("usageTr", System.Xml.XmlConvert.ToString(this.usageTr));

            // Children go inside this element with the same option, before the end tag closes it.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        #endregion

        #region LoadFromXml
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before the attribute loop because IsEmptyElement reports false once the
            // reader sits on an attribute. Without it, a self-closing element would send the read
            // loop into the following siblings or the parent's end tag.
            var reference = r.IsEmptyElement;
            SetHandle(Acihandle);
            // Attributes are visited in document order, which matters for the rn fallback below.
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
                            // XmlConvert throws on text that is not numeric or is out of range.
                            // For example, cnt="70000" exceeds the ushort maximum of 65535, so the
                            // catch stores "70000" under "Cnt" in xtraProperty and cnt keeps its
                            // earlier value.
                            this.cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "index":
                            this.index = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "lastCollOffset":
                            this.lastCollOffset = System.Xml.XmlConvert.ToUInt32(r.Value);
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
                            // Derives rn from dn only if a non-empty dn attribute came earlier. An
                            // empty rn that appears before dn stays empty.
                            this.rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn)) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "usageAvg":
                            this.usageAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "usageMax":
                            this.usageMax = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "usageMin":
                            this.usageMin = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "usageSpct":
                            this.usageSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "usageThr":
                            this.usageThr = r.Value;
                            break;
                        case "usageTr":
                            this.usageTr = System.Xml.XmlConvert.ToInt64(r.Value);
                            break;
                        default:
                            // Unknown attributes are kept under a name with its first letter
                            // raised.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Indexer assignment, so a failed parse or a repeated unknown name both end
                    // with the latest raw text stored and loading continues with the next
                    // attribute.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children and no end tag to consume, so loading stops
            // after the attributes.
            if (reference)
                return;
            while (r.Read())
            {
                // The first end element seen here belongs to this element. Each nested element's
                // end tag is consumed inside that element's own recursive LoadFromXml call.
                if (r.NodeType == XmlNodeType.EndElement)
                    return;
                // Text, whitespace and comment nodes between children are skipped.
                if (r.NodeType != XmlNodeType.Element)
                    continue;

                // The child is added to the collection before it loads, so it stays there even if
                // its own LoadFromXml throws partway through.
                AciBase aciobj = ClassFactory.CreateObject(r.Name);
				this.child.Add(aciobj);
				aciobj.LoadFromXml(r, Acihandle);
            }
        }
        #endregion

        #region
        public override string MakeRn()
        {
            // For example, index 7 gives "HDcompRcvdBytes5min-7", the same shape as the rn format
            // in Meta below.
            return string.Format("HDcompRcvdBytes5min-{0}", this.index.ToString());
        }
        public string MakePDn()
        {
            string retval = string.Format("None");
            return retval;
        }
        #endregion

        #region Meta
        /// <summary>
        /// Meta below repeats this single privilege for the class.
        /// </summary>
        public static string[] AccessPrivilege = { "admin" };
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new[] { "0-4294967295" });
        /// <summary>
        /// Dn and Rn are the only properties with a length range, 0 to 256.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new[] { "0-4294967295" });
        /// <summary>
        /// Index is the only property with Naming access, and it fills {index} in the class's rn
        /// format.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {  }, new[] { "0-4294967295" });
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new[] { "0-4294967295" });
        /// <summary>
        /// Accepts a four-digit year, month 01–12, day 00–31 and hour 00–23, then minutes and
        /// seconds. An optional three-digit fraction and an optional +hh:mm offset may follow;
        /// offsets with a minus sign do not match. The two extra strings are named values listed
        /// only for ModTs.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new[] { "0-4294967295" });
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new[] { "0-4294967295" });
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new[] { "0-4294967295" });
        /// <summary>
        /// Status is the only ReadWrite property. Its pattern accepts up to three of created,
        /// modified and deleted, separated by commas.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new[] { "0-4294967295" });
        public static readonly AciPropertyMeta UsageAvgMeta = new AciPropertyMeta("UsageAvg", "usageAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new[] { "0-4294967295" });
        public static readonly AciPropertyMeta UsageMaxMeta = new AciPropertyMeta("UsageMax", "usageMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new[] { "0-4294967295" });
        public static readonly AciPropertyMeta UsageMinMeta = new AciPropertyMeta("UsageMin", "usageMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new[] { "0-4294967295" });
        public static readonly AciPropertyMeta UsageSpctMeta = new AciPropertyMeta("UsageSpct", "usageSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new[] { "0-4294967295" });
        /// <summary>
        /// Accepts a comma-separated list of up to 58 threshold names: 57 followed by a comma, plus
        /// one optional final name.
        /// </summary>
        public static readonly AciPropertyMeta UsageThrMeta = new AciPropertyMeta("UsageThr", "usageThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new[] { "0-4294967295" });
        public static readonly AciPropertyMeta UsageTrMeta = new AciPropertyMeta("UsageTr", "usageTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new[] { "0-4294967295" });

        /// <summary>
        /// Ties together the class name, the XML element name, the rn format built from index,
        /// output-only access, the admin privilege and the fifteen property metas, listed in
        /// alphabetical order.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("CompRcvdBytesHist5min", "compRcvdBytesHist5min", "HDcompRcvdBytes5min-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new[] { "admin" }, new[] { CntMeta, DnMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, UsageAvgMeta, UsageMaxMeta, UsageMinMeta, UsageSpctMeta, UsageThrMeta, UsageTrMeta});

        #endregion
    }
}
