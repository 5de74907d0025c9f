/*
 * Holds one statistics record made of three counter groups (rxdrops, rxerrors and rxpackets), each
 * with average, cumulative, maximum, minimum, periodic, rate, sample-count, threshold and trend
 * values, plus naming and timestamp fields. LoadFromXml fills the private fields from the
 * attributes of one XML element. It keeps unknown or unparsable attributes in xtraProperty, then
 * creates and loads nested child elements through ClassFactory. WriteXml turns the fields back
 * into attributes and then writes the children, so values change only by loading, since every
 * public member is a getter. The static metadata at the end describes the same attributes and is
 * gathered into the Meta descriptor for the class.
 */
namespace Calranex.Aci
{
    using System;
    using System.Xml;
    using System.Text.RegularExpressions;

    /// <summary>
    /// A class for managing MO VnsRxPktsHist15min
    /// </summary>
    public class VnsRxPktsHist15min : ManagedObject
    {
        /// <summary>
        /// Set only from the childAction attribute in LoadFromXml and written back only under
        /// WriteXmlOption.All. Unlike the other loaded fields, it has no entry in the Meta property
        /// list.
        /// </summary>
        private string childAction; 
        /// <summary>
        /// ushort, so XML text outside 0 to 65535 makes XmlConvert.ToUInt16 throw in LoadFromXml.
        /// The field then keeps its previous value and the raw text goes to xtraProperty instead.
        /// </summary>
        private ushort cnt; 
        /// <summary>
        /// Naming value: MakeRn appends it to the relative-name prefix, and IndexMeta is the only
        /// property metadata marked AccessType.Naming.
        /// </summary>
        private ushort index; 
        /// <summary>
        /// Parsed with XmlConvert.ToUInt32, so negative or non-numeric text leaves it unchanged and
        /// lands in xtraProperty.
        /// </summary>
        private uint lastCollOffset; 
        /// <summary>
        /// Timestamps are kept as raw attribute text and are never parsed into a date type. Any
        /// string loads, whatever ModTsMeta's pattern says.
        /// </summary>
        private string modTs; 
        private string repIntvEnd; 
        private string repIntvStart; 
        /// <summary>
        /// First of nine fields for the rxdrops group. The rxerrors and rxpackets groups repeat the
        /// same suffixes and types: long for Avg, Cum, Max, Min, Per and Tr, double for Rate,
        /// ushort for Spct and string for Thr.
        /// </summary>
        private long rxdropsAvg; 
        private long rxdropsCum; 
        private long rxdropsMax; 
        private long rxdropsMin; 
        private long rxdropsPer; 
        private double rxdropsRate; 
        private ushort rxdropsSpct; 
        /// <summary>
        /// Stored as the unsplit attribute text. RxdropsThrMeta's pattern describes it as a
        /// comma-separated list of tokens.
        /// </summary>
        private string rxdropsThr; 
        private long rxdropsTr; 
        /// <summary>
        /// Same nine-field layout and parsing rules as the rxdrops group above.
        /// </summary>
        private long rxerrorsAvg; 
        private long rxerrorsCum; 
        private long rxerrorsMax; 
        private long rxerrorsMin; 
        private long rxerrorsPer; 
        private double rxerrorsRate; 
        private ushort rxerrorsSpct; 
        private string rxerrorsThr; 
        private long rxerrorsTr; 
        /// <summary>
        /// Same nine-field layout and parsing rules as the rxdrops group above.
        /// </summary>
        private long rxpacketsAvg; 
        private long rxpacketsCum; 
        private long rxpacketsMax; 
        private long rxpacketsMin; 
        private long rxpacketsPer; 
        private double rxpacketsRate; 
        private ushort rxpacketsSpct; 
        private string rxpacketsThr; 
        private long rxpacketsTr; 
        /// <summary>
        /// Binary 1111, the four low bits. MarkDirty copies it into the inherited dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 0x0f; 

        /// <summary>
        /// Default constructor
        /// </summary>
        public VnsRxPktsHist15min()
        {
        }

        /// <summary>
        /// Parameterized constructor
        /// </summary>
        /// <param name="pMo">The parent MO, it can not be set to null</param>
        public VnsRxPktsHist15min(ManagedObject pMo)
        {
            // The parent link is set before this object is registered with the parent. A null pMo
            // throws NullReferenceException on the AddManagedObject call at the latest, after
            // SetParentManagedObject has already run with null.
            SetParentManagedObject (pMo);
            pMo.AddManagedObject (this);
        }

        /// <summary>
        /// Mark all the properties in the MO dirty
        /// </summary>
        public override void MarkDirty()
        {
            // Plain assignment, not an OR, so any bits of dirtyMask0 above the low four are
            // cleared. WriteXml with WriteXmlOption.Dirty goes ahead only when IsDirty() reports
            // this object as dirty.
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Has no XML summary, no setter and is not public; the backing field is set only by
        /// LoadFromXml.
        /// </summary>
        protected internal string ChildAction 
        {
            get
            {
                return this.childAction;
            }
        }

        /// <summary>
        /// (Read Only) Count
        /// </summary>
        public ushort Cnt
        {
            get
            {
                return this.cnt;
            }
        }

        /// <summary>
        /// (Read Only) Index
        /// </summary>
        public ushort Index
        {
            get
            {
                return this.index;
            }
        }

        /// <summary>
        /// (Read Only) Collection offset
        /// </summary>
        public uint LastCollOffset
        {
            get
            {
                return this.lastCollOffset;
            }
        }

        /// <summary>
        /// (Read Only) Modification time
        /// </summary>
        public string ModTs
        {
            get
            {
                return this.modTs;
            }
        }

        /// <summary>
        /// (Read Only) End time of the monitoring interval
        /// </summary>
        public string RepIntvEnd
        {
            get
            {
                return this.repIntvEnd;
            }
        }

        /// <summary>
        /// (Read Only) Start time of the monitoring interval
        /// </summary>
        public string RepIntvStart
        {
            get
            {
                return this.repIntvStart;
            }
        }

        /// <summary>
        /// (Read Only) Average value
        /// </summary>
        public long RxdropsAvg
        {
            get
            {
                // Like every statistic getter here, returns the last value LoadFromXml parsed.
                // That is zero for numeric fields and null for string fields if the attribute
                // never arrived or failed to parse.
                return this.rxdropsAvg;
            }
        }

        /// <summary>
        /// (Read Only) All observed data (cumulative)
        /// </summary>
        public long RxdropsCum
        {
            get
            {
                return this.rxdropsCum;
            }
        }

        /// <summary>
        /// (Read Only) Maximum value
        /// </summary>
        public long RxdropsMax
        {
            get
            {
                return this.rxdropsMax;
            }
        }

        /// <summary>
        /// (Read Only) Minimum value
        /// </summary>
        public long RxdropsMin
        {
            get
            {
                return this.rxdropsMin;
            }
        }

        /// <summary>
        /// (Read Only) Various observed data (periodic)
        /// </summary>
        public long RxdropsPer
        {
            get
            {
                return this.rxdropsPer;
            }
        }

        /// <summary>
        /// (Read Only) Moving average of the Periodic value
        /// </summary>
        public double RxdropsRate
        {
            get
            {
                return this.rxdropsRate;
            }
        }

        /// <summary>
        /// (Read Only) Sampling count for monitoring
        /// </summary>
        public ushort RxdropsSpct
        {
            get
            {
                return this.rxdropsSpct;
            }
        }

        /// <summary>
        /// (Read Only) Threshold values crossing interpretation
        /// </summary>
        public string RxdropsThr
        {
            get
            {
                return this.rxdropsThr;
            }
        }

        /// <summary>
        /// (Read Only) Trend value
        /// </summary>
        public long RxdropsTr
        {
            get
            {
                return this.rxdropsTr;
            }
        }

        /// <summary>
        /// (Read Only) Average value
        /// </summary>
        public long RxerrorsAvg
        {
            get
            {
                return this.rxerrorsAvg;
            }
        }

        /// <summary>
        /// (Read Only) All observed data (cumulative)
        /// </summary>
        public long RxerrorsCum
        {
            get
            {
                return this.rxerrorsCum;
            }
        }

        /// <summary>
        /// (Read Only) Maximum value
        /// </summary>
        public long RxerrorsMax
        {
            get
            {
                return this.rxerrorsMax;
            }
        }

        /// <summary>
        /// (Read Only) Minimum value
        /// </summary>
        public long RxerrorsMin
        {
            get
            {
                return this.rxerrorsMin;
            }
        }

        /// <summary>
        /// (Read Only) Various observed data (periodic)
        /// </summary>
        public long RxerrorsPer
        {
            get
            {
                return this.rxerrorsPer;
            }
        }

        /// <summary>
        /// (Read Only) Moving average of periodic value
        /// </summary>
        public double RxerrorsRate
        {
            get
            {
                return this.rxerrorsRate;
            }
        }

        /// <summary>
        /// (Read Only) Sampling count for monitoring
        /// </summary>
        public ushort RxerrorsSpct
        {
            get
            {
                return this.rxerrorsSpct;
            }
        }

        /// <summary>
        /// (Read Only) Threshold values crossing interpretation
        /// </summary>
        public string RxerrorsThr
        {
            get
            {
                return this.rxerrorsThr;
            }
        }

        /// <summary>
        /// (Read Only) Trend value
        /// </summary>
        public long RxerrorsTr
        {
            get
            {
                return this.rxerrorsTr;
            }
        }

        /// <summary>
        /// (Read Only) Average value
        /// </summary>
        public long RxpacketsAvg
        {
            get
            {
                return this.rxpacketsAvg;
            }
        }

        /// <summary>
        /// (Read Only) Cumulative value
        /// </summary>
        public long RxpacketsCum
        {
            get
            {
                return this.rxpacketsCum;
            }
        }

        /// <summary>
        /// (Read Only) MAX value between pull intervals
        /// </summary>
        public long RxpacketsMax
        {
            get
            {
                return this.rxpacketsMax;
            }
        }

        /// <summary>
        /// (Read Only) Minimum value between pull intervals
        /// </summary>
        public long RxpacketsMin
        {
            get
            {
                return this.rxpacketsMin;
            }
        }

        /// <summary>
        /// (Read Only) Periodic value
        /// </summary>
        public long RxpacketsPer
        {
            get
            {
                return this.rxpacketsPer;
            }
        }

        /// <summary>
        /// (Read Only) Moving average of the periodic value
        /// </summary>
        public double RxpacketsRate
        {
            get
            {
                return this.rxpacketsRate;
            }
        }

        /// <summary>
        /// (Read Only) Sampling count for monitoring
        /// </summary>
        public ushort RxpacketsSpct
        {
            get
            {
                return this.rxpacketsSpct;
            }
        }

        /// <summary>
        /// (Read Only) Threshold values crossing interpretation
        /// </summary>
        public string RxpacketsThr
        {
            get
            {
                return this.rxpacketsThr;
            }
        }

        /// <summary>
        /// (Read Only) Trend value
        /// </summary>
        public long RxpacketsTr
        {
            get
            {
                return this.rxpacketsTr;
            }
        }
        /// <summary>
        /// Only appends to the inherited child collection; unlike the parameterized constructor, it
        /// sets no parent link. The cast throws InvalidCastException when mo is not an AciBase.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((AciBase)mo);
        }


        /// <summary>
        /// Uses "vnsRxPktsHist15min" as the element name, the same XML name that Meta declares for
        /// this class.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "vnsRxPktsHist15min", option);
        }

        /// <summary>
        /// The localName overload lets a caller write the same content under a different element
        /// name.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {

            // With WriteXmlOption.Dirty and a clean object, nothing at all is written, not even an
            // empty element or the children.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                 return;
            }

            w.WriteStartElement(localName);

                // Every attribute below is guarded by option == All. Under Dirty, or any other
                // option, the element is written with no attributes, only its children.
                if(WriteXmlOption.All == option)
                {
                    w.WriteAttributeString("childAction", this.childAction);
                }

                if(WriteXmlOption.All == option)
                {
                    w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(this.cnt));
                }

                if(WriteXmlOption.All == option)
                {
                    // dn, rn and status are inherited fields and are written here alongside this
                    // class's own fields, in alphabetical attribute order.
                    w.WriteAttributeString("dn", this.dn);
                }

                if(WriteXmlOption.All == option)
                {
                    w.WriteAttributeString("index", System.Xml.XmlConvert.ToString(this.index));
                }

                if(WriteXmlOption.All == option)
                {
                    w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(this.lastCollOffset));
                }

                if(WriteXmlOption.All == option)
                {
                    w.WriteAttributeString("modTs", this.modTs);
                }

                if(WriteXmlOption.All == option)
                {
                    w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
                }

                if(WriteXmlOption.All == option)
                {
                    w.WriteAttributeString("repIntvStart", this.repIntvStart);
                }

                if(WriteXmlOption.All == option)
                {
                    // When rn is empty but dn is set, rn is taken from dn by deleting everything
                    // up to the last "/" that lies outside square brackets. The balancing group d
                    // counts open brackets, and (?(d)(?!)) rejects a slash while any bracket is
                    // open. For example, "a/b-[x/y]" gives "b-[x/y]", because the inner slash is
                    // skipped. A dn with no such slash is returned unchanged.
                    w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
                }

                if(WriteXmlOption.All == option)
                {
                    w.WriteAttributeString("rxdropsAvg", System.Xml.XmlConvert.ToString(this.rxdropsAvg));
                }

                if(WriteXmlOption.All == option)
                {
                    w.WriteAttributeString("rxdropsCum", System.Xml.XmlConvert.ToString(this.rxdropsCum));
                }

                if(WriteXmlOption.All == option)
                {
                    w.WriteAttributeString("rxdropsMax", System.Xml.XmlConvert.ToString(this.rxdropsMax));
                }

                if(WriteXmlOption.All == option)
                {
                    w.WriteAttributeString("rxdropsMin", System.Xml.XmlConvert.ToString(this.rxdropsMin));
                }

                if(WriteXmlOption.All == option)
                {
                    w.WriteAttributeString("rxdropsPer", System.Xml.XmlConvert.ToString(this.rxdropsPer));
                }

                if(WriteXmlOption.All == option)
                {
                    w.WriteAttributeString("rxdropsRate", System.Xml.XmlConvert.ToString(this.rxdropsRate));
                }

                if(WriteXmlOption.All == option)
                {
                    w.WriteAttributeString("rxdropsSpct", System.Xml.XmlConvert.ToString(this.rxdropsSpct));
                }

                if(WriteXmlOption.All == option)
                {
                    w.WriteAttributeString("rxdropsThr", this.rxdropsThr);
                }

                if(WriteXmlOption.All == option)
                {
                    w.WriteAttributeString("rxdropsTr", System.Xml.XmlConvert.ToString(this.rxdropsTr));
                }

                if(WriteXmlOption.All == option)
                {
                    w.WriteAttributeString("rxerrorsAvg", System.Xml.XmlConvert.ToString(this.rxerrorsAvg));
                }

                if(WriteXmlOption.All == option)
                {
                    w.WriteAttributeString("rxerrorsCum", System.Xml.XmlConvert.ToString(this.rxerrorsCum));
                }

                if(WriteXmlOption.All == option)
                {
                    w.WriteAttributeString("rxerrorsMax", System.Xml.XmlConvert.ToString(this.rxerrorsMax));
                }

                if(WriteXmlOption.All == option)
                {
                    w.WriteAttributeString("rxerrorsMin", System.Xml.XmlConvert.ToString(this.rxerrorsMin));
                }

                if(WriteXmlOption.All == option)
                {
                    w.WriteAttributeString("rxerrorsPer", System.Xml.XmlConvert.ToString(this.rxerrorsPer));
                }

                if(WriteXmlOption.All == option)
                {
                    w.WriteAttributeString("rxerrorsRate", System.Xml.XmlConvert.ToString(this.rxerrorsRate));
                }

                if(WriteXmlOption.All == option)
                {
                    w.WriteAttributeString("rxerrorsSpct", System.Xml.XmlConvert.ToString(this.rxerrorsSpct));
                }

                if(WriteXmlOption.All == option)
                {
                    w.WriteAttributeString("rxerrorsThr", this.rxerrorsThr);
                }

                if(WriteXmlOption.All == option)
                {
                    w.WriteAttributeString("rxerrorsTr", System.Xml.XmlConvert.ToString(this.rxerrorsTr));
                }

                if(WriteXmlOption.All == option)
                {
                    w.WriteAttributeString("rxpacketsAvg", System.Xml.XmlConvert.ToString(this.rxpacketsAvg));
                }

                if(WriteXmlOption.All == option)
                {
                    w.WriteAttributeString("rxpacketsCum", System.Xml.XmlConvert.ToString(this.rxpacketsCum));
                }

                if(WriteXmlOption.All == option)
                {
                    w.WriteAttributeString("rxpacketsMax", System.Xml.XmlConvert.ToString(this.rxpacketsMax));
                }

                if(WriteXmlOption.All == option)
                {
                    w.WriteAttributeString("rxpacketsMin", System.Xml.XmlConvert.ToString(this.rxpacketsMin));
                }

                if(WriteXmlOption.All == option)
                {
                    w.WriteAttributeString("rxpacketsPer", System.Xml.XmlConvert.ToString(this.rxpacketsPer));
                }

                if(WriteXmlOption.All == option)
                {
                    w.WriteAttributeString("rxpacketsRate", System.Xml.XmlConvert.ToString(this.rxpacketsRate));
                }

                if(WriteXmlOption.All == option)
                {
                    w.WriteAttributeString("rxpacketsSpct", System.Xml.XmlConvert.ToString(this.rxpacketsSpct));
                }

                if(WriteXmlOption.All == option)
                {
                    w.WriteAttributeString("rxpacketsThr", this.rxpacketsThr);
                }

                if(WriteXmlOption.All == option)
                {
                    w.WriteAttributeString("rxpacketsTr", System.Xml.XmlConvert.ToString(this.rxpacketsTr));
                }

                if(WriteXmlOption.All == option)
                {
                    w.WriteAttributeString("status", this.status);
                }


            // Must come after all WriteAttributeString calls, because XmlWriter throws
            // InvalidOperationException when an attribute is written after child content. The same
            // option is passed down, so children follow the same Dirty filtering.
            childWriteXml(w, option);

            w.WriteEndElement();
        }

        public override void LoadFromXml (XmlReader reader, AciHandle Acihandle = null)
        {
            // Read before moving onto attributes, because IsEmptyElement is only meaningful while
            // the reader sits on the element node itself.
            bool isEmpty = reader.IsEmptyElement;

            // The handle is stored before any child is created; the same handle is passed to every
            // child's LoadFromXml below.
            SetHandle (Acihandle);

            // Walks every attribute of the current element once. Each attribute is handled inside
            // its own try, so one bad value does not stop the rest from loading.
            while(reader.MoveToNextAttribute())
            {
                try
                {
                    // Matching is exact and case-sensitive, so "Cnt" instead of "cnt" falls to the
                    // default case and is kept as an extra property.
                    switch (reader.Name)
                    {
                        case "childAction":
                            this.childAction = reader.Value;
                            break;
                        case "cnt":
                            // Worked case: cnt="70000" exceeds ushort's 65535, so ToUInt16 throws
                            // OverflowException. cnt keeps its old value and the catch stores
                            // "70000" in xtraProperty.
                            this.cnt = System.Xml.XmlConvert.ToUInt16(reader.Value);
                            break;
                        case "dn":
                            // dn must be read before rn for the rn fallback below to see it, so
                            // the result depends on attribute order in the XML.
                            this.dn = reader.Value;
                            break;
                        case "index":
                            this.index = System.Xml.XmlConvert.ToUInt16(reader.Value);
                            break;
                        case "lastCollOffset":
                            this.lastCollOffset = System.Xml.XmlConvert.ToUInt32(reader.Value);
                            break;
                        case "modTs":
                            this.modTs = reader.Value;
                            break;
                        case "repIntvEnd":
                            this.repIntvEnd = reader.Value;
                            break;
                        case "repIntvStart":
                            this.repIntvStart = reader.Value;
                            break;
                        case "rn":
                            // Falls back to deriving rn from dn, as WriteXml does, only when the
                            // rn attribute is empty and dn was already loaded. If rn comes before
                            // dn in the element, an empty rn stays empty.
                            this.rn = string.IsNullOrEmpty(reader.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : reader.Value;
                            break;
                        case "rxdropsAvg":
                            this.rxdropsAvg = System.Xml.XmlConvert.ToInt64(reader.Value);
                            break;
                        case "rxdropsCum":
                            this.rxdropsCum = System.Xml.XmlConvert.ToInt64(reader.Value);
                            break;
                        case "rxdropsMax":
                            this.rxdropsMax = System.Xml.XmlConvert.ToInt64(reader.Value);
                            break;
                        case "rxdropsMin":
                            this.rxdropsMin = System.Xml.XmlConvert.ToInt64(reader.Value);
                            break;
                        case "rxdropsPer":
                            this.rxdropsPer = System.Xml.XmlConvert.ToInt64(reader.Value);
                            break;
                        case "rxdropsRate":
                            // The three Rate fields are the only doubles; every other numeric
                            // statistic uses ToInt64, ToUInt16 or ToUInt32.
                            this.rxdropsRate = System.Xml.XmlConvert.ToDouble(reader.Value);
                            break;
                        case "rxdropsSpct":
                            this.rxdropsSpct = System.Xml.XmlConvert.ToUInt16(reader.Value);
                            break;
                        case "rxdropsThr":
                            this.rxdropsThr = reader.Value;
                            break;
                        case "rxdropsTr":
                            this.rxdropsTr = System.Xml.XmlConvert.ToInt64(reader.Value);
                            break;
                        case "rxerrorsAvg":
                            this.rxerrorsAvg = System.Xml.XmlConvert.ToInt64(reader.Value);
                            break;
                        case "rxerrorsCum":
                            this.rxerrorsCum = System.Xml.XmlConvert.ToInt64(reader.Value);
                            break;
                        case "rxerrorsMax":
                            this.rxerrorsMax = System.Xml.XmlConvert.ToInt64(reader.Value);
                            break;
                        case "rxerrorsMin":
                            this.rxerrorsMin = System.Xml.XmlConvert.ToInt64(reader.Value);
                            break;
                        case "rxerrorsPer":
                            this.rxerrorsPer = System.Xml.XmlConvert.ToInt64(reader.Value);
                            break;
                        case "rxerrorsRate":
                            this.rxerrorsRate = System.Xml.XmlConvert.ToDouble(reader.Value);
                            break;
                        case "rxerrorsSpct":
                            this.rxerrorsSpct = System.Xml.XmlConvert.ToUInt16(reader.Value);
                            break;
                        case "rxerrorsThr":
                            this.rxerrorsThr = reader.Value;
                            break;
                        case "rxerrorsTr":
                            this.rxerrorsTr = System.Xml.XmlConvert.ToInt64(reader.Value);
                            break;
                        case "rxpacketsAvg":
                            this.rxpacketsAvg = System.Xml.XmlConvert.ToInt64(reader.Value);
                            break;
                        case "rxpacketsCum":
                            this.rxpacketsCum = System.Xml.XmlConvert.ToInt64(reader.Value);
                            break;
                        case "rxpacketsMax":
                            this.rxpacketsMax = System.Xml.XmlConvert.ToInt64(reader.Value);
                            break;
                        case "rxpacketsMin":
                            this.rxpacketsMin = System.Xml.XmlConvert.ToInt64(reader.Value);
                            break;
                        case "rxpacketsPer":
                            this.rxpacketsPer = System.Xml.XmlConvert.ToInt64(reader.Value);
                            break;
                        case "rxpacketsRate":
                            this.rxpacketsRate = System.Xml.XmlConvert.ToDouble(reader.Value);
                            break;
                        case "rxpacketsSpct":
                            this.rxpacketsSpct = System.Xml.XmlConvert.ToUInt16(reader.Value);
                            break;
                        case "rxpacketsThr":
                            this.rxpacketsThr = reader.Value;
                            break;
                        case "rxpacketsTr":
                            this.rxpacketsTr = System.Xml.XmlConvert.ToInt64(reader.Value);
                            break;
                        case "status":
                            this.status = reader.Value;
                            break;
                        default:
                            // Unrecognised attributes are kept as raw strings, keyed by the name
                            // passed through Utils.FirstCharUpper, so they survive loading even
                            // though this class has no field for them.
                            xtraProperty.Add(Utils.FirstCharUpper(reader.Name), reader.Value);
                            break;
                    }
                }
                catch
                {
                    // Catches any failure above, whether a parse error or a throwing Add, and
                    // stores the raw value through the indexer instead. The indexer overwrites an
                    // existing key rather than throwing again.
                    xtraProperty[Utils.FirstCharUpper(reader.Name)] = reader.Value;
                }
            }

            // A self-closing element has no children and no end tag to read, so loading stops
            // after the attributes.
            if(isEmpty)
            {
                return;
            }

            // Read moves from the last attribute to the next node after the start tag. A false
            // return (end of input) also ends the loop.
            while(reader.Read())
            {
                // For this to be this element's own closing tag, each child's LoadFromXml must
                // consume its element through its end tag.
                if(reader.NodeType == System.Xml.XmlNodeType.EndElement)
                {
                    break;
                }

                // Text, whitespace, comments and other non-element nodes between children are
                // skipped.
                if(reader.NodeType != System.Xml.XmlNodeType.Element)
                {
                    continue;
                }

                // The child element's name selects the class to instantiate. The child is added to
                // the collection before it is loaded, so it is listed even if its own load throws.
                AciBase obj = ClassFactory.CreateObject(reader.Name);
                child.Add(obj);
                obj.LoadFromXml (reader, Acihandle);
            }
        }

        public override string MakeRn()
        {
             // Builds the relative name from index, matching Meta's "HDvnsRxPkts15min-{index}"
             // template. For example, index 7 gives "HDvnsRxPkts15min-7".
             return string.Format("HDvnsRxPkts15min-{0}", this.index.ToString());
        }


        public string MakePDn()
        {
             // string.Format with no arguments returns the format text as is, so this always
             // returns "None".
             return string.Format("None");
        }



        /// <summary>
        /// Public, static and not readonly, so the array reference and its elements can be replaced
        /// by any caller. Meta holds its own separate {"admin"} array.
        /// </summary>
        public static string[] AccessPrivilege = new string[]{"admin"};

        /// <summary>
        /// Arguments in order: display name, XML attribute name, CLR type, version constant, access
        /// kind, two optional values, an optional pattern, a list of named values and a range list.
        /// The same order holds for every property metadata line below.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{},new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{},new string[]{"0-4294967295"});
        /// <summary>
        /// The only metadata entry with AccessType.Naming, matching index's role in MakeRn.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[]{},new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{},new string[]{"0-4294967295"});
        /// <summary>
        /// The pattern describes date-times such as "2016-03-01T12:05:09.123+00:00", with optional
        /// milliseconds and an optional "+hh:mm" offset. ModTs is the only property whose
        /// named-value list is non-empty, holding "defaultValue" and "never".
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"},new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{},new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{},new string[]{"0-4294967295"});
        /// <summary>
        /// Dn and Rn are the only entries that pass 0 and 256 in the two optional slots that are
        /// null elsewhere.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{},new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RxdropsAvgMeta = new AciPropertyMeta("RxdropsAvg", "rxdropsAvg", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{},new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RxdropsCumMeta = new AciPropertyMeta("RxdropsCum", "rxdropsCum", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{},new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RxdropsMaxMeta = new AciPropertyMeta("RxdropsMax", "rxdropsMax", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{},new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RxdropsMinMeta = new AciPropertyMeta("RxdropsMin", "rxdropsMin", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{},new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RxdropsPerMeta = new AciPropertyMeta("RxdropsPer", "rxdropsPer", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{},new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RxdropsRateMeta = new AciPropertyMeta("RxdropsRate", "rxdropsRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{},new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RxdropsSpctMeta = new AciPropertyMeta("RxdropsSpct", "rxdropsSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{},new string[]{"0-4294967295"});
        /// <summary>
        /// The pattern allows up to 57 tokens each followed by a comma, then at most one more
        /// token, all from a fixed token set. For example, "maxCrit,avgWarn" fits, and so does the
        /// empty string.
        /// </summary>
        public static readonly AciPropertyMeta RxdropsThrMeta = new AciPropertyMeta("RxdropsThr", "rxdropsThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",new string[]{},new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RxdropsTrMeta = new AciPropertyMeta("RxdropsTr", "rxdropsTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{},new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RxerrorsAvgMeta = new AciPropertyMeta("RxerrorsAvg", "rxerrorsAvg", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{},new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RxerrorsCumMeta = new AciPropertyMeta("RxerrorsCum", "rxerrorsCum", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{},new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RxerrorsMaxMeta = new AciPropertyMeta("RxerrorsMax", "rxerrorsMax", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{},new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RxerrorsMinMeta = new AciPropertyMeta("RxerrorsMin", "rxerrorsMin", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{},new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RxerrorsPerMeta = new AciPropertyMeta("RxerrorsPer", "rxerrorsPer", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{},new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RxerrorsRateMeta = new AciPropertyMeta("RxerrorsRate", "rxerrorsRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{},new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RxerrorsSpctMeta = new AciPropertyMeta("RxerrorsSpct", "rxerrorsSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{},new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RxerrorsThrMeta = new AciPropertyMeta("RxerrorsThr", "rxerrorsThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",new string[]{},new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RxerrorsTrMeta = new AciPropertyMeta("RxerrorsTr", "rxerrorsTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{},new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RxpacketsAvgMeta = new AciPropertyMeta("RxpacketsAvg", "rxpacketsAvg", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{},new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RxpacketsCumMeta = new AciPropertyMeta("RxpacketsCum", "rxpacketsCum", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{},new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RxpacketsMaxMeta = new AciPropertyMeta("RxpacketsMax", "rxpacketsMax", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{},new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RxpacketsMinMeta = new AciPropertyMeta("RxpacketsMin", "rxpacketsMin", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{},new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RxpacketsPerMeta = new AciPropertyMeta("RxpacketsPer", "rxpacketsPer", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{},new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RxpacketsRateMeta = new AciPropertyMeta("RxpacketsRate", "rxpacketsRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{},new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RxpacketsSpctMeta = new AciPropertyMeta("RxpacketsSpct", "rxpacketsSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{},new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RxpacketsThrMeta = new AciPropertyMeta("RxpacketsThr", "rxpacketsThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",new string[]{},new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RxpacketsTrMeta = new AciPropertyMeta("RxpacketsTr", "rxpacketsTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{},new string[]{"0-4294967295"});
        /// <summary>
        /// Status is the only ReadWrite property. Its pattern allows up to three of created,
        /// modified and deleted, comma-separated, such as "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{},new string[]{"0-4294967295"});
        /// <summary>
        /// Static initializers run in textual order, so Meta must stay below every metadata field
        /// it lists; moved above them, it would capture nulls. The list holds 36 entries and
        /// includes Rn and Status, but not ChildAction.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("VnsRxPktsHist15min", "vnsRxPktsHist15min", "HDvnsRxPkts15min-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[]{"admin"}, new AciPropertyMeta[] {CntMeta, DnMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, RxdropsAvgMeta, RxdropsCumMeta, RxdropsMaxMeta, RxdropsMinMeta, RxdropsPerMeta, RxdropsRateMeta, RxdropsSpctMeta, RxdropsThrMeta, RxdropsTrMeta, RxerrorsAvgMeta, RxerrorsCumMeta, RxerrorsMaxMeta, RxerrorsMinMeta, RxerrorsPerMeta, RxerrorsRateMeta, RxerrorsSpctMeta, RxerrorsThrMeta, RxerrorsTrMeta, RxpacketsAvgMeta, RxpacketsCumMeta, RxpacketsMaxMeta, RxpacketsMinMeta, RxpacketsPerMeta, RxpacketsRateMeta, RxpacketsSpctMeta, RxpacketsThrMeta, RxpacketsTrMeta, StatusMeta});


    }

}
