/*
 * Holds one read-only statistics record as fields, each of which only LoadFromXml assigns. The
 * record is a drawn group and a matching supplied group of values, plus a counter, a collection
 * offset and text timestamps. LoadFromXml fills it from an XML element's attributes and builds
 * child objects from nested elements. WriteXml turns the same state back into an element with its
 * children. Attributes that fail to parse or are not recognised go into xtraProperty as raw
 * strings instead of fields. Static AciPropertyMeta entries and a class-level Meta describe each
 * property's XML name, type, access and value pattern.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Dynamic;
using System.Linq;

namespace Calranex.Aci
{
    /// <summary>
    /// Exposes only getters, so after construction its state changes only through LoadFromXml,
    /// AddChild and MarkDirty.
    /// </summary>
    public class EqptPsPower1qtr:ManagedObject
    {
        /// <summary>
        /// Read and written like the other attributes, but it has no entry in Meta's property list
        /// and its getter is only protected internal.
        /// </summary>
        private string childAction;
        /// <summary>
        /// Parsed with XmlConvert.ToUInt16, so text above 65535 or non-numeric text throws inside
        /// LoadFromXml and ends up in xtraProperty instead, leaving this field unchanged.
        /// </summary>
        private ushort cnt;
        private double drawnAvg;
        private double drawnLast;
        private double drawnMax;
        private double drawnMin;
        /// <summary>
        /// Also a ushort: the same 0–65535 parse limit and catch fallback apply as for cnt.
        /// </summary>
        private ushort drawnSpct;
        /// <summary>
        /// Kept as raw text; DrawnThrMeta gives its pattern, a comma-separated list of names from a
        /// fixed set.
        /// </summary>
        private string drawnThr;
        private double drawnTr;
        private double drawnTrBase;
        private double drawnTtl;
        /// <summary>
        /// Parsed with XmlConvert.ToUInt32, so it accepts 0 to 4294967295; anything else goes to
        /// the catch path.
        /// </summary>
        private uint lastCollOffset;
        /// <summary>
        /// Timestamps here and in repIntvEnd/repIntvStart stay strings and are never parsed into
        /// dates, so malformed text is stored as-is.
        /// </summary>
        private string modTs;
        private string repIntvEnd;
        private string repIntvStart;
        /// <summary>
        /// The supplied group mirrors the drawn group field for field, with the same types and the
        /// same parse and write handling.
        /// </summary>
        private double suppliedAvg;
        private double suppliedLast;
        private double suppliedMax;
        private double suppliedMin;
        private ushort suppliedSpct;
        private string suppliedThr;
        private double suppliedTr;
        private double suppliedTrBase;
        private double suppliedTtl;

        /// <summary>
        /// 15 has the four lowest bits set (binary 1111).
        /// </summary>
        private const uint FLD_MASK0 = 15u;

        /// <summary>
        /// Leaves every number at 0 and every string at null until LoadFromXml runs.
        /// </summary>
        public EqptPsPower1qtr():base()
        {
        }

        /// <summary>
        /// Links the new object both ways: parent pointer first, then registration in the parent's
        /// collection.
        /// </summary>
        public EqptPsPower1qtr(ManagedObject pMo):base()
        {
            SetParentManagedObject(pMo);
            // With a null pMo this call throws a NullReferenceException, so the object cannot be
            // attached without a parent.
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Overwrites dirtyMask0 with FLD_MASK0 rather than OR-ing bits in, so any earlier mask
        /// value is replaced.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Holds the same three names as the privilege list in Meta; keep both in step when
        /// changing either.
        /// </summary>
        public static string[] AccessPrivilege = {"access-equipment","admin","fabric-equipment"};

        /// <summary>
        /// Visible to derived classes and the same assembly only, unlike the public getters below.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }
        }

        /// <summary>
        /// Each getter returns the field as last set by LoadFromXml, or its default if the
        /// attribute never appeared.
        /// </summary>
        public ushort Cnt
        {
            get
            {
                return cnt;
            }
        }

        /// <summary>
        /// The drawn getters pair with the supplied getters further down; both groups share names
        /// and types.
        /// </summary>
        public double DrawnAvg
        {
            get
            {
                return drawnAvg;
            }
        }

        public double DrawnLast
        {
            get
            {
                return drawnLast;
            }
        }

        public double DrawnMax
        {
            get
            {
                return drawnMax;
            }
        }

        public double DrawnMin
        {
            get
            {
                return drawnMin;
            }
        }

        public ushort DrawnSpct
        {
            get
            {
                return drawnSpct;
            }
        }

        public string DrawnThr
        {
            get
            {
                return drawnThr;
            }
        }

        public double DrawnTr
        {
            get
            {
                return drawnTr;
            }
        }

        public double DrawnTrBase
        {
            get
            {
                return drawnTrBase;
            }
        }

        public double DrawnTtl
        {
            get
            {
                return drawnTtl;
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

        public double SuppliedAvg
        {
            get
            {
                return suppliedAvg;
            }
        }

        public double SuppliedLast
        {
            get
            {
                return suppliedLast;
            }
        }

        public double SuppliedMax
        {
            get
            {
                return suppliedMax;
            }
        }

        public double SuppliedMin
        {
            get
            {
                return suppliedMin;
            }
        }

        public ushort SuppliedSpct
        {
            get
            {
                return suppliedSpct;
            }
        }

        public string SuppliedThr
        {
            get
            {
                return suppliedThr;
            }
        }

        public double SuppliedTr
        {
            get
            {
                return suppliedTr;
            }
        }

        public double SuppliedTrBase
        {
            get
            {
                return suppliedTrBase;
            }
        }

        public double SuppliedTtl
        {
            get
            {
                return suppliedTtl;
            }
        }


        /// <summary>
        /// The explicit cast throws InvalidCastException when mo is not an AciBase, before anything
        /// is added.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((AciBase)mo);
        }

        /// <summary>
        /// Uses the element name that also appears as the second argument of Meta, so the output
        /// matches the name LoadFromXml's callers see.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            this.WriteXml(w, "eqptPsPower1qtr", option);
        }

        /// <summary>
        /// Only WriteXmlOption.All emits attributes; with Dirty on a dirty object the element is
        /// written with children but no attributes.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            /* Return if only dirty mos need to be written */
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                // Nothing is written here, neither this element nor its children, so a clean
                // subtree is skipped whole.
                return;
            }

            // Attributes must all be written between this call and childWriteXml, because
            // XmlWriter rejects attributes once child content has started.
            w.WriteStartElement(localName);

            if (option == WriteXmlOption.All)
            {
                // Attributes go out in alphabetical order of their XML names, from childAction to
                // suppliedTtl.
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option == WriteXmlOption.All)
            {
                // XmlConvert gives culture-independent text, so numbers round-trip through
                // LoadFromXml's XmlConvert parsers on any locale.
                w.WriteAttributeString("cnt", XmlConvert.ToString(this.cnt));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("drawnAvg", XmlConvert.ToString(this.drawnAvg));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("drawnLast", XmlConvert.ToString(this.drawnLast));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("drawnMax", XmlConvert.ToString(this.drawnMax));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("drawnMin", XmlConvert.ToString(this.drawnMin));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("drawnSpct", XmlConvert.ToString(this.drawnSpct));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("drawnThr", this.drawnThr);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("drawnTr", XmlConvert.ToString(this.drawnTr));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("drawnTrBase", XmlConvert.ToString(this.drawnTrBase));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("drawnTtl", XmlConvert.ToString(this.drawnTtl));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(this.lastCollOffset));
            }
            if (option == WriteXmlOption.All)
            {
                // String fields are written as stored; a field never loaded is still null here.
                w.WriteAttributeString("modTs", this.modTs);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("repIntvStart", this.repIntvStart);
            }
            if (option == WriteXmlOption.All)
            {
                // When rn is empty but dn is set, the regex cuts dn up to its last slash outside
                // square brackets; brackets are counted with the balancing group d and (?(d)(?!))
                // rejects unbalanced prefixes. Example: dn "a/b/n-[x/y]" gives "n-[x/y]", since
                // the slash inside the brackets is skipped. With no such slash there is no match
                // and the whole dn is written; the result is not stored back into rn.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn)&&!string.IsNullOrEmpty(this.dn)?System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""):this.rn);
            }
            if (option == WriteXmlOption.All)
            {
                // StatusMeta is the only property marked ReadWrite; all the others are ReadOnly.
                w.WriteAttributeString("status", this.status);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("suppliedAvg", XmlConvert.ToString(this.suppliedAvg));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("suppliedLast", XmlConvert.ToString(this.suppliedLast));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("suppliedMax", XmlConvert.ToString(this.suppliedMax));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("suppliedMin", XmlConvert.ToString(this.suppliedMin));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("suppliedSpct", XmlConvert.ToString(this.suppliedSpct));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("suppliedThr", this.suppliedThr);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("suppliedTr", XmlConvert.ToString(this.suppliedTr));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("suppliedTrBase", XmlConvert.ToString(this.suppliedTrBase));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("suppliedTtl", XmlConvert.ToString(this.suppliedTtl));
            }

            // Children are written after all attributes and receive the same option, so Dirty
            // filtering applies to them as well.
            this.childWriteXml(w, option);

            w.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader on this element's start tag; attribute handling and child building
        /// both start from that position.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null)
        {
            // Must be read before moving to attributes: on an attribute node IsEmptyElement is
            // false, which would make the child loop below run on sibling content.
            bool wasEmpty = r.IsEmptyElement;
            // The handle is set before parsing and the same handle goes to every child built
            // below.
            this.SetHandle(Acihandle);
            // Attributes are visited in document order, which matters for the rn fallback that
            // reads dn.
            while (r.MoveToNextAttribute())
            {
                // Each attribute gets its own try, so one bad value does not stop the rest from
                // loading.
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            break;

                        case "cnt":
                            // For example "70000" overflows ushort, the catch stores "70000" under
                            // xtraProperty's Cnt key, and cnt keeps its previous value.
                            this.cnt = XmlConvert.ToUInt16(r.Value);
                            break;

                        case "dn":
                            this.dn = r.Value;
                            break;

                        case "drawnAvg":
                            this.drawnAvg = XmlConvert.ToDouble(r.Value);
                            break;

                        case "drawnLast":
                            this.drawnLast = XmlConvert.ToDouble(r.Value);
                            break;

                        case "drawnMax":
                            this.drawnMax = XmlConvert.ToDouble(r.Value);
                            break;

                        case "drawnMin":
                            this.drawnMin = XmlConvert.ToDouble(r.Value);
                            break;

                        case "drawnSpct":
                            this.drawnSpct = XmlConvert.ToUInt16(r.Value);
                            break;

                        case "drawnThr":
                            this.drawnThr = r.Value;
                            break;

                        case "drawnTr":
                            this.drawnTr = XmlConvert.ToDouble(r.Value);
                            break;

                        case "drawnTrBase":
                            this.drawnTrBase = XmlConvert.ToDouble(r.Value);
                            break;

                        case "drawnTtl":
                            this.drawnTtl = XmlConvert.ToDouble(r.Value);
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
                            // The fallback only works if dn was already read: when an empty rn
                            // attribute comes before dn, rn stays empty. Unlike WriteXml, this
                            // stores the cut-down dn into rn.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn)?System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""):r.Value;
                            break;

                        case "status":
                            this.status = r.Value;
                            break;

                        case "suppliedAvg":
                            this.suppliedAvg = XmlConvert.ToDouble(r.Value);
                            break;

                        case "suppliedLast":
                            this.suppliedLast = XmlConvert.ToDouble(r.Value);
                            break;

                        case "suppliedMax":
                            this.suppliedMax = XmlConvert.ToDouble(r.Value);
                            break;

                        case "suppliedMin":
                            this.suppliedMin = XmlConvert.ToDouble(r.Value);
                            break;

                        case "suppliedSpct":
                            this.suppliedSpct = XmlConvert.ToUInt16(r.Value);
                            break;

                        case "suppliedThr":
                            this.suppliedThr = r.Value;
                            break;

                        case "suppliedTr":
                            this.suppliedTr = XmlConvert.ToDouble(r.Value);
                            break;

                        case "suppliedTrBase":
                            this.suppliedTrBase = XmlConvert.ToDouble(r.Value);
                            break;

                        case "suppliedTtl":
                            this.suppliedTtl = XmlConvert.ToDouble(r.Value);
                            break;

                        default:
                            // Unknown attributes are kept under Utils.FirstCharUpper of their
                            // name. If Add throws, the catch below stores the value through the
                            // indexer instead.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Catches every exception from the switch, stores the raw text, and moves on;
                    // the matching field keeps whatever value it had.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // An empty element has no content and no end tag, so reading further would consume
            // nodes that belong to its parent or siblings.
            if(wasEmpty)
            {
                return;
            }

            // The first Read moves from the last attribute to the element's first content node.
            while(r.Read())
            {
                if(r.NodeType == XmlNodeType.EndElement)
                {
                    // The first end tag reached is taken as this element's own. That holds only if
                    // each child's LoadFromXml consumes through its own end tag; otherwise a
                    // child's end tag would stop this loop early.
                    break;
                }

                if(r.NodeType != XmlNodeType.Element)
                {
                    // Text, whitespace, comments and other non-element nodes are skipped without
                    // effect.
                    continue;
                }

                // The child is created from the element name and added to the list before loading,
                // so it stays in the list even if its own load throws.
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                // Gets the same handle, so the whole subtree shares it.
                child.LoadFromXml(r,Acihandle);
            }
        }

        /// <summary>
        /// String.Format with no arguments returns the format text unchanged, so this always yields
        /// "None".
        /// </summary>
        public string MakePDn()
        {
            return String.Format("None");
        }

        /// <summary>
        /// Each meta gives the property name, XML attribute name, CLR type, version entry and
        /// access type in that order; cnt's type here is ushort to match the field.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[]{},new string[]{@"0-4294967295"});

        /// <summary>
        /// DnMeta and RnMeta are the only entries that fill the two arguments after the access
        /// type; all others pass null there.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,0,256,null,new string[]{},new string[]{@"0-4294967295"});

        public static readonly AciPropertyMeta DrawnAvgMeta = new AciPropertyMeta("DrawnAvg", "drawnAvg", typeof(double),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[]{},new string[]{@"0-4294967295"});

        public static readonly AciPropertyMeta DrawnLastMeta = new AciPropertyMeta("DrawnLast", "drawnLast", typeof(double),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[]{},new string[]{@"0-4294967295"});

        public static readonly AciPropertyMeta DrawnMaxMeta = new AciPropertyMeta("DrawnMax", "drawnMax", typeof(double),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[]{},new string[]{@"0-4294967295"});

        public static readonly AciPropertyMeta DrawnMinMeta = new AciPropertyMeta("DrawnMin", "drawnMin", typeof(double),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[]{},new string[]{@"0-4294967295"});

        public static readonly AciPropertyMeta DrawnSpctMeta = new AciPropertyMeta("DrawnSpct", "drawnSpct", typeof(ushort),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[]{},new string[]{@"0-4294967295"});

        /// <summary>
        /// Matches a comma-separated list: up to 57 comma-terminated names, then an optional final
        /// name, so at most 58 names, and the empty string also matches. Example: "avgCrit,maxWarn"
        /// is one comma-terminated item plus a final one.
        /// </summary>
        public static readonly AciPropertyMeta DrawnThrMeta = new AciPropertyMeta("DrawnThr", "drawnThr", typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,@"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",new string[]{},new string[]{@"0-4294967295"});

        public static readonly AciPropertyMeta DrawnTrMeta = new AciPropertyMeta("DrawnTr", "drawnTr", typeof(double),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[]{},new string[]{@"0-4294967295"});

        public static readonly AciPropertyMeta DrawnTrBaseMeta = new AciPropertyMeta("DrawnTrBase", "drawnTrBase", typeof(double),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[]{},new string[]{@"0-4294967295"});

        public static readonly AciPropertyMeta DrawnTtlMeta = new AciPropertyMeta("DrawnTtl", "drawnTtl", typeof(double),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[]{},new string[]{@"0-4294967295"});

        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[]{},new string[]{@"0-4294967295"});

        /// <summary>
        /// The pattern requires a four-digit year, two-digit month 01–12, two-digit day, T, hour
        /// 00–23, minutes and seconds, an optional three-digit fraction and an optional offset
        /// written only with a plus sign.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new string[]{@"defaultValue",@"never"},new string[]{@"0-4294967295"});

        /// <summary>
        /// Uses the same timestamp pattern as ModTsMeta, with an empty list where ModTsMeta lists
        /// two named values.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new string[]{},new string[]{@"0-4294967295"});

        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new string[]{},new string[]{@"0-4294967295"});

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,0,256,null,new string[]{},new string[]{@"0-4294967295"});

        /// <summary>
        /// Allows up to three of created, modified and deleted, separated by commas, or nothing.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadWrite,null,null,@"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",new string[]{},new string[]{@"0-4294967295"});

        public static readonly AciPropertyMeta SuppliedAvgMeta = new AciPropertyMeta("SuppliedAvg", "suppliedAvg", typeof(double),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[]{},new string[]{@"0-4294967295"});

        public static readonly AciPropertyMeta SuppliedLastMeta = new AciPropertyMeta("SuppliedLast", "suppliedLast", typeof(double),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[]{},new string[]{@"0-4294967295"});

        public static readonly AciPropertyMeta SuppliedMaxMeta = new AciPropertyMeta("SuppliedMax", "suppliedMax", typeof(double),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[]{},new string[]{@"0-4294967295"});

        public static readonly AciPropertyMeta SuppliedMinMeta = new AciPropertyMeta("SuppliedMin", "suppliedMin", typeof(double),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[]{},new string[]{@"0-4294967295"});

        public static readonly AciPropertyMeta SuppliedSpctMeta = new AciPropertyMeta("SuppliedSpct", "suppliedSpct", typeof(ushort),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[]{},new string[]{@"0-4294967295"});

        /// <summary>
        /// Same pattern as DrawnThrMeta, so both threshold fields accept the same name lists.
        /// </summary>
        public static readonly AciPropertyMeta SuppliedThrMeta = new AciPropertyMeta("SuppliedThr", "suppliedThr", typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,@"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",new string[]{},new string[]{@"0-4294967295"});

        public static readonly AciPropertyMeta SuppliedTrMeta = new AciPropertyMeta("SuppliedTr", "suppliedTr", typeof(double),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[]{},new string[]{@"0-4294967295"});

        public static readonly AciPropertyMeta SuppliedTrBaseMeta = new AciPropertyMeta("SuppliedTrBase", "suppliedTrBase", typeof(double),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[]{},new string[]{@"0-4294967295"});

        public static readonly AciPropertyMeta SuppliedTtlMeta = new AciPropertyMeta("SuppliedTtl", "suppliedTtl", typeof(double),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[]{},new string[]{@"0-4294967295"});

        /// <summary>
        /// Declares the class OutputOnly and lists 26 property metas in alphabetical order of XML
        /// name, one for each attribute WriteXml writes except childAction; the privilege list
        /// repeats AccessPrivilege.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("EqptPsPower1qtr","eqptPsPower1qtr",@"CDeqptPsPower1qtr",_VersionMeta.Version102j,AciMoMeta.AccessType.OutputOnly,new string[]{},new string[]{@"access-equipment",@"admin",@"fabric-equipment"},new AciPropertyMeta[]{CntMeta,DnMeta,DrawnAvgMeta,DrawnLastMeta,DrawnMaxMeta,DrawnMinMeta,DrawnSpctMeta,DrawnThrMeta,DrawnTrMeta,DrawnTrBaseMeta,DrawnTtlMeta,LastCollOffsetMeta,ModTsMeta,RepIntvEndMeta,RepIntvStartMeta,RnMeta,StatusMeta,SuppliedAvgMeta,SuppliedLastMeta,SuppliedMaxMeta,SuppliedMinMeta,SuppliedSpctMeta,SuppliedThrMeta,SuppliedTrMeta,SuppliedTrBaseMeta,SuppliedTtlMeta});
    }
}
