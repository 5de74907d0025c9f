/*
 * Models a read-only statistics record that is filled from the attributes of an XML element and
 * can be written back out as one. LoadFromXml copies known attributes into typed private fields,
 * keeps unknown or unparsable ones in xtraProperty, and then builds a child object through
 * ClassFactory for each nested element. WriteXml emits the same attribute names and hands the
 * children to childWriteXml. MakeRn builds the relative name from index to match the naming
 * template in the static Meta, which, with the per-property AciPropertyMeta fields, describes each
 * property's type, access and allowed values. MarkDirty sets the mask that decides whether a
 * Dirty-mode write produces anything.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
    /// <summary>
    /// A ManagedObject subclass holding counter and time statistics plus interval bounds. Its own
    /// state is the private fields below; dn, rn, status, child and xtraProperty come from the base
    /// type.
    /// </summary>
    public class InfraClusterStatsHist5min : ManagedObject
    {
        #region PropertyFileds
         /// <summary>
         /// In this class only LoadFromXml assigns these fields; the properties below expose them
         /// read-only. Until a load sets them, numeric fields stay at zero and string fields stay
         /// null.
         /// </summary>
         private uint a2uCountAvg;
         private uint a2uCountCum;
         private uint a2uCountMax;
         private uint a2uCountMin;
         private uint a2uCountPer;
         private double a2uCountRate;
         private ushort a2uCountSpct;
         private string a2uCountThr;
         /// <summary>
         /// The trend value is signed, so a text such as "-5" parses; the other count fields are
         /// unsigned and reject a leading minus.
         /// </summary>
         private int a2uCountTr;
         private string childAction;
         private ushort cnt;
         private ushort index;
         private uint lastCollOffset;
         private string modTs;
         private string repIntvEnd;
         private string repIntvStart;
         /// <summary>
         /// These three are bytes, so a loaded value must lie in 0 to 255. For example, "300" makes
         /// XmlConvert.ToByte throw, and the raw text lands in xtraProperty instead.
         /// </summary>
         private byte uTimeAvg;
         private byte uTimeMax;
         private byte uTimeMin;
         private ushort uTimeSpct;
         private string uTimeThr;
         /// <summary>
         /// The signed byte accepts only -128 to 127 when loaded, so a larger value is diverted to
         /// xtraProperty as well.
         /// </summary>
         private sbyte uTimeTr;
         /// <summary>
         /// MarkDirty copies this value into dirtyMask0 in a single assignment.
         /// </summary>
         private const uint FLD_MASK0 = 15u;

        #endregion

        #region AcessorMethods
        /// <summary>
        /// Each property here is a getter over the matching private field, with no setter and no
        /// conversion.
        /// </summary>
        public uint A2uCountAvg
        {
            get
            {
                return this.a2uCountAvg;
            }
        }
        public uint A2uCountCum
        {
            get
            {
                return this.a2uCountCum;
            }
        }
        public uint A2uCountMax
        {
            get
            {
                return this.a2uCountMax;
            }
        }
        public uint A2uCountMin
        {
            get
            {
                return this.a2uCountMin;
            }
        }
        public uint A2uCountPer
        {
            get
            {
                return this.a2uCountPer;
            }
        }
        public double A2uCountRate
        {
            get
            {
                return this.a2uCountRate;
            }
        }
        public ushort A2uCountSpct
        {
            get
            {
                return this.a2uCountSpct;
            }
        }
        public string A2uCountThr
        {
            get
            {
                return this.a2uCountThr;
            }
        }
        public int A2uCountTr
        {
            get
            {
                return this.a2uCountTr;
            }
        }
        /// <summary>
        /// Unlike the other accessors, this one is visible only to derived types and to the same
        /// assembly, but WriteXml still emits it as an attribute.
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
        public byte UTimeAvg
        {
            get
            {
                return this.uTimeAvg;
            }
        }
        public byte UTimeMax
        {
            get
            {
                return this.uTimeMax;
            }
        }
        public byte UTimeMin
        {
            get
            {
                return this.uTimeMin;
            }
        }
        public ushort UTimeSpct
        {
            get
            {
                return this.uTimeSpct;
            }
        }
        public string UTimeThr
        {
            get
            {
                return this.uTimeThr;
            }
        }
        public sbyte UTimeTr
        {
            get
            {
                return this.uTimeTr;
            }
        }
        #endregion

        /// <summary>
        /// Leaves every field at its default, so the object is only meaningful after LoadFromXml
        /// has filled it.
        /// </summary>
        public InfraClusterStatsHist5min()
        {
        }

        /// <summary>
        /// Links this object to pMo and then registers it with pMo in that order, so the parent is
        /// already set when pMo receives it. A null pMo fails at the registration call.
        /// </summary>
        public InfraClusterStatsHist5min(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// Only appends mo to the inherited child list; unlike the constructor above, it sets no
        /// parent on mo. childWriteXml later serialises whatever this list holds.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }

        /// <summary>
        /// Assigns the mask outright rather than combining it with earlier bits, so after this call
        /// IsDirty governs Dirty-mode writes from a known state.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }


        /// <summary>
        /// Uses the element name that also appears as the XML name in Meta, so output can be read
        /// back under the same tag.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "infraClusterStatsHist5min", option);
        }
        /// <summary>
        /// Every attribute below is guarded by option == All, so a Dirty-mode write of a dirty
        /// object yields an element with no attributes, holding only whatever childWriteXml adds.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode a clean object writes nothing at all, neither its own element nor its
            // children, because the early return skips childWriteXml.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;

            // Attributes follow in alphabetical name order, with the inherited dn, rn and status
            // placed among the object's own fields.
            w.WriteStartElement(localName);
            if (WriteXmlOption.All == option)
            {
                // XmlConvert gives culture-independent text, so numbers round-trip through the
                // matching XmlConvert.To calls in LoadFromXml.
                w.WriteAttributeString("a2uCountAvg", XmlConvert.ToString(a2uCountAvg));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("a2uCountCum", XmlConvert.ToString(a2uCountCum));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("a2uCountMax", XmlConvert.ToString(a2uCountMax));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("a2uCountMin", XmlConvert.ToString(a2uCountMin));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("a2uCountPer", XmlConvert.ToString(a2uCountPer));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("a2uCountRate", XmlConvert.ToString(a2uCountRate));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("a2uCountSpct", XmlConvert.ToString(a2uCountSpct));
            }
            if (WriteXmlOption.All == option)
            {
                // The threshold strings are written as stored, with no check against the patterns
                // in the property metadata.
                w.WriteAttributeString("a2uCountThr", a2uCountThr);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("a2uCountTr", XmlConvert.ToString(a2uCountTr));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("childAction", childAction);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("dn", dn);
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
                w.WriteAttributeString("modTs", modTs);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("repIntvEnd", repIntvEnd);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("repIntvStart", repIntvStart);
            }
            if (WriteXmlOption.All == option)
            {
                // When rn is empty and dn is set, rn is derived from dn. The pattern counts '['
                // and ']' with a balancing group and removes everything up to the last '/' found
                // outside brackets. For example, "topology/pod-1/HDinfraClusterStats5min-2" yields
                // "HDinfraClusterStats5min-2", and "a/b[c/d]" yields "b[c/d]" because the slash
                // inside brackets is skipped.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("status", status);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("uTimeAvg", XmlConvert.ToString(uTimeAvg));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("uTimeMax", XmlConvert.ToString(uTimeMax));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("uTimeMin", XmlConvert.ToString(uTimeMin));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("uTimeSpct", XmlConvert.ToString(uTimeSpct));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("uTimeThr", uTimeThr);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("uTimeTr", XmlConvert.ToString(uTimeTr));
            }
            // Children are written inside this element, after all attributes, and with the same
            // option, so the Dirty filter also applies to each child.
            childWriteXml(w, option);

            w.WriteEndElement();
        }

        /// <summary>
        /// The reader must sit on this object's start element. On return it has consumed that
        /// element, including its matching end tag when the element is not empty.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null)
        {
            // Captured before the attribute walk, because once the reader is moved onto an
            // attribute IsEmptyElement no longer describes the element.
            var c = r.IsEmptyElement;
            // The handle is set before any child is created, and the same handle is passed down to
            // every child load.
            SetHandle(Acihandle);
            // Each attribute is handled on its own. A failure affects only that attribute, and the
            // walk continues with the next one.
            while (r.MoveToNextAttribute())
            { 
                try
                {
                    // A repeated attribute name simply overwrites the field, so the last value
                    // wins.
                    switch (r.Name)
                    {
                        case "a2uCountAvg":
                            // XmlConvert throws on non-numeric or out-of-range text. The field
                            // then keeps its earlier value, and the catch below records the raw
                            // text.
                            this.a2uCountAvg = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "a2uCountCum":
                            this.a2uCountCum = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "a2uCountMax":
                            this.a2uCountMax = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "a2uCountMin":
                            this.a2uCountMin = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "a2uCountPer":
                            this.a2uCountPer = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "a2uCountRate":
                            this.a2uCountRate = XmlConvert.ToDouble(r.Value);
                            break;
                        case "a2uCountSpct":
                            this.a2uCountSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "a2uCountThr":
                            this.a2uCountThr = r.Value;
                            break;
                        case "a2uCountTr":
                            this.a2uCountTr = XmlConvert.ToInt32(r.Value);
                            break;
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "cnt":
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
                        case "repIntvEnd":
                            this.repIntvEnd = r.Value;
                            break;
                        case "repIntvStart":
                            this.repIntvStart = r.Value;
                            break;
                        case "rn":
                            // The dn fallback sees only the dn read so far. If the rn attribute
                            // comes before dn in the element, an empty rn cannot be derived here.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "uTimeAvg":
                            // A value over 255 overflows the byte parse and is redirected to the
                            // catch.
                            this.uTimeAvg = XmlConvert.ToByte(r.Value);
                            break;
                        case "uTimeMax":
                            this.uTimeMax = XmlConvert.ToByte(r.Value);
                            break;
                        case "uTimeMin":
                            this.uTimeMin = XmlConvert.ToByte(r.Value);
                            break;
                        case "uTimeSpct":
                            this.uTimeSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "uTimeThr":
                            this.uTimeThr = r.Value;
                            break;
                        case "uTimeTr":
                            this.uTimeTr = XmlConvert.ToSByte(r.Value);
                            break;

                        default:
                            // Unrecognised attribute names are kept under the key that
                            // Utils.FirstCharUpper makes from the name, so they survive a load
                            // even though no field holds them.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Reached both on a failed parse and on any exception from the Add above. The
                    // indexer sets the entry, overwriting any earlier value under the same key.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                    continue;
                }                
            }
            // An empty element has no content or end tag, so reading further would consume the
            // parent's following nodes.
            if (c)
                return;
            // Each nested element becomes a child. Text, whitespace and comments are skipped. The
            // first end tag met is this element's own, because every child's LoadFromXml consumes
            // its own end tag first.
            while(r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    return;
                if (r.NodeType != XmlNodeType.Element)
                    continue;
                // The element name selects the child's concrete type, and the child is added to
                // the list before it is loaded, so a load failure still leaves it in the list.
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }

        }

        /// <summary>
        /// Matches the rn template in Meta with index in place of {index}. For example, index 7
        /// gives "HDinfraClusterStats5min-7", which is the same text WriteXml derives from a dn
        /// ending in that segment.
        /// </summary>
        public override string MakeRn()
        {
            return string.Format("HDinfraClusterStats5min-{0}", this.index.ToString());
        }

        /// <summary>
        /// Returns the literal text "None" for every instance, since the format string has no
        /// placeholders and no arguments are passed.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("None");
        }

        /// <summary>
        /// Holds the same two privilege names as the array passed to Meta below, but as a separate
        /// array instance.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin", "fabric-equipment" };

        /// <summary>
        /// Every property meta here shares the same version tag, the same range string and, except
        /// where noted, read-only access.
        /// </summary>
        public static readonly AciPropertyMeta A2uCountAvgMeta = new AciPropertyMeta("A2uCountAvg","a2uCountAvg", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta A2uCountCumMeta = new AciPropertyMeta("A2uCountCum","a2uCountCum", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta A2uCountMaxMeta = new AciPropertyMeta("A2uCountMax","a2uCountMax", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta A2uCountMinMeta = new AciPropertyMeta("A2uCountMin","a2uCountMin", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta A2uCountPerMeta = new AciPropertyMeta("A2uCountPer","a2uCountPer", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta A2uCountRateMeta = new AciPropertyMeta("A2uCountRate","a2uCountRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta A2uCountSpctMeta = new AciPropertyMeta("A2uCountSpct","a2uCountSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// Accepts a comma-separated list of named threshold states: up to 57 names each followed
        /// by a comma, then at most one more name. The empty string also fits the pattern.
        /// </summary>
        public static readonly AciPropertyMeta A2uCountThrMeta = new AciPropertyMeta("A2uCountThr","a2uCountThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta A2uCountTrMeta = new AciPropertyMeta("A2uCountTr","a2uCountTr", typeof(int), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt","cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn","dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// The only naming property, matching the {index} placeholder in Meta's rn template and the
        /// value MakeRn formats.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index","index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset","lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// A timestamp pattern with optional milliseconds and offset. This meta alone also lists
        /// the named values "defaultValue" and "never", which the pattern does not match.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs","modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue" , "never" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd","repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart","repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn","rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// The only read-write property. The pattern allows up to three of created, modified and
        /// deleted, separated by commas.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status","status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UTimeAvgMeta = new AciPropertyMeta("UTimeAvg","uTimeAvg", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UTimeMaxMeta = new AciPropertyMeta("UTimeMax","uTimeMax", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UTimeMinMeta = new AciPropertyMeta("UTimeMin","uTimeMin", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UTimeSpctMeta = new AciPropertyMeta("UTimeSpct","uTimeSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UTimeThrMeta = new AciPropertyMeta("UTimeThr","uTimeThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UTimeTrMeta = new AciPropertyMeta("UTimeTr","uTimeTr", typeof(sbyte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Ties the class and XML names, the rn template built by MakeRn, output-only access and
        /// the privilege list to all twenty-four property metas, listed in the same alphabetical
        /// order that WriteXml uses.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("InfraClusterStatsHist5min","infraClusterStatsHist5min", "HDinfraClusterStats5min-{index}",
                                            _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { "admin", "fabric-equipment" },
                                            new AciPropertyMeta[] { A2uCountAvgMeta, A2uCountCumMeta, A2uCountMaxMeta, A2uCountMinMeta, A2uCountPerMeta, A2uCountRateMeta, A2uCountSpctMeta, A2uCountThrMeta, A2uCountTrMeta, CntMeta, DnMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, UTimeAvgMeta, UTimeMaxMeta, UTimeMinMeta, UTimeSpctMeta, UTimeThrMeta, UTimeTrMeta });
    }
}  
