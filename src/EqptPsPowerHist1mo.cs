/*
 * Holds one read-only set of drawn and supplied readings (average, max, min, Spct, Thr, Tr),
 * together with a count, interval bounds and a modification stamp, keyed by an index that forms
 * its relative name. LoadFromXml is the only shown code that assigns these fields. It copies each
 * attribute into its field, parks unknown or unparseable attributes in xtraProperty, and builds
 * nested children through ClassFactory. WriteXml emits the same attribute names back out and then
 * the children. The static meta objects describe each property's type, access and pattern, and
 * Meta gathers them under the relative-name template "HDeqptPsPower1mo-{index}".
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
    /// <summary>
    /// Properties expose getters only, so an instance built in code keeps default values (0 and
    /// null) until LoadFromXml fills it from a reader.
    /// </summary>
    public class EqptPsPowerHist1mo : ManagedObject
    {
        public EqptPsPowerHist1mo() { }
        /// <summary>
        /// Sets the parent link first and then registers this object in the parent's collection, so
        /// the child already knows its parent when it is added.
        /// </summary>
        public EqptPsPowerHist1mo(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// Sets every bit covered by FLD_MASK0, which is 15 (binary 1111, the low four bits),
        /// replacing any bits already in dirtyMask0.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// childAction, status, dn and rn are kept as raw strings. Only the numeric fields go
        /// through XmlConvert on load and save.
        /// </summary>
        private string childAction;
        private ushort cnt;
        private double drawnAvg;
        private double drawnMax;
        private double drawnMin;
        private ushort drawnSpct;
        private string drawnThr;
        private double drawnTr;
        private ushort index;
        /// <summary>
        /// Stored as UInt32 and parsed with XmlConvert.ToUInt32. Any value up to 4294967295 fits,
        /// and a larger one fails the parse.
        /// </summary>
        private UInt32 lastCollOffset;
        private string modTs;
        private string repIntvEnd;
        private string repIntvStart;
        private double suppliedAvg;
        private double suppliedMax;
        private double suppliedMin;
        private ushort suppliedSpct;
        private string suppliedThr;
        private double suppliedTr;
        /** mask0=15; */
        private const uint FLD_MASK0 = 15;

        /// <summary>
        /// Protected internal, unlike the other getters, so only derived types and the same
        /// assembly can read childAction.
        /// </summary>
        protected internal string ChildAction
        {
            get { return this.childAction; }
        }

        public ushort Cnt
        {
            get { return this.cnt; }
        }

        public double DrawnAvg
        {
            get { return this.drawnAvg; }
        }

        public double DrawnMax
        {
            get { return this.drawnMax; }
        }

        public double DrawnMin
        {
            get { return this.drawnMin; }
        }

        public ushort DrawnSpct
        {
            get { return this.drawnSpct; }
        }

        public string DrawnThr
        {
            get { return this.drawnThr; }
        }

        public double DrawnTr
        {
            get { return this.drawnTr; }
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

        public double SuppliedAvg
        {
            get { return this.suppliedAvg; }
        }

        public double SuppliedMax
        {
            get { return this.suppliedMax; }
        }

        public double SuppliedMin
        {
            get { return this.suppliedMin; }
        }

        public ushort SuppliedSpct
        {
            get { return this.suppliedSpct; }
        }

        public string SuppliedThr
        {
            get { return this.suppliedThr; }
        }

        public double SuppliedTr
        {
            get { return this.suppliedTr; }
        }


        /// <summary>
        /// The cast throws InvalidCastException when mo is not an AciBase. Unlike the parent
        /// constructor, this method does not set a parent link on mo.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((AciBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option= WriteXmlOption.All)
        {
            // Uses the element name "eqptPsPowerHist1mo", the same XML name that Meta declares, so
            // LoadFromXml on the other side sees matching names.
            WriteXml(w, "eqptPsPowerHist1mo", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option= WriteXmlOption.All)
        {
            // With the Dirty option, a clean object writes nothing at all. A dirty one passes this
            // check, but every attribute block below tests for All, so it writes only the start
            // tag, its children and the end tag.
            if (option == WriteXmlOption.Dirty && !IsDirty()) return;
            w.WriteStartElement(localName);
            if (WriteXmlOption.All == option)
            {
                {
                    w.WriteAttributeString("childAction", this.childAction);
                }
            }
            if (WriteXmlOption.All == option)
            {
                // XmlConvert writes culture-invariant text. For example, a double 1.5 becomes
                // "1.5", NaN becomes "NaN" and positive infinity becomes "INF", so LoadFromXml can
                // parse the output back.
                w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("dn", this.dn);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("drawnAvg", XmlConvert.ToString(drawnAvg));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("drawnMax", XmlConvert.ToString(drawnMax));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("drawnMin", XmlConvert.ToString(drawnMin));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("drawnSpct", XmlConvert.ToString(drawnSpct));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("drawnThr", this.drawnThr);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("drawnTr", XmlConvert.ToString(drawnTr));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("index", XmlConvert.ToString(index));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));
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
                // When rn is empty and dn is set, rn is taken from dn by deleting everything up to
                // the last slash outside square brackets. The balancing group d counts open
                // brackets, and the match must end at depth zero. For example, "a/b[x/y]/c-1"
                // gives "c-1", and "a/b[x/y]" gives "b[x/y]". A dn with no slash outside brackets
                // is written unchanged.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("status", this.status);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("suppliedAvg", XmlConvert.ToString(suppliedAvg));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("suppliedMax", XmlConvert.ToString(suppliedMax));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("suppliedMin", XmlConvert.ToString(suppliedMin));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("suppliedSpct", XmlConvert.ToString(suppliedSpct));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("suppliedThr", this.suppliedThr);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("suppliedTr", XmlConvert.ToString(suppliedTr));
            }
            // Children are written only after every attribute. XmlWriter accepts attributes only
            // while the start tag is still open, and it throws if one is written after child
            // content.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle= null)
        {
            // Captured before moving to the attributes, because IsEmptyElement reports false once
            // the reader sits on an attribute node.
            var isEmptyElement = r.IsEmptyElement;
            // The same handle is passed on to every child below, so the whole loaded subtree
            // shares one handle.
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Any parse error inside a case throws before its field is set, so that field
                    // keeps its previous value. The raw text is kept by the catch block instead.
                    switch (r.Name)
                    {
                        case "childAction": childAction = r.Value; break;
                        // XmlConvert.ToUInt16 throws FormatException on text such as "abc" and
                        // OverflowException on values above 65535, such as "70000". Both land in
                        // the catch below.
                        case "cnt": cnt = XmlConvert.ToUInt16(r.Value); break;
                        case "dn": dn = r.Value; break;
                        case "drawnAvg": drawnAvg = XmlConvert.ToDouble(r.Value); break;
                        case "drawnMax": drawnMax = XmlConvert.ToDouble(r.Value); break;
                        case "drawnMin": drawnMin = XmlConvert.ToDouble(r.Value); break;
                        case "drawnSpct": drawnSpct = XmlConvert.ToUInt16(r.Value); break;
                        case "drawnThr": drawnThr = r.Value; break;
                        case "drawnTr": drawnTr = XmlConvert.ToDouble(r.Value); break;
                        case "index": index = XmlConvert.ToUInt16(r.Value); break;
                        case "lastCollOffset": lastCollOffset = XmlConvert.ToUInt32(r.Value); break;
                        case "modTs": modTs = r.Value; break;
                        case "repIntvEnd": repIntvEnd = r.Value; break;
                        case "repIntvStart": repIntvStart = r.Value; break;
                        // An empty rn is derived from this.dn with the same bracket-aware regex as
                        // WriteXml. This works only if the dn attribute came earlier in the
                        // element. Otherwise dn is still unset here and rn keeps the empty value.
                        case "rn": rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; break;
                        case "status": status = r.Value; break;
                        case "suppliedAvg": suppliedAvg = XmlConvert.ToDouble(r.Value); break;
                        case "suppliedMax": suppliedMax = XmlConvert.ToDouble(r.Value); break;
                        case "suppliedMin": suppliedMin = XmlConvert.ToDouble(r.Value); break;
                        case "suppliedSpct": suppliedSpct = XmlConvert.ToUInt16(r.Value); break;
                        case "suppliedThr": suppliedThr = r.Value; break;
                        case "suppliedTr": suppliedTr = XmlConvert.ToDouble(r.Value); break;

                        // Attributes with no field of their own are stored under their name as
                        // changed by Utils.FirstCharUpper. If Add throws, the catch block stores
                        // the value through the indexer instead.
                        default: xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value); break;
                    }
                }
                catch (Exception)
                {
                    // Any failure in the switch ends up here. The raw value is kept under the
                    // adjusted attribute name, and the indexer overwrites any earlier entry with
                    // that key.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children and no end tag. Reading on would consume
            // nodes that belong to the parent or to siblings.
            if (isEmptyElement) return;
            // Relies on each child's LoadFromXml leaving the reader at or past that child's end.
            // That way the first EndElement met here is this element's own closing tag.
            while (r.Read())
            {
                if (r.NodeType == System.Xml.XmlNodeType.EndElement) break;
                // Text, whitespace, comments and other non-element nodes between children are
                // skipped.
                if (r.NodeType != System.Xml.XmlNodeType.Element) continue;
                {
                    AciBase _extCh = null;
                    // The element name selects the type to build. The child is added to this.child
                    // before its own attributes and children are loaded.
                    _extCh = ClassFactory.CreateObject(r.Name);
                    this.child.Add(_extCh);
                    _extCh.LoadFromXml(r, Acihandle);

                }
            }
        }

        /// <summary>
        /// Builds the relative name from index alone, in line with Meta's template. For example,
        /// index 3 gives "HDeqptPsPower1mo-3".
        /// </summary>
        public override string MakeRn()
        {
            var rn = string.Format("HDeqptPsPower1mo-{0}",
                index.ToString());
            return rn;
        }

        /// <summary>
        /// Returns the fixed text "None". string.Format with no arguments returns the format string
        /// itself.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("None");
        }

        /// <summary>
        /// Holds the same three privilege names that Meta receives. Being a public static array,
        /// its elements can be changed by any caller.
        /// </summary>
        public static string[] AccessPrivilege = { "access-equipment", "admin", "fabric-equipment" };

        /// <summary>
        /// Constructor arguments in order: property name, XML attribute name, CLR type, version,
        /// access, two numeric bounds (null here, 0 and 256 only for Dn and Rn), value pattern,
        /// named constants, and range strings.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295" });

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {  "0-4294967295" });

        public static readonly AciPropertyMeta DrawnAvgMeta = new AciPropertyMeta("DrawnAvg", "drawnAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295" });

        public static readonly AciPropertyMeta DrawnMaxMeta = new AciPropertyMeta("DrawnMax", "drawnMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295" });

        public static readonly AciPropertyMeta DrawnMinMeta = new AciPropertyMeta("DrawnMin", "drawnMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295" });

        public static readonly AciPropertyMeta DrawnSpctMeta = new AciPropertyMeta("DrawnSpct", "drawnSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295" });

        /// <summary>
        /// The pattern describes a comma-separated list of names from the fixed set: up to 57 items
        /// each followed by a comma, then an optional last item. For example, "maxHigh,avgWarn"
        /// fits.
        /// </summary>
        public static readonly AciPropertyMeta DrawnThrMeta = new AciPropertyMeta("DrawnThr", "drawnThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] {  "0-4294967295" });

        public static readonly AciPropertyMeta DrawnTrMeta = new AciPropertyMeta("DrawnTr", "drawnTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295" });

        /// <summary>
        /// Naming access marks index as the property that makes up the relative name, matching
        /// MakeRn and the {index} slot in Meta's template.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {  }, new string[] {  "0-4294967295" });

        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295" });

        /// <summary>
        /// The pattern expects a four-digit year, month 01 to 12, day 00 to 31, "T", hour 00 to 23,
        /// minutes and seconds, an optional three-digit fraction, and an optional "+hh:mm" offset.
        /// "defaultValue" and "never" are listed as named constants.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  "defaultValue", "never"  }, new string[] {  "0-4294967295" });

        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] {  "0-4294967295" });

        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] {  "0-4294967295" });

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {  "0-4294967295" });

        /// <summary>
        /// The only property in this class with ReadWrite access. Its pattern is a comma list of up
        /// to three of created, modified and deleted.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] {  "0-4294967295" });

        public static readonly AciPropertyMeta SuppliedAvgMeta = new AciPropertyMeta("SuppliedAvg", "suppliedAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295" });

        public static readonly AciPropertyMeta SuppliedMaxMeta = new AciPropertyMeta("SuppliedMax", "suppliedMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295" });

        public static readonly AciPropertyMeta SuppliedMinMeta = new AciPropertyMeta("SuppliedMin", "suppliedMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295" });

        public static readonly AciPropertyMeta SuppliedSpctMeta = new AciPropertyMeta("SuppliedSpct", "suppliedSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295" });

        public static readonly AciPropertyMeta SuppliedThrMeta = new AciPropertyMeta("SuppliedThr", "suppliedThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] {  "0-4294967295" });

        public static readonly AciPropertyMeta SuppliedTrMeta = new AciPropertyMeta("SuppliedTr", "suppliedTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295" });

        /// <summary>
        /// Ties the 21 property metas to the class, with OutputOnly access and the three privilege
        /// names. The XML methods read and write childAction, but it has no entry in this list.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("EqptPsPowerHist1mo", "eqptPsPowerHist1mo", "HDeqptPsPower1mo-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] { "access-equipment", "admin", "fabric-equipment" }, new AciPropertyMeta[] { CntMeta, DnMeta, DrawnAvgMeta, DrawnMaxMeta, DrawnMinMeta, DrawnSpctMeta, DrawnThrMeta, DrawnTrMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, SuppliedAvgMeta, SuppliedMaxMeta, SuppliedMinMeta, SuppliedSpctMeta, SuppliedThrMeta, SuppliedTrMeta });

    }
}
