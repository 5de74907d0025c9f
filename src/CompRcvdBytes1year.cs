/*
 * Holds one record of numeric usage values and report-interval timestamps that is read from and
 * written back to XML elements named compRcvdBytes1year. LoadFromXml fills the private fields from
 * attributes, sends unknown or unparseable attributes into xtraProperty, and builds nested child
 * objects through ClassFactory. The getters only expose what was loaded. WriteXml emits the same
 * attributes in alphabetical order and then the children, but only for the All option. The static
 * meta fields describe each attribute's CLR type, access mode and value pattern.
 */
namespace Calranex.Aci
{
    using System;
    using System.ComponentModel;
    using System.Linq;
    using System.Text.RegularExpressions;
    using System.Xml.Schema;
    using System.Web;
    using System.Xml;

    /// <summary>
    /// Nothing in this class assigns the individual fields except LoadFromXml, so until it runs the
    /// string fields are null and the numbers are zero.
    /// </summary>
    public class CompRcvdBytes1year : ManagedObject
    {
        /// <summary>
        /// Read and written like the other attributes, but it has no entry in the property list
        /// passed to Meta.
        /// </summary>
        private string childAction;
        /// <summary>
        /// Held as UInt16, so LoadFromXml cannot store a cnt above 65535 here; such a value ends up
        /// in xtraProperty instead.
        /// </summary>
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
        /// <summary>
        /// Signed, like usageTtl, so a negative reading parses here, while the unsigned usage
        /// fields throw on a value such as "-1" and the text is kept in xtraProperty.
        /// </summary>
        private long usageTr;
        private ulong usageTrBase;
        private long usageTtl;

        public CompRcvdBytes1year() { }

        /// <summary>
        /// Links both ways: the parent is recorded on this object first, then this object is added
        /// to the parent's collection.
        /// </summary>
        public CompRcvdBytes1year(ManagedObject pMo)
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Overwrites the mask with FLD_MASK0 (0b1111, i.e. 15) rather than OR-ing bits into it, so
        /// any earlier dirty state is replaced by the four low bits.
        /// </summary>
        public override void MarkDirty()
        {
            this.dirtyMask0 = (uint)(global::Calranex.Aci.CompRcvdBytes1year.FLD_MASK0);
        }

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

        public ulong UsageLast
        {
            get
            {
                return this.usageLast;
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

        public ulong UsageTrBase
        {
            get
            {
                return this.usageTrBase;
            }
        }

        public long UsageTtl
        {
            get
            {
                return this.usageTtl;
            }
        }

        /// <summary>
        /// Appends to the same child list that LoadFromXml fills and that WriteXml hands to
        /// childWriteXml, so added children are serialized after this element's attributes.
        /// </summary>
        public void AddChild(global::Calranex.Aci.ManagedObject mo)
        {
            this.child.Add((global::Calranex.Aci.AciBase)(mo));
        }

        /// <summary>
        /// Uses the fixed element name "compRcvdBytes1year", which LoadFromXml does not check when
        /// reading.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, global::Calranex.Aci.WriteXmlOption option = global::Calranex.Aci.WriteXmlOption.All)
        {
            this.WriteXml(w, "compRcvdBytes1year", option);
        }

        public override void WriteXml(System.Xml.XmlWriter w, string localName, global::Calranex.Aci.WriteXmlOption option = global::Calranex.Aci.WriteXmlOption.All)
        {
            // For a Dirty write, an unmarked object produces no output at all, not even an empty
            // element, so its children are skipped too.
            if ((option == global::Calranex.Aci.WriteXmlOption.Dirty) && this.IsDirty() == false)
            {
                return;
            }
            w.WriteStartElement(localName);

            // Each attribute is guarded by the All option, so any other option, Dirty included,
            // writes the element and its children with no attributes at all.
            if (option == global::Calranex.Aci.WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }

            if (option == global::Calranex.Aci.WriteXmlOption.All)
            {
                // XmlConvert formats numbers culture-invariantly, so the text matches what
                // XmlConvert.ToUInt16 and the other parsers in LoadFromXml accept.
                w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString((System.UInt16)this.cnt));
            }

            if (option == global::Calranex.Aci.WriteXmlOption.All)
            {
                w.WriteAttributeString("dn", this.dn);
            }

            if (option == global::Calranex.Aci.WriteXmlOption.All)
            {
                w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString((System.UInt32)this.lastCollOffset));
            }

            if (option == global::Calranex.Aci.WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", this.modTs);
            }

            if (option == global::Calranex.Aci.WriteXmlOption.All)
            {
                w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
            }

            if (option == global::Calranex.Aci.WriteXmlOption.All)
            {
                w.WriteAttributeString("repIntvStart", this.repIntvStart);
            }

            if (option == global::Calranex.Aci.WriteXmlOption.All)
            {
                // If rn is empty and dn is set, the last path segment of dn is written instead.
                // The pattern strips everything up to the final slash, so
                // "a/b/CDcompRcvdBytes1year" becomes "CDcompRcvdBytes1year". A dn with no slash is
                // written unchanged.
                w.WriteAttributeString("rn", (string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }

            if (option == global::Calranex.Aci.WriteXmlOption.All)
            {
                w.WriteAttributeString("status", this.status);
            }

            if (option == global::Calranex.Aci.WriteXmlOption.All)
            {
                w.WriteAttributeString("usageAvg", System.Xml.XmlConvert.ToString((System.UInt64)this.usageAvg));
            }

            if (option == global::Calranex.Aci.WriteXmlOption.All)
            {
                w.WriteAttributeString("usageLast", System.Xml.XmlConvert.ToString((System.UInt64)this.usageLast));
            }

            if (option == global::Calranex.Aci.WriteXmlOption.All)
            {
                w.WriteAttributeString("usageMax", System.Xml.XmlConvert.ToString((System.UInt64)this.usageMax));
            }

            if (option == global::Calranex.Aci.WriteXmlOption.All)
            {
                w.WriteAttributeString("usageMin", System.Xml.XmlConvert.ToString((System.UInt64)this.usageMin));
            }

            if (option == global::Calranex.Aci.WriteXmlOption.All)
            {
                w.WriteAttributeString("usageSpct", System.Xml.XmlConvert.ToString((System.UInt16)this.usageSpct));
            }

            if (option == global::Calranex.Aci.WriteXmlOption.All)
            {
                w.WriteAttributeString("usageThr", this.usageThr);
            }

            if (option == global::Calranex.Aci.WriteXmlOption.All)
            {
                w.WriteAttributeString("usageTr", System.Xml.XmlConvert.ToString((System.Int64)this.usageTr));
            }

            if (option == global::Calranex.Aci.WriteXmlOption.All)
            {
                w.WriteAttributeString("usageTrBase", System.Xml.XmlConvert.ToString((System.UInt64)this.usageTrBase));
            }

            if (option == global::Calranex.Aci.WriteXmlOption.All)
            {
                w.WriteAttributeString("usageTtl", System.Xml.XmlConvert.ToString((System.Int64)this.usageTtl));
            }

            // Children must come after every attribute call, because XmlWriter cannot add
            // attributes to an element once child content has been started.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(System.Xml.XmlReader r, global::Calranex.Aci.AciHandle Acihandle = null)
        {
            // Captured before moving onto the attributes, because IsEmptyElement reports false
            // once the reader sits on an attribute node, and this flag decides whether child
            // elements are read.
            bool isEmpty = r.IsEmptyElement;

            // The handle is set before parsing and is the same one passed to every child's
            // LoadFromXml, so the whole loaded subtree shares it.
            this.SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Attribute names are matched case-sensitively; each known name fills one
                    // field, and a repeated attribute leaves the last value read.
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "cnt":
                            // XmlConvert throws on bad text, for example "70000" gives an
                            // OverflowException for UInt16, and the catch below keeps the raw
                            // string instead, so cnt retains its earlier value.
                            this.cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dn":
                            this.dn = r.Value;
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
                            // This depends on attribute order. The empty-rn fallback only works if
                            // dn was read earlier on this element, otherwise rn stays empty. The
                            // pattern tracks square-bracket depth, so a slash inside brackets is
                            // not a split point: "uni/x-[a/b]" yields "x-[a/b]".
                            this.rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "usageAvg":
                            this.usageAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "usageLast":
                            this.usageLast = System.Xml.XmlConvert.ToUInt64(r.Value);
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
                        case "usageTrBase":
                            this.usageTrBase = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "usageTtl":
                            this.usageTtl = System.Xml.XmlConvert.ToInt64(r.Value);
                            break;
                        default:
                            // Unrecognised attributes are not dropped: they are kept under their
                            // name with its first character passed through Utils.FirstCharUpper,
                            // for example "foo" is stored under the converted key.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    // Uses the indexer rather than Add, so a failing conversion or a failing Add
                    // in the default branch stores the raw text under the same converted key.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no content to read, and calling Read here would move past
            // this element into its siblings.
            if (isEmpty)
            {
                return;
            }

            // Children consume their own subtrees in their LoadFromXml call, so the first
            // EndElement reached at this level is expected to be this element's closing tag; text,
            // whitespace and comment nodes are skipped.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }

                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }

                // The element name picks the child type. The child is added to the list before it
                // loads, so it stays in the list even if its own parsing throws partway.
                global::Calranex.Aci.AciBase obj = global::Calranex.Aci.ClassFactory.CreateObject(r.Name);
                this.child.Add(obj);
                obj.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// A constant with no naming properties, so every instance under a parent gets the same rn,
        /// the same value given to Meta.
        /// </summary>
        public override string MakeRn()
        {
            return @"CDcompRcvdBytes1year";
        }

        /// <summary>
        /// string.Format with no placeholders returns its format unchanged, so this always yields
        /// "None".
        /// </summary>
        public string MakePDn()
        {
            return string.Format("None");
        }

        /// <summary>
        /// Public and mutable static array holding the same single privilege that is passed to
        /// Meta.
        /// </summary>
        public static string[] AccessPrivilege = { "admin" };
        /// <summary>
        /// Four bits set, 0b1111 = 15, which MarkDirty copies into dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = (uint)0b1111U;

        /// <summary>
        /// Arguments give the property name, the XML attribute name, the CLR type, the version
        /// marker and the access mode, followed by three optional slots, a string list and a range
        /// list. Cnt leaves the optional slots null.
        /// </summary>
        public static readonly global::Calranex.Aci.AciPropertyMeta CntMeta = new global::Calranex.Aci.AciPropertyMeta(@"Cnt", @"cnt", typeof(System.UInt16), global::Calranex.Aci._VersionMeta.Version102j, global::Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new[] { @"0-4294967295" });
        /// <summary>
        /// Dn and Rn are the only entries that fill the two numeric slots, with 0 and 256, and
        /// neither is given a pattern.
        /// </summary>
        public static readonly global::Calranex.Aci.AciPropertyMeta DnMeta = new global::Calranex.Aci.AciPropertyMeta(@"Dn", @"dn", typeof(string), global::Calranex.Aci._VersionMeta.Version102j, global::Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new[] { @"0-4294967295" });
        public static readonly global::Calranex.Aci.AciPropertyMeta LastCollOffsetMeta = new global::Calranex.Aci.AciPropertyMeta(@"LastCollOffset", @"lastCollOffset", typeof(System.UInt32), global::Calranex.Aci._VersionMeta.Version102j, global::Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new[] { @"0-4294967295" });
        /// <summary>
        /// The pattern describes a year-month-dayThh:mm:ss timestamp with optional three-digit
        /// fractional seconds and an optional +hh:mm offset. It has no ^ or $ anchors, so a regex
        /// search would also accept it inside longer text.
        /// </summary>
        public static readonly global::Calranex.Aci.AciPropertyMeta ModTsMeta = new global::Calranex.Aci.AciPropertyMeta(@"ModTs", @"modTs", typeof(string), global::Calranex.Aci._VersionMeta.Version102j, global::Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { @"defaultValue", @"never" }, new[] { @"0-4294967295" });
        public static readonly global::Calranex.Aci.AciPropertyMeta RepIntvEndMeta = new global::Calranex.Aci.AciPropertyMeta(@"RepIntvEnd", @"repIntvEnd", typeof(string), global::Calranex.Aci._VersionMeta.Version102j, global::Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new[] { @"0-4294967295" });
        public static readonly global::Calranex.Aci.AciPropertyMeta RepIntvStartMeta = new global::Calranex.Aci.AciPropertyMeta(@"RepIntvStart", @"repIntvStart", typeof(string), global::Calranex.Aci._VersionMeta.Version102j, global::Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new[] { @"0-4294967295" });
        public static readonly global::Calranex.Aci.AciPropertyMeta RnMeta = new global::Calranex.Aci.AciPropertyMeta(@"Rn", @"rn", typeof(string), global::Calranex.Aci._VersionMeta.Version102j, global::Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new[] { @"0-4294967295" });
        /// <summary>
        /// The only ReadWrite entry; the pattern allows up to three comma-separated values from
        /// created, modified and deleted, for example "created,modified".
        /// </summary>
        public static readonly global::Calranex.Aci.AciPropertyMeta StatusMeta = new global::Calranex.Aci.AciPropertyMeta(@"Status", @"status", typeof(string), global::Calranex.Aci._VersionMeta.Version102j, global::Calranex.Aci.AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new[] { @"0-4294967295" });
        public static readonly global::Calranex.Aci.AciPropertyMeta UsageAvgMeta = new global::Calranex.Aci.AciPropertyMeta(@"UsageAvg", @"usageAvg", typeof(System.UInt64), global::Calranex.Aci._VersionMeta.Version102j, global::Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new[] { @"0-4294967295" });
        public static readonly global::Calranex.Aci.AciPropertyMeta UsageLastMeta = new global::Calranex.Aci.AciPropertyMeta(@"UsageLast", @"usageLast", typeof(System.UInt64), global::Calranex.Aci._VersionMeta.Version102j, global::Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new[] { @"0-4294967295" });
        public static readonly global::Calranex.Aci.AciPropertyMeta UsageMaxMeta = new global::Calranex.Aci.AciPropertyMeta(@"UsageMax", @"usageMax", typeof(System.UInt64), global::Calranex.Aci._VersionMeta.Version102j, global::Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new[] { @"0-4294967295" });
        public static readonly global::Calranex.Aci.AciPropertyMeta UsageMinMeta = new global::Calranex.Aci.AciPropertyMeta(@"UsageMin", @"usageMin", typeof(System.UInt64), global::Calranex.Aci._VersionMeta.Version102j, global::Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new[] { @"0-4294967295" });
        public static readonly global::Calranex.Aci.AciPropertyMeta UsageSpctMeta = new global::Calranex.Aci.AciPropertyMeta(@"UsageSpct", @"usageSpct", typeof(System.UInt16), global::Calranex.Aci._VersionMeta.Version102j, global::Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new[] { @"0-4294967295" });
        /// <summary>
        /// Accepts a comma-separated list of up to 58 names from the listed set, 57 each followed
        /// by a comma and then an optional last one, for example "maxCrit,avgWarn".
        /// </summary>
        public static readonly global::Calranex.Aci.AciPropertyMeta UsageThrMeta = new global::Calranex.Aci.AciPropertyMeta(@"UsageThr", @"usageThr", typeof(string), global::Calranex.Aci._VersionMeta.Version102j, global::Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new[] { @"0-4294967295" });
        public static readonly global::Calranex.Aci.AciPropertyMeta UsageTrMeta = new global::Calranex.Aci.AciPropertyMeta(@"UsageTr", @"usageTr", typeof(System.Int64), global::Calranex.Aci._VersionMeta.Version102j, global::Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new[] { @"0-4294967295" });
        public static readonly global::Calranex.Aci.AciPropertyMeta UsageTrBaseMeta = new global::Calranex.Aci.AciPropertyMeta(@"UsageTrBase", @"usageTrBase", typeof(System.UInt64), global::Calranex.Aci._VersionMeta.Version102j, global::Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new[] { @"0-4294967295" });
        public static readonly global::Calranex.Aci.AciPropertyMeta UsageTtlMeta = new global::Calranex.Aci.AciPropertyMeta(@"UsageTtl", @"usageTtl", typeof(System.Int64), global::Calranex.Aci._VersionMeta.Version102j, global::Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new[] { @"0-4294967295" });
        /// <summary>
        /// Lists 17 property metas covering every serialized attribute except childAction, with
        /// OutputOnly access and the admin privilege.
        /// </summary>
        public static readonly global::Calranex.Aci.AciMoMeta Meta = new global::Calranex.Aci.AciMoMeta(@"CompRcvdBytes1year", @"compRcvdBytes1year", @"CDcompRcvdBytes1year", global::Calranex.Aci._VersionMeta.Version102j, global::Calranex.Aci.AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { @"admin" }, new[] { CompRcvdBytes1year.CntMeta, CompRcvdBytes1year.DnMeta, CompRcvdBytes1year.LastCollOffsetMeta, CompRcvdBytes1year.ModTsMeta, CompRcvdBytes1year.RepIntvEndMeta, CompRcvdBytes1year.RepIntvStartMeta, CompRcvdBytes1year.RnMeta, CompRcvdBytes1year.StatusMeta, CompRcvdBytes1year.UsageAvgMeta, CompRcvdBytes1year.UsageLastMeta, CompRcvdBytes1year.UsageMaxMeta, CompRcvdBytes1year.UsageMinMeta, CompRcvdBytes1year.UsageSpctMeta, CompRcvdBytes1year.UsageThrMeta, CompRcvdBytes1year.UsageTrMeta, CompRcvdBytes1year.UsageTrBaseMeta, CompRcvdBytes1year.UsageTtlMeta });
    }
}
