using System;
using System.Xml;
using System.Text.RegularExpressions;
using Calranex.Aci;
namespace Calranex.Aci
{
    /**
     * @brief
     * Memory utilization history of a processor. This specifies historical information about the current utilization of a processor during 15 minutes periods. The data is collected from APIC and the information is archived.
     */
    /// <summary>
    /// Package Name: fabric
    /// 
    /// Informal Name: Fabric Namespace : Fab_ProcMemHist1qtr
    /// </summary>
    public class ProcMemHist1qtr : ManagedObject
    {
        /// <summary>
        /// Constructor of the ProcMemHist1qtr class.
        /// </summary>
        public ProcMemHist1qtr()
        {
        }

        /// <summary>
        /// Constructor of the ProcMemHist1qtr class. This constructor is useful 
        /// for the managed object of type ProcMemHist1qtr that has a parent 
        /// managed object.
        /// </summary>
        /// <param name="pMo">The parent ManagedObject for this ProcMemHist1qtr.</param>
        public ProcMemHist1qtr(ManagedObject pMo)
        {
            // The parent link is set before registering with the parent, so the parent sees a
            // child that already knows its parent. A null pMo throws at the second call after the
            // parent link is set.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Set only from XML; there is no public setter, and WriteXml writes it in All mode.
        /// </summary>
        private string childAction;
        // Property cnt:
        //     The absolute sampled statistical value.
        private ushort cnt;
        // Property currentAvg:
        //     The average value.
        private ulong currentAvg;
        // Property currentMax:
        //     The maximum sample value.
        private ulong currentMax;
        // Property currentMin:
        //     The minimum sampled value.
        private ulong currentMin;
        // Property currentSpct:
        //     A measure of the current load to the rated power of the component.
        private ushort currentSpct;
        // Property currentThr:
        //     A threshold value.
        private string currentThr;
        // Property currentTr:
        //     The trend value.
        private long currentTr;
        // Property index:
        //     Memory utilization history of a processor. This specifies historical information about the current utilization of a processor during 15 minutes periods. The data is collected from APIC and the information is archived.
        private ushort index;
        // Property lastCollOffset:
        //     Collection length. Amount of time that passed between the last data collection and the end of the reporting interval because the reporting  interval isn't a whole multiple of sampling interval
        private uint lastCollOffset;
        // Property modTs:
        //     The modification timestamp. The value is in the format of "yyyy-mm-ddTHH:MM:SS.sss+HH:MM:SS", where ".sss" is the milliseconds, "+HH:MM" is the time zone offset in hours and minutes, or "-HH:MM" is the time zone offset in hours and minutes.
        private string modTs;
        // Property repIntvEnd:
        //     The reporting interval end time.
        private string repIntvEnd;
        // Property repIntvStart:
        //     The reporting interval start time.
        private string repIntvStart;
        /// <summary>
        /// Four low bits set; MarkDirty assigns this whole mask, so every tracked field counts as
        /// changed.
        /// </summary>
        private const UInt32 FLD_MASK0 = 0x0fu;

        /// <summary>
        /// <para> This method marks the MO as dirty. </para>
        /// This function can be used to mark some MOs to be dirty explicitly by users.
        /// </summary>
        public override void MarkDirty()
        {dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction
        {
            get
            {
                // Read-only to callers, like every property here; values come only from
                // LoadFromXml.
                return this.childAction;
            }
        }

        /// <summary>
        /// A property to access cnt.
        /// <para></para>
        /// The absolute sampled statistical value.
        /// </summary>
        public ushort Cnt
        {
            get
            {
                return this.cnt;
            }
        }

        /// <summary>
        /// A property to access currentAvg.
        /// <para></para>
        /// The average value.
        /// </summary>
        public ulong CurrentAvg
        {
            get
            {
                return this.currentAvg;
            }
        }

        /// <summary>
        /// A property to access currentMax.
        /// <para></para>
        /// The maximum sample value.
        /// </summary>
        public ulong CurrentMax
        {
            get
            {
                return this.currentMax;
            }
        }

        /// <summary>
        /// A property to access currentMin.
        /// <para></para>
        /// The minimum sampled value.
        /// </summary>
        public ulong CurrentMin
        {
            get
            {
                return this.currentMin;
            }
        }

        /// <summary>
        /// A property to access currentSpct.
        /// <para></para>
        /// A measure of the current load to the rated power of the component.
        /// </summary>
        public ushort CurrentSpct
        {
            get
            {
                return this.currentSpct;
            }
        }

        /// <summary>
        /// A property to access currentThr.
        /// <para></para>
        /// A threshold value.
        /// </summary>
        public string CurrentThr
        {
            get
            {
                return this.currentThr;
            }
        }

        /// <summary>
        /// A property to access currentTr.
        /// <para></para>
        /// The trend value.
        /// </summary>
        public long CurrentTr
        {
            get
            {
                return this.currentTr;
            }
        }

        /// <summary>
        /// A property to access index.
        /// <para></para>
        /// Memory utilization history of a processor. This specifies historical information about the current utilization of a processor during 15 minutes periods. The data is collected from APIC and the information is archived.
        /// </summary>
        public ushort Index
        {
            get
            {
                return this.index;
            }
        }

        /// <summary>
        /// A property to access lastCollOffset.
        /// <para></para>
        /// Collection length. Amount of time that passed between the last data collection and the end of the reporting interval because the reporting  interval isn't a whole multiple of sampling interval
        /// </summary>
        public uint LastCollOffset
        {
            get
            {
                return this.lastCollOffset;
            }
        }

        /// <summary>
        /// A property to access modTs.
        /// <para></para>
        /// The modification timestamp. The value is in the format of "yyyy-mm-ddTHH:MM:SS.sss+HH:MM:SS", where ".sss" is the milliseconds, "+HH:MM" is the time zone offset in hours and minutes, or "-HH:MM" is the time zone offset in hours and minutes.
        /// </summary>
        public string ModTs
        {
            get
            {
                return this.modTs;
            }
        }

        /// <summary>
        /// A property to access repIntvEnd.
        /// <para></para>
        /// The reporting interval end time.
        /// </summary>
        public string RepIntvEnd
        {
            get
            {
                return this.repIntvEnd;
            }
        }

        /// <summary>
        /// A property to access repIntvStart.
        /// <para></para>
        /// The reporting interval start time.
        /// </summary>
        public string RepIntvStart
        {
            get
            {
                return this.repIntvStart;
            }
        }

        /// <summary>
        /// A method to add a child to this ProcMemHist1qtr. This happens when 
        /// a child is created and the parent MO is not identified. This method 
        /// is intended for exclusive internal use only.
        /// </summary>
        /// <param name="mo">The ManagedObject to be added as a child.</param>
        public void AddChild(ManagedObject mo)
        {
            // The cast throws if mo is not an AciBase.
            this.child.Add((AciBase)mo);
        }

        /// <summary>
        /// A method to write an XmlElement to the XmlTextWriter with the given option.
        /// </summary>
        /// <param name="w">The XML writer.</param>
        /// <param name="option">The WriteXmlOption regarding if all the properties should be written or only dirty ones.</param>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "procMemHist1qtr", option);
        }

        /// <summary>
        /// A method to write an XmlElement to the XmlTextWriter with the given option.
        /// </summary>
        /// <param name="w">The XML writer.</param>
        /// <param name="localName">The element local name for the XML document.</param>
        /// <param name="option">The WriteXmlOption regarding if all the properties should be written or only dirty ones.</param>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode a clean object writes nothing at all, not even an empty element.
            if ((option == WriteXmlOption.Dirty) && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            // Every attribute is gated on All, so a dirty object written in Dirty mode produces an
            // element with no attributes, only its children.
            if (option == WriteXmlOption.All)
            {
                // A null string value makes WriteAttributeString write an empty attribute, so
                // unset text fields appear as "".
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("currentAvg", XmlConvert.ToString(currentAvg));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("currentMax", XmlConvert.ToString(currentMax));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("currentMin", XmlConvert.ToString(currentMin));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("currentSpct", XmlConvert.ToString(currentSpct));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("currentThr", currentThr);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("currentTr", XmlConvert.ToString(currentTr));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dn", this.dn);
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
                // When rn is unset but dn is known, the rn is derived by stripping everything up
                // to the last slash of dn, so a record loaded with only dn still writes a usable
                // rn.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", status);
            }
            // Children are written inside this element before it is closed, keeping the same
            // nesting that LoadFromXml reads back.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        /// <summary>
        /// Method to load the Xml to MO
        /// </summary>
        /// <param name="r">XmlReader object of xml string</param>
        /// <param name="Acihandle">AciHandle object having connection details</param>
        /// <returns></returns>

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // IsEmptyElement must be read before MoveToNextAttribute moves the reader onto
            // attributes, where it no longer reports on the element itself.
            bool isEmptyElement = r.IsEmptyElement;
            SetHandle(Acihandle);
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
                            this.cnt = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "currentAvg":
                            this.currentAvg = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "currentMax":
                            this.currentMax = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "currentMin":
                            this.currentMin = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "currentSpct":
                            this.currentSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "currentThr":
                            this.currentThr = r.Value;
                            break;
                        case "currentTr":
                            this.currentTr = XmlConvert.ToInt64(r.Value);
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
                        case "repIntvEnd":
                            this.repIntvEnd = r.Value;
                            break;
                        case "repIntvStart":
                            this.repIntvStart = r.Value;
                            break;
                        case "rn":
                            // An empty rn attribute falls back to the last path segment of dn, so
                            // this only works if dn was read first; attribute order in the XML
                            // decides whether the fallback applies. For example, dn
                            // "topology/pod-1/node-101/sys/HDprocMem1qtr-3" yields
                            // "HDprocMem1qtr-3".
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        default:
                            // Unknown attribute names are kept under a name with a capitalised
                            // first letter, so "fooBar" is stored as "FooBar".
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;

                    }
                }
                catch
                {
                    // Any attribute that fails to parse, such as "70000" for a ushort field or a
                    // non-numeric count, is kept as an extra property instead of aborting the
                    // load; the typed field keeps its previous value.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children and no end tag, so reading further would
            // consume the parent's following nodes.
            if (isEmptyElement) return;
            while (r.Read())
            {
                // Returning on the first end tag relies on each child's own LoadFromXml consuming
                // its end tag; otherwise the parent would stop early.
                if (r.NodeType == XmlNodeType.EndElement) return;
                if (r.NodeType != XmlNodeType.Element) continue;
                // Each nested element is built by tag name and loaded recursively with the same
                // handle, so the reader is positioned on that child when it is handed over.
                AciBase nchild = ClassFactory.CreateObject(r.Name);
                child.Add(nchild);
                nchild.LoadFromXml(r, Acihandle);
            }
        }
        /// <summary>
        /// The relative name builder of the ProcMemHist1qtr class.
        /// </summary>
        /// <returns>The relative name of the ProcMemHist1qtr class.</returns>
        public override string MakeRn()
        {
            // The relative name depends only on index, so two records with the same index under
            // one parent share a name. For index 3 this gives "HDprocMem1qtr-3".
            return string.Format("HDprocMem1qtr-{0}", this.index);
        }

        /// <summary>
        /// This method builds the parent dn.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("None");
        }

        /// <summary>
        /// Access privilege of ProcMemHist1qtr
        /// </summary>
        public static string[] AccessPrivilege = { "admin" };

        /// <summary>
        /// This is an auto-generated class and is for the managed object that is 
        /// identified by the distinguished name (DN): 
        /// None 
        /// Versions: 1.0(2j) 
        /// </summary>
        ///
        /// Meta information of the class ProcMemHist1qtr.
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// The declared range is narrower than the ulong field; values above it still load, since
        /// parsing uses the full type.
        /// </summary>
        public static readonly AciPropertyMeta CurrentAvgMeta = new AciPropertyMeta("CurrentAvg", "currentAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta CurrentMaxMeta = new AciPropertyMeta("CurrentMax", "currentMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta CurrentMinMeta = new AciPropertyMeta("CurrentMin", "currentMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta CurrentSpctMeta = new AciPropertyMeta("CurrentSpct", "currentSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// The threshold may be a comma-separated list of flags; the pattern allows up to 57 flags
        /// with trailing commas and one optional last flag, so an empty value also matches.
        /// </summary>
        public static readonly AciPropertyMeta CurrentThrMeta = new AciPropertyMeta("CurrentThr", "currentThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta CurrentTrMeta = new AciPropertyMeta("CurrentTr", "currentTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// Dn is bounded to 0 to 256 characters.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// Index is the naming property: it forms the rn through the pattern in Meta below.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// Besides a timestamp matching the pattern, the values "defaultValue" and "never" are also
        /// listed as accepted for modTs.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
        /// <summary>
        /// The reporting interval ends use the same timestamp pattern as modTs, with seconds
        /// required and milliseconds and offset optional.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// Status allows up to three of created, modified and deleted joined by commas; it is the
        /// only property here that is not read-only or naming.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// The rn pattern here must match MakeRn, and the property list order is the order the
        /// client library describes fields in.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("ProcMemHist1qtr", "procMemHist1qtr", "HDprocMem1qtr-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { "admin" }, new AciPropertyMeta[] { CntMeta, CurrentAvgMeta, CurrentMaxMeta, CurrentMinMeta, CurrentSpctMeta, CurrentThrMeta, CurrentTrMeta, DnMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta});
    }
}
