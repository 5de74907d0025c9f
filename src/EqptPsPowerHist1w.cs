/*
 * Holds one record of drawn and supplied power figures as an XML-mapped managed object.
 * LoadFromXml copies element attributes into private fields and builds any child elements through
 * ClassFactory. WriteXml writes those same attributes back out, followed by the children. The
 * fields are exposed only through getters, and within this class only LoadFromXml assigns them.
 * The relative name is built from index. The static metadata at the end lists each property and
 * the class for the rest of the framework, which also owns the shared dn, rn, status, child,
 * xtraProperty and dirty-mask state used here.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;

namespace Calranex.Aci
{
    /// <summary>
    /// Adds no state of its own beyond the fields below. Identity (dn, rn), status, the child list
    /// and the overflow property bag all come from ManagedObject and are read and written directly
    /// by the methods here.
    /// </summary>
    public class EqptPsPowerHist1w : ManagedObject
    {
        /// <summary>
        /// Each field is filled from the XML attribute of the same name in LoadFromXml and has no
        /// setter. It keeps its default (null, or 0 for numbers) until an attribute for it is read.
        /// </summary>
        private string childAction;
        private ushort cnt;
        /// <summary>
        /// Numeric fields are parsed with XmlConvert, so the XML text must use invariant-culture
        /// forms such as "12.5". A value that fails to parse or is out of range for the field's
        /// type leaves the field unchanged and lands in xtraProperty instead.
        /// </summary>
        private double drawnAvg;
        private double drawnMax;
        private double drawnMin;
        private ushort drawnSpct;
        private string drawnThr;
        private double drawnTr;
        private ushort index;
        private uint lastCollOffset;
        private string modTs;
        private string repIntvEnd;
        private string repIntvStart;
        private double suppliedAvg;
        private double suppliedMax;
        private double suppliedMin;
        private ushort suppliedSpct;
        private string suppliedThr;
        private double suppliedTr;
        /// <summary>
        /// Has the four low bits set (0xf). MarkDirty copies it into dirtyMask0 as a whole.
        /// </summary>
        private const uint FLD_MASK0 = 0xfu;
        private static Dictionary<string, int> propertyIndex;

        public EqptPsPowerHist1w() {
        }

        /// <summary>
        /// Sets the parent link first and then registers this object in the parent's child
        /// collection, so a new instance is already attached to its tree when construction ends.
        /// </summary>
        public EqptPsPowerHist1w(ManagedObject pMo) 
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Assigns rather than ORs, so dirtyMask0 becomes exactly 0xf whatever bits it held before.
        /// </summary>
        public override void MarkDirty() {
            this.dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Visible only to subclasses and this assembly. WriteXml still emits childAction when all
        /// attributes are written.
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
        public double DrawnAvg
        {
            get
            {
                return drawnAvg;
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
        public double SuppliedAvg
        {
            get
            {
                return suppliedAvg;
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
        /// <summary>
        /// Appends to this object's own child list only. The added object's parent link is left as
        /// it is, unlike the constructor that takes a parent.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add(mo);
        }
        /// <summary>
        /// Uses "eqptPsPowerHist1w" as the element name, the same XML name recorded in Meta, so
        /// output from this overload can be read back by name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w,"eqptPsPowerHist1w", option);
        }
        /// <summary>
        /// Writes one element with its attributes, then the children through childWriteXml using
        /// the same option. The caller must have the writer in a state where a start element is
        /// allowed.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option  = WriteXmlOption.All)
        {
            // In Dirty mode an object that is not dirty writes nothing at all, not even an empty
            // element, and its children are skipped with it.
            if(option == WriteXmlOption.Dirty && !(IsDirty()))
            {
                return;
            }

            // The start tag is always written once this point is reached. Every path below ends
            // with WriteEndElement, so start and end stay balanced.
            w.WriteStartElement(localName);

            // Every attribute below is guarded by option == All. Any other option, including Dirty
            // for a dirty object, writes the bare element with no attributes before the children.
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if(option == WriteXmlOption.All)
            {
                // XmlConvert formats numbers in invariant culture, and LoadFromXml reads them back
                // with the matching XmlConvert parser. For example, cnt 7 is written as "7" and
                // drawnAvg 12.5 as "12.5".
                w.WriteAttributeString("cnt", XmlConvert.ToString(((System.UInt16)this.cnt)));
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dn", this.dn);
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("drawnAvg", XmlConvert.ToString(((System.Double)this.drawnAvg)));
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("drawnMax", XmlConvert.ToString(((System.Double)this.drawnMax)));
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("drawnMin", XmlConvert.ToString(((System.Double)this.drawnMin)));
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("drawnSpct", XmlConvert.ToString(((System.UInt16)this.drawnSpct)));
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("drawnThr", this.drawnThr);
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("drawnTr", XmlConvert.ToString(((System.Double)this.drawnTr)));
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("index", XmlConvert.ToString(((System.UInt16)this.index)));
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(((System.UInt32)this.lastCollOffset)));
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("repIntvStart", this.repIntvStart);
            }
            if(option == WriteXmlOption.All)
            {
                // When rn is empty but dn is set, rn is derived from dn. The pattern tracks square
                // brackets as a balancing group and greedily strips the longest prefix that ends
                // in a "/" outside any brackets. For "a/b[c/d]/e" this leaves "e", and for
                // "a/b[c/d]" it leaves "b[c/d]", because the slash inside the brackets is skipped.
                w.WriteAttributeString("rn", String.IsNullOrEmpty(this.rn) && !(String.IsNullOrEmpty(this.dn))? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""): this.rn);
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", this.status);
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("suppliedAvg", XmlConvert.ToString(((System.Double)this.suppliedAvg)));
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("suppliedMax", XmlConvert.ToString(((System.Double)this.suppliedMax)));
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("suppliedMin", XmlConvert.ToString(((System.Double)this.suppliedMin)));
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("suppliedSpct", XmlConvert.ToString(((System.UInt16)this.suppliedSpct)));
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("suppliedThr", this.suppliedThr);
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("suppliedTr", XmlConvert.ToString(((System.Double)this.suppliedTr)));
            }

            // Children are written inside this element's tags, after all attributes. Attributes
            // cannot be added once child content has started.
            childWriteXml(w,option);
            w.WriteEndElement();
        }
        /// <summary>
        /// Expects the reader to be positioned on this object's start element. It returns with the
        /// reader on this element's end tag, or still on the start element when the element is
        /// empty.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Must be read before moving through the attributes. Once the reader sits on an
            // attribute node, IsEmptyElement no longer describes the element.
            bool c = r.IsEmptyElement;

            // The handle is stored on this object and also passed to every child loaded below, so
            // the whole subtree shares it.
            SetHandle(Acihandle);
            // Visits attributes in document order. Later attributes can therefore depend on
            // earlier ones, as the rn case does with dn.
            while(r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "cnt":
                            // XmlConvert.ToUInt16 throws for text that is not an integer or lies
                            // outside 0 to 65535. For example, "70000" overflows, the catch stores
                            // it in xtraProperty, and cnt keeps its old value.
                            this.cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "drawnAvg":
                            this.drawnAvg = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "drawnMax":
                            this.drawnMax = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "drawnMin":
                            this.drawnMin = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "drawnSpct":
                            this.drawnSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "drawnThr":
                            this.drawnThr = r.Value;
                            break;
                        case "drawnTr":
                            this.drawnTr = System.Xml.XmlConvert.ToDouble(r.Value);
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
                            // An empty rn attribute is replaced by the suffix of dn, stripped as
                            // in WriteXml. This works only if the dn attribute came earlier in the
                            // element; otherwise this.dn is still unset and the empty value is
                            // kept.
                            this.rn = String.IsNullOrEmpty(r.Value) && !(String.IsNullOrEmpty(this.dn))? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""): r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "suppliedAvg":
                            this.suppliedAvg = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "suppliedMax":
                            this.suppliedMax = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "suppliedMin":
                            this.suppliedMin = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "suppliedSpct":
                            this.suppliedSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "suppliedThr":
                            this.suppliedThr = r.Value;
                            break;
                        case "suppliedTr":
                            this.suppliedTr = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        default:
                            // Any attribute this class does not map is kept in xtraProperty, under
                            // the key that Utils.FirstCharUpper builds from the attribute name.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Catches any failure from the switch, such as a bad number or an Add that
                    // throws. It writes through the indexer, so the raw text is stored under the
                    // same key as in the default case.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has no content and no end tag to consume, so reading stops here.
            if(c)
            {
                return;
            }

            // Reads until the first end tag at this level, which is this element's own. Each
            // child's LoadFromXml, if written like this one, consumes its own end tag, so nested
            // end tags never reach this check.
            while(r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                // Text, whitespace, comments and other non-element nodes between children are
                // skipped.
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }
                // The element name picks the class to create. The child is added to the list
                // before it is loaded, so it stays in the list even if its load throws part-way.
                AciBase mo = ClassFactory.CreateObject(r.Name);
                child.Add(mo);
                mo.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Builds the relative name from index alone. For example, index 3 gives
        /// "HDeqptPsPower1w-3", which matches the naming pattern in Meta.
        /// </summary>
        public override string MakeRn() {
            return String.Format("HDeqptPsPower1w-{0}", this.index.ToString());
        }

        /// <summary>
        /// String.Format with no arguments returns its format unchanged, so this always yields the
        /// literal "None".
        /// </summary>
        public string MakePDn() {
            return String.Format("None");
        }

        /// <summary>
        /// Lists the same three privilege names as the privilege array passed to Meta below.
        /// </summary>
        public static string[] AccessPrivilege = {"access-equipment","admin","fabric-equipment"};

        /// <summary>
        /// Each property meta records the C# property name, the XML attribute name, the CLR type,
        /// the version constant and an access type. The remaining arguments are filled in per
        /// property, as in the lines that follow.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(System.UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// Dn and Rn are the only metas that pass 0 and 256 in the two numeric slots. All others
        /// pass null there.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta DrawnAvgMeta = new AciPropertyMeta("DrawnAvg", "drawnAvg", typeof(System.Double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta DrawnMaxMeta = new AciPropertyMeta("DrawnMax", "drawnMax", typeof(System.Double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta DrawnMinMeta = new AciPropertyMeta("DrawnMin", "drawnMin", typeof(System.Double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta DrawnSpctMeta = new AciPropertyMeta("DrawnSpct", "drawnSpct", typeof(System.UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// The pattern accepts a comma-separated list of the listed tokens: up to 57 entries
        /// followed by a comma, then one optional final token. SuppliedThrMeta uses the same
        /// pattern.
        /// </summary>
        public static readonly AciPropertyMeta DrawnThrMeta = new AciPropertyMeta("DrawnThr", "drawnThr", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta DrawnTrMeta = new AciPropertyMeta("DrawnTr", "drawnTr", typeof(System.Double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// The only property meta with Naming access. Its value is the one MakeRn puts into the
        /// relative name.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(System.UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(System.UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// The pattern matches yyyy-MM-ddTHH:mm:ss, with optional three-digit milliseconds and an
        /// optional +hh:mm offset. ModTs is also the only meta with a non-empty first string array,
        /// holding "defaultValue" and "never".
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new string[] {"defaultValue","never"}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// Status is the only ReadWrite property here. Its pattern allows up to three
        /// comma-separated values from created, modified and deleted.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta SuppliedAvgMeta = new AciPropertyMeta("SuppliedAvg", "suppliedAvg", typeof(System.Double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta SuppliedMaxMeta = new AciPropertyMeta("SuppliedMax", "suppliedMax", typeof(System.Double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta SuppliedMinMeta = new AciPropertyMeta("SuppliedMin", "suppliedMin", typeof(System.Double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta SuppliedSpctMeta = new AciPropertyMeta("SuppliedSpct", "suppliedSpct", typeof(System.UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta SuppliedThrMeta = new AciPropertyMeta("SuppliedThr", "suppliedThr", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta SuppliedTrMeta = new AciPropertyMeta("SuppliedTr", "suppliedTr", typeof(System.Double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// Ties the class name, the XML element name used by WriteXml and the
        /// "HDeqptPsPower1w-{index}" naming pattern to the privilege list and to 21 property metas.
        /// childAction is read and written in XML but has no meta in this list.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("EqptPsPowerHist1w", "eqptPsPowerHist1w", "HDeqptPsPower1w-{index}",  _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[]{"access-equipment","admin","fabric-equipment"}, new AciPropertyMeta[]  {CntMeta, DnMeta, DrawnAvgMeta, DrawnMaxMeta, DrawnMinMeta, DrawnSpctMeta, DrawnThrMeta, DrawnTrMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, SuppliedAvgMeta, SuppliedMaxMeta, SuppliedMinMeta, SuppliedSpctMeta, SuppliedThrMeta, SuppliedTrMeta});
    }
}
