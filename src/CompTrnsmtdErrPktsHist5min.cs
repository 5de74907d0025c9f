/*
 * Holds a read-only statistics record, identified by a numeric index, and moves it between an
 * object tree and XML. The record pairs drop counters with error counters and adds timestamp text.
 * LoadFromXml fills the private fields from the current element's attributes. It keeps unknown or
 * unparsable attributes in the inherited xtraProperty map, then builds child objects through
 * ClassFactory. WriteXml emits the same attributes and then the children, MakeRn builds the
 * relative name from index, and the static meta entries describe each property's XML name, type,
 * access and value pattern.
 */
using System;
using System.Xml;
using Calranex.Aci;

namespace Calranex.Aci
{
    /// <summary>
    /// There are no setters, so after construction the fields change only through LoadFromXml, and
    /// each public property is a get-only view of the value last loaded.
    /// </summary>
    public class CompTrnsmtdErrPktsHist5min : ManagedObject
    {
        /// <summary>
        /// Creates a detached object: no parent is set and it is registered in no parent's child
        /// list.
        /// </summary>
        public CompTrnsmtdErrPktsHist5min()
        {
        }
        
        /// <summary>
        /// Links the new object to pMo in both directions: the parent reference is set first, then
        /// the object is registered with the parent, so the parent receives a child that already
        /// knows its parent.
        /// </summary>
        public CompTrnsmtdErrPktsHist5min(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject (this);
        }

        /// <summary>
        /// Backing fields for the XML attributes of the same names; each is assigned only in
        /// LoadFromXml, so before a load they hold type defaults (null strings, zero numbers).
        /// </summary>
        private string childAction;
        private ushort cnt;
        private ulong dropAvg;
        private ulong dropCum;
        private ulong dropMax;
        private ulong dropMin;
        private ulong dropPer;
        private double dropRate;
        private ushort dropSpct;
        /// <summary>
        /// Threshold fields keep the attribute text exactly as read; the comma-separated name
        /// format is expressed only by the patterns in DropThrMeta and ErrorThrMeta, and
        /// LoadFromXml applies no check.
        /// </summary>
        private string dropThr;
        private long dropTr;
        private ulong errorAvg;
        private ulong errorCum;
        private ulong errorMax;
        private ulong errorMin;
        private ulong errorPer;
        private double errorRate;
        private ushort errorSpct;
        private string errorThr;
        private long errorTr;
        private ushort index;
        private uint lastCollOffset;
        private string modTs;
        /// <summary>
        /// Interval bounds are kept as the raw text read from XML, not parsed into date types;
        /// RepIntvStartMeta and RepIntvEndMeta carry their expected form.
        /// </summary>
        private string repIntvEnd;
        private string repIntvStart;
        /// <summary>
        /// Mask with the four low bits set, copied into the inherited dirty mask by MarkDirty.
        /// </summary>
        private const UInt32 FLD_MASK0 = 0xfu;

        /// <summary>
        /// Assigns rather than ORs, so dirtyMask0 becomes exactly 0xf and any other bits it held
        /// are cleared.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// The only property that is not public: childAction is readable only inside the assembly
        /// or from derived types, yet WriteXml still writes it under the All option.
        /// </summary>
        protected internal string ChildAction
        {
            get { return childAction; }
        }

        public ushort Cnt
        {
            get { return cnt; }
        }

        public ulong DropAvg
        {
            get { return dropAvg; }
        }

        public ulong DropCum
        {
            get { return dropCum; }
        }

        public ulong DropMax
        {
            get { return dropMax; }
        }

        public ulong DropMin
        {
            get { return dropMin; }
        }

        public ulong DropPer
        {
            get { return dropPer; }
        }

        public double DropRate
        {
            get { return dropRate; }
        }

        public ushort DropSpct
        {
            get { return dropSpct; }
        }

        public string DropThr
        {
            get { return dropThr; }
        }

        public long DropTr
        {
            get { return dropTr; }
        }

        public ulong ErrorAvg
        {
            get { return errorAvg; }
        }

        public ulong ErrorCum
        {
            get { return errorCum; }
        }

        public ulong ErrorMax
        {
            get { return errorMax; }
        }

        public ulong ErrorMin
        {
            get { return errorMin; }
        }

        public ulong ErrorPer
        {
            get { return errorPer; }
        }

        public double ErrorRate
        {
            get { return errorRate; }
        }

        public ushort ErrorSpct
        {
            get { return errorSpct; }
        }

        public string ErrorThr
        {
            get { return errorThr; }
        }

        public long ErrorTr
        {
            get { return errorTr; }
        }

        public ushort Index
        {
            get { return index; }
        }

        public uint LastCollOffset
        {
            get { return lastCollOffset; }
        }

        public string ModTs
        {
            get { return modTs; }
        }

        public string RepIntvEnd
        {
            get { return repIntvEnd; }
        }

        public string RepIntvStart
        {
            get { return repIntvStart; }
        }

        /// <summary>
        /// Appends mo to the inherited child list, the same list LoadFromXml fills; unlike the
        /// constructor that takes a parent, it sets no parent reference on mo.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }

        /// <summary>
        /// Uses the fixed element name compTrnsmtdErrPktsHist5min, the same XML name given to Meta,
        /// and passes the option through unchanged.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "compTrnsmtdErrPktsHist5min", option);
        }

        /// <summary>
        /// Writes one element named localName: its attributes in alphabetical order, then the
        /// children through childWriteXml, then the end tag; taking localName lets a caller nest
        /// the record under a different element name.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // With the Dirty option, a clean object writes nothing at all, not even a start or end
            // tag, so its children are skipped as well.
            if ((option == WriteXmlOption.Dirty) && (!IsDirty()))
            {
                return;
            }

            // Every attribute below is guarded by option == All, so for any other option,
            // including Dirty on a dirty object, the element is written with no attributes and
            // only its children.
            w.WriteStartElement(localName);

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
                w.WriteAttributeString("dropAvg", XmlConvert.ToString(dropAvg));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropCum", XmlConvert.ToString(dropCum));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropMax", XmlConvert.ToString(dropMax));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropMin", XmlConvert.ToString(dropMin));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropPer", XmlConvert.ToString(dropPer));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropRate", XmlConvert.ToString(dropRate));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropSpct", XmlConvert.ToString(dropSpct));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropThr", dropThr);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropTr", XmlConvert.ToString(dropTr));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("errorAvg", XmlConvert.ToString(errorAvg));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("errorCum", XmlConvert.ToString(errorCum));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("errorMax", XmlConvert.ToString(errorMax));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("errorMin", XmlConvert.ToString(errorMin));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("errorPer", XmlConvert.ToString(errorPer));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("errorRate", XmlConvert.ToString(errorRate));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("errorSpct", XmlConvert.ToString(errorSpct));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("errorThr", errorThr);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("errorTr", XmlConvert.ToString(errorTr));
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
                // When rn is empty but dn is set, the name is derived from dn. The greedy regex
                // matches from the start to the last '/' outside square brackets, and Replace
                // removes that prefix. Group d counts open brackets, and the conditional rejects a
                // match that leaves one open. Example: dn "a/b[x/y]/HDcompTrnsmtdErrPkts5min-3"
                // yields "HDcompTrnsmtdErrPkts5min-3", because the slash inside the brackets
                // cannot end a match.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""): rn);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", status);
            }

            // Children go after every attribute and before the end tag, the same order LoadFromXml
            // expects when it reads attributes first and child elements afterwards.
            childWriteXml(w, option);

            w.WriteEndElement();
        }

        /// <summary>
        /// Reads the current element: first its attributes into fields, then, if it has content,
        /// each child element into a new object, stopping at an end tag; Acihandle goes to
        /// SetHandle and to every child's load.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null)
        {
            // Captured before moving to attributes because XmlReader.IsEmptyElement reports on the
            // element node only; once the reader sits on an attribute it returns false, and a
            // self-closing element would then be read past its end.
            bool isElement = r.IsEmptyElement;

            SetHandle(Acihandle);

            // MoveToNextAttribute visits the attributes in document order and returns false when
            // none remain; the later Read calls move on from the last attribute.
            while (r.MoveToNextAttribute())
            {
                // Each attribute is parsed inside its own try, so one bad value does not stop the
                // remaining attributes from loading.
                try {
                    switch (r.Name)
                    { 
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "cnt":
                            // XmlConvert parsers throw on text that is not a valid number or is
                            // out of range for the type, e.g. cnt="70000" overflows ushort; the
                            // catch then keeps the raw text and cnt keeps its earlier value.
                            cnt = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dn":
                            dn = r.Value;
                            break;
                        case "dropAvg":
                            dropAvg = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropCum":
                            dropCum = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropMax":
                            dropMax = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropMin":
                            dropMin = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropPer":
                            dropPer = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropRate":
                            dropRate = XmlConvert.ToDouble(r.Value);
                            break;
                        case "dropSpct":
                            dropSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dropThr":
                            dropThr = r.Value;
                            break;
                        case "dropTr":
                            dropTr = XmlConvert.ToInt64(r.Value);
                            break;
                        case "errorAvg":
                            errorAvg = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "errorCum":
                            errorCum = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "errorMax":
                            errorMax = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "errorMin":
                            errorMin = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "errorPer":
                            errorPer = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "errorRate":
                            errorRate = XmlConvert.ToDouble(r.Value);
                            break;
                        case "errorSpct":
                            errorSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "errorThr":
                            errorThr = r.Value;
                            break;
                        case "errorTr":
                            errorTr = XmlConvert.ToInt64(r.Value);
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
                            // The fallback uses dn as loaded so far, so it takes effect only when
                            // the dn attribute precedes rn; if rn is empty and dn has not been
                            // read yet, rn is set to the empty value as it stands.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""): r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        default:
                            // Names with no matching field are kept in xtraProperty, keyed by the
                            // name passed through Utils.FirstCharUpper; the catch below builds the
                            // key the same way, so both paths use one entry per attribute name.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Reached when a parse throws, or when the Add above throws; the indexer
                    // assignment stores the raw text, replacing any entry already under that key,
                    // so the value survives instead of aborting the load.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no content and no end tag to consume, so the load ends
            // after its attributes.
            if(isElement)
            {
                return;
            }
            // Walks this element's content; if each child's load, like this one, consumes through
            // its own end tag, then the first EndElement seen here is this element's own.
            while(r.Read())
            {
                if(r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                // Text, whitespace, comments and other non-element nodes are skipped.
                if(r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }
                // The element name picks the type to create; the object joins the child list
                // before its load runs, so it stays in the list even if that load throws.
                AciBase cObj = ClassFactory.CreateObject(r.Name);
                child.Add(cObj);
                cObj.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Builds the relative name from index alone, matching the
        /// "HDcompTrnsmtdErrPkts5min-{index}" template given to Meta; index 3 gives
        /// "HDcompTrnsmtdErrPkts5min-3".
        /// </summary>
        public override string MakeRn()
        {
            return string.Format("HDcompTrnsmtdErrPkts5min-{0}", index.ToString());
        }

        /// <summary>
        /// Returns the literal text "None" for every instance; string.Format with no placeholders
        /// returns its format string unchanged.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("None");
        }

        /// <summary>
        /// Holds the single privilege "admin", the same list passed to Meta below.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin" };

        /// <summary>
        /// Each property meta pairs the C# property name with its XML attribute name, type, version
        /// and access kind. Only Dn and Rn pass 0 and 256 in the two slots the others leave null.
        /// Some string properties pass a regular expression describing their text.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { @"0-4294967295" });
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { @"0-4294967295" });
        public static readonly AciPropertyMeta DropAvgMeta = new AciPropertyMeta("DropAvg", "dropAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { @"0-4294967295" });
        public static readonly AciPropertyMeta DropCumMeta = new AciPropertyMeta("DropCum", "dropCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { @"0-4294967295" });
        public static readonly AciPropertyMeta DropMaxMeta = new AciPropertyMeta("DropMax", "dropMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { @"0-4294967295" });
        public static readonly AciPropertyMeta DropMinMeta = new AciPropertyMeta("DropMin", "dropMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { @"0-4294967295" });
        public static readonly AciPropertyMeta DropPerMeta = new AciPropertyMeta("DropPer", "dropPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { @"0-4294967295" });
        public static readonly AciPropertyMeta DropRateMeta = new AciPropertyMeta("DropRate", "dropRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { @"0-4294967295" });
        public static readonly AciPropertyMeta DropSpctMeta = new AciPropertyMeta("DropSpct", "dropSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { @"0-4294967295" });
        /// <summary>
        /// The pattern allows up to 57 names from the fixed list, each followed by a comma, then at
        /// most one more name. That caps the list at 58 names and also lets an empty string match.
        /// </summary>
        public static readonly AciPropertyMeta DropThrMeta = new AciPropertyMeta("DropThr", "dropThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] { @"0-4294967295" });
        public static readonly AciPropertyMeta DropTrMeta = new AciPropertyMeta("DropTr", "dropTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { @"0-4294967295" });
        public static readonly AciPropertyMeta ErrorAvgMeta = new AciPropertyMeta("ErrorAvg", "errorAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { @"0-4294967295" });
        public static readonly AciPropertyMeta ErrorCumMeta = new AciPropertyMeta("ErrorCum", "errorCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { @"0-4294967295" });
        public static readonly AciPropertyMeta ErrorMaxMeta = new AciPropertyMeta("ErrorMax", "errorMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { @"0-4294967295" });
        public static readonly AciPropertyMeta ErrorMinMeta = new AciPropertyMeta("ErrorMin", "errorMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { @"0-4294967295" });
        public static readonly AciPropertyMeta ErrorPerMeta = new AciPropertyMeta("ErrorPer", "errorPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { @"0-4294967295" });
        public static readonly AciPropertyMeta ErrorRateMeta = new AciPropertyMeta("ErrorRate", "errorRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { @"0-4294967295" });
        public static readonly AciPropertyMeta ErrorSpctMeta = new AciPropertyMeta("ErrorSpct", "errorSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { @"0-4294967295" });
        public static readonly AciPropertyMeta ErrorThrMeta = new AciPropertyMeta("ErrorThr", "errorThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] { @"0-4294967295" });
        public static readonly AciPropertyMeta ErrorTrMeta = new AciPropertyMeta("ErrorTr", "errorTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { @"0-4294967295" });
        /// <summary>
        /// Index is the only property with Naming access, and it is the value MakeRn places in the
        /// relative name; most others are ReadOnly.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] { }, new string[] { @"0-4294967295" });
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { @"0-4294967295" });
        /// <summary>
        /// The pattern describes digits in the form year-month-dayThour:minute:second, with
        /// optional three-digit fractional seconds and an optional +hh:mm offset; ModTs alone
        /// passes a two-entry list, defaultValue and never.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { @"defaultValue", @"never" }, new string[] { @"0-4294967295" });
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] { @"0-4294967295" });
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] { @"0-4294967295" });
        /// <summary>
        /// Rn shares Dn's pair of 0 and 256 and has ReadOnly access, even though LoadFromXml may
        /// fill rn from dn.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { @"0-4294967295" });
        /// <summary>
        /// Status is the only ReadWrite property; its pattern allows up to three of created,
        /// modified and deleted, comma-separated.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { @"0-4294967295" });

        /// <summary>
        /// Class meta: the type name, the XML element name WriteXml uses by default, the
        /// relative-name template MakeRn follows, output-only access, the admin privilege and the
        /// 27 property metas in alphabetical order. childAction is written and read as an attribute
        /// but has no entry here.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("CompTrnsmtdErrPktsHist5min", "compTrnsmtdErrPktsHist5min", "HDcompTrnsmtdErrPkts5min-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { "admin" }, new AciPropertyMeta[] { CntMeta, DnMeta, DropAvgMeta, DropCumMeta, DropMaxMeta, DropMinMeta, DropPerMeta, DropRateMeta, DropSpctMeta, DropThrMeta, DropTrMeta, ErrorAvgMeta, ErrorCumMeta, ErrorMaxMeta, ErrorMinMeta, ErrorPerMeta, ErrorRateMeta, ErrorSpctMeta, ErrorThrMeta, ErrorTrMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta });
    }
}
