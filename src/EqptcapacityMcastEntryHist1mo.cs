/*
 * Holds a set of counters, normalized statistics and reporting-interval timestamps as a managed
 * object that can be read from and written to XML. LoadFromXml fills the private fields from the
 * current element's attributes and then builds child objects through ClassFactory, each loading
 * its own subtree. WriteXml emits the same attribute names, followed by the children through
 * childWriteXml. The fields are private and only LoadFromXml assigns them, so the public
 * properties are a read-only view that keeps default values until a load has run. The static meta
 * objects describe each property's type, access and accepted pattern, and Meta combines them with
 * the same rn pattern that MakeRn builds from index.
 */
using System.Collections.Generic;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
    public class EqptcapacityMcastEntryHist1mo : ManagedObject
    {
        public EqptcapacityMcastEntryHist1mo()
        {
        }

        /// <summary>
        /// Attaches the new object to its parent in both directions: it records pMo as the parent
        /// and appends itself to pMo's child list. A null pMo ends in an exception, at the latest
        /// when AddManagedObject is called on it.
        /// </summary>
        public EqptcapacityMcastEntryHist1mo(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            // Adding parent MO to the child list
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// Replaces dirtyMask0 with the whole FLD_MASK0 value rather than OR-ing bits into it, so
        /// any earlier partial mask is overwritten.
        /// </summary>
        public override void MarkDirty()
        {
            this.dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Declared with new, so it hides the base class member of the same name; it matches the
        /// privilege list passed to Meta.
        /// </summary>
        public static new string[] AccessPrivilege = { "admin" };

        protected internal string ChildAction { get { return childAction; } }

        public ushort Cnt { get { return cnt; } }

        public ushort Index { get { return index; } }

        public uint LastCollOffset { get { return lastCollOffset; } }

        public string ModTs { get { return modTs; } }

        public byte NormalizedAvg { get { return normalizedAvg; } }

        public byte NormalizedMax { get { return normalizedMax; } }

        public byte NormalizedMin { get { return normalizedMin; } }

        public ushort NormalizedSpct { get { return normalizedSpct; } }

        public string NormalizedThr { get { return normalizedThr; } }

        public sbyte NormalizedTr { get { return normalizedTr; } }

        public string RepIntvEnd { get { return repIntvEnd; } }

        public string RepIntvStart { get { return repIntvStart; } }


        // Add a ManagedObject as a child in this MO
        public void AddChild(ManagedObject mo)
        {
            // Appends to the same child list that LoadFromXml fills. It does not check for
            // duplicates and does not set the child's parent, unlike the parent-taking
            // constructor.
            child.Add(mo);
        }

        /// <summary>
        /// Uses the class's own element name so callers need not supply it; the other overload does
        /// the writing.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            this.WriteXml(w, "eqptcapacityMcastEntryHist1mo", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Under the Dirty option a clean object produces no output at all, not even an empty
            // element.
            if (option == WriteXmlOption.Dirty && !this.IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            // Every attribute, dn and rn included, is written only under All. Any other option
            // writes a bare element that still contains its children. Attributes appear in
            // alphabetical order, and numbers go through XmlConvert so the text does not depend on
            // the current culture.
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("childAction", childAction);
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("dn", dn);
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("index", XmlConvert.ToString(index));
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("modTs", modTs);
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("normalizedAvg", XmlConvert.ToString(normalizedAvg));
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("normalizedMax", XmlConvert.ToString(normalizedMax));
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("normalizedMin", XmlConvert.ToString(normalizedMin));
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("normalizedSpct", XmlConvert.ToString(normalizedSpct));
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("normalizedThr", normalizedThr);
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("normalizedTr", XmlConvert.ToString(normalizedTr));
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("repIntvEnd", repIntvEnd);
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("repIntvStart", repIntvStart);
            }
            if ((option == WriteXmlOption.All))
            {
                // When rn is empty but dn is set, the regex strips everything up to and including
                // the last slash that sits outside square brackets. Brackets are tracked by the
                // balancing group d. For example, "a/b/X-[p/q]" yields "X-[p/q]". A dn with no
                // slash outside brackets is returned unchanged.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("status", status);
            }
            // Children are written after all attributes and before the end tag, and this happens
            // under every option that reaches this point.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before the attribute loop, because once the reader sits on an attribute
            // node IsEmptyElement no longer describes the element.
            bool isEmptyTag = r.IsEmptyElement;
            this.SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                // Each attribute is parsed on its own, so one bad value does not stop the
                // remaining attributes from loading.
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "cnt":
                            // XmlConvert throws on text that is not a number or is out of range,
                            // for example "70000" for a ushort. The field then keeps its previous
                            // value, and the raw text is stored in xtraProperty by the catch
                            // below.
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
                            // Deriving rn here uses whatever dn holds at this moment. If the dn
                            // attribute comes after rn in the element, an empty rn stays empty.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        default:
                            // Attributes that are not known here are kept in xtraProperty under
                            // the name passed through Utils.FirstCharUpper. If Add throws, for
                            // instance on a repeated key, the catch stores the value with the
                            // indexer instead.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Indexer assignment replaces any earlier entry with the same key, so the last
                    // failing value for a name wins.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no content to read, so the reader is left on it.
            if (isEmptyTag) return;
            while (r.Read())
            {
                // Each child's LoadFromXml consumes its own subtree up to its own end tag. As a
                // result, the first EndElement met here belongs to this element and ends the load.
                if (r.NodeType == XmlNodeType.EndElement) { break; }
                // Text, whitespace and comments between children are skipped; only element nodes
                // become child objects.
                if (r.NodeType != XmlNodeType.Element) { continue; }
                // The child is created from the element name and added to the list before it
                // loads, so it stays in the list even if its own load throws partway through.
                AciBase ch = ClassFactory.CreateObject(r.Name);
                child.Add(ch);
                ch.LoadFromXml(r, Acihandle);
            }
        }

        public override string MakeRn()
        {
            // Index is the only value in the rn, so index 7 gives "HDeqptcapacityMcastEntry1mo-7",
            // matching the naming pattern given to Meta.
            return string.Format("HDeqptcapacityMcastEntry1mo-{0}", index.ToString());
        }

        public string MakePDn()
        {
            // Returns a fixed parent dn that does not depend on any field of this instance.
            return string.Format("sys/eqptcapacity");
        }

        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });


        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });


        /// <summary>
        /// The only property marked Naming, which is consistent with MakeRn using index alone to
        /// form the rn.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] { }, new string[] { "0-4294967295" });


        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });


        /// <summary>
        /// The pattern accepts a date-time with a four-digit year, an optional three-digit fraction
        /// of a second and an optional offset written with a plus sign. The extra string array
        /// lists "defaultValue" and "never" alongside it.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });


        public static readonly AciPropertyMeta NormalizedAvgMeta = new AciPropertyMeta("NormalizedAvg", "normalizedAvg", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });


        public static readonly AciPropertyMeta NormalizedMaxMeta = new AciPropertyMeta("NormalizedMax", "normalizedMax", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });


        public static readonly AciPropertyMeta NormalizedMinMeta = new AciPropertyMeta("NormalizedMin", "normalizedMin", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });


        public static readonly AciPropertyMeta NormalizedSpctMeta = new AciPropertyMeta("NormalizedSpct", "normalizedSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });


        /// <summary>
        /// The pattern accepts a comma-separated list of up to 58 of the listed names: at most 57
        /// followed by a comma, then at most one more. Because both parts can repeat zero times, an
        /// empty string also matches.
        /// </summary>
        public static readonly AciPropertyMeta NormalizedThrMeta = new AciPropertyMeta("NormalizedThr", "normalizedThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] { "0-4294967295" });


        public static readonly AciPropertyMeta NormalizedTrMeta = new AciPropertyMeta("NormalizedTr", "normalizedTr", typeof(sbyte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });


        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] { "0-4294967295" });


        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] { "0-4294967295" });


        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });


        /// <summary>
        /// The only ReadWrite property. Its pattern allows up to three of created, modified and
        /// deleted, separated by commas.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });


        /// <summary>
        /// Collects the class name, element name, rn pattern, access type, privileges and every
        /// property meta except childAction, which has no meta entry here.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("EqptcapacityMcastEntryHist1mo", "eqptcapacityMcastEntryHist1mo", "HDeqptcapacityMcastEntry1mo-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { "admin" }, new AciPropertyMeta[] { CntMeta, DnMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, NormalizedAvgMeta, NormalizedMaxMeta, NormalizedMinMeta, NormalizedSpctMeta, NormalizedThrMeta, NormalizedTrMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta });

        #pragma warning disable 219
        private static Dictionary<string, int> propertyIndex = null;
        #pragma warning restore 219

        /// <summary>
        /// Holds the value that MarkDirty copies into dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 15;
        private string childAction;
        private ushort cnt;
        private ushort index;
        private uint lastCollOffset;
        private string modTs;
        private byte normalizedAvg;
        private byte normalizedMax;
        private byte normalizedMin;
        private ushort normalizedSpct;
        private string normalizedThr;
        private sbyte normalizedTr;
        private string repIntvEnd;
        private string repIntvStart;
    }
}
