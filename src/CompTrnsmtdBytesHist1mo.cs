/*
 * Maps one XML element to typed fields, and writes those fields back out as XML; the fields are
 * numeric counters and statistics, interval bounds and timestamps. LoadFromXml parses each
 * attribute into its field and keeps unknown or unparseable attributes in xtraProperty. It then
 * builds nested child objects recursively through ClassFactory. WriteXml writes the same
 * attributes, but only for WriteXmlOption.All, and then delegates to the children. The static
 * metadata describes each property's XML name, type, access and validation pattern. MakeRn
 * rebuilds the relative name from index.
 */
using System;
using System.Runtime.CompilerServices;
using Microsoft.CSharp.RuntimeBinder;
using System.Text.RegularExpressions;
using System.Xml;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
namespace Calranex.Aci
{
    /// <summary>
    /// Once built, instances can only be read from outside: every public property is a getter, and
    /// in this class the backing fields are assigned only inside LoadFromXml.
    /// </summary>
    public class CompTrnsmtdBytesHist1mo : ManagedObject
    {
        private string childAction;
        private ushort cnt;
        private ushort index;
        private uint lastCollOffset;
        private string modTs;
        private string repIntvEnd;
        private string repIntvStart;
        private ulong usageAvg;
        private ulong usageMax;
        private ulong usageMin;
        private ushort usageSpct;
        private string usageThr;
        /// <summary>
        /// This is the only signed numeric field; it is parsed with ToInt64, so negative values are
        /// accepted here and rejected nowhere else in this class.
        /// </summary>
        private long usageTr;

        /// <summary>
        /// Decimal 15 is binary 1111, so this value sets the low four bits of the dirty mask.
        /// </summary>
        private const uint FLD_MASK0 = 15;

        /// <summary>
        /// The parent link is set before the object registers itself in the parent's child
        /// collection, so the parent already sees a fully linked child.
        /// </summary>
        public CompTrnsmtdBytesHist1mo(ManagedObject pMo) : base()
{
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        public CompTrnsmtdBytesHist1mo() : base()
        {
        }

        public override void MarkDirty()
        {
            // This assigns rather than ORs, so after MarkDirty the mask is exactly 15 and any
            // other bits set earlier are cleared.
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Only derived classes and this assembly can see this property, unlike the public getters
        /// below. It is still written as an attribute by WriteXml.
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

        public ulong UsageAvg
        {
            get
            {
                return this.usageAvg;
            }
        }

        public ulong UsageMax
        {
            get
            {
                return this.usageMax;
            }
        }

        public ulong UsageMin
        {
            get
            {
                return this.usageMin;
            }
        }

        public ushort UsageSpct
        {
            get
            {
                return this.usageSpct;
            }
        }

        public string UsageThr
        {
            get
            {
                return this.usageThr;
            }
        }

        public long UsageTr
        {
            get
            {
                return this.usageTr;
            }
        }

        /// <summary>
        /// Unlike the parent-taking constructor, this only appends to the child list and does not
        /// set the child's parent. If mo is not an AciBase, the cast throws InvalidCastException.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((AciBase) mo);
        }

        /// <summary>
        /// The fixed element name here is the same string that Meta declares as the class's XML
        /// name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "compTrnsmtdBytesHist1mo", option);
        }

        /// <summary>
        /// Any option value other than All skips every attribute below. With Dirty, a dirty object
        /// produces an element that has no attributes and contains only the children's output.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option= WriteXmlOption.All)
        {
            // With Dirty on a clean object, nothing is written at all, not even an empty element,
            // and the children are not visited either.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;
            w.WriteStartElement(localName);

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option == WriteXmlOption.All) {
                // XmlConvert produces culture-invariant text, which matches the
                // XmlConvert.ToUInt16 parse in LoadFromXml, so a written value can be read back
                // unchanged.
                w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(this.cnt));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("index", System.Xml.XmlConvert.ToString(this.index));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(this.lastCollOffset));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("repIntvStart", this.repIntvStart);
            }
            if (option == WriteXmlOption.All) {
                // If rn is empty and dn is set, the regex strips the longest prefix that ends in a
                // '/' lying outside square brackets. The balancing group d tracks bracket depth,
                // and (?(d)(?!)) rejects any stop point that still has an unclosed '['. For
                // example, "uni/x-[a/b]/y" gives "y", while "x-[a/b]" has no slash outside
                // brackets, so it stays whole. The derived value is only written out; this.rn
                // itself is not changed.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace((string)this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("status", this.status);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("usageAvg", System.Xml.XmlConvert.ToString(this.usageAvg));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("usageMax", System.Xml.XmlConvert.ToString(this.usageMax));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("usageMin", System.Xml.XmlConvert.ToString(this.usageMin));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("usageSpct", System.Xml.XmlConvert.ToString(this.usageSpct));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("usageThr", this.usageThr);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("usageTr", System.Xml.XmlConvert.ToString(this.usageTr));
            }

            // Children are written after every attribute, because XmlWriter does not accept
            // attributes once element content has started.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // This must be read before MoveToNextAttribute, because once the reader sits on an
            // attribute node IsEmptyElement reports false.
            bool empty = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                // If a conversion fails, for example cnt="70000", which overflows UInt16, the
                // field keeps its previous value. The raw text is then stored in the catch block
                // as xtraProperty["Cnt"].
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "cnt":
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
                            // This derivation uses whatever dn holds at this point. If the element
                            // lists rn before dn, an empty rn is compared against a dn that is
                            // null or stale.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace((string)this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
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
                            // upper-cased. If Add throws, the catch block below stores the value
                            // through the indexer instead.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;  
                    }
                }
                catch
                {
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no content and no end tag. Returning here stops the loop
            // below from reading on into sibling or parent nodes.
            if (empty)
                return;
            // Text, whitespace and comment nodes are skipped. Each child element is loaded by its
            // own LoadFromXml; when that loader follows this same pattern, it consumes its subtree
            // through its own end tag. The next EndElement seen here is therefore this element's
            // own, and that ends the read.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    return;
                if (r.NodeType != XmlNodeType.Element)
                    continue;
                // The element name alone chooses the concrete type. The child is added to the list
                // before it is loaded, so it is already in the list when its own attributes are
                // read.
                AciBase ch = ClassFactory.CreateObject(r.Name);
                (child).Add((AciBase)ch);
                ch.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// The index is filled into the same pattern that Meta declares,
        /// "HDcompTrnsmtdBytes1mo-{index}"; for example, index 7 gives "HDcompTrnsmtdBytes1mo-7".
        /// </summary>
        public override string MakeRn()
        {
            return string.Format(@"HDcompTrnsmtdBytes1mo-{0}", (object)index.ToString());
        }

        /// <summary>
        /// string.Format with no arguments returns its format text unchanged, so this always
        /// returns "None" whatever the object's state.
        /// </summary>
        public string MakePDn()
        {
            return string.Format(@"None");
        }

        /// <summary>
        /// This is the same single privilege that Meta lists, but this array is public and not
        /// readonly.
        /// </summary>
        public static string[] AccessPrivilege = { "admin" };

        /// <summary>
        /// Each property meta pairs a property name with the attribute name used in WriteXml and
        /// LoadFromXml, and gives its CLR type and access type. Only Index is marked Naming, which
        /// matches MakeRn building the relative name from index.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {
            "0-4294967295"
        });

        /// <summary>
        /// DnMeta and RnMeta are the only property metas that pass 0 and 256 in the two slots that
        /// every other meta leaves null.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] {
            "0-4294967295"
        });

        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] { }, new string[] {
            "0-4294967295"
        });

        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {
            "0-4294967295"
        });

        /// <summary>
        /// The pattern accepts four-digit years, months 01 to 12, days 00 to 31 and hours 00 to 23.
        /// Milliseconds and a +hh:mm offset are optional. It has no anchors, so it matches text
        /// that contains such a timestamp anywhere.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {
            "defaultValue",
            "never"
        }, new string[] {
            "0-4294967295"
        });

        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] {
            "0-4294967295"
        });

        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] {
            "0-4294967295"
        });

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] {
            "0-4294967295"
        });

        /// <summary>
        /// Status is the only ReadWrite property. The pattern accepts a comma-separated list of up
        /// to three of created, modified or deleted, for example "created,modified", and it also
        /// matches an empty string.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] {
            "0-4294967295"
        });

        public static readonly AciPropertyMeta UsageAvgMeta = new AciPropertyMeta("UsageAvg", "usageAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {
            "0-4294967295"
        });

        public static readonly AciPropertyMeta UsageMaxMeta = new AciPropertyMeta("UsageMax", "usageMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {
            "0-4294967295"
        });

        public static readonly AciPropertyMeta UsageMinMeta = new AciPropertyMeta("UsageMin", "usageMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {
            "0-4294967295"
        });

        public static readonly AciPropertyMeta UsageSpctMeta = new AciPropertyMeta("UsageSpct", "usageSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {
            "0-4294967295"
        });

        /// <summary>
        /// The pattern accepts a comma-separated list of up to 58 names: at most 57 entries that
        /// end in a comma, plus one final entry.
        /// </summary>
        public static readonly AciPropertyMeta UsageThrMeta = new AciPropertyMeta("UsageThr", "usageThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] {
            "0-4294967295"
        });

        public static readonly AciPropertyMeta UsageTrMeta = new AciPropertyMeta("UsageTr", "usageTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {
            "0-4294967295"
        });

        /// <summary>
        /// The class meta gives the XML element name, the rn pattern, OutputOnly access and the
        /// admin privilege. Its 15 property metas are in the same alphabetical order as the
        /// attributes WriteXml emits; childAction is written as an attribute but has no meta.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("CompTrnsmtdBytesHist1mo","compTrnsmtdBytesHist1mo","HDcompTrnsmtdBytes1mo-{index}",_VersionMeta.Version102j,AciMoMeta.AccessType.OutputOnly,new string[] { },new string[] { "admin" },new AciPropertyMeta[] {CntMeta,DnMeta,IndexMeta,LastCollOffsetMeta,ModTsMeta,RepIntvEndMeta,RepIntvStartMeta,RnMeta,StatusMeta,UsageAvgMeta,UsageMaxMeta,UsageMinMeta,UsageSpctMeta,UsageThrMeta,UsageTrMeta});
    }
}
