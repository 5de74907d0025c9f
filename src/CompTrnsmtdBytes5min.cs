/*
 * Holds one record of counters, usage figures, trend values and interval timestamps that is filled
 * from XML attributes and can be written back out as XML. LoadFromXml reads each known attribute
 * into a typed private field, sends unknown or unparsable attributes to xtraProperty, and then
 * builds any nested elements as children through ClassFactory. WriteXml emits the same attributes
 * plus the children, and the get-only properties expose the fields. Static metadata pairs each
 * property with its XML attribute name, CLR type, access type and, for some strings, a value
 * pattern.
 */
namespace Calranex.Aci
{
    /// <summary>
    /// No property here has a setter, so the only way this class changes a field is LoadFromXml;
    /// Meta also marks the class as output only.
    /// </summary>
    public class CompTrnsmtdBytes5min : ManagedObject
    {
        public CompTrnsmtdBytes5min()
        {
        }
        /// <summary>
        /// The parent link is set before the object registers itself with pMo, so the link is
        /// already in place when the parent's AddManagedObject runs.
        /// </summary>
        public CompTrnsmtdBytes5min(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// Replaces dirtyMask0 outright with the class-wide mask rather than combining bits, so any
        /// per-field state held in that mask before the call is discarded.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }
        /// <summary>
        /// childAction is read and written as an XML attribute, but it has no entry in Meta's
        /// property list, unlike every other attribute this class writes.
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
        public ulong UsageLast
        {
            get
            {
                return usageLast;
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
        /// <summary>
        /// UsageTr and UsageTtl are the only signed 64-bit values. For example, the text "-5" loads
        /// into usageTr through ToInt64, while the same text for usageAvg fails ToUInt64 and ends
        /// up in xtraProperty instead.
        /// </summary>
        public long UsageTr
        {
            get
            {
                return usageTr;
            }
        }
        public ulong UsageTrBase
        {
            get
            {
                return usageTrBase;
            }
        }
        public long UsageTtl
        {
            get
            {
                return usageTtl;
            }
        }
        /// <summary>
        /// Only appends to the child list; unlike the constructor that takes a parent, it sets no
        /// parent link on mo.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }
        /// <summary>
        /// Uses the fixed element name that matches the second name in Meta, so a load-then-write
        /// round trip keeps the tag.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "compTrnsmtdBytes5min", option);
        }
        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Under the Dirty option, a clean object writes nothing at all, not even its children.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            // Every attribute is guarded by option == All, so any other option, including Dirty on
            // a dirty object, produces an element with no attributes that holds only the
            // children's output.
            if (option == WriteXmlOption.All)
            {
                // String fields that were never loaded are null, and XmlWriter writes a null
                // attribute value as an empty string, so the attribute still appears.
                w.WriteAttributeString("childAction", childAction);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(cnt));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(lastCollOffset));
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
                // When rn is empty but dn is set, rn is derived from dn. The pattern greedily
                // consumes everything up to the last '/' that sits outside square brackets, using
                // a balancing group to track bracket depth, and removes that prefix. For example,
                // dn "a/b[c/d]/e" gives "e", because the '/' inside "[c/d]" is at depth one and
                // cannot end the match.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", status);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("usageAvg", System.Xml.XmlConvert.ToString(usageAvg));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("usageLast", System.Xml.XmlConvert.ToString(usageLast));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("usageMax", System.Xml.XmlConvert.ToString(usageMax));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("usageMin", System.Xml.XmlConvert.ToString(usageMin));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("usageSpct", System.Xml.XmlConvert.ToString(usageSpct));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("usageThr", usageThr);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("usageTr", System.Xml.XmlConvert.ToString(usageTr));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("usageTrBase", System.Xml.XmlConvert.ToString(usageTrBase));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("usageTtl", System.Xml.XmlConvert.ToString(usageTtl));
            }
            // Children receive the same option, so under Dirty each child decides for itself
            // whether it writes anything.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null)
        {
            // IsEmptyElement must be read while the reader is still on the element; once
            // MoveToNextAttribute moves it onto an attribute, the property reports false.
            bool isEmpty = r.IsEmptyElement;
            // The handle is stored before parsing, and the same handle is passed down to every
            // child loaded below.
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                // Each attribute has its own try block, so a bad value affects only that
                // attribute. Its raw text is stored in xtraProperty under the capitalized name,
                // the field keeps its previous value, and parsing goes on with the next attribute.
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            childAction = r.Value;
                            break;
                        // For example, cnt="70000" exceeds ushort's 65535, so ToUInt16 throws
                        // OverflowException. The catch then stores "70000" under the capitalized
                        // name in xtraProperty, and cnt keeps its old value.
                        case "cnt":
                            cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dn":
                            dn = r.Value;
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
                        // Deriving rn from dn depends on attribute order. If rn comes before dn in
                        // the element, dn is still unset at this point and the empty value is kept
                        // as is.
                        case "rn":
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        // status is a field that this class reads and writes but does not declare.
                        case "status":
                            status = r.Value;
                            break;
                        case "usageAvg":
                            usageAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "usageLast":
                            usageLast = System.Xml.XmlConvert.ToUInt64(r.Value);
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
                        case "usageTrBase":
                            usageTrBase = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "usageTtl":
                            usageTtl = System.Xml.XmlConvert.ToInt64(r.Value);
                            break;
                        // Add throws if the key already exists, for example when the attribute was
                        // seen on an earlier load into the same object. The catch then overwrites
                        // the value through the indexer, so the latest value wins.
                        default:
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    } } catch { xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;}
            }
            // A self-closing element has no content or end tag, so reading further would consume
            // nodes that belong to the parent.
            if (isEmpty)
            {
                return;
            }
            // Each child's LoadFromXml has to consume its own subtree through its end tag.
            // Otherwise this loop would stop at the child's end element and treat it as this
            // object's end.
            while (r.Read())
            {
                if (r.NodeType == System.Xml.XmlNodeType.EndElement)
                {
                    return;
                }
                // Text, whitespace, comments and other non-element nodes between children are
                // skipped.
                if (r.NodeType != System.Xml.XmlNodeType.Element)
                {
                    continue;
                }
                // The child is added to the list before it loads, so it stays in the list even if
                // its own load throws part way through.
                AciBase childObject = ClassFactory.CreateObject(r.Name);
                child.Add(childObject);
                childObject.LoadFromXml(r, Acihandle);
            }
        }
        /// <summary>
        /// The name is fixed and has no key part; it matches the third name given to Meta.
        /// </summary>
        public override string MakeRn()
        {
            return "CDcompTrnsmtdBytes5min";
        }
        /// <summary>
        /// A format string with no arguments, so the result is always the literal "None".
        /// </summary>
        public string MakePDn()
        {
            return string.Format("None");
        }
        /// <summary>
        /// Holds the same single privilege that Meta is given.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin" };
        /// <summary>
        /// Every property meta gives the CLR property name, the XML attribute name, the CLR type
        /// and an access type, and each matches a case in LoadFromXml.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// The pattern requires a four-digit year, a month from 01 to 12, a day from 00 to 31, then
        /// 'T', an hour from 00 to 23, minutes and seconds from 00 to 59, an optional three-digit
        /// fraction and an optional "+hh:mm" offset. ModTs also carries "defaultValue" and "never"
        /// in a list that the other timestamps leave empty.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// Status is the only property marked ReadWrite. Its pattern allows up to three
        /// comma-separated words chosen from created, modified and deleted, and it also allows an
        /// empty string.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UsageAvgMeta = new AciPropertyMeta("UsageAvg", "usageAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UsageLastMeta = new AciPropertyMeta("UsageLast", "usageLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UsageMaxMeta = new AciPropertyMeta("UsageMax", "usageMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UsageMinMeta = new AciPropertyMeta("UsageMin", "usageMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UsageSpctMeta = new AciPropertyMeta("UsageSpct", "usageSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// The pattern allows up to 57 comma-terminated threshold names followed by an optional
        /// final name, so at most 58 names. An empty string also matches, because both parts may
        /// occur zero times.
        /// </summary>
        public static readonly AciPropertyMeta UsageThrMeta = new AciPropertyMeta("UsageThr", "usageThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UsageTrMeta = new AciPropertyMeta("UsageTr", "usageTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UsageTrBaseMeta = new AciPropertyMeta("UsageTrBase", "usageTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UsageTtlMeta = new AciPropertyMeta("UsageTtl", "usageTtl", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// Lists 17 property metas in alphabetical order by attribute name, which is also the order
        /// in which WriteXml writes them, except that childAction is written but has no meta here.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("CompTrnsmtdBytes5min", "compTrnsmtdBytes5min", "CDcompTrnsmtdBytes5min", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] { "admin" }, new AciPropertyMeta[] { CntMeta, DnMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, UsageAvgMeta, UsageLastMeta, UsageMaxMeta, UsageMinMeta, UsageSpctMeta, UsageThrMeta, UsageTrMeta, UsageTrBaseMeta, UsageTtlMeta }); 
        /// <summary>
        /// All fields start at zero or null and change only in LoadFromXml.
        /// </summary>
        private string childAction;
        private ushort cnt;
        private uint lastCollOffset;
        private string modTs;
        private string repIntvEnd;
        private string repIntvStart;
        private ulong usageAvg;
        private ulong usageLast;
        private ulong usageMax;
        private ulong usageMin;
        private ushort usageSpct;
        private string usageThr;
        private long usageTr;
        private ulong usageTrBase;
        private long usageTtl;
        
        /// <summary>
        /// MarkDirty assigns this value to dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 15;
        private static System.Collections.Generic.Dictionary<string, int> propertyIndex;
    }
}
