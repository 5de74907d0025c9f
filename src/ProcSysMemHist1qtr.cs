/*
 * Holds one read-only statistics record and moves it to and from XML. The record has three
 * parallel groups of values (free, used, total), each with an average, a maximum, a minimum, a
 * Spct count, a Thr string and a signed Tr value, plus a count, an index and three timestamps.
 * LoadFromXml fills the private fields from attributes, creates child objects through
 * ClassFactory, and keeps any unknown or unparsable attribute in the inherited xtraProperty store.
 * WriteXml writes the same fields back as attributes in alphabetical order, with the inherited dn,
 * rn and status among them. MakeRn and MakePDn build naming strings from index, and the static
 * metadata at the end lists every exposed property. In incoming XML the dn attribute must come
 * before rn for an empty rn to be filled in.
 */
using System.Xml;
using System.Text.RegularExpressions;
using System;
namespace Calranex.Aci
{
    /// <summary>
    /// Every public property has only a getter, so field values reach an instance only through
    /// LoadFromXml. The dn, rn, status, child, xtraProperty and dirtyMask0 members come from the
    /// base classes.
    /// </summary>
    public class ProcSysMemHist1qtr : ManagedObject
    {
        #region Fields
        /// <summary>
        /// Read and written as an XML attribute, but it has no entry in the metadata list below,
        /// and its getter is protected internal rather than public.
        /// </summary>
        private string childAction;
        /// <summary>
        /// Parsed with XmlConvert.ToUInt16, so any text outside 0 to 65535 throws during loading
        /// and ends up in xtraProperty instead of here.
        /// </summary>
        private ushort cnt;
        /// <summary>
        /// The unsigned 64-bit fields reject a leading minus sign when parsed, so text like "-1"
        /// goes to xtraProperty and the field keeps its previous value.
        /// </summary>
        private ulong freeAvg;
        private ulong freeMax;
        private ulong freeMin;
        private ushort freeSpct;
        /// <summary>
        /// Kept as raw text; nothing in this class checks it against the pattern that its metadata
        /// gives.
        /// </summary>
        private string freeThr;
        /// <summary>
        /// The three Tr fields are the only signed numbers here, so negative text such as "-5"
        /// parses into them.
        /// </summary>
        private long freeTr;
        /// <summary>
        /// The naming value: MakeRn builds the relative name from it, and its metadata is the only
        /// entry marked AccessType.Naming.
        /// </summary>
        private ushort index;
        private uint lastCollOffset;
        /// <summary>
        /// The three timestamps are stored as the exact attribute text and are never parsed as
        /// dates, so they round-trip unchanged.
        /// </summary>
        private string modTs;
        private string repIntvEnd;
        private string repIntvStart;
        private ulong totalAvg;
        private ulong totalMax;
        private ulong totalMin;
        private ushort totalSpct;
        private string totalThr;
        private long totalTr;
        private ulong usedAvg;
        private ulong usedMax;
        private ulong usedMin;
        private ushort usedSpct;
        private string usedThr;
        private long usedTr;
        /// <summary>
        /// Binary 1111, the low four bits, which MarkDirty assigns to dirtyMask0 as one whole
        /// value.
        /// </summary>
        private const uint FLD_MASK0 = 15u;
        #endregion

        #region Constructors
        /// <summary>
        /// Leaves numbers at zero and strings at null until LoadFromXml runs.
        /// </summary>
        public ProcSysMemHist1qtr() { }
        /// <summary>
        /// Links the two objects both ways: pMo is recorded as this object's parent, and this
        /// object is registered with pMo. pMo must not be null, because its AddManagedObject is
        /// called directly.
        /// </summary>
        public ProcSysMemHist1qtr(ManagedObject pMo)
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        #endregion

        /// <summary>
        /// Assigns the mask instead of OR-ing it in, so dirtyMask0 ends up exactly 15 whatever bits
        /// it held before.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        #region Properties
        protected internal string ChildAction
        {
            get { return this.childAction; }
        }
        public ushort Cnt
        {
            get { return this.cnt; }
        }
        public ulong FreeAvg
        {
            get { return this.freeAvg; }
        }
        public ulong FreeMax
        {
            get { return this.freeMax; }
        }
        public ulong FreeMin
        {
            get { return this.freeMin; }
        }
        public ushort FreeSpct
        {
            get { return this.freeSpct; }
        }
        public string FreeThr
        {
            get { return this.freeThr; }
        }
        public long FreeTr
        {
            get { return this.freeTr; }
        }
        public ushort Index
        {
            get { return this.index; }
        }
        public uint LastCollOffset
        {
            get { return this.lastCollOffset; }
        }
        public string ModTs
        {
            get { return this.modTs; }
        }
        public string RepIntvEnd
        {
            get { return this.repIntvEnd; }
        }
        public string RepIntvStart
        {
            get { return this.repIntvStart; }
        }
        public ulong TotalAvg
        {
            get { return this.totalAvg; }
        }
        public ulong TotalMax
        {
            get { return this.totalMax; }
        }
        public ulong TotalMin
        {
            get { return this.totalMin; }
        }
        public ushort TotalSpct
        {
            get { return this.totalSpct; }
        }
        public string TotalThr
        {
            get { return this.totalThr; }
        }
        public long TotalTr
        {
            get { return this.totalTr; }
        }
        public ulong UsedAvg
        {
            get { return this.usedAvg; }
        }
        public ulong UsedMax
        {
            get { return this.usedMax; }
        }
        public ulong UsedMin
        {
            get { return this.usedMin; }
        }
        public ushort UsedSpct
        {
            get { return this.usedSpct; }
        }
        public string UsedThr
        {
            get { return this.usedThr; }
        }
        public long UsedTr
        {
            get { return this.usedTr; }
        }
        #endregion

        #region Methods
        /// <summary>
        /// The cast throws if mo is not an AciBase. Nothing else is changed here; the parent link
        /// that the two-argument constructor sets is not set.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((AciBase)mo);
        }
        /// <summary>
        /// Writes under the element name procSysMemHist1qtr, the same XML name that Meta records.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "procSysMemHist1qtr", option);
        }

        /// <summary>
        /// Attributes are written in alphabetical order, with dn, rn and status interleaved. Each
        /// one is guarded by option == All, so any other option produces just the element tags and
        /// whatever childWriteXml writes.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Under the Dirty option a clean object writes nothing at all, not even an empty
            // element, and its children are skipped with it.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }

            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("childAction", this.childAction);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("cnt", XmlConvert.ToString((ushort)this.cnt));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dn", this.dn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("freeAvg", XmlConvert.ToString((ulong)this.freeAvg));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("freeMax", XmlConvert.ToString((ulong)this.freeMax));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("freeMin", XmlConvert.ToString((ulong)this.freeMin));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("freeSpct", XmlConvert.ToString((ushort)this.freeSpct));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("freeThr", this.freeThr);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("freeTr", XmlConvert.ToString((long)this.freeTr));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("index", XmlConvert.ToString((ushort)this.index));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("lastCollOffset", XmlConvert.ToString((uint)this.lastCollOffset));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("modTs", this.modTs);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("repIntvStart", this.repIntvStart);
            // When rn is empty and dn is not, rn is derived from dn. The regex greedily matches up
            // to the last '/' that sits outside square brackets and deletes it, leaving the final
            // segment. The balancing group d counts open brackets, and (?(d)(?!)) rejects a match
            // while any bracket is still open. For example, "sys/procsys/HDprocSysMem1qtr-3" gives
            // "HDprocSysMem1qtr-3", and "a/[b/c]/x" gives "x", because the slash inside the
            // brackets is not a split point.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("status", this.status);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("totalAvg", XmlConvert.ToString((ulong)this.totalAvg));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("totalMax", XmlConvert.ToString((ulong)this.totalMax));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("totalMin", XmlConvert.ToString((ulong)this.totalMin));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("totalSpct", XmlConvert.ToString((ushort)this.totalSpct));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("totalThr", this.totalThr);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("totalTr", XmlConvert.ToString((long)this.totalTr));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("usedAvg", XmlConvert.ToString((ulong)this.usedAvg));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("usedMax", XmlConvert.ToString((ulong)this.usedMax));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("usedMin", XmlConvert.ToString((ulong)this.usedMin));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("usedSpct", XmlConvert.ToString((ushort)this.usedSpct));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("usedThr", this.usedThr);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("usedTr", XmlConvert.ToString((long)this.usedTr));

            // Children go inside this element before its end tag, and they receive the same
            // option, so under Dirty each child decides for itself whether to write.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Reads the attributes of the current element, then its child elements. Acihandle is
        /// attached to this object and passed to every child.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before the attribute loop, because once the reader moves onto an attribute
            // IsEmptyElement no longer describes the element.
            bool isEmptyElement = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                // The try sits inside the loop, so a bad attribute affects only itself and the
                // remaining attributes are still read.
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "cnt":
                            // For example, cnt="70000" overflows ToUInt16. The catch then stores
                            // "70000" under the key built from "cnt", and cnt keeps its old value.
                            this.cnt = XmlConvert.ToUInt16(r.Value);
                            break;
                        // dn must be read before rn for the derivation in the rn case to have a dn
                        // to work from.
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "freeAvg":
                            this.freeAvg = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "freeMax":
                            this.freeMax = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "freeMin":
                            this.freeMin = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "freeSpct":
                            this.freeSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "freeThr":
                            this.freeThr = r.Value;
                            break;
                        case "freeTr":
                            this.freeTr = XmlConvert.ToInt64(r.Value);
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
                            // This uses the dn stored so far. If rn is empty and comes before dn
                            // in the element, dn is still empty or stale, so rn is left empty or
                            // derived from the stale dn.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "totalAvg":
                            this.totalAvg = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "totalMax":
                            this.totalMax = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "totalMin":
                            this.totalMin = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "totalSpct":
                            this.totalSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "totalThr":
                            this.totalThr = r.Value;
                            break;
                        case "totalTr":
                            this.totalTr = XmlConvert.ToInt64(r.Value);
                            break;
                        case "usedAvg":
                            this.usedAvg = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "usedMax":
                            this.usedMax = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "usedMin":
                            this.usedMin = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "usedSpct":
                            this.usedSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "usedThr":
                            this.usedThr = r.Value;
                            break;
                        case "usedTr":
                            this.usedTr = XmlConvert.ToInt64(r.Value);
                            break;

                        default:
                            // Any attribute with no matching case is kept as text in xtraProperty,
                            // under its name passed through Utils.FirstCharUpper, so unknown
                            // attributes are not lost.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Reached when a conversion throws, or when the Add in the default case
                    // throws. The indexer assignment overwrites any earlier value under the same
                    // key instead of failing again.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // A self-closing element has no children or end tag, so reading stops after the
            // attributes.
            if (isEmptyElement) return;

            // Relies on each child's LoadFromXml reading through its own end tag. Otherwise the
            // child's end tag would be taken as this element's end.
            while (r.Read())
            {
                // The first end tag reached at this level belongs to this element, so loading
                // stops there.
                if (r.NodeType == XmlNodeType.EndElement) return;
                // Text, whitespace and comment nodes between children are skipped.
                if (r.NodeType != XmlNodeType.Element) continue;
                // The element name selects the type of object to create. The child is added to the
                // list before it loads, so it is present even if its loading throws.
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }
        /// <summary>
        /// For example, index 3 gives "HDprocSysMem1qtr-3", which matches the rn format
        /// "HDprocSysMem1qtr-{index}" in Meta.
        /// </summary>
        public override string MakeRn()
        {
            return string.Format("HDprocSysMem1qtr-{0}",this.index.ToString());
        }
        /// <summary>
        /// Always returns the fixed parent path "sys/procsys", whatever the instance holds. Joined
        /// to MakeRn's result with '/', it forms a dn whose final segment the rn regex above gives
        /// back.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("sys/procsys");
        }
        #endregion

        #region MetaData
        /// <summary>
        /// Lists the same two privileges, admin and ops, that Meta is built with.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin", "ops" };
        /// <summary>
        /// Each property entry records the property name, the XML attribute name, the .NET type, a
        /// version constant, an access type, two optional values, an optional pattern string and
        /// two string arrays.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// Dn and Rn are the only entries that pass 0 and 256 in the two optional value slots.
        /// Every other entry passes null there.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta FreeAvgMeta = new AciPropertyMeta("FreeAvg", "freeAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta FreeMaxMeta = new AciPropertyMeta("FreeMax", "freeMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta FreeMinMeta = new AciPropertyMeta("FreeMin", "freeMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta FreeSpctMeta = new AciPropertyMeta("FreeSpct", "freeSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// The pattern allows a comma-separated list of at most 58 names from a fixed set ({0,57}
        /// names each followed by a comma, then at most one more). It also allows an empty string.
        /// TotalThr and UsedThr use the same pattern.
        /// </summary>
        public static readonly AciPropertyMeta FreeThrMeta = new AciPropertyMeta("FreeThr", "freeThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta FreeTrMeta = new AciPropertyMeta("FreeTr", "freeTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// Marked Naming, which ties it to the {index} placeholder in Meta's rn format and to
        /// MakeRn.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// The pattern describes yyyy-MM-ddTHH:mm:ss with optional milliseconds and an optional
        /// +hh:mm offset. ModTs alone lists two named values, defaultValue and never, in the array
        /// after its pattern.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never"  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// The only entry marked ReadWrite. Its pattern allows a comma-separated list of up to
        /// three of created, modified and deleted, or an empty string.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TotalAvgMeta = new AciPropertyMeta("TotalAvg", "totalAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TotalMaxMeta = new AciPropertyMeta("TotalMax", "totalMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TotalMinMeta = new AciPropertyMeta("TotalMin", "totalMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TotalSpctMeta = new AciPropertyMeta("TotalSpct", "totalSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TotalThrMeta = new AciPropertyMeta("TotalThr", "totalThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TotalTrMeta = new AciPropertyMeta("TotalTr", "totalTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UsedAvgMeta = new AciPropertyMeta("UsedAvg", "usedAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UsedMaxMeta = new AciPropertyMeta("UsedMax", "usedMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UsedMinMeta = new AciPropertyMeta("UsedMin", "usedMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UsedSpctMeta = new AciPropertyMeta("UsedSpct", "usedSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UsedThrMeta = new AciPropertyMeta("UsedThr", "usedThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UsedTrMeta = new AciPropertyMeta("UsedTr", "usedTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// Declared after all the property entries on purpose. C# runs static field initializers in
        /// the order they appear in the text, so moving this line above them would fill the array
        /// with nulls. The entries are listed in alphabetical order, and childAction has no entry
        /// among them.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("ProcSysMemHist1qtr", "procSysMemHist1qtr", "HDprocSysMem1qtr-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] { "admin", "ops"  }, new AciPropertyMeta[] { CntMeta, DnMeta, FreeAvgMeta, FreeMaxMeta, FreeMinMeta, FreeSpctMeta, FreeThrMeta, FreeTrMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, TotalAvgMeta, TotalMaxMeta, TotalMinMeta, TotalSpctMeta, TotalThrMeta, TotalTrMeta, UsedAvgMeta, UsedMaxMeta, UsedMinMeta, UsedSpctMeta, UsedThrMeta, UsedTrMeta });
        #endregion
    }
}
