/*
 * Models one managed object that holds usage statistics for a reporting interval (count, minimum,
 * maximum, average, trend and threshold flags) and moves it to and from XML as a
 * compTrnsmtdBytesHist1w element. LoadFromXml fills the private fields from attributes, sends
 * unknown or unparsable attributes to xtraProperty, and then creates and recursively loads one
 * child object per nested element. WriteXml reverses this by writing the fields as attributes and
 * then the children. The public properties only read fields, so values enter an instance through
 * loading. MakeRn builds the relative name from index, and the static meta objects describe each
 * property's type, access and pattern along with the naming template.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;
using System.Dynamic;
namespace Calranex.Aci
{
    public class CompTrnsmtdBytesHist1w : ManagedObject
    {
        public CompTrnsmtdBytesHist1w()
        {
        }
        /// <summary>
        /// Links the new object to pMo in both directions: it records pMo as its parent and
        /// registers itself with pMo. A null pMo throws no later than the AddManagedObject call.
        /// </summary>
        public CompTrnsmtdBytesHist1w(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// Sets dirtyMask0 to FLD_MASK0 (the low four bits) so the object counts as changed for
        /// dirty-only serialization.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }
        /// <summary>
        /// Like the properties below, this has only a getter, so LoadFromXml is the only code here
        /// that sets the backing field.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }
        }
        public ushort Cnt
        {
            get
            {
                return cnt;
            }
        }
        public ushort Index
        {
            get
            {
                return index;
            }
        }
        public uint LastCollOffset
        {
            get
            {
                return lastCollOffset;
            }
        }
        public string ModTs
        {
            get
            {
                return modTs;
            }
        }
        public string RepIntvEnd
        {
            get
            {
                return repIntvEnd;
            }
        }
        public string RepIntvStart
        {
            get
            {
                return repIntvStart;
            }
        }
        public ulong UsageAvg
        {
            get
            {
                return usageAvg;
            }
        }
        public ulong UsageMax
        {
            get
            {
                return usageMax;
            }
        }
        public ulong UsageMin
        {
            get
            {
                return usageMin;
            }
        }
        public ushort UsageSpct
        {
            get
            {
                return usageSpct;
            }
        }
        public string UsageThr
        {
            get
            {
                return usageThr;
            }
        }
        public long UsageTr
        {
            get
            {
                return usageTr;
            }
        }
        /// <summary>
        /// Appends mo to the child list without setting its parent, unlike the pMo constructor.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }
        /// <summary>
        /// Uses the element name compTrnsmtdBytesHist1w, which is the same name the Meta object
        /// declares for the class.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "compTrnsmtdBytesHist1w", option);
        }
        /// <summary>
        /// An object that is not dirty is skipped entirely in Dirty mode. Every attribute is
        /// guarded by option == All, so with any other option only the bare element and its
        /// children are written. String fields left null are written by XmlWriter as empty
        /// attributes.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            if (option == WriteXmlOption.Dirty && !IsDirty()) return;
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("childAction", childAction);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(cnt));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dn", dn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("index", System.Xml.XmlConvert.ToString(index));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(lastCollOffset));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("modTs", modTs);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("repIntvEnd", repIntvEnd);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("repIntvStart", repIntvStart);
            // When rn is unset but dn is known, the regex removes everything up to the last slash
            // outside square brackets. The balancing groups track bracket depth, and the
            // conditional rejects a slash inside an open bracket. For example,
            // "uni/x-[a/b]/HDcompTrnsmtdBytes1w-3" becomes "HDcompTrnsmtdBytes1w-3". If there is
            // no top-level slash, nothing matches and dn is written unchanged.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("status", status);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("usageAvg", System.Xml.XmlConvert.ToString(usageAvg));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("usageMax", System.Xml.XmlConvert.ToString(usageMax));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("usageMin", System.Xml.XmlConvert.ToString(usageMin));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("usageSpct", System.Xml.XmlConvert.ToString(usageSpct));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("usageThr", usageThr);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("usageTr", System.Xml.XmlConvert.ToString(usageTr));
            // Children are written inside this element, before the end tag, so they nest in the
            // XML tree.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        /// <summary>
        /// Expects the reader positioned on this object's start element. Attributes fill the
        /// fields, and nested elements become child objects loaded from the same reader and handle.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before moving to attributes, because IsEmptyElement reports false once the
            // reader sits on an attribute node.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "cnt":
                            cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dn":
                            dn = r.Value;
                            break;
                        case "index":
                            index = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "lastCollOffset":
                            lastCollOffset = System.Xml.XmlConvert.ToUInt32(r.Value);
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
                        // The dn fallback only works if the dn attribute came earlier in the
                        // element; otherwise dn is still unset here and the raw (possibly empty)
                        // rn is kept.
                        case "rn":
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        case "usageAvg":
                            usageAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "usageMax":
                            usageMax = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "usageMin":
                            usageMin = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "usageSpct":
                            usageSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "usageThr":
                            usageThr = r.Value;
                            break;
                        case "usageTr":
                            usageTr = System.Xml.XmlConvert.ToInt64(r.Value);
                            break;
                        // Unrecognized attribute names are kept under their name with the first
                        // letter upper-cased, for example "fooBar" becomes "FooBar".
                        default:
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }

            // An empty element has no content or end tag, so reading further would consume the
            // parent's nodes.
            if (isEmpty != true)
            {
                // Reading on from the last attribute reaches this element's content. Each child's
                // LoadFromXml consumes its own subtree, so the first EndElement seen here is this
                // element's own closing tag.
                while (r.Read())
                {
                    if (r.NodeType == XmlNodeType.EndElement) break;
                    // Text, whitespace and comment nodes between children are skipped.
                    if (r.NodeType != XmlNodeType.Element) continue;
                    // The element name selects the class to instantiate. The child is added to the
                    // list before it loads its own attributes and descendants.
                    AciBase aciObject = (AciBase)ClassFactory.CreateObject(r.Name);
                    child.Add(aciObject);
                    aciObject.LoadFromXml(r, Acihandle);
                }
            }
        }
        /// <summary>
        /// Follows the Meta naming template, with index as the only naming property. For example,
        /// index 3 gives "HDcompTrnsmtdBytes1w-3", which is the same value the dn regex would yield
        /// for a dn ending in that segment.
        /// </summary>
        public override string MakeRn()
        {
            return string.Format("HDcompTrnsmtdBytes1w-{0}", index.ToString());
        }
        /// <summary>
        /// Returns the literal "None" regardless of state; no parent name is derived.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("None");
        }
        /// <summary>
        /// Four bits set. MarkDirty copies this whole mask into dirtyMask0.
        /// </summary>
        const uint FLD_MASK0 = (uint)0xfU;
        public static string[] AccessPrivilege = new string[] { "admin" };
        /// <summary>
        /// Each property meta gives the C# name, the XML attribute name, the type and the access
        /// kind, plus optional length bounds and a value pattern. CntMeta declares ushort, which
        /// matches the field and the ToUInt16 parse.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// The only property with Naming access, matching the {index} placeholder in the class
        /// naming template and the value MakeRn formats.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// The pattern accepts a timestamp such as 2000-01-31T23:59:59.000+05:30, and the listed
        /// extra values include "never".
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// The only ReadWrite property. Its pattern allows up to three comma-separated entries from
        /// created, modified and deleted.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UsageAvgMeta = new AciPropertyMeta("UsageAvg", "usageAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UsageMaxMeta = new AciPropertyMeta("UsageMax", "usageMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UsageMinMeta = new AciPropertyMeta("UsageMin", "usageMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UsageSpctMeta = new AciPropertyMeta("UsageSpct", "usageSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// Allows a comma-separated list of threshold flag names, with up to 57 leading entries
        /// followed by an optional final one.
        /// </summary>
        public static readonly AciPropertyMeta UsageThrMeta = new AciPropertyMeta("UsageThr", "usageThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UsageTrMeta = new AciPropertyMeta("UsageTr", "usageTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// Ties the class to its XML name and its rn template, marks it OutputOnly with admin
        /// privilege, and lists all fifteen property metas in alphabetical order. childAction has
        /// no entry.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("CompTrnsmtdBytesHist1w", "compTrnsmtdBytesHist1w", "HDcompTrnsmtdBytes1w-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { "admin" }, new AciPropertyMeta[] { CntMeta, DnMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, UsageAvgMeta, UsageMaxMeta, UsageMinMeta, UsageSpctMeta, UsageThrMeta, UsageTrMeta });
        /// <summary>
        /// Fields start at null or zero and keep those values for any attribute absent from the
        /// loaded XML.
        /// </summary>
        private string childAction = null;
        private ushort cnt = 0;
        private ushort index = 0;
        private uint lastCollOffset = 0;
        private string modTs = null;
        private string repIntvEnd = null;
        private string repIntvStart = null;
        private ulong usageAvg = 0;
        private ulong usageMax = 0;
        private ulong usageMin = 0;
        private ushort usageSpct = 0;
        private string usageThr = null;
        private long usageTr = 0;
    }
}
