// [WARNING] This is auto-generated code - any changes to this file could be lost at any time.
using System;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
    ///<summary>
    ///    Copp Drop History 1qtr
    ///</summary>
    ///
    public class CoppDropHist1qtr : ManagedObject
    {
        /// <summary>
        /// Holds one node, named HDcoppDrop1qtr-{index}, in a tree of ManagedObject records: a
        /// snapshot of byte and packet statistics (cumulative, periodic, min, max, average, rate,
        /// trend, percentage and threshold values) plus the bounds of a reporting interval.
        /// LoadFromXml fills the fields from the attributes of one XML element and then recurses
        /// into child elements created by ClassFactory. WriteXml emits the same attributes in
        /// alphabetical order, derives rn from dn when rn is unset, and then passes the children to
        /// childWriteXml. The public properties are getter-only, so in this class the fields change
        /// only through LoadFromXml. The static AciPropertyMeta fields give each attribute's XML
        /// name, CLR type and access, and for some string attributes an allowed-value pattern; Meta
        /// gathers them for the whole class.
        /// </summary>
        private ulong bytesAvg;
        private ulong bytesCum;
        private ulong bytesMax;
        private ulong bytesMin;
        private ulong bytesPer;
        private double bytesRate;
        private double bytesRateAvg;
        private double bytesRateMax;
        private double bytesRateMin;
        private ushort bytesRateSpct;
        /// <summary>
        /// Threshold fields are plain strings copied from the XML attribute; BytesRateThrMeta
        /// describes their expected comma-separated form, but nothing in LoadFromXml checks the
        /// value against that pattern.
        /// </summary>
        private string bytesRateThr;
        private double bytesRateTr;
        private ushort bytesSpct;
        private string bytesThr;
        /// <summary>
        /// Signed, unlike the other byte counters, because it is parsed with XmlConvert.ToInt64, so
        /// a negative trend such as "-12" loads here instead of failing into xtraProperty.
        /// </summary>
        private long bytesTr;
        /// <summary>
        /// Has no AciPropertyMeta entry and a protected internal getter, yet it is still read and
        /// written as the childAction attribute like the public fields.
        /// </summary>
        private string childAction;
        private ushort cnt;
        /// <summary>
        /// The only naming value: MakeRn builds the relative name from it, and Meta's rn template
        /// uses {index}.
        /// </summary>
        private ushort index;
        private uint lastCollOffset;
        /// <summary>
        /// Kept as the raw attribute text and not parsed into a DateTime; ModTsMeta describes its
        /// expected timestamp shape.
        /// </summary>
        private string modTs;
        private ulong pktsAvg;
        private ulong pktsCum;
        private ulong pktsMax;
        private ulong pktsMin;
        private ulong pktsPer;
        private double pktsRate;
        private double pktsRateAvg;
        private double pktsRateMax;
        private double pktsRateMin;
        private ushort pktsRateSpct;
        private string pktsRateThr;
        private double pktsRateTr;
        private ushort pktsSpct;
        private string pktsThr;
        private long pktsTr;
        /// <summary>
        /// Same raw string handling as modTs; RepIntvEndMeta and RepIntvStartMeta give the
        /// timestamp pattern these two are expected to follow.
        /// </summary>
        private string repIntvEnd;
        private string repIntvStart;

        /// <summary>
        /// Value that MarkDirty assigns wholesale to the inherited dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 0xfU;

        /// <summary>
        /// Leaves the object unattached; it gets a parent only if a caller attaches it later.
        /// </summary>
        public CoppDropHist1qtr() : base() { }

        /// <summary>
        /// Links both ways: the child records its parent first, then the parent adds it to its own
        /// collection. A null pMo throws NullReferenceException at the AddManagedObject call.
        /// </summary>
        public CoppDropHist1qtr(ManagedObject pMo) : base()
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Flags the object as changed so that WriteXml with WriteXmlOption.Dirty no longer returns
        /// early, provided the inherited IsDirty reads this mask.
        /// </summary>
        public override void MarkDirty()
        {
            // Assigns instead of OR-ing, so any dirty bits outside FLD_MASK0 are cleared by this
            // call.
            this.dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Every property here only returns its backing field; the values reach the fields only
        /// through LoadFromXml.
        /// </summary>
        public ulong BytesAvg
        {
            get
            {
                return this.bytesAvg;
            }
        }

        public ulong BytesCum
        {
            get
            {
                return this.bytesCum;
            }
        }

        public ulong BytesMax
        {
            get
            {
                return this.bytesMax;
            }
        }

        public ulong BytesMin
        {
            get
            {
                return this.bytesMin;
            }
        }

        public ulong BytesPer
        {
            get
            {
                return this.bytesPer;
            }
        }

        public double BytesRate
        {
            get
            {
                return this.bytesRate;
            }
        }

        public double BytesRateAvg
        {
            get
            {
                return this.bytesRateAvg;
            }
        }

        public double BytesRateMax
        {
            get
            {
                return this.bytesRateMax;
            }
        }

        public double BytesRateMin
        {
            get
            {
                return this.bytesRateMin;
            }
        }

        public ushort BytesRateSpct
        {
            get
            {
                return this.bytesRateSpct;
            }
        }

        public string BytesRateThr
        {
            get
            {
                return this.bytesRateThr;
            }
        }

        public double BytesRateTr
        {
            get
            {
                return this.bytesRateTr;
            }
        }

        public ushort BytesSpct
        {
            get
            {
                return this.bytesSpct;
            }
        }

        public string BytesThr
        {
            get
            {
                return this.bytesThr;
            }
        }

        /// <summary>
        /// Returns long, not ulong, matching the signed parse of the bytesTr attribute.
        /// </summary>
        public long BytesTr
        {
            get
            {
                return this.bytesTr;
            }
        }

        /// <summary>
        /// Narrower visibility than the other properties: only derived types and code in the same
        /// assembly can read it.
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

        /// <summary>
        /// The naming value behind MakeRn; two records under one parent with the same Index would
        /// produce the same rn.
        /// </summary>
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

        public ulong PktsAvg
        {
            get
            {
                return this.pktsAvg;
            }
        }

        public ulong PktsCum
        {
            get
            {
                return this.pktsCum;
            }
        }

        public ulong PktsMax
        {
            get
            {
                return this.pktsMax;
            }
        }

        public ulong PktsMin
        {
            get
            {
                return this.pktsMin;
            }
        }

        public ulong PktsPer
        {
            get
            {
                return this.pktsPer;
            }
        }

        public double PktsRate
        {
            get
            {
                return this.pktsRate;
            }
        }

        public double PktsRateAvg
        {
            get
            {
                return this.pktsRateAvg;
            }
        }

        public double PktsRateMax
        {
            get
            {
                return this.pktsRateMax;
            }
        }

        public double PktsRateMin
        {
            get
            {
                return this.pktsRateMin;
            }
        }

        public ushort PktsRateSpct
        {
            get
            {
                return this.pktsRateSpct;
            }
        }

        public string PktsRateThr
        {
            get
            {
                return this.pktsRateThr;
            }
        }

        public double PktsRateTr
        {
            get
            {
                return this.pktsRateTr;
            }
        }

        public ushort PktsSpct
        {
            get
            {
                return this.pktsSpct;
            }
        }

        public string PktsThr
        {
            get
            {
                return this.pktsThr;
            }
        }

        public long PktsTr
        {
            get
            {
                return this.pktsTr;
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

        public void AddChild(ManagedObject mo)
        {
            // Appends to the inherited child list that LoadFromXml also fills; there is no
            // duplicate check, so adding the same object twice stores it twice.
            child.Add((AciBase)mo);
        }

        /// <summary>
        /// Uses "coppDropHist1qtr" as the element name, the same XML name that Meta registers for
        /// the class.
        /// </summary>
        public override void WriteXml(XmlWriter w,WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "coppDropHist1qtr", option);
        }

        /// <summary>
        /// Writes one element; the localName overload lets a caller choose another element name for
        /// the same content.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // A Dirty pass drops a clean object together with its children, because the return
            // comes before childWriteXml is reached.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;
            // The braces below only group the element's body; the matching WriteEndElement closes
            // this start element after the children are written.
            w.WriteStartElement(localName);
            {
                // Every attribute is gated on All, so a Dirty pass on a dirty object writes an
                // element with no attributes, and only childWriteXml adds anything inside it.
                if (option == WriteXmlOption.All)
                    w.WriteAttributeString("bytesAvg",XmlConvert.ToString((ulong)bytesAvg));
                if (option == WriteXmlOption.All)
                    w.WriteAttributeString("bytesCum",XmlConvert.ToString((ulong)bytesCum));
                if (option == WriteXmlOption.All)
                    w.WriteAttributeString("bytesMax",XmlConvert.ToString((ulong)bytesMax));
                if (option == WriteXmlOption.All)
                    w.WriteAttributeString("bytesMin",XmlConvert.ToString((ulong)bytesMin));
                if (option == WriteXmlOption.All)
                    w.WriteAttributeString("bytesPer",XmlConvert.ToString((ulong)bytesPer));
                if (option == WriteXmlOption.All)
                    w.WriteAttributeString("bytesRate",XmlConvert.ToString((double)bytesRate));
                if (option == WriteXmlOption.All)
                    w.WriteAttributeString("bytesRateAvg",XmlConvert.ToString((double)bytesRateAvg));
                if (option == WriteXmlOption.All)
                    w.WriteAttributeString("bytesRateMax",XmlConvert.ToString((double)bytesRateMax));
                if (option == WriteXmlOption.All)
                    w.WriteAttributeString("bytesRateMin",XmlConvert.ToString((double)bytesRateMin));
                if (option == WriteXmlOption.All)
                    w.WriteAttributeString("bytesRateSpct",XmlConvert.ToString((ushort)bytesRateSpct));
                // String fields go out unconverted; a field never loaded is null, and XmlWriter
                // then writes the attribute with an empty value.
                if (option == WriteXmlOption.All)
                    w.WriteAttributeString("bytesRateThr",bytesRateThr);
                if (option == WriteXmlOption.All)
                    w.WriteAttributeString("bytesRateTr",XmlConvert.ToString((double)bytesRateTr));
                if (option == WriteXmlOption.All)
                    w.WriteAttributeString("bytesSpct",XmlConvert.ToString((ushort)bytesSpct));
                if (option == WriteXmlOption.All)
                    w.WriteAttributeString("bytesThr",bytesThr);
                if (option == WriteXmlOption.All)
                    w.WriteAttributeString("bytesTr",XmlConvert.ToString((long)bytesTr));
                if (option == WriteXmlOption.All)
                    w.WriteAttributeString("childAction",childAction);
                if (option == WriteXmlOption.All)
                    w.WriteAttributeString("cnt",XmlConvert.ToString((ushort)cnt));
                // dn and rn come from the base class, not from this class's fields, and are placed
                // in alphabetical position among the statistics attributes.
                if (option == WriteXmlOption.All)
                    w.WriteAttributeString("dn",dn);
                if (option == WriteXmlOption.All)
                    w.WriteAttributeString("index",XmlConvert.ToString((ushort)index));
                if (option == WriteXmlOption.All)
                    w.WriteAttributeString("lastCollOffset",XmlConvert.ToString((uint)lastCollOffset));
                if (option == WriteXmlOption.All)
                    w.WriteAttributeString("modTs",modTs);
                if (option == WriteXmlOption.All)
                    w.WriteAttributeString("pktsAvg",XmlConvert.ToString((ulong)pktsAvg));
                if (option == WriteXmlOption.All)
                    w.WriteAttributeString("pktsCum",XmlConvert.ToString((ulong)pktsCum));
                if (option == WriteXmlOption.All)
                    w.WriteAttributeString("pktsMax",XmlConvert.ToString((ulong)pktsMax));
                if (option == WriteXmlOption.All)
                    w.WriteAttributeString("pktsMin",XmlConvert.ToString((ulong)pktsMin));
                if (option == WriteXmlOption.All)
                    w.WriteAttributeString("pktsPer",XmlConvert.ToString((ulong)pktsPer));
                if (option == WriteXmlOption.All)
                    w.WriteAttributeString("pktsRate",XmlConvert.ToString((double)pktsRate));
                if (option == WriteXmlOption.All)
                    w.WriteAttributeString("pktsRateAvg",XmlConvert.ToString((double)pktsRateAvg));
                if (option == WriteXmlOption.All)
                    w.WriteAttributeString("pktsRateMax",XmlConvert.ToString((double)pktsRateMax));
                if (option == WriteXmlOption.All)
                    w.WriteAttributeString("pktsRateMin",XmlConvert.ToString((double)pktsRateMin));
                if (option == WriteXmlOption.All)
                    w.WriteAttributeString("pktsRateSpct",XmlConvert.ToString((ushort)pktsRateSpct));
                if (option == WriteXmlOption.All)
                    w.WriteAttributeString("pktsRateThr",pktsRateThr);
                if (option == WriteXmlOption.All)
                    w.WriteAttributeString("pktsRateTr",XmlConvert.ToString((double)pktsRateTr));
                if (option == WriteXmlOption.All)
                    w.WriteAttributeString("pktsSpct",XmlConvert.ToString((ushort)pktsSpct));
                if (option == WriteXmlOption.All)
                    w.WriteAttributeString("pktsThr",pktsThr);
                if (option == WriteXmlOption.All)
                    w.WriteAttributeString("pktsTr",XmlConvert.ToString((long)pktsTr));
                if (option == WriteXmlOption.All)
                    w.WriteAttributeString("repIntvEnd",repIntvEnd);
                if (option == WriteXmlOption.All)
                    w.WriteAttributeString("repIntvStart",repIntvStart);
                // When rn is empty but dn is set, rn is derived by removing everything up to the
                // last '/' that lies outside square brackets. The balancing groups push on '[' and
                // pop on ']', and the conditional rejects a prefix whose brackets are unbalanced.
                // Example: "top/mid/HDcoppDrop1qtr-7" gives "HDcoppDrop1qtr-7", and "a/b-[x/y]"
                // gives "b-[x/y]", because the '/' inside the brackets is skipped. A dn with no
                // such '/' is written unchanged.
                if (option == WriteXmlOption.All)
                    w.WriteAttributeString("rn",string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""):rn);
                if (option == WriteXmlOption.All)
                    w.WriteAttributeString("status",status);
                // Children are written inside this element, after all attributes, since XmlWriter
                // accepts no attribute once content has started.
                this.childWriteXml(w, option);
            }
            // Closes the element opened above, including when the Dirty option wrote no
            // attributes.
            w.WriteEndElement();
        }

        /// <summary>
        /// Reads attributes first and then child elements, leaving the reader on this element's end
        /// tag, so a parent calling this in its own loop continues with the next sibling.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Must be read before MoveToNextAttribute moves the reader onto attribute nodes, where
            // IsEmptyElement is always false.
            bool empty = r.IsEmptyElement;
            // Set before any child is created, and the same handle is passed to every child in the
            // loop below.
            SetHandle(Acihandle);
            // Attributes are handled in document order, which matters for rn, because its
            // derivation reads dn as it stands at that moment.
            while(r.MoveToNextAttribute())
            {
                try
                {
                    // Each case overwrites its field, so if an attribute name repeats, the last
                    // occurrence wins for known names.
                    switch (r.Name)
                    {
                        case "bytesAvg":
                            // XmlConvert parsing throws on bad text or overflow; the catch below
                            // then keeps the raw value, and the field keeps its previous value.
                            this.bytesAvg = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "bytesCum":
                            this.bytesCum = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "bytesMax":
                            this.bytesMax = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "bytesMin":
                            this.bytesMin = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "bytesPer":
                            this.bytesPer = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "bytesRate":
                            this.bytesRate = XmlConvert.ToDouble(r.Value);
                            break;
                        case "bytesRateAvg":
                            this.bytesRateAvg = XmlConvert.ToDouble(r.Value);
                            break;
                        case "bytesRateMax":
                            this.bytesRateMax = XmlConvert.ToDouble(r.Value);
                            break;
                        case "bytesRateMin":
                            this.bytesRateMin = XmlConvert.ToDouble(r.Value);
                            break;
                        case "bytesRateSpct":
                            this.bytesRateSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "bytesRateThr":
                            // r.Value is already a string, so ToString returns the same text; no
                            // pattern check is made.
                            this.bytesRateThr = r.Value.ToString();
                            break;
                        case "bytesRateTr":
                            this.bytesRateTr = XmlConvert.ToDouble(r.Value);
                            break;
                        case "bytesSpct":
                            this.bytesSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "bytesThr":
                            this.bytesThr = r.Value.ToString();
                            break;
                        case "bytesTr":
                            // Signed parse, so "-5" is accepted here, while the same text for
                            // bytesAvg would throw OverflowException.
                            this.bytesTr = XmlConvert.ToInt64(r.Value);
                            break;
                        case "childAction":
                            this.childAction = r.Value.ToString();
                            break;
                        case "cnt":
                            // cnt is a ushort: "70000" makes ToUInt16 throw OverflowException, and
                            // the text ends up in xtraProperty under the key made from "cnt",
                            // while cnt itself keeps its old value.
                            this.cnt = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dn":
                            // Sets the inherited dn, which a later rn attribute may need for its
                            // derivation.
                            dn = r.Value.ToString();
                            break;
                        case "index":
                            this.index = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "lastCollOffset":
                            this.lastCollOffset = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "modTs":
                            this.modTs = r.Value.ToString();
                            break;
                        case "pktsAvg":
                            this.pktsAvg = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "pktsCum":
                            this.pktsCum = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "pktsMax":
                            this.pktsMax = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "pktsMin":
                            this.pktsMin = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "pktsPer":
                            this.pktsPer = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "pktsRate":
                            this.pktsRate = XmlConvert.ToDouble(r.Value);
                            break;
                        case "pktsRateAvg":
                            this.pktsRateAvg = XmlConvert.ToDouble(r.Value);
                            break;
                        case "pktsRateMax":
                            this.pktsRateMax = XmlConvert.ToDouble(r.Value);
                            break;
                        case "pktsRateMin":
                            this.pktsRateMin = XmlConvert.ToDouble(r.Value);
                            break;
                        case "pktsRateSpct":
                            this.pktsRateSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "pktsRateThr":
                            this.pktsRateThr = r.Value.ToString();
                            break;
                        case "pktsRateTr":
                            this.pktsRateTr = XmlConvert.ToDouble(r.Value);
                            break;
                        case "pktsSpct":
                            this.pktsSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "pktsThr":
                            this.pktsThr = r.Value.ToString();
                            break;
                        case "pktsTr":
                            this.pktsTr = XmlConvert.ToInt64(r.Value);
                            break;
                        case "repIntvEnd":
                            this.repIntvEnd = r.Value.ToString();
                            break;
                        case "repIntvStart":
                            this.repIntvStart = r.Value.ToString();
                            break;
                        case "rn":
                            // Same bracket-aware derivation as in WriteXml, but it works only if
                            // the dn attribute came earlier in the element; with rn="" placed
                            // before dn, rn stays empty here and WriteXml derives it later.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""):r.Value;
                            break;
                        case "status":
                            status = r.Value.ToString();
                            break;
                        default:
                            // Unknown attribute names are kept in xtraProperty, under the key made
                            // by Utils.FirstCharUpper, instead of being discarded.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception) {
                    // Any exception from the switch, whether a failed parse or a failing Add in
                    // the default case, lands here, and the indexer assignment stores or replaces
                    // the raw string under the same key.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children and no end tag, so reading on would consume
            // the parent's following nodes.
            if (empty)
                return;
            // Each Read moves forward one node; child subtrees are consumed by the recursive
            // calls, so the first EndElement seen at this level is this element's own end tag.
            while (r.Read())
            {
                // Stops on that end tag without reading past it, so the caller's loop moves on
                // from there.
                if (r.NodeType == XmlNodeType.EndElement)
                    break;
                // Text, whitespace, comments and other non-element nodes between children are
                // skipped.
                if (r.NodeType != XmlNodeType.Element)
                    continue;
                else
                {
                    // The element name chooses the concrete type through ClassFactory, so nested
                    // records of any registered class are rebuilt, not only this one.
                    AciBase mo = ClassFactory.CreateObject(r.Name);
                    child.Add(mo);
                    // The child is added before it loads, and it reads its own attributes and
                    // subtree from the current reader position with the same handle.
                    mo.LoadFromXml(r, Acihandle);
                }
            }
        }

        // Helpers
        public override string MakeRn()
        {
            // Joins the prefix and the index as text, e.g. index 5 gives "HDcoppDrop1qtr-5", in
            // line with Meta's "HDcoppDrop1qtr-{index}" template.
            return string.Format("HDcoppDrop1qtr-{0}", index.ToString());
        }

        public string MakePDn()
        {
            // String.Format with no arguments returns the literal text "None" unchanged.
            return string.Format("None");
        }

        // Constants
        public static string[] AccessPrivilege = new string[] {
            "access-qos",
            "admin",

        };


        /// <summary>
        /// Links the property name BytesAvg to the attribute name bytesAvg that WriteXml and
        /// LoadFromXml use, with the CLR type ulong and ReadOnly access; the entries below follow
        /// the same layout.
        /// </summary>
        public static readonly AciPropertyMeta BytesAvgMeta = new AciPropertyMeta("BytesAvg", "bytesAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[]{
            "0-4294967295",
        });

        public static readonly AciPropertyMeta BytesCumMeta = new AciPropertyMeta("BytesCum", "bytesCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[]{
            "0-4294967295",
        });

        public static readonly AciPropertyMeta BytesMaxMeta = new AciPropertyMeta("BytesMax", "bytesMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[]{
            "0-4294967295",
        });

        public static readonly AciPropertyMeta BytesMinMeta = new AciPropertyMeta("BytesMin", "bytesMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[]{
            "0-4294967295",
        });

        public static readonly AciPropertyMeta BytesPerMeta = new AciPropertyMeta("BytesPer", "bytesPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[]{
            "0-4294967295",
        });

        public static readonly AciPropertyMeta BytesRateMeta = new AciPropertyMeta("BytesRate", "bytesRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[]{
            "0-4294967295",
        });

        public static readonly AciPropertyMeta BytesRateAvgMeta = new AciPropertyMeta("BytesRateAvg", "bytesRateAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[]{
            "0-4294967295",
        });

        public static readonly AciPropertyMeta BytesRateMaxMeta = new AciPropertyMeta("BytesRateMax", "bytesRateMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[]{
            "0-4294967295",
        });

        public static readonly AciPropertyMeta BytesRateMinMeta = new AciPropertyMeta("BytesRateMin", "bytesRateMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[]{
            "0-4294967295",
        });

        public static readonly AciPropertyMeta BytesRateSpctMeta = new AciPropertyMeta("BytesRateSpct", "bytesRateSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[]{
            "0-4294967295",
        });

        /// <summary>
        /// The pattern is a comma-separated list of the named tokens, e.g.
        /// "cumulativeWarn,rateHigh": up to 57 tokens each followed by a comma, then at most one
        /// more.
        /// </summary>
        public static readonly AciPropertyMeta BytesRateThrMeta = new AciPropertyMeta("BytesRateThr", "bytesRateThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[]{
            "0-4294967295",
        });

        public static readonly AciPropertyMeta BytesRateTrMeta = new AciPropertyMeta("BytesRateTr", "bytesRateTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[]{
            "0-4294967295",
        });

        public static readonly AciPropertyMeta BytesSpctMeta = new AciPropertyMeta("BytesSpct", "bytesSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[]{
            "0-4294967295",
        });

        /// <summary>
        /// Same token list and layout as BytesRateThrMeta; the packet threshold metas below repeat
        /// it.
        /// </summary>
        public static readonly AciPropertyMeta BytesThrMeta = new AciPropertyMeta("BytesThr", "bytesThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[]{
            "0-4294967295",
        });

        public static readonly AciPropertyMeta BytesTrMeta = new AciPropertyMeta("BytesTr", "bytesTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[]{
            "0-4294967295",
        });

        /// <summary>
        /// Declared as ushort, matching the ToUInt16 parse of cnt in LoadFromXml.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[]{
            "0-4294967295",
        });

        /// <summary>
        /// Along with RnMeta, the only entries that pass 0 and 256 where the others pass null.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[]{
            "0-4294967295",
        });

        /// <summary>
        /// The only entry with AccessType.Naming, which ties it to MakeRn and to the {index} part
        /// of Meta's rn template.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] { }, new string[]{
            "0-4294967295",
        });

        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[]{
            "0-4294967295",
        });

        /// <summary>
        /// Pattern form is YYYY-MM-DDThh:mm:ss with optional .fff milliseconds and an optional
        /// +hh:mm offset; only '+' offsets fit. It is also the only meta here that lists the extra
        /// strings defaultValue and never.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue","never" }, new string[]{
            "0-4294967295",
        });

        public static readonly AciPropertyMeta PktsAvgMeta = new AciPropertyMeta("PktsAvg", "pktsAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[]{
            "0-4294967295",
        });

        public static readonly AciPropertyMeta PktsCumMeta = new AciPropertyMeta("PktsCum", "pktsCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[]{
            "0-4294967295",
        });

        public static readonly AciPropertyMeta PktsMaxMeta = new AciPropertyMeta("PktsMax", "pktsMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[]{
            "0-4294967295",
        });

        public static readonly AciPropertyMeta PktsMinMeta = new AciPropertyMeta("PktsMin", "pktsMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[]{
            "0-4294967295",
        });

        public static readonly AciPropertyMeta PktsPerMeta = new AciPropertyMeta("PktsPer", "pktsPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[]{
            "0-4294967295",
        });

        public static readonly AciPropertyMeta PktsRateMeta = new AciPropertyMeta("PktsRate", "pktsRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[]{
            "0-4294967295",
        });

        public static readonly AciPropertyMeta PktsRateAvgMeta = new AciPropertyMeta("PktsRateAvg", "pktsRateAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[]{
            "0-4294967295",
        });

        public static readonly AciPropertyMeta PktsRateMaxMeta = new AciPropertyMeta("PktsRateMax", "pktsRateMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[]{
            "0-4294967295",
        });

        public static readonly AciPropertyMeta PktsRateMinMeta = new AciPropertyMeta("PktsRateMin", "pktsRateMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[]{
            "0-4294967295",
        });

        public static readonly AciPropertyMeta PktsRateSpctMeta = new AciPropertyMeta("PktsRateSpct", "pktsRateSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[]{
            "0-4294967295",
        });

        /// <summary>
        /// Same token pattern as the byte threshold metas, applied to the packet rate threshold
        /// attribute.
        /// </summary>
        public static readonly AciPropertyMeta PktsRateThrMeta = new AciPropertyMeta("PktsRateThr", "pktsRateThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[]{
            "0-4294967295",
        });

        public static readonly AciPropertyMeta PktsRateTrMeta = new AciPropertyMeta("PktsRateTr", "pktsRateTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[]{
            "0-4294967295",
        });

        public static readonly AciPropertyMeta PktsSpctMeta = new AciPropertyMeta("PktsSpct", "pktsSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[]{
            "0-4294967295",
        });

        public static readonly AciPropertyMeta PktsThrMeta = new AciPropertyMeta("PktsThr", "pktsThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[]{
            "0-4294967295",
        });

        public static readonly AciPropertyMeta PktsTrMeta = new AciPropertyMeta("PktsTr", "pktsTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[]{
            "0-4294967295",
        });

        /// <summary>
        /// Same timestamp pattern as ModTsMeta, but with no extra named strings.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[]{
            "0-4294967295",
        });

        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[]{
            "0-4294967295",
        });

        /// <summary>
        /// Describes the inherited rn, which WriteXml and LoadFromXml may derive from dn.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[]{
            "0-4294967295",
        });

        /// <summary>
        /// The only ReadWrite entry; its pattern allows up to three of created, modified and
        /// deleted, separated by commas.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[]{
            "0-4294967295",
        });
        /// <summary>
        /// Static initializers run in text order, so Meta must stay below every meta it lists, or
        /// it would capture null entries. It registers the XML name used by WriteXml, the rn
        /// template, OutputOnly access, the same privileges as AccessPrivilege, and the property
        /// metas in WriteXml's attribute order; childAction has no entry.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("CoppDropHist1qtr", "coppDropHist1qtr", "HDcoppDrop1qtr-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }
        , new string[]{
            "access-qos","admin"

        }
        , new AciPropertyMeta[] { BytesAvgMeta, BytesCumMeta, BytesMaxMeta, BytesMinMeta, BytesPerMeta, BytesRateMeta, BytesRateAvgMeta, BytesRateMaxMeta, BytesRateMinMeta, BytesRateSpctMeta, BytesRateThrMeta, BytesRateTrMeta, BytesSpctMeta, BytesThrMeta, BytesTrMeta, CntMeta, DnMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, PktsAvgMeta, PktsCumMeta, PktsMaxMeta, PktsMinMeta, PktsPerMeta, PktsRateMeta, PktsRateAvgMeta, PktsRateMaxMeta, PktsRateMinMeta, PktsRateSpctMeta, PktsRateThrMeta, PktsRateTrMeta, PktsSpctMeta, PktsThrMeta, PktsTrMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta }
        );
    }
}
