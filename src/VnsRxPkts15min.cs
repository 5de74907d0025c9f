/*
 * Holds one read-only record of receive statistics: a sample count, collection offset and
 * timestamps, plus three parallel groups of twelve values for rxdrops, rxerrors and rxpackets.
 * LoadFromXml fills the fields from an element's attributes. Any attribute it does not recognise,
 * or cannot parse, goes into xtraProperty as text. Each child element is built by ClassFactory and
 * loaded recursively. WriteXml sends the same fields back out as attributes, but only under
 * WriteXmlOption.All, and then writes the children. The static AciPropertyMeta fields and Meta
 * describe each attribute's name, type and access for code that inspects the class generically.
 */
using System;
using System.Collections.Generic;

namespace Calranex.Aci
{
    /// <summary>
    /// Statistics object whose values come only from parsed XML. None of its properties has a
    /// setter, so after construction LoadFromXml is the only member in this class that changes a
    /// statistic.
    /// </summary>
    public class VnsRxPkts15min : ManagedObject
    {
        /// <summary>
            ///  Managed Object Description
        /// 
        /// <ul>
            /// <li>Class Info: Rx pkts 15 min stats Virtual Network Service</li>
        /// <li>Labels: virtual network services</li>
        /// <li>Access Privileges: admin</li>
        /// </ul>
        /// 
        /// <ul>
            /// <li>Naming Rule: <em>None</em></li>
        /// <li>RN Format: <em>none</em></li>
        /// </ul>
        /// 
        /// <ul>
            /// <li>Class Type: statistics</li>
        /// <li>Provider: <em>n/a</em></li>
        /// </ul>
        /// </summary>
        

                                               /* Property declarations */
                    
        private string  childAction;
        /// <summary>
        /// Parsed with XmlConvert.ToUInt16, so an attribute above 65535, such as "70000", throws
        /// inside LoadFromXml. The catch there keeps the earlier cnt and stores the text under
        /// "Cnt" in xtraProperty.
        /// </summary>
        private ushort cnt;
        /// <summary>
        /// Parsed with XmlConvert.ToUInt32, so a negative or non-numeric attribute ends up in
        /// xtraProperty instead of here.
        /// </summary>
        private uint lastCollOffset;
        /// <summary>
        /// Kept as the raw attribute text. ModTsMeta describes its expected timestamp form, but
        /// nothing in LoadFromXml checks the text against that pattern.
        /// </summary>
        private string modTs;
        /// <summary>
        /// Interval bounds are stored as unparsed strings, so comparing or ordering them needs
        /// parsing outside this class.
        /// </summary>
        private string repIntvEnd;
        private string repIntvStart;
        /// <summary>
        /// First of twelve rxdrops fields. The same twelve suffixes repeat for rxerrors and
        /// rxpackets, each with matching types: long for most of them, double for Rate, ushort for
        /// Spct and string for Thr.
        /// </summary>
        private long  rxdropsAvg;
        private long  rxdropsBase;
        private long  rxdropsCum;
        private long  rxdropsLast;
        private long  rxdropsMax;
        private long  rxdropsMin;
        private long  rxdropsPer;
        /// <summary>
        /// A double, read and written with XmlConvert, so special values use the XML forms "INF",
        /// "-INF" and "NaN" in both directions.
        /// </summary>
        private double rxdropsRate;
        /// <summary>
        /// ushort, so a value above 65535 fails ToUInt16 in LoadFromXml and lands in xtraProperty.
        /// </summary>
        private ushort rxdropsSpct;
        /// <summary>
        /// Raw text. RxdropsThrMeta describes it as a comma-separated list of threshold names, but
        /// the list is not split or checked here.
        /// </summary>
        private string rxdropsThr;
        private long  rxdropsTr;
        private long  rxdropsTrBase;
        /// <summary>
        /// The rxerrors group, laid out exactly like the rxdrops group above. A change to one
        /// group's handling usually needs the same change in the other two.
        /// </summary>
        private long  rxerrorsAvg;
        private long  rxerrorsBase;
        private long  rxerrorsCum;
        private long  rxerrorsLast;
        private long  rxerrorsMax;
        private long  rxerrorsMin;
        private long  rxerrorsPer;
        private double rxerrorsRate;
        private ushort rxerrorsSpct;
        private string rxerrorsThr;
        private long  rxerrorsTr;
        private long  rxerrorsTrBase;
        /// <summary>
        /// The rxpackets group, third copy of the same twelve-field layout.
        /// </summary>
        private long  rxpacketsAvg;
        private long  rxpacketsBase;
        private long  rxpacketsCum;
        private long  rxpacketsLast;
        private long  rxpacketsMax;
        private long  rxpacketsMin;
        private long  rxpacketsPer;
        private double rxpacketsRate;
        private ushort rxpacketsSpct;
        private string rxpacketsThr;
        private long  rxpacketsTr;
        private long  rxpacketsTrBase;
        /* End of property declarations */

        /// <summary>
        /// An additional mask for dirty properties that are not part of the MO
        /// like the status property
        /// </summary>
        private const uint FLD_MASK0 =
            ( 1 ) |
            ( 2 ) |
            ( 4 ) |
            ( 8 ) |
            0x00;

        private static Dictionary<string,int> propertyIndex;

        /// <summary>
        /// Holds the same single privilege that is passed to Meta, so the two lists must be edited
        /// together.
        /// </summary>
        static public string[] AccessPrivilege = new string[]{"admin"};

        /// <summary>
        /// Leaves every field at its default: null for strings, zero for numbers. That holds until
        /// LoadFromXml runs.
        /// </summary>
        public VnsRxPkts15min()
        {

        }
        /// <summary>
        /// Sets the parent link before the parent's AddManagedObject sees this object. A null pMo
        /// cannot complete, because the second call dereferences it.
        /// </summary>
        public VnsRxPkts15min(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Assigns rather than ORs: dirtyMask0 becomes FLD_MASK0, which is 1|2|4|8 = 15. Only the
        /// low four bits are left set, and any other bit set earlier is cleared.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }
                        
        /// <summary>
        /// Visible only to this assembly and to derived types. It is still written out by WriteXml
        /// and read by LoadFromXml like the public values.
        /// </summary>
        protected internal string ChildAction
        {
            get {
                return childAction;
            }
        }
        /// <summary>
        /// Returns cnt as last loaded, or zero if no cnt attribute has been read.
        /// </summary>
        public ushort Cnt
        {
            get {
                return cnt;
            }
        }
        public uint LastCollOffset
        {
            get {
                return lastCollOffset;
            }
        }
        /// <summary>
        /// Null until a modTs attribute is loaded; WriteXml then passes that null to
        /// WriteAttributeString unchanged.
        /// </summary>
        public string ModTs
        {
            get {
                return modTs;
            }
        }
        public string RepIntvEnd
        {
            get {
                return repIntvEnd;
            }
        }
        public string RepIntvStart
        {
            get {
                return repIntvStart;
            }
        }
        /// <summary>
        /// The getters from here on map one to one onto the private fields, with no conversion or
        /// range check. A malformed source value shows up in xtraProperty rather than here.
        /// </summary>
        public long RxdropsAvg
        {
            get {
                return rxdropsAvg;
            }
        }
        public long RxdropsBase
        {
            get {
                return rxdropsBase;
            }
        }
        public long RxdropsCum
        {
            get {
                return rxdropsCum;
            }
        }
        public long RxdropsLast
        {
            get {
                return rxdropsLast;
            }
        }
        public long RxdropsMax
        {
            get {
                return rxdropsMax;
            }
        }
        public long RxdropsMin
        {
            get {
                return rxdropsMin;
            }
        }
        public long RxdropsPer
        {
            get {
                return rxdropsPer;
            }
        }
        /// <summary>
        /// Zero unless an rxdropsRate attribute parsed successfully; a failed parse leaves the
        /// previous value in place.
        /// </summary>
        public double RxdropsRate
        {
            get {
                return rxdropsRate;
            }
        }
        public ushort RxdropsSpct
        {
            get {
                return rxdropsSpct;
            }
        }
        /// <summary>
        /// Returns the stored list text as received, including an empty string if the attribute was
        /// empty.
        /// </summary>
        public string RxdropsThr
        {
            get {
                return rxdropsThr;
            }
        }
        public long RxdropsTr
        {
            get {
                return rxdropsTr;
            }
        }
        public long RxdropsTrBase
        {
            get {
                return rxdropsTrBase;
            }
        }
        public long RxerrorsAvg
        {
            get {
                return rxerrorsAvg;
            }
        }
        public long RxerrorsBase
        {
            get {
                return rxerrorsBase;
            }
        }
        public long RxerrorsCum
        {
            get {
                return rxerrorsCum;
            }
        }
        public long RxerrorsLast
        {
            get {
                return rxerrorsLast;
            }
        }
        public long RxerrorsMax
        {
            get {
                return rxerrorsMax;
            }
        }
        public long RxerrorsMin
        {
            get {
                return rxerrorsMin;
            }
        }
        public long RxerrorsPer
        {
            get {
                return rxerrorsPer;
            }
        }
        /// <summary>
        /// Same double handling as RxdropsRate.
        /// </summary>
        public double RxerrorsRate
        {
            get {
                return rxerrorsRate;
            }
        }
        public ushort RxerrorsSpct
        {
            get {
                return rxerrorsSpct;
            }
        }
        public string RxerrorsThr
        {
            get {
                return rxerrorsThr;
            }
        }
        public long RxerrorsTr
        {
            get {
                return rxerrorsTr;
            }
        }
        public long RxerrorsTrBase
        {
            get {
                return rxerrorsTrBase;
            }
        }
        public long RxpacketsAvg
        {
            get {
                return rxpacketsAvg;
            }
        }
        public long RxpacketsBase
        {
            get {
                return rxpacketsBase;
            }
        }
        public long RxpacketsCum
        {
            get {
                return rxpacketsCum;
            }
        }
        public long RxpacketsLast
        {
            get {
                return rxpacketsLast;
            }
        }
        public long RxpacketsMax
        {
            get {
                return rxpacketsMax;
            }
        }
        public long RxpacketsMin
        {
            get {
                return rxpacketsMin;
            }
        }
        public long RxpacketsPer
        {
            get {
                return rxpacketsPer;
            }
        }
        /// <summary>
        /// Same double handling as the other two Rate properties.
        /// </summary>
        public double RxpacketsRate
        {
            get {
                return rxpacketsRate;
            }
        }
        public ushort RxpacketsSpct
        {
            get {
                return rxpacketsSpct;
            }
        }
        /// <summary>
        /// Unvalidated text, like the other two Thr properties.
        /// </summary>
        public string RxpacketsThr
        {
            get {
                return rxpacketsThr;
            }
        }
        public long RxpacketsTr
        {
            get {
                return rxpacketsTr;
            }
        }
        public long RxpacketsTrBase
        {
            get {
                return rxpacketsTrBase;
            }
        }

        /*Add Child*/
        public void AddChild(ManagedObject mo)
        {
            // Appends mo to the inherited child list without calling SetParentManagedObject on it,
            // unlike the constructor that takes a parent. WriteXml will still emit it through
            // childWriteXml.
            this.child.Add(mo);
        }


        // End of AddChild function

        
                                    /* WriteXml starts */
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Uses "vnsRxPkts15min" as the element name, the same XML name given to Meta, so
            // LoadFromXml and ClassFactory can match it when the output is read back.
            WriteXml(w, "vnsRxPkts15min", option);
        }

        // WriteXml starts 
        public override void WriteXml (System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Under the Dirty option a clean object writes nothing at all, not even its element or
            // children. A dirty one writes its element but none of its attributes, since every
            // attribute write below requires All.
            if (option == WriteXmlOption.Dirty && !IsDirty ())
                return;

            // From here on the element is always opened. Under any option other than All it
            // carries no attributes and holds only whatever childWriteXml emits.
            w.WriteStartElement (localName);
            if (option == WriteXmlOption.All) { w.WriteAttributeString ("childAction", childAction); }
            // XmlConvert gives culture-invariant text, which matches the XmlConvert parsing in
            // LoadFromXml, so the values round-trip whatever the current culture.
            if (option == WriteXmlOption.All) { w.WriteAttributeString ("cnt", System.Xml.XmlConvert.ToString (cnt)); }
            // dn and rn are not declared in this class, so they come from a base type and can be
            // set outside LoadFromXml.
            if (option == WriteXmlOption.All) { w.WriteAttributeString ("dn", dn); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString ("lastCollOffset", System.Xml.XmlConvert.ToString (lastCollOffset)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString ("modTs", modTs); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString ("repIntvEnd", repIntvEnd); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString ("repIntvStart", repIntvStart); }
            // When rn is empty but dn is not, rn is derived from dn. The regex uses balancing
            // groups to find the longest prefix that ends in a slash with brackets balanced, then
            // removes it. For "a/b/c-[x/y]", the slash inside the brackets is skipped, "a/b/" is
            // removed, and "c-[x/y]" is written. If dn has no slash outside brackets, nothing
            // matches and the whole dn is written.
            if (option == WriteXmlOption.All) { w.WriteAttributeString ("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString ("rxdropsAvg", System.Xml.XmlConvert.ToString (rxdropsAvg)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString ("rxdropsBase", System.Xml.XmlConvert.ToString (rxdropsBase)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString ("rxdropsCum", System.Xml.XmlConvert.ToString (rxdropsCum)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString ("rxdropsLast", System.Xml.XmlConvert.ToString (rxdropsLast)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString ("rxdropsMax", System.Xml.XmlConvert.ToString (rxdropsMax)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString ("rxdropsMin", System.Xml.XmlConvert.ToString (rxdropsMin)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString ("rxdropsPer", System.Xml.XmlConvert.ToString (rxdropsPer)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString ("rxdropsRate", System.Xml.XmlConvert.ToString (rxdropsRate)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString ("rxdropsSpct", System.Xml.XmlConvert.ToString (rxdropsSpct)); }
            // A null threshold string is passed straight to the writer, as with the other string
            // attributes.
            if (option == WriteXmlOption.All) { w.WriteAttributeString ("rxdropsThr", rxdropsThr); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString ("rxdropsTr", System.Xml.XmlConvert.ToString (rxdropsTr)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString ("rxdropsTrBase", System.Xml.XmlConvert.ToString (rxdropsTrBase)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString ("rxerrorsAvg", System.Xml.XmlConvert.ToString (rxerrorsAvg)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString ("rxerrorsBase", System.Xml.XmlConvert.ToString (rxerrorsBase)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString ("rxerrorsCum", System.Xml.XmlConvert.ToString (rxerrorsCum)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString ("rxerrorsLast", System.Xml.XmlConvert.ToString (rxerrorsLast)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString ("rxerrorsMax", System.Xml.XmlConvert.ToString (rxerrorsMax)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString ("rxerrorsMin", System.Xml.XmlConvert.ToString (rxerrorsMin)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString ("rxerrorsPer", System.Xml.XmlConvert.ToString (rxerrorsPer)); }
            // Same double conversion as rxdropsRate.
            if (option == WriteXmlOption.All) { w.WriteAttributeString ("rxerrorsRate", System.Xml.XmlConvert.ToString (rxerrorsRate)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString ("rxerrorsSpct", System.Xml.XmlConvert.ToString (rxerrorsSpct)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString ("rxerrorsThr", rxerrorsThr); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString ("rxerrorsTr", System.Xml.XmlConvert.ToString (rxerrorsTr)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString ("rxerrorsTrBase", System.Xml.XmlConvert.ToString (rxerrorsTrBase)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString ("rxpacketsAvg", System.Xml.XmlConvert.ToString (rxpacketsAvg)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString ("rxpacketsBase", System.Xml.XmlConvert.ToString (rxpacketsBase)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString ("rxpacketsCum", System.Xml.XmlConvert.ToString (rxpacketsCum)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString ("rxpacketsLast", System.Xml.XmlConvert.ToString (rxpacketsLast)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString ("rxpacketsMax", System.Xml.XmlConvert.ToString (rxpacketsMax)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString ("rxpacketsMin", System.Xml.XmlConvert.ToString (rxpacketsMin)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString ("rxpacketsPer", System.Xml.XmlConvert.ToString (rxpacketsPer)); }
            // Same double conversion as rxdropsRate.
            if (option == WriteXmlOption.All) { w.WriteAttributeString ("rxpacketsRate", System.Xml.XmlConvert.ToString (rxpacketsRate)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString ("rxpacketsSpct", System.Xml.XmlConvert.ToString (rxpacketsSpct)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString ("rxpacketsThr", rxpacketsThr); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString ("rxpacketsTr", System.Xml.XmlConvert.ToString (rxpacketsTr)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString ("rxpacketsTrBase", System.Xml.XmlConvert.ToString (rxpacketsTrBase)); }
            // status is the last attribute. It is inherited, and StatusMeta is the only property
            // metadata here marked ReadWrite.
            if (option == WriteXmlOption.All) { w.WriteAttributeString ("status", status); }
            // Children must come after the attributes, because XmlWriter cannot add attributes
            // once element content has started.
            childWriteXml(w, option);
            // Closes the element after the children, so each child is nested inside this element
            // in the output.
            w.WriteEndElement ();
        }
                                                        // WriteXml Function Ends
        
                                  /* LoadFromXml starts */
        public override void LoadFromXml (System.Xml.XmlReader r, AciHandle Acihandle = null)
        {
            // Read before moving to the attributes, because once the reader sits on an attribute
            // node IsEmptyElement reports false. That would make the child loop below read past
            // this element.
            bool isEmpty = r.IsEmptyElement;
            // The same handle is passed on to every child's LoadFromXml below, so the whole loaded
            // tree shares it.
            SetHandle(Acihandle);
            // Walks each attribute once, in document order, which matters for rn; see below.
            while (r.MoveToNextAttribute ()) {
                // The try sits around each attribute, so one bad value is diverted to xtraProperty
                // while the remaining attributes still load.
                try {
                    switch (r.Name) {
                          case "childAction":
                            childAction = r.Value;
                            break;
                        case "cnt":
                            // "70000" overflows UInt16 and throws, so cnt keeps its earlier value
                            // and the text is saved under "Cnt".
                            cnt = System.Xml.XmlConvert.ToUInt16 (r.Value);
                            break;
                        case "dn":
                            // Must arrive before rn for the empty-rn fallback to work, since the
                            // fallback reads this field.
                            dn = r.Value;
                            break;
                        case "lastCollOffset":
                            lastCollOffset = System.Xml.XmlConvert.ToUInt32 (r.Value);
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
                            // Falls back to the dn derivation only if dn has already been read. If
                            // rn="" comes before dn in the element, rn stays empty, and WriteXml
                            // will later derive it from dn when writing.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "rxdropsAvg":
                            rxdropsAvg = System.Xml.XmlConvert.ToInt64 (r.Value);
                            break;
                        case "rxdropsBase":
                            rxdropsBase = System.Xml.XmlConvert.ToInt64 (r.Value);
                            break;
                        case "rxdropsCum":
                            rxdropsCum = System.Xml.XmlConvert.ToInt64 (r.Value);
                            break;
                        case "rxdropsLast":
                            rxdropsLast = System.Xml.XmlConvert.ToInt64 (r.Value);
                            break;
                        case "rxdropsMax":
                            rxdropsMax = System.Xml.XmlConvert.ToInt64 (r.Value);
                            break;
                        case "rxdropsMin":
                            rxdropsMin = System.Xml.XmlConvert.ToInt64 (r.Value);
                            break;
                        case "rxdropsPer":
                            rxdropsPer = System.Xml.XmlConvert.ToInt64 (r.Value);
                            break;
                        case "rxdropsRate":
                            // Accepts "INF", "-INF" and "NaN" as well as ordinary numbers.
                            // Culture-specific forms such as a decimal comma throw and go to
                            // xtraProperty.
                            rxdropsRate = System.Xml.XmlConvert.ToDouble (r.Value);
                            break;
                        case "rxdropsSpct":
                            // Parsed as UInt16, so a negative or too large value falls to the
                            // catch block.
                            rxdropsSpct = System.Xml.XmlConvert.ToUInt16 (r.Value);
                            break;
                        case "rxdropsThr":
                            // Stored without checking it against the RxdropsThrMeta pattern.
                            rxdropsThr = r.Value;
                            break;
                        case "rxdropsTr":
                            rxdropsTr = System.Xml.XmlConvert.ToInt64 (r.Value);
                            break;
                        case "rxdropsTrBase":
                            rxdropsTrBase = System.Xml.XmlConvert.ToInt64 (r.Value);
                            break;
                        case "rxerrorsAvg":
                            rxerrorsAvg = System.Xml.XmlConvert.ToInt64 (r.Value);
                            break;
                        case "rxerrorsBase":
                            rxerrorsBase = System.Xml.XmlConvert.ToInt64 (r.Value);
                            break;
                        case "rxerrorsCum":
                            rxerrorsCum = System.Xml.XmlConvert.ToInt64 (r.Value);
                            break;
                        case "rxerrorsLast":
                            rxerrorsLast = System.Xml.XmlConvert.ToInt64 (r.Value);
                            break;
                        case "rxerrorsMax":
                            rxerrorsMax = System.Xml.XmlConvert.ToInt64 (r.Value);
                            break;
                        case "rxerrorsMin":
                            rxerrorsMin = System.Xml.XmlConvert.ToInt64 (r.Value);
                            break;
                        case "rxerrorsPer":
                            rxerrorsPer = System.Xml.XmlConvert.ToInt64 (r.Value);
                            break;
                        case "rxerrorsRate":
                            // Same parsing rules as rxdropsRate.
                            rxerrorsRate = System.Xml.XmlConvert.ToDouble (r.Value);
                            break;
                        case "rxerrorsSpct":
                            rxerrorsSpct = System.Xml.XmlConvert.ToUInt16 (r.Value);
                            break;
                        case "rxerrorsThr":
                            rxerrorsThr = r.Value;
                            break;
                        case "rxerrorsTr":
                            rxerrorsTr = System.Xml.XmlConvert.ToInt64 (r.Value);
                            break;
                        case "rxerrorsTrBase":
                            rxerrorsTrBase = System.Xml.XmlConvert.ToInt64 (r.Value);
                            break;
                        case "rxpacketsAvg":
                            rxpacketsAvg = System.Xml.XmlConvert.ToInt64 (r.Value);
                            break;
                        case "rxpacketsBase":
                            rxpacketsBase = System.Xml.XmlConvert.ToInt64 (r.Value);
                            break;
                        case "rxpacketsCum":
                            rxpacketsCum = System.Xml.XmlConvert.ToInt64 (r.Value);
                            break;
                        case "rxpacketsLast":
                            rxpacketsLast = System.Xml.XmlConvert.ToInt64 (r.Value);
                            break;
                        case "rxpacketsMax":
                            rxpacketsMax = System.Xml.XmlConvert.ToInt64 (r.Value);
                            break;
                        case "rxpacketsMin":
                            rxpacketsMin = System.Xml.XmlConvert.ToInt64 (r.Value);
                            break;
                        case "rxpacketsPer":
                            rxpacketsPer = System.Xml.XmlConvert.ToInt64 (r.Value);
                            break;
                        case "rxpacketsRate":
                            // Same parsing rules as rxdropsRate.
                            rxpacketsRate = System.Xml.XmlConvert.ToDouble (r.Value);
                            break;
                        case "rxpacketsSpct":
                            rxpacketsSpct = System.Xml.XmlConvert.ToUInt16 (r.Value);
                            break;
                        case "rxpacketsThr":
                            rxpacketsThr = r.Value;
                            break;
                        case "rxpacketsTr":
                            rxpacketsTr = System.Xml.XmlConvert.ToInt64 (r.Value);
                            break;
                        case "rxpacketsTrBase":
                            rxpacketsTrBase = System.Xml.XmlConvert.ToInt64 (r.Value);
                            break;
                        case "status":
                            // Overwrites the inherited status with whatever text arrives; the
                            // created/modified/deleted pattern in StatusMeta is not applied here.
                            status = r.Value;
                            break;
                        default:
                            // Unknown attributes are kept by name with the first character made
                            // upper case, for example "fooBar" under "FooBar". If Add throws, for
                            // instance on a key already present, the catch below stores the value
                            // with the indexer instead.
                            xtraProperty.Add (Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch (Exception) {
                    // Reached on any parse failure or failed Add. The value is saved as text under
                    // the capitalised attribute name, so rxdropsRate="abc" becomes
                    // xtraProperty["RxdropsRate"]="abc", while the typed field keeps its previous
                    // value.
                    xtraProperty[Utils.FirstCharUpper (r.Name)] = r.Value;
                }
            }
            // An empty element has no content and no end tag. Continuing would read sibling or
            // parent nodes as if they were children.
            if (isEmpty) return;
            // Reading on from the last attribute moves into the element's content, one node at a
            // time.
            while (r.Read ()) {
                // This class's own LoadFromXml stops on its end tag. So when each child is of a
                // type that does the same, the first EndElement met at this level is this
                // element's own.
                if (r.NodeType == System.Xml.XmlNodeType.EndElement) break;
                // Skips text, whitespace and comment nodes, so only elements become children.
                if (r.NodeType != System.Xml.XmlNodeType.Element) continue;
                // The element name alone selects the child's type. The child is added to the list
                // before it loads, so it is in place even if its loading throws.
                AciBase m = ClassFactory.CreateObject (r.Name);
                child.Add (m);
                m.LoadFromXml (r, Acihandle);
            }
        }    // End of LoadFromXml function

        
        public string MakePDn()
        {
            // string.Format with no arguments returns the format text as is, so this always
            // returns "None" whatever the object's state, in line with the naming rule in the
            // class summary.
            return string.Format("None");
        }

        
                        /// <summary>
                        /// Each AciPropertyMeta pairs a public property name with the XML attribute
                        /// name used by WriteXml and LoadFromXml, plus its CLR type; all but
                        /// StatusMeta are marked ReadOnly.
                        /// </summary>
                        public static readonly AciPropertyMeta CntMeta =
            new AciPropertyMeta("Cnt", "cnt", typeof(ushort), 
                _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// DnMeta and RnMeta are the only entries that pass 0 and 256 where the others pass null.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta =
            new AciPropertyMeta("Dn", "dn", typeof(string), 
                _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta LastCollOffsetMeta =
            new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), 
                _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// The pattern describes a year-month-day, a T, then hours, minutes and seconds, with an
        /// optional three-digit fraction and an optional +hh:mm offset. Only ModTs also lists
        /// "defaultValue" and "never" as extra accepted values.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta =
            new AciPropertyMeta("ModTs", "modTs", typeof(string), 
                _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue","never"}, new string[]{"0-4294967295"});
        /// <summary>
        /// Same timestamp pattern as ModTsMeta but with no extra named values; the same is true of
        /// RepIntvStartMeta below.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta =
            new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), 
                _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RepIntvStartMeta =
            new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), 
                _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// rn can come from the attribute or be derived from dn in both WriteXml and LoadFromXml,
        /// so this metadata describes either origin.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta =
            new AciPropertyMeta("Rn", "rn", typeof(string), 
                _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// The rxdrops entries from here follow the field order and types exactly, with double for
        /// Rate, ushort for Spct and string for Thr.
        /// </summary>
        public static readonly AciPropertyMeta RxdropsAvgMeta =
            new AciPropertyMeta("RxdropsAvg", "rxdropsAvg", typeof(long), 
                _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RxdropsBaseMeta =
            new AciPropertyMeta("RxdropsBase", "rxdropsBase", typeof(long), 
                _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RxdropsCumMeta =
            new AciPropertyMeta("RxdropsCum", "rxdropsCum", typeof(long), 
                _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RxdropsLastMeta =
            new AciPropertyMeta("RxdropsLast", "rxdropsLast", typeof(long), 
                _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RxdropsMaxMeta =
            new AciPropertyMeta("RxdropsMax", "rxdropsMax", typeof(long), 
                _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RxdropsMinMeta =
            new AciPropertyMeta("RxdropsMin", "rxdropsMin", typeof(long), 
                _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RxdropsPerMeta =
            new AciPropertyMeta("RxdropsPer", "rxdropsPer", typeof(long), 
                _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RxdropsRateMeta =
            new AciPropertyMeta("RxdropsRate", "rxdropsRate", typeof(double), 
                _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// Typed ushort, the same width that LoadFromXml parses into.
        /// </summary>
        public static readonly AciPropertyMeta RxdropsSpctMeta =
            new AciPropertyMeta("RxdropsSpct", "rxdropsSpct", typeof(ushort), 
                _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// The pattern admits a comma-separated list of the 58 names shown: up to 57 names each
        /// followed by a comma, then at most one more. Both parts are optional, so an empty string
        /// also matches, and "maxCrit,avgWarn" is one accepted value.
        /// </summary>
        public static readonly AciPropertyMeta RxdropsThrMeta =
            new AciPropertyMeta("RxdropsThr", "rxdropsThr", typeof(string), 
                _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RxdropsTrMeta =
            new AciPropertyMeta("RxdropsTr", "rxdropsTr", typeof(long), 
                _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RxdropsTrBaseMeta =
            new AciPropertyMeta("RxdropsTrBase", "rxdropsTrBase", typeof(long), 
                _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// The rxerrors entries repeat the rxdrops layout in the same order.
        /// </summary>
        public static readonly AciPropertyMeta RxerrorsAvgMeta =
            new AciPropertyMeta("RxerrorsAvg", "rxerrorsAvg", typeof(long), 
                _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RxerrorsBaseMeta =
            new AciPropertyMeta("RxerrorsBase", "rxerrorsBase", typeof(long), 
                _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RxerrorsCumMeta =
            new AciPropertyMeta("RxerrorsCum", "rxerrorsCum", typeof(long), 
                _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RxerrorsLastMeta =
            new AciPropertyMeta("RxerrorsLast", "rxerrorsLast", typeof(long), 
                _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RxerrorsMaxMeta =
            new AciPropertyMeta("RxerrorsMax", "rxerrorsMax", typeof(long), 
                _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RxerrorsMinMeta =
            new AciPropertyMeta("RxerrorsMin", "rxerrorsMin", typeof(long), 
                _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RxerrorsPerMeta =
            new AciPropertyMeta("RxerrorsPer", "rxerrorsPer", typeof(long), 
                _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RxerrorsRateMeta =
            new AciPropertyMeta("RxerrorsRate", "rxerrorsRate", typeof(double), 
                _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RxerrorsSpctMeta =
            new AciPropertyMeta("RxerrorsSpct", "rxerrorsSpct", typeof(ushort), 
                _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// Same threshold-name pattern as RxdropsThrMeta; the three Thr entries must stay identical
        /// if the list of names changes.
        /// </summary>
        public static readonly AciPropertyMeta RxerrorsThrMeta =
            new AciPropertyMeta("RxerrorsThr", "rxerrorsThr", typeof(string), 
                _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RxerrorsTrMeta =
            new AciPropertyMeta("RxerrorsTr", "rxerrorsTr", typeof(long), 
                _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RxerrorsTrBaseMeta =
            new AciPropertyMeta("RxerrorsTrBase", "rxerrorsTrBase", typeof(long), 
                _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// The rxpackets entries repeat the same layout once more.
        /// </summary>
        public static readonly AciPropertyMeta RxpacketsAvgMeta =
            new AciPropertyMeta("RxpacketsAvg", "rxpacketsAvg", typeof(long), 
                _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RxpacketsBaseMeta =
            new AciPropertyMeta("RxpacketsBase", "rxpacketsBase", typeof(long), 
                _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RxpacketsCumMeta =
            new AciPropertyMeta("RxpacketsCum", "rxpacketsCum", typeof(long), 
                _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RxpacketsLastMeta =
            new AciPropertyMeta("RxpacketsLast", "rxpacketsLast", typeof(long), 
                _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RxpacketsMaxMeta =
            new AciPropertyMeta("RxpacketsMax", "rxpacketsMax", typeof(long), 
                _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RxpacketsMinMeta =
            new AciPropertyMeta("RxpacketsMin", "rxpacketsMin", typeof(long), 
                _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RxpacketsPerMeta =
            new AciPropertyMeta("RxpacketsPer", "rxpacketsPer", typeof(long), 
                _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RxpacketsRateMeta =
            new AciPropertyMeta("RxpacketsRate", "rxpacketsRate", typeof(double), 
                _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RxpacketsSpctMeta =
            new AciPropertyMeta("RxpacketsSpct", "rxpacketsSpct", typeof(ushort), 
                _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// Third copy of the threshold-name pattern.
        /// </summary>
        public static readonly AciPropertyMeta RxpacketsThrMeta =
            new AciPropertyMeta("RxpacketsThr", "rxpacketsThr", typeof(string), 
                _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RxpacketsTrMeta =
            new AciPropertyMeta("RxpacketsTr", "rxpacketsTr", typeof(long), 
                _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RxpacketsTrBaseMeta =
            new AciPropertyMeta("RxpacketsTrBase", "rxpacketsTrBase", typeof(long), 
                _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// The only property here marked ReadWrite. Its pattern allows up to three of created,
        /// modified and deleted, separated by commas.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta =
            new AciPropertyMeta("Status", "status", typeof(string), 
                _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// Describes the whole class: its type name, the XML element name used by WriteXml,
        /// OutputOnly access, the "admin" privilege shared with AccessPrivilege, and the property
        /// list. That list runs in the same order as the WriteXml attributes, except that
        /// childAction, which WriteXml writes first, has no entry here, and status comes last.
        /// </summary>
        public static readonly AciMoMeta Meta =
            new AciMoMeta("VnsRxPkts15min", "vnsRxPkts15min", "CDvnsRxPkts15min", 
                _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly,
                new string[]{}, 
                new string[]{"admin"}, 
                new AciPropertyMeta[] { CntMeta,
                        DnMeta,
                        LastCollOffsetMeta,
                        ModTsMeta,
                        RepIntvEndMeta,
                        RepIntvStartMeta,
                        RnMeta,
                        RxdropsAvgMeta,
                        RxdropsBaseMeta,
                        RxdropsCumMeta,
                        RxdropsLastMeta,
                        RxdropsMaxMeta,
                        RxdropsMinMeta,
                        RxdropsPerMeta,
                        RxdropsRateMeta,
                        RxdropsSpctMeta,
                        RxdropsThrMeta,
                        RxdropsTrMeta,
                        RxdropsTrBaseMeta,
                        RxerrorsAvgMeta,
                        RxerrorsBaseMeta,
                        RxerrorsCumMeta,
                        RxerrorsLastMeta,
                        RxerrorsMaxMeta,
                        RxerrorsMinMeta,
                        RxerrorsPerMeta,
                        RxerrorsRateMeta,
                        RxerrorsSpctMeta,
                        RxerrorsThrMeta,
                        RxerrorsTrMeta,
                        RxerrorsTrBaseMeta,
                        RxpacketsAvgMeta,
                        RxpacketsBaseMeta,
                        RxpacketsCumMeta,
                        RxpacketsLastMeta,
                        RxpacketsMaxMeta,
                        RxpacketsMinMeta,
                        RxpacketsPerMeta,
                        RxpacketsRateMeta,
                        RxpacketsSpctMeta,
                        RxpacketsThrMeta,
                        RxpacketsTrMeta,
                        RxpacketsTrBaseMeta,
                        
                        StatusMeta,
                   }
            );
    }
}
