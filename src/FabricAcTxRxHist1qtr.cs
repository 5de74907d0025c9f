/*
 * Represents one read-only snapshot of paired receive and transmit packet counters for a single
 * indexed interval: average, cumulative, minimum, maximum, periodic, rate, percentage, threshold
 * and trend values, plus interval bounds and a modification timestamp. LoadFromXml is the only
 * place the private fields are assigned. It reads them from the attributes of an XML element,
 * builds any child elements recursively through ClassFactory, and keeps unknown or unparsable
 * attributes as raw text in xtraProperty. WriteXml emits the same attributes back, followed by the
 * children, and MakeRn builds the relative name from index. Static AciPropertyMeta and AciMoMeta
 * fields describe each attribute's type and access for code that works from metadata.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;
using System.Linq;

namespace Calranex.Aci
{
    /// <summary>
    /// Inherits dn, rn, status, child, xtraProperty and dirtyMask0 rather than declaring them; this
    /// class adds only the statistic fields and their XML mapping.
    /// </summary>
    public class FabricAcTxRxHist1qtr : ManagedObject
    {
        /// <summary>
        /// Holds the same single privilege as the list passed to Meta below, so a change to one
        /// should be mirrored in the other.
        /// </summary>
        public static string[] AccessPrivilege = { "admin" };

        /// <summary>
        /// The four low bits set (binary 1111); MarkDirty copies the whole value into dirtyMask0 in
        /// one assignment rather than setting bits one by one.
        /// </summary>
        private const uint FLD_MASK0 = 15u;

        /// <summary>
        /// Managed Object Name: FabricAcTxRxHist1qtr.
        /// </summary>
        public FabricAcTxRxHist1qtr()
        {
        }

        /// <summary>
        /// Attaches the new object to pMo in two steps: the parent link is set first, then pMo
        /// registers this object among its own children. pMo must not be null, since
        /// AddManagedObject is called on it directly.
        /// </summary>
        public FabricAcTxRxHist1qtr(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);

            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Overwrites dirtyMask0 with FLD_MASK0 instead of OR-ing into it, so any other bits
        /// already in the mask are cleared; WriteXml's Dirty option consults IsDirty before writing
        /// anything.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Read from and written to XML as childAction but, unlike every other attribute, it has no
        /// entry in Meta's property list; its getter is protected internal rather than public.
        /// </summary>
        private string childAction;

        protected internal string ChildAction
        {
            get { return childAction; }
        }

        /// <summary>
        /// cnt, index and lastCollOffset are parsed with XmlConvert into ushort, ushort and uint,
        /// so a value above 65535 (or above 4294967295 for lastCollOffset) fails conversion in
        /// LoadFromXml and the field keeps its old value.
        /// </summary>
        private ushort cnt;

        public ushort Cnt
        {
            get { return cnt; }
        }

        /// <summary>
        /// index is the only property whose meta uses AccessType.Naming, and MakeRn embeds it in
        /// the relative name, so two records under one parent with equal index produce the same rn.
        /// </summary>
        private ushort index;

        public ushort Index
        {
            get { return index; }
        }

        private uint lastCollOffset;

        public uint LastCollOffset
        {
            get { return lastCollOffset; }
        }

        /// <summary>
        /// modTs, repIntvEnd and repIntvStart keep the raw attribute text with no parsing; the
        /// patterns in their metas are not applied anywhere in this class.
        /// </summary>
        private string modTs;

        public string ModTs
        {
            get { return modTs; }
        }

        private string repIntvEnd;

        public string RepIntvEnd
        {
            get { return repIntvEnd; }
        }

        private string repIntvStart;

        public string RepIntvStart
        {
            get { return repIntvStart; }
        }

        /// <summary>
        /// The rx and tx groups share one layout: Avg, Cum, Max, Min and Per are unsigned 64-bit,
        /// Rate is double, Spct is ushort, Thr is a string and Tr is signed 64-bit, so only the
        /// trend can hold a negative value.
        /// </summary>
        private ulong rxPktAvg;

        public ulong RxPktAvg
        {
            get { return rxPktAvg; }
        }

        private ulong rxPktCum;

        public ulong RxPktCum
        {
            get { return rxPktCum; }
        }

        private ulong rxPktMax;

        public ulong RxPktMax
        {
            get { return rxPktMax; }
        }

        private ulong rxPktMin;

        public ulong RxPktMin
        {
            get { return rxPktMin; }
        }

        private ulong rxPktPer;

        public ulong RxPktPer
        {
            get { return rxPktPer; }
        }

        /// <summary>
        /// Parsed and written with XmlConvert, which uses invariant culture, so "1.5" round-trips
        /// whatever the machine's locale; the XML forms INF, -INF and NaN are accepted as well.
        /// </summary>
        private double rxPktRate;

        public double RxPktRate
        {
            get { return rxPktRate; }
        }

        private ushort rxPktSpct;

        public ushort RxPktSpct
        {
            get { return rxPktSpct; }
        }

        /// <summary>
        /// Holds the threshold text verbatim; per RxPktThrMeta it is a comma-separated list of
        /// threshold names, kept as one string rather than split into a set.
        /// </summary>
        private string rxPktThr;

        public string RxPktThr
        {
            get { return rxPktThr; }
        }

        private long rxPktTr;

        public long RxPktTr
        {
            get { return rxPktTr; }
        }

        /// <summary>
        /// Mirrors the rx fields one for one; WriteXml and LoadFromXml handle each tx attribute
        /// exactly as they handle its rx counterpart.
        /// </summary>
        private ulong txPktAvg;

        public ulong TxPktAvg
        {
            get { return txPktAvg; }
        }

        private ulong txPktCum;

        public ulong TxPktCum
        {
            get { return txPktCum; }
        }

        private ulong txPktMax;

        public ulong TxPktMax
        {
            get { return txPktMax; }
        }

        private ulong txPktMin;

        public ulong TxPktMin
        {
            get { return txPktMin; }
        }

        private ulong txPktPer;

        public ulong TxPktPer
        {
            get { return txPktPer; }
        }

        private double txPktRate;

        public double TxPktRate
        {
            get { return txPktRate; }
        }

        private ushort txPktSpct;

        public ushort TxPktSpct
        {
            get { return txPktSpct; }
        }

        private string txPktThr;

        public string TxPktThr
        {
            get { return txPktThr; }
        }

        private long txPktTr;

        public long TxPktTr
        {
            get { return txPktTr; }
        }

        /// <summary>
        /// Appends mo to the inherited child list with no check for null or duplicates; unlike the
        /// pMo constructor, it sets no parent link on mo.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }

        /// <summary>
        /// Delegates using the element name fabricAcTxRxHist1qtr, the same XML name given to Meta;
        /// only callers that need a different tag use the localName overload.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            this.WriteXml(w, "fabricAcTxRxHist1qtr", option);
        }

        /// <summary>
        /// Writes one element named localName. Under All, every attribute is written in a fixed
        /// order matching Meta's property list, with childAction first. Under Dirty, a dirty object
        /// still gets its element and children but no attributes, because each attribute is guarded
        /// by option == All. Any other option behaves the same way, without the dirty check.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Returns before opening any element, so a clean object writes nothing at all, not
            // even an empty tag, and its children are skipped too.
            if(option == WriteXmlOption.Dirty && !this.IsDirty())
            {
                return;
            }

            w.WriteStartElement(localName);

            if(option == WriteXmlOption.All)
            {
                // String attributes are written as stored; numeric ones go through
                // XmlConvert.ToString so the text is culture-independent and LoadFromXml can parse
                // it back.
                w.WriteAttributeString("childAction", this.childAction);
            }

            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(this.cnt));
            }

            if(option == WriteXmlOption.All)
            {
                // dn is written unconditionally, and the rn attribute below falls back to a value
                // cut from it.
                w.WriteAttributeString("dn", this.dn);
            }

            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("index", System.Xml.XmlConvert.ToString(this.index));
            }

            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(this.lastCollOffset));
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

            // The pattern counts square brackets, so a slash inside them is not a separator: dn
            // "a/b[x/y]" gives rn "b[x/y]", because the only slash reached at bracket depth zero
            // is the one after "a".
            if(option == WriteXmlOption.All)
            {
                // When rn was never set but dn was, rn is taken from dn by stripping everything up
                // to and including the last slash. The pattern turns "a/b/HDfabricAcTxRx1qtr-3"
                // into "HDfabricAcTxRx1qtr-3". A dn with no slash passes through whole.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }

            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("rxPktAvg", System.Xml.XmlConvert.ToString(this.rxPktAvg));
            }

            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("rxPktCum", System.Xml.XmlConvert.ToString(this.rxPktCum));
            }

            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("rxPktMax", System.Xml.XmlConvert.ToString(this.rxPktMax));
            }

            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("rxPktMin", System.Xml.XmlConvert.ToString(this.rxPktMin));
            }

            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("rxPktPer", System.Xml.XmlConvert.ToString(this.rxPktPer));
            }

            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("rxPktRate", System.Xml.XmlConvert.ToString(this.rxPktRate));
            }

            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("rxPktSpct", System.Xml.XmlConvert.ToString(this.rxPktSpct));
            }

            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("rxPktThr", this.rxPktThr);
            }

            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("rxPktTr", System.Xml.XmlConvert.ToString(this.rxPktTr));
            }

            if(option == WriteXmlOption.All)
            {
                // status is the one attribute whose meta is ReadWrite; it is written from the
                // inherited field exactly as it was loaded.
                w.WriteAttributeString("status", this.status);
            }

            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("txPktAvg", System.Xml.XmlConvert.ToString(this.txPktAvg));
            }

            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("txPktCum", System.Xml.XmlConvert.ToString(this.txPktCum));
            }

            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("txPktMax", System.Xml.XmlConvert.ToString(this.txPktMax));
            }

            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("txPktMin", System.Xml.XmlConvert.ToString(this.txPktMin));
            }

            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("txPktPer", System.Xml.XmlConvert.ToString(this.txPktPer));
            }

            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("txPktRate", System.Xml.XmlConvert.ToString(this.txPktRate));
            }

            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("txPktSpct", System.Xml.XmlConvert.ToString(this.txPktSpct));
            }

            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("txPktThr", this.txPktThr);
            }

            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("txPktTr", System.Xml.XmlConvert.ToString(this.txPktTr));
            }
            // Children come after all attributes and before the end tag, as XmlWriter requires
            // attributes to precede any child content; the option is passed down unchanged.
            this.childWriteXml(w, option);

            // Closes the element opened above; with no attributes and no children written, the
            // XmlWriter can emit it as a short empty tag.
            w.WriteEndElement();
        }

        /// <summary>
        /// Expects r to be positioned on the element's start tag. It first reads every attribute
        /// into fields, then, unless the element is empty, walks the content and loads each child
        /// element recursively. The reader is left on this element's end tag, or, for an empty
        /// element, on its last attribute.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before moving through the attributes, because once the reader sits on an
            // attribute, IsEmptyElement no longer describes the element.
            bool isEmpty = r.IsEmptyElement;
            // The same handle is passed to every child's LoadFromXml below, so the whole loaded
            // subtree shares one handle.
            SetHandle(Acihandle);

            // Visits attributes in document order, which matters for rn: its fallback can only use
            // dn if the dn attribute came earlier.
            while (r.MoveToNextAttribute())
            {
                // An exception anywhere in the switch, such as a FormatException or
                // OverflowException from XmlConvert, is caught per attribute, so one bad value
                // does not stop the remaining attributes from loading.
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            break;

                        case "cnt":
                            // Example: cnt="70000" exceeds the ushort limit of 65535, so ToUInt16
                            // throws, cnt keeps its previous value, and the text "70000" goes to
                            // xtraProperty through the catch below.
                            this.cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;

                        case "dn":
                            this.dn = r.Value;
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
                            // An empty rn attribute is replaced by the tail of dn, using the same
                            // bracket-aware pattern as WriteXml; if dn is still unset at this
                            // point, rn takes the empty text as given.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;

                        case "rxPktAvg":
                            this.rxPktAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;

                        case "rxPktCum":
                            this.rxPktCum = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;

                        case "rxPktMax":
                            this.rxPktMax = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;

                        case "rxPktMin":
                            this.rxPktMin = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;

                        case "rxPktPer":
                            this.rxPktPer = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;

                        case "rxPktRate":
                            this.rxPktRate = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;

                        case "rxPktSpct":
                            this.rxPktSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;

                        case "rxPktThr":
                            this.rxPktThr = r.Value;
                            break;

                        case "rxPktTr":
                            this.rxPktTr = System.Xml.XmlConvert.ToInt64(r.Value);
                            break;

                        case "status":
                            this.status = r.Value;
                            break;

                        case "txPktAvg":
                            this.txPktAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;

                        case "txPktCum":
                            this.txPktCum = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;

                        case "txPktMax":
                            this.txPktMax = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;

                        case "txPktMin":
                            this.txPktMin = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;

                        case "txPktPer":
                            this.txPktPer = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;

                        case "txPktRate":
                            this.txPktRate = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;

                        case "txPktSpct":
                            this.txPktSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;

                        case "txPktThr":
                            this.txPktThr = r.Value;
                            break;

                        case "txPktTr":
                            this.txPktTr = System.Xml.XmlConvert.ToInt64(r.Value);
                            break;

                        // Unknown attributes are kept as raw strings rather than dropped, keyed by
                        // Utils.FirstCharUpper of the attribute name; if Add throws, the catch
                        // below stores the same value by indexer instead.
                        default:
                            xtraProperty.Add(Calranex.Aci.Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Stores the raw text under the same key form as the default branch, by
                    // indexer rather than Add, and leaves the typed field for this attribute as it
                    // was.
                    xtraProperty[Calranex.Aci.Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // An empty element has no content and no end tag, so reading on would consume nodes
            // that belong to the parent or to a sibling.
            if (isEmpty)
            {
                return;
            }

            // The first Read moves from the current attribute to the element's first content node.
            while (r.Read())
            {
                // Any end tag reached here is taken as this element's own close. The loop relies
                // on each child's LoadFromXml stopping on the child's own end tag or last
                // attribute, so that the next Read moves past that child.
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    break;
                }

                // Text, whitespace, comments and other non-element nodes between children are
                // skipped.
                if(r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }

                // ClassFactory turns the element name into an object. The child is added to the
                // list before it loads, so it stays in the list even if its load throws partway.
                AciBase obj = ClassFactory.CreateObject(r.Name);

                this.child.Add(obj);
                obj.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Builds the relative name from index alone, matching the HDfabricAcTxRx1qtr-{index}
        /// pattern in Meta: index 3 gives "HDfabricAcTxRx1qtr-3", and an object never loaded (index
        /// 0) gives "HDfabricAcTxRx1qtr-0".
        /// </summary>
        public override string MakeRn()
        {
            return string.Format("HDfabricAcTxRx1qtr-{0}", this.index.ToString());
        }
        
        /// <summary>
        /// Returns the fixed text "None" regardless of state; no parent name is derived from dn or
        /// from a parent object.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("{0}", "None");
        }

        /// <summary>
        /// Each AciPropertyMeta pairs the property name with its XML attribute name, CLR type and
        /// access type; Cnt, like most entries, passes null in the slots that other entries fill
        /// with 0, 256 or a pattern.
        /// </summary>
        public static readonly Calranex.Aci.AciPropertyMeta CntMeta = new Calranex.Aci.AciPropertyMeta("Cnt", "cnt", typeof(ushort), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Dn and Rn are the only metas that pass 0 and 256 in the two slots after the access type.
        /// </summary>
        public static readonly Calranex.Aci.AciPropertyMeta DnMeta = new Calranex.Aci.AciPropertyMeta("Dn", "dn", typeof(string), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Index is the only Naming property, and it is the one value that MakeRn and Meta's rn
        /// pattern build the relative name from.
        /// </summary>
        public static readonly Calranex.Aci.AciPropertyMeta IndexMeta = new Calranex.Aci.AciPropertyMeta("Index", "index", typeof(ushort), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly Calranex.Aci.AciPropertyMeta LastCollOffsetMeta = new Calranex.Aci.AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The three timestamp metas share one pattern: a four-digit year, month, day, "T", hours,
        /// minutes and seconds, an optional three-digit fraction and an optional "+hh:mm" offset.
        /// ModTs alone also lists "defaultValue" and "never" in its string array.
        /// </summary>
        public static readonly Calranex.Aci.AciPropertyMeta ModTsMeta = new Calranex.Aci.AciPropertyMeta("ModTs", "modTs", typeof(string), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
        public static readonly Calranex.Aci.AciPropertyMeta RepIntvEndMeta = new Calranex.Aci.AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
        public static readonly Calranex.Aci.AciPropertyMeta RepIntvStartMeta = new Calranex.Aci.AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Rn is marked ReadOnly, although WriteXml emits it and LoadFromXml may derive it from dn.
        /// </summary>
        public static readonly Calranex.Aci.AciPropertyMeta RnMeta = new Calranex.Aci.AciPropertyMeta("Rn", "rn", typeof(string), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly Calranex.Aci.AciPropertyMeta RxPktAvgMeta = new Calranex.Aci.AciPropertyMeta("RxPktAvg", "rxPktAvg", typeof(ulong), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly Calranex.Aci.AciPropertyMeta RxPktCumMeta = new Calranex.Aci.AciPropertyMeta("RxPktCum", "rxPktCum", typeof(ulong), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly Calranex.Aci.AciPropertyMeta RxPktMaxMeta = new Calranex.Aci.AciPropertyMeta("RxPktMax", "rxPktMax", typeof(ulong), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly Calranex.Aci.AciPropertyMeta RxPktMinMeta = new Calranex.Aci.AciPropertyMeta("RxPktMin", "rxPktMin", typeof(ulong), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly Calranex.Aci.AciPropertyMeta RxPktPerMeta = new Calranex.Aci.AciPropertyMeta("RxPktPer", "rxPktPer", typeof(ulong), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly Calranex.Aci.AciPropertyMeta RxPktRateMeta = new Calranex.Aci.AciPropertyMeta("RxPktRate", "rxPktRate", typeof(double), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly Calranex.Aci.AciPropertyMeta RxPktSpctMeta = new Calranex.Aci.AciPropertyMeta("RxPktSpct", "rxPktSpct", typeof(ushort), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The threshold pattern allows up to 57 names each followed by a comma, then at most one
        /// more name, so a list holds up to 58 entries, for example "avgCrit,maxWarn".
        /// </summary>
        public static readonly Calranex.Aci.AciPropertyMeta RxPktThrMeta = new Calranex.Aci.AciPropertyMeta("RxPktThr", "rxPktThr", typeof(string), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly Calranex.Aci.AciPropertyMeta RxPktTrMeta = new Calranex.Aci.AciPropertyMeta("RxPktTr", "rxPktTr", typeof(long), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Status is the only ReadWrite property; its pattern allows up to three of created,
        /// modified and deleted, comma-separated, for example "created,modified".
        /// </summary>
        public static readonly Calranex.Aci.AciPropertyMeta StatusMeta = new Calranex.Aci.AciPropertyMeta("Status", "status", typeof(string), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The tx metas repeat the rx metas with only the names changed, including TxPktThrMeta's
        /// threshold pattern.
        /// </summary>
        public static readonly Calranex.Aci.AciPropertyMeta TxPktAvgMeta = new Calranex.Aci.AciPropertyMeta("TxPktAvg", "txPktAvg", typeof(ulong), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly Calranex.Aci.AciPropertyMeta TxPktCumMeta = new Calranex.Aci.AciPropertyMeta("TxPktCum", "txPktCum", typeof(ulong), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly Calranex.Aci.AciPropertyMeta TxPktMaxMeta = new Calranex.Aci.AciPropertyMeta("TxPktMax", "txPktMax", typeof(ulong), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly Calranex.Aci.AciPropertyMeta TxPktMinMeta = new Calranex.Aci.AciPropertyMeta("TxPktMin", "txPktMin", typeof(ulong), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly Calranex.Aci.AciPropertyMeta TxPktPerMeta = new Calranex.Aci.AciPropertyMeta("TxPktPer", "txPktPer", typeof(ulong), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly Calranex.Aci.AciPropertyMeta TxPktRateMeta = new Calranex.Aci.AciPropertyMeta("TxPktRate", "txPktRate", typeof(double), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly Calranex.Aci.AciPropertyMeta TxPktSpctMeta = new Calranex.Aci.AciPropertyMeta("TxPktSpct", "txPktSpct", typeof(ushort), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly Calranex.Aci.AciPropertyMeta TxPktThrMeta = new Calranex.Aci.AciPropertyMeta("TxPktThr", "txPktThr", typeof(string), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly Calranex.Aci.AciPropertyMeta TxPktTrMeta = new Calranex.Aci.AciPropertyMeta("TxPktTr", "txPktTr", typeof(long), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Ties the class together: the CLR and XML names used by WriteXml, the rn pattern that
        /// MakeRn fills, OutputOnly access, the "admin" privilege also held in AccessPrivilege, and
        /// the 27 property metas in the order WriteXml writes the attributes, childAction excepted.
        /// </summary>
        public static readonly Calranex.Aci.AciMoMeta Meta = new Calranex.Aci.AciMoMeta("FabricAcTxRxHist1qtr", "fabricAcTxRxHist1qtr", "HDfabricAcTxRx1qtr-{index}", Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin"}, new Calranex.Aci.AciPropertyMeta[] {CntMeta, DnMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, RxPktAvgMeta, RxPktCumMeta, RxPktMaxMeta, RxPktMinMeta, RxPktPerMeta, RxPktRateMeta, RxPktSpctMeta, RxPktThrMeta, RxPktTrMeta, StatusMeta, TxPktAvgMeta, TxPktCumMeta, TxPktMaxMeta, TxPktMinMeta, TxPktPerMeta, TxPktRateMeta, TxPktSpctMeta, TxPktThrMeta, TxPktTrMeta});
    }
}
