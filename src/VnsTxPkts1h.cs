/*
 * Models one statistics record as a managed object that is filled from XML and written back out as
 * XML. LoadFromXml reads the element's attributes into typed fields and keeps unknown or
 * unparsable attributes in xtraProperty. It then builds a child through ClassFactory for each
 * nested element. WriteXml emits the same attributes in a fixed order, followed by the children;
 * under dirty-only output it writes no attributes at all. When rn is missing, both paths derive it
 * from dn with a bracket-aware regex. Static AciPropertyMeta entries, gathered into one AciMoMeta,
 * describe each attribute's type, access and format.
 */
using System;
using System.Xml;


namespace Calranex.Aci
{
//Class declaration for VnsTxPkts1h
    public class VnsTxPkts1h : ManagedObject
    {
        /// <summary>
        /// childAction is read from and written to XML like the other attributes, but unlike them
        /// it has no AciPropertyMeta entry in the Meta list at the end of the class.
        /// </summary>
        private string childAction = null;
        /// <summary>
        /// cnt is parsed with XmlConvert.ToUInt16, so an incoming value above 65535 throws
        /// OverflowException inside LoadFromXml. The catch then keeps the raw text in xtraProperty,
        /// and cnt keeps its previous value.
        /// </summary>
        private ushort cnt;
        /// <summary>
        /// Parsed as an unsigned 32-bit value. A negative or non-numeric attribute ends up in
        /// xtraProperty instead, leaving this field unchanged.
        /// </summary>
        private uint lastCollOffset;
        /// <summary>
        /// modTs, repIntvEnd and repIntvStart stay strings. They are copied verbatim from the
        /// attribute text with no date parsing, so LoadFromXml accepts any text for them.
        /// </summary>
        private string modTs = null;
        private string repIntvEnd = null;
        private string repIntvStart = null;
        /// <summary>
        /// The txdrops fields, and the txerrors and txpackets groups below, share one layout: nine
        /// long values, one double rate, one ushort and one string threshold list. Each starts at
        /// zero or null until an attribute with the matching name is loaded.
        /// </summary>
        private long txdropsAvg = 0;
        private long txdropsBase = 0;
        private long txdropsCum = 0;
        private long txdropsLast = 0;
        private long txdropsMax = 0;
        private long txdropsMin = 0;
        private long txdropsPer = 0;
        private double txdropsRate = 0;
        /// <summary>
        /// Spct fields share the ushort range of cnt, 0 to 65535. Values outside it fall into the
        /// catch path of LoadFromXml.
        /// </summary>
        private ushort txdropsSpct = 0;
        /// <summary>
        /// Threshold strings are kept exactly as received. TxdropsThrMeta describes them as a
        /// comma-separated list of names, but LoadFromXml does not check that.
        /// </summary>
        private string txdropsThr = null;
        private long txdropsTr = 0;
        private long txdropsTrBase = 0;
        /// <summary>
        /// Same nine longs, one double, one ushort and one string as the txdrops group, filled from
        /// the txerrors-prefixed attributes.
        /// </summary>
        private long txerrorsAvg = 0;
        private long txerrorsBase = 0;
        private long txerrorsCum = 0;
        private long txerrorsLast = 0;
        private long txerrorsMax = 0;
        private long txerrorsMin = 0;
        private long txerrorsPer = 0;
        private double txerrorsRate = 0;
        private ushort txerrorsSpct = 0;
        private string txerrorsThr = null;
        private long txerrorsTr = 0;
        private long txerrorsTrBase = 0;
        /// <summary>
        /// Same layout again for the txpackets-prefixed attributes. WriteXml emits these last,
        /// after the txerrors group.
        /// </summary>
        private long txpacketsAvg = 0;
        private long txpacketsBase = 0;
        private long txpacketsCum = 0;
        private long txpacketsLast = 0;
        private long txpacketsMax = 0;
        private long txpacketsMin = 0;
        private long txpacketsPer = 0;
        private double txpacketsRate = 0;
        private ushort txpacketsSpct = 0;
        private string txpacketsThr = null;
        private long txpacketsTr = 0;
        private long txpacketsTrBase = 0;

        /// <summary>
        /// 15u is binary 1111, the lowest four bits set. MarkDirty copies this whole value into
        /// dirtyMask0 rather than setting one bit per field.
        /// </summary>
        private const uint FLD_MASK0 = 15u;

        /// <summary>
        /// The new modifier hides a static AccessPrivilege of the same name on a base type, so code
        /// naming the base type reads the base array, not this one. It holds the same single
        /// privilege as the Meta definition at the end.
        /// </summary>
        new public static string[] AccessPrivilege = new string[]{"admin"};

        /// <summary>
        /// Leaves the object without a parent and adds it to no collection. Only the parent-taking
        /// constructor links both directions.
        /// </summary>
        public VnsTxPkts1h() : base()
        {
            
        }

        //Constructor to take Parent MO
        public VnsTxPkts1h(ManagedObject pMo)
        {
            // The parent link is set before the object registers itself, so by the time
            // AddManagedObject runs this object already refers to pMo. A null pMo throws
            // NullReferenceException at the latest on the AddManagedObject call.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }


        //Marks the Mo as dirty
        public override void MarkDirty()
        {
            // Any earlier mask value is overwritten, not combined, so after this call dirtyMask0
            // is exactly 15 whatever it held.
            dirtyMask0= FLD_MASK0;
        }

        #region PROPERTY GETTERS

        /// <summary>
        /// Declared protected internal, unlike the other getters, so only this assembly and derived
        /// types can read childAction. WriteXml still writes it out when the option is All.
        /// </summary>
        protected internal  string ChildAction
        {
            get
            {
                return 
                childAction;
            }
        }

        /// <summary>
        /// Every getter in this region only returns its backing field and does no conversion. A
        /// value therefore reflects the last LoadFromXml that carried the attribute, or else the
        /// field's default.
        /// </summary>
        public ushort Cnt
        {
            get
            {
                return 
                cnt;
            }
        }

        /// <summary>
        /// Returns 0 until a lastCollOffset attribute parses successfully.
        /// </summary>
        public uint LastCollOffset
        {
            get
            {
                return 
                lastCollOffset;
            }
        }

        /// <summary>
        /// Returns null, not an empty string, when no modTs attribute has been read.
        /// </summary>
        public string ModTs
        {
            get
            {
                return 
                modTs;
            }
        }

        public string RepIntvEnd
        {
            get
            {
                return 
                repIntvEnd;
            }
        }

        public string RepIntvStart
        {
            get
            {
                return 
                repIntvStart;
            }
        }

        /// <summary>
        /// The txdrops getters mirror the txdrops fields one to one. Nothing checks that Min is at
        /// most Max or that values are non-negative; the long fields take whatever
        /// XmlConvert.ToInt64 accepts.
        /// </summary>
        public long TxdropsAvg
        {
            get
            {
                return 
                txdropsAvg;
            }
        }

        public long TxdropsBase
        {
            get
            {
                return 
                txdropsBase;
            }
        }

        public long TxdropsCum
        {
            get
            {
                return 
                txdropsCum;
            }
        }

        public long TxdropsLast
        {
            get
            {
                return 
                txdropsLast;
            }
        }

        public long TxdropsMax
        {
            get
            {
                return 
                txdropsMax;
            }
        }

        public long TxdropsMin
        {
            get
            {
                return 
                txdropsMin;
            }
        }

        public long TxdropsPer
        {
            get
            {
                return 
                txdropsPer;
            }
        }

        public double TxdropsRate
        {
            get
            {
                return 
                txdropsRate;
            }
        }

        public ushort TxdropsSpct
        {
            get
            {
                return 
                txdropsSpct;
            }
        }

        /// <summary>
        /// Null when the attribute was absent, and an empty string when the attribute was present
        /// with no content.
        /// </summary>
        public string TxdropsThr
        {
            get
            {
                return 
                txdropsThr;
            }
        }

        public long TxdropsTr
        {
            get
            {
                return 
                txdropsTr;
            }
        }

        public long TxdropsTrBase
        {
            get
            {
                return 
                txdropsTrBase;
            }
        }

        /// <summary>
        /// The txerrors getters follow the same pattern as the txdrops ones, returning the fields
        /// filled from the txerrors-prefixed attributes.
        /// </summary>
        public long TxerrorsAvg
        {
            get
            {
                return 
                txerrorsAvg;
            }
        }

        public long TxerrorsBase
        {
            get
            {
                return 
                txerrorsBase;
            }
        }

        public long TxerrorsCum
        {
            get
            {
                return 
                txerrorsCum;
            }
        }

        public long TxerrorsLast
        {
            get
            {
                return 
                txerrorsLast;
            }
        }

        public long TxerrorsMax
        {
            get
            {
                return 
                txerrorsMax;
            }
        }

        public long TxerrorsMin
        {
            get
            {
                return 
                txerrorsMin;
            }
        }

        public long TxerrorsPer
        {
            get
            {
                return 
                txerrorsPer;
            }
        }

        public double TxerrorsRate
        {
            get
            {
                return 
                txerrorsRate;
            }
        }

        public ushort TxerrorsSpct
        {
            get
            {
                return 
                txerrorsSpct;
            }
        }

        public string TxerrorsThr
        {
            get
            {
                return 
                txerrorsThr;
            }
        }

        public long TxerrorsTr
        {
            get
            {
                return 
                txerrorsTr;
            }
        }

        public long TxerrorsTrBase
        {
            get
            {
                return 
                txerrorsTrBase;
            }
        }

        /// <summary>
        /// The txpackets getters likewise return the txpackets fields unchanged.
        /// </summary>
        public long TxpacketsAvg
        {
            get
            {
                return 
                txpacketsAvg;
            }
        }

        public long TxpacketsBase
        {
            get
            {
                return 
                txpacketsBase;
            }
        }

        public long TxpacketsCum
        {
            get
            {
                return 
                txpacketsCum;
            }
        }

        public long TxpacketsLast
        {
            get
            {
                return 
                txpacketsLast;
            }
        }

        public long TxpacketsMax
        {
            get
            {
                return 
                txpacketsMax;
            }
        }

        public long TxpacketsMin
        {
            get
            {
                return 
                txpacketsMin;
            }
        }

        public long TxpacketsPer
        {
            get
            {
                return 
                txpacketsPer;
            }
        }

        public double TxpacketsRate
        {
            get
            {
                return 
                txpacketsRate;
            }
        }

        /// <summary>
        /// A value above 65535 in the XML never reaches this getter: the parse fails and the raw
        /// text goes to xtraProperty.
        /// </summary>
        public ushort TxpacketsSpct
        {
            get
            {
                return 
                txpacketsSpct;
            }
        }

        public string TxpacketsThr
        {
            get
            {
                return 
                txpacketsThr;
            }
        }

        public long TxpacketsTr
        {
            get
            {
                return 
                txpacketsTr;
            }
        }

        public long TxpacketsTrBase
        {
            get
            {
                return 
                txpacketsTrBase;
            }
        }

        #endregion
        #region PROPERTY SETTERS

        #endregion

        // Add a child mo
        public void AddChild(ManagedObject mo)
        {
            // The explicit cast throws InvalidCastException when mo is a ManagedObject that is not
            // an AciBase. Unlike the parent-taking constructor, this method makes no
            // SetParentManagedObject call on mo.
            child.Add((AciBase)mo);
        }


        /// <summary>
        /// Forwards to the named overload with the element name vnsTxPkts1h, the same name given as
        /// the second argument to the AciMoMeta at the end of the class.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
             WriteXml(w, "vnsTxPkts1h", option);
        }


        /// <summary>
        /// Option Dirty on an object whose IsDirty() is false writes nothing at all, not even the
        /// element or its children. Option Dirty on a dirty object writes a vnsTxPkts1h element
        /// holding only child output, because every attribute below is gated on All.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // The check runs before WriteStartElement, so a skipped object leaves the writer
            // untouched. Moving it later would leave an unclosed element behind.
            if (option == WriteXmlOption.Dirty &&!IsDirty())
            return ;

            // Attributes must come after WriteStartElement and before childWriteXml, since
            // XmlWriter only accepts attributes before any content of the open element.
            w.WriteStartElement(localName);

            // Attributes are written in alphabetical order of their names. This matches the
            // property order in Meta, except that childAction has no meta entry.
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("childAction", childAction);
           
            // Numeric fields go through XmlConvert.ToString, so the text is culture-independent
            // and parses back with the matching XmlConvert call in LoadFromXml.
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("cnt", XmlConvert.ToString( cnt));
            
            // dn is not declared in this class and is written as stored.
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("dn", dn);
            
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("lastCollOffset", XmlConvert.ToString( lastCollOffset));
            
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("modTs", modTs);
            
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("repIntvEnd", repIntvEnd);
            
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("repIntvStart", repIntvStart);            
            // When rn is empty and dn is set, the regex strips everything up to the last slash
            // outside square brackets. For dn "uni/tn-a/x[b/c]" it removes "uni/tn-a/", so rn
            // becomes "x[b/c]". Group d counts open brackets, and (?(d)(?!)) rejects a slash while
            // a bracket is still open. A dn without such a slash has no match and is written
            // whole.
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("rn", String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn)? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/",""):rn);
            
            // status is written as stored. StatusMeta allows up to three comma-separated created,
            // modified or deleted flags.
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("status", status);
            
            // Each statistic's attribute name is its field name verbatim, the same string
            // LoadFromXml switches on, so a written element reads back into the same fields.
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("txdropsAvg", XmlConvert.ToString( txdropsAvg));
            
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("txdropsBase", XmlConvert.ToString( txdropsBase));
            
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("txdropsCum", XmlConvert.ToString( txdropsCum));
            
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("txdropsLast", XmlConvert.ToString( txdropsLast));
            
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("txdropsMax", XmlConvert.ToString( txdropsMax));
            
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("txdropsMin", XmlConvert.ToString( txdropsMin));
            
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("txdropsPer", XmlConvert.ToString( txdropsPer));
            
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("txdropsRate", XmlConvert.ToString( txdropsRate));
            
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("txdropsSpct", XmlConvert.ToString( txdropsSpct));
            
            // String fields skip XmlConvert and are written as the raw text that LoadFromXml
            // stored.
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("txdropsThr", txdropsThr);
            
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("txdropsTr", XmlConvert.ToString( txdropsTr));
            
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("txdropsTrBase", XmlConvert.ToString( txdropsTrBase));
            
            // The txerrors attributes follow in the same suffix order as the txdrops ones.
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("txerrorsAvg", XmlConvert.ToString( txerrorsAvg));
            
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("txerrorsBase", XmlConvert.ToString( txerrorsBase));
            
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("txerrorsCum", XmlConvert.ToString( txerrorsCum));
            
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("txerrorsLast", XmlConvert.ToString( txerrorsLast));
            
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("txerrorsMax", XmlConvert.ToString( txerrorsMax));
            
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("txerrorsMin", XmlConvert.ToString( txerrorsMin));
            
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("txerrorsPer", XmlConvert.ToString( txerrorsPer));
            
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("txerrorsRate", XmlConvert.ToString( txerrorsRate));
            
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("txerrorsSpct", XmlConvert.ToString( txerrorsSpct));
            
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("txerrorsThr", txerrorsThr);
            
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("txerrorsTr", XmlConvert.ToString( txerrorsTr));
            
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("txerrorsTrBase", XmlConvert.ToString( txerrorsTrBase));
            
            // The txpackets attributes come last among the attributes.
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("txpacketsAvg", XmlConvert.ToString( txpacketsAvg));
            
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("txpacketsBase", XmlConvert.ToString( txpacketsBase));
            
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("txpacketsCum", XmlConvert.ToString( txpacketsCum));
            
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("txpacketsLast", XmlConvert.ToString( txpacketsLast));
            
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("txpacketsMax", XmlConvert.ToString( txpacketsMax));
            
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("txpacketsMin", XmlConvert.ToString( txpacketsMin));
            
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("txpacketsPer", XmlConvert.ToString( txpacketsPer));
            
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("txpacketsRate", XmlConvert.ToString( txpacketsRate));
            
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("txpacketsSpct", XmlConvert.ToString( txpacketsSpct));
            
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("txpacketsThr", txpacketsThr);
            
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("txpacketsTr", XmlConvert.ToString( txpacketsTr));
            
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("txpacketsTrBase", XmlConvert.ToString( txpacketsTrBase));
            
            // Children are written after all attributes and before the end tag. The same option is
            // passed on for the child output.
            childWriteXml(w,option);
            // Closes the element opened above, on every path that got past the dirty check.
            w.WriteEndElement();

        }

        /// <summary>
        /// Expects the reader on this object's start element. Attributes are read first; then,
        /// unless the element is empty, nested elements become children until the matching end tag.
        /// </summary>
        public override void LoadFromXml(XmlReader r,AciHandle Acihandle=null)
        {

            // IsEmptyElement must be read now: once MoveToNextAttribute puts the reader on an
            // attribute, IsEmptyElement reports false, and an empty element would be treated as
            // having content.
            bool isEmpty=r.IsEmptyElement;
            // The handle is stored before any child is built, and the same handle, including a
            // default null, is passed to each child's LoadFromXml below.
            SetHandle(Acihandle);
            // With no attributes the loop body never runs and no field changes. Fields missing
            // from the XML keep their prior values, so loading twice into one object can mix
            // values from both loads.
            while (r.MoveToNextAttribute())
            {
                // The try wraps each attribute separately, so one bad value does not stop the
                // remaining attributes from loading.
                try
                {
                    switch(r.Name)
                    {

                        case "childAction":
                            childAction=r.Value;
                            break;

                        // cnt="12" sets cnt to 12. cnt="-1" or cnt="70000" makes ToUInt16 throw,
                        // and the catch stores the text in xtraProperty under a key built from the
                        // attribute name.
                        case "cnt":
                            cnt=XmlConvert.ToUInt16(r.Value);
                            break;

                        // dn feeds the rn case below. Attributes are handled in document order, so
                        // an rn attribute that appears before dn sees whatever dn held at that
                        // moment.
                        case "dn":
                            dn=r.Value;
                            break;

                        case "lastCollOffset":
                            lastCollOffset=XmlConvert.ToUInt32(r.Value);
                            break;

                        case "modTs":
                            modTs=r.Value;
                            break;

                        case "repIntvEnd":
                            repIntvEnd=r.Value;
                            break;

                        case "repIntvStart":
                            repIntvStart=r.Value;
                            break;

                        case "rn":
                            // An empty rn is replaced by the tail of dn after its last slash
                            // outside brackets, the same derivation WriteXml uses. A non-empty rn
                            // is kept as given, and an empty rn with an empty or null dn stays
                            // empty.
                            rn= String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/",""):r.Value;
                            break;

                        case "status":
                            status=r.Value;
                            break;

                        // Every long statistic uses XmlConvert.ToInt64, so a fractional value such
                        // as "1.5" throws FormatException and ends up in xtraProperty.
                        case "txdropsAvg":
                            txdropsAvg=XmlConvert.ToInt64(r.Value);
                            break;

                        case "txdropsBase":
                            txdropsBase=XmlConvert.ToInt64(r.Value);
                            break;

                        case "txdropsCum":
                            txdropsCum=XmlConvert.ToInt64(r.Value);
                            break;

                        case "txdropsLast":
                            txdropsLast=XmlConvert.ToInt64(r.Value);
                            break;

                        case "txdropsMax":
                            txdropsMax=XmlConvert.ToInt64(r.Value);
                            break;

                        case "txdropsMin":
                            txdropsMin=XmlConvert.ToInt64(r.Value);
                            break;

                        case "txdropsPer":
                            txdropsPer=XmlConvert.ToInt64(r.Value);
                            break;

                        case "txdropsRate":
                            txdropsRate=XmlConvert.ToDouble(r.Value);
                            break;

                        case "txdropsSpct":
                            txdropsSpct=XmlConvert.ToUInt16(r.Value);
                            break;

                        // Threshold lists are stored as raw text; the comma-separated format in
                        // TxdropsThrMeta is not checked here.
                        case "txdropsThr":
                            txdropsThr=r.Value;
                            break;

                        case "txdropsTr":
                            txdropsTr=XmlConvert.ToInt64(r.Value);
                            break;

                        case "txdropsTrBase":
                            txdropsTrBase=XmlConvert.ToInt64(r.Value);
                            break;

                        // The txerrors cases parse exactly like their txdrops counterparts.
                        case "txerrorsAvg":
                            txerrorsAvg=XmlConvert.ToInt64(r.Value);
                            break;

                        case "txerrorsBase":
                            txerrorsBase=XmlConvert.ToInt64(r.Value);
                            break;

                        case "txerrorsCum":
                            txerrorsCum=XmlConvert.ToInt64(r.Value);
                            break;

                        case "txerrorsLast":
                            txerrorsLast=XmlConvert.ToInt64(r.Value);
                            break;

                        case "txerrorsMax":
                            txerrorsMax=XmlConvert.ToInt64(r.Value);
                            break;

                        case "txerrorsMin":
                            txerrorsMin=XmlConvert.ToInt64(r.Value);
                            break;

                        case "txerrorsPer":
                            txerrorsPer=XmlConvert.ToInt64(r.Value);
                            break;

                        case "txerrorsRate":
                            txerrorsRate=XmlConvert.ToDouble(r.Value);
                            break;

                        case "txerrorsSpct":
                            txerrorsSpct=XmlConvert.ToUInt16(r.Value);
                            break;

                        case "txerrorsThr":
                            txerrorsThr=r.Value;
                            break;

                        case "txerrorsTr":
                            txerrorsTr=XmlConvert.ToInt64(r.Value);
                            break;

                        case "txerrorsTrBase":
                            txerrorsTrBase=XmlConvert.ToInt64(r.Value);
                            break;

                        // The txpackets cases complete the same pattern.
                        case "txpacketsAvg":
                            txpacketsAvg=XmlConvert.ToInt64(r.Value);
                            break;

                        case "txpacketsBase":
                            txpacketsBase=XmlConvert.ToInt64(r.Value);
                            break;

                        case "txpacketsCum":
                            txpacketsCum=XmlConvert.ToInt64(r.Value);
                            break;

                        case "txpacketsLast":
                            txpacketsLast=XmlConvert.ToInt64(r.Value);
                            break;

                        case "txpacketsMax":
                            txpacketsMax=XmlConvert.ToInt64(r.Value);
                            break;

                        case "txpacketsMin":
                            txpacketsMin=XmlConvert.ToInt64(r.Value);
                            break;

                        case "txpacketsPer":
                            txpacketsPer=XmlConvert.ToInt64(r.Value);
                            break;

                        case "txpacketsRate":
                            txpacketsRate=XmlConvert.ToDouble(r.Value);
                            break;

                        case "txpacketsSpct":
                            txpacketsSpct=XmlConvert.ToUInt16(r.Value);
                            break;

                        case "txpacketsThr":
                            txpacketsThr=r.Value;
                            break;

                        case "txpacketsTr":
                            txpacketsTr=XmlConvert.ToInt64(r.Value);
                            break;

                        case "txpacketsTrBase":
                            txpacketsTrBase=XmlConvert.ToInt64(r.Value);
                            break;
                        // Attributes without a case here, such as namespace declarations or names
                        // this class does not model, are kept rather than dropped.
                        default:
                            // Add is used for new keys. When it throws, for instance on a repeated
                            // key if xtraProperty rejects duplicates, the catch below writes the
                            // same value through the indexer.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name),r.Value);
                            break;
                    }
                }
                catch(Exception)
                {
                    // The indexer stores or overwrites the raw text under the same key the default
                    // case would use, so a parse failure still keeps the value. Together with the
                    // default branch, this is the only way values reach xtraProperty here.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }

            }
            // An empty element has no content and no separate end tag, so reading further would
            // consume nodes that belong to the parent.
            if (isEmpty) return;

             // Reading from the last attribute moves the reader to the first node inside the
             // element.
             while (r.Read())
            {
                // The first end tag met here is taken as this element's own. Each child's
                // LoadFromXml must therefore consume its whole subtree, including its own end tag,
                // before control comes back.
                if(r.NodeType==XmlNodeType.EndElement)
                    return ;
                // Text, whitespace, comments and other non-element nodes inside the element are
                // skipped.
                if (r.NodeType!=XmlNodeType.Element)
                    continue ;
                // The element name picks the class to create. The new object is added to child
                // before it loads, so it stays in the list if its LoadFromXml throws. That
                // exception is not caught here and leaves this method too.
                AciBase aciobj = ClassFactory.CreateObject(r.Name);
                child.Add(aciobj);

                // The child receives the same handle this object received.
                aciobj.LoadFromXml(r,Acihandle); 
            }
        }


        /// <summary>
        /// Always returns the literal text None; formatting it through "{0}" adds nothing.
        /// </summary>
        public string MakePDn()
        {
            return String.Format("{0}", "None");
        }

        #region META DEFINITION
        /// <summary>
        /// Each AciPropertyMeta takes the getter's property name, the XML attribute name, the CLR
        /// type, a version and an access type. Then come two optional values, an optional pattern,
        /// a string array and a range string. Every entry here carries the same range string
        /// "0-4294967295".
        /// </summary>
        public static readonly  AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, null,null, null, new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// DnMeta and RnMeta are the only entries that pass 0 and 256 in the two slots that are
        /// null everywhere else.
        /// </summary>
        public static readonly  AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, 0,256, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly  AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, null,null, null, new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// The pattern describes timestamps: a four-digit year, month and day, a T, hours, minutes
        /// and seconds, optional three-digit milliseconds, and an optional offset that begins with
        /// a plus sign. ModTsMeta is the only entry whose string array is non-empty, holding
        /// defaultValue and never.
        /// </summary>
        public static readonly  AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, null,null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue","never"}, new string[]{"0-4294967295"});

        /// <summary>
        /// Same timestamp pattern as ModTsMeta, with an empty string array.
        /// </summary>
        public static readonly  AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, null,null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{}, new string[]{"0-4294967295"});

        public static readonly  AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, null,null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{}, new string[]{"0-4294967295"});

        public static readonly  AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, 0,256, null, new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// StatusMeta is the only ReadWrite entry; every other property is ReadOnly. Its pattern
        /// admits up to three of created, modified and deleted separated by commas, for example
        /// created,modified.
        /// </summary>
        public static readonly  AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadWrite, null,null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// The long statistics all declare typeof(long) and no pattern, matching the ToInt64
        /// parsing in LoadFromXml.
        /// </summary>
        public static readonly  AciPropertyMeta TxdropsAvgMeta = new AciPropertyMeta("TxdropsAvg", "txdropsAvg", typeof(long), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, null,null, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly  AciPropertyMeta TxdropsBaseMeta = new AciPropertyMeta("TxdropsBase", "txdropsBase", typeof(long), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, null,null, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly  AciPropertyMeta TxdropsCumMeta = new AciPropertyMeta("TxdropsCum", "txdropsCum", typeof(long), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, null,null, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly  AciPropertyMeta TxdropsLastMeta = new AciPropertyMeta("TxdropsLast", "txdropsLast", typeof(long), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, null,null, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly  AciPropertyMeta TxdropsMaxMeta = new AciPropertyMeta("TxdropsMax", "txdropsMax", typeof(long), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, null,null, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly  AciPropertyMeta TxdropsMinMeta = new AciPropertyMeta("TxdropsMin", "txdropsMin", typeof(long), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, null,null, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly  AciPropertyMeta TxdropsPerMeta = new AciPropertyMeta("TxdropsPer", "txdropsPer", typeof(long), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, null,null, null, new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// Rate entries declare typeof(double), the type their fields are parsed into.
        /// </summary>
        public static readonly  AciPropertyMeta TxdropsRateMeta = new AciPropertyMeta("TxdropsRate", "txdropsRate", typeof(double), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, null,null, null, new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// Spct entries declare typeof(ushort), the same type as cnt.
        /// </summary>
        public static readonly  AciPropertyMeta TxdropsSpctMeta = new AciPropertyMeta("TxdropsSpct", "txdropsSpct", typeof(ushort), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, null,null, null, new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// The pattern accepts a comma-separated list of threshold names: up to 57 names each
        /// followed by a comma, then at most one final name, so the empty string also matches. The
        /// txerrors and txpackets threshold metas use the same pattern.
        /// </summary>
        public static readonly  AciPropertyMeta TxdropsThrMeta = new AciPropertyMeta("TxdropsThr", "txdropsThr", typeof(string), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, null,null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[]{"0-4294967295"});

        public static readonly  AciPropertyMeta TxdropsTrMeta = new AciPropertyMeta("TxdropsTr", "txdropsTr", typeof(long), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, null,null, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly  AciPropertyMeta TxdropsTrBaseMeta = new AciPropertyMeta("TxdropsTrBase", "txdropsTrBase", typeof(long), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, null,null, null, new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// The txerrors metas repeat the txdrops set under the txerrors names.
        /// </summary>
        public static readonly  AciPropertyMeta TxerrorsAvgMeta = new AciPropertyMeta("TxerrorsAvg", "txerrorsAvg", typeof(long), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, null,null, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly  AciPropertyMeta TxerrorsBaseMeta = new AciPropertyMeta("TxerrorsBase", "txerrorsBase", typeof(long), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, null,null, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly  AciPropertyMeta TxerrorsCumMeta = new AciPropertyMeta("TxerrorsCum", "txerrorsCum", typeof(long), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, null,null, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly  AciPropertyMeta TxerrorsLastMeta = new AciPropertyMeta("TxerrorsLast", "txerrorsLast", typeof(long), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, null,null, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly  AciPropertyMeta TxerrorsMaxMeta = new AciPropertyMeta("TxerrorsMax", "txerrorsMax", typeof(long), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, null,null, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly  AciPropertyMeta TxerrorsMinMeta = new AciPropertyMeta("TxerrorsMin", "txerrorsMin", typeof(long), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, null,null, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly  AciPropertyMeta TxerrorsPerMeta = new AciPropertyMeta("TxerrorsPer", "txerrorsPer", typeof(long), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, null,null, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly  AciPropertyMeta TxerrorsRateMeta = new AciPropertyMeta("TxerrorsRate", "txerrorsRate", typeof(double), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, null,null, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly  AciPropertyMeta TxerrorsSpctMeta = new AciPropertyMeta("TxerrorsSpct", "txerrorsSpct", typeof(ushort), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, null,null, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly  AciPropertyMeta TxerrorsThrMeta = new AciPropertyMeta("TxerrorsThr", "txerrorsThr", typeof(string), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, null,null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[]{"0-4294967295"});

        public static readonly  AciPropertyMeta TxerrorsTrMeta = new AciPropertyMeta("TxerrorsTr", "txerrorsTr", typeof(long), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, null,null, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly  AciPropertyMeta TxerrorsTrBaseMeta = new AciPropertyMeta("TxerrorsTrBase", "txerrorsTrBase", typeof(long), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, null,null, null, new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// The txpackets metas complete the third identical set.
        /// </summary>
        public static readonly  AciPropertyMeta TxpacketsAvgMeta = new AciPropertyMeta("TxpacketsAvg", "txpacketsAvg", typeof(long), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, null,null, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly  AciPropertyMeta TxpacketsBaseMeta = new AciPropertyMeta("TxpacketsBase", "txpacketsBase", typeof(long), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, null,null, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly  AciPropertyMeta TxpacketsCumMeta = new AciPropertyMeta("TxpacketsCum", "txpacketsCum", typeof(long), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, null,null, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly  AciPropertyMeta TxpacketsLastMeta = new AciPropertyMeta("TxpacketsLast", "txpacketsLast", typeof(long), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, null,null, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly  AciPropertyMeta TxpacketsMaxMeta = new AciPropertyMeta("TxpacketsMax", "txpacketsMax", typeof(long), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, null,null, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly  AciPropertyMeta TxpacketsMinMeta = new AciPropertyMeta("TxpacketsMin", "txpacketsMin", typeof(long), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, null,null, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly  AciPropertyMeta TxpacketsPerMeta = new AciPropertyMeta("TxpacketsPer", "txpacketsPer", typeof(long), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, null,null, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly  AciPropertyMeta TxpacketsRateMeta = new AciPropertyMeta("TxpacketsRate", "txpacketsRate", typeof(double), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, null,null, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly  AciPropertyMeta TxpacketsSpctMeta = new AciPropertyMeta("TxpacketsSpct", "txpacketsSpct", typeof(ushort), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, null,null, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly  AciPropertyMeta TxpacketsThrMeta = new AciPropertyMeta("TxpacketsThr", "txpacketsThr", typeof(string), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, null,null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[]{"0-4294967295"});

        public static readonly  AciPropertyMeta TxpacketsTrMeta = new AciPropertyMeta("TxpacketsTr", "txpacketsTr", typeof(long), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, null,null, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly  AciPropertyMeta TxpacketsTrBaseMeta = new AciPropertyMeta("TxpacketsTrBase", "txpacketsTrBase", typeof(long), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, null,null, null, new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// Static fields initialize in textual order, so every AciPropertyMeta above exists when
        /// this array is built; declaring Meta above them would fill it with nulls. The arguments
        /// are the class name, the element name used by WriteXml, a third identifier, the version,
        /// OutputOnly access, an empty array and the admin privilege also held by AccessPrivilege.
        /// The property list follows WriteXml's attribute order, without childAction.
        /// </summary>
        public static readonly  AciMoMeta Meta=new AciMoMeta(
                                                           "VnsTxPkts1h",
                                                           "vnsTxPkts1h",
                                                           "CDvnsTxPkts1h",
                                                           _VersionMeta.Version102j,
                                                           AciMoMeta.AccessType.OutputOnly,
                                                           new string[]{},
                                                           new string[]{"admin"},
                                                           new AciPropertyMeta[]{CntMeta,DnMeta,LastCollOffsetMeta,ModTsMeta,RepIntvEndMeta,RepIntvStartMeta,RnMeta,StatusMeta,TxdropsAvgMeta,TxdropsBaseMeta,TxdropsCumMeta,TxdropsLastMeta,TxdropsMaxMeta,TxdropsMinMeta,TxdropsPerMeta,TxdropsRateMeta,TxdropsSpctMeta,TxdropsThrMeta,TxdropsTrMeta,TxdropsTrBaseMeta,TxerrorsAvgMeta,TxerrorsBaseMeta,TxerrorsCumMeta,TxerrorsLastMeta,TxerrorsMaxMeta,TxerrorsMinMeta,TxerrorsPerMeta,TxerrorsRateMeta,TxerrorsSpctMeta,TxerrorsThrMeta,TxerrorsTrMeta,TxerrorsTrBaseMeta,TxpacketsAvgMeta,TxpacketsBaseMeta,TxpacketsCumMeta,TxpacketsLastMeta,TxpacketsMaxMeta,TxpacketsMinMeta,TxpacketsPerMeta,TxpacketsRateMeta,TxpacketsSpctMeta,TxpacketsThrMeta,TxpacketsTrMeta,TxpacketsTrBaseMeta}
                                                       );
        #endregion


    }


}
