/*
 * Holds one history record of receive and transmit counters (average, cumulative, minimum,
 * maximum, periodic, rate, trend, percentage and threshold values) as an output-only managed
 * object that is filled from XML and written back to XML. LoadFromXml is the only code here that
 * assigns the counter fields: it copies known attributes into typed fields, keeps unknown or
 * unparsable ones as strings in xtraProperty, then builds a child object through ClassFactory for
 * each nested element. WriteXml emits the same attribute names in alphabetical order, then the
 * children. MakeRn derives the relative name from index alone. The static AciPropertyMeta and
 * AciMoMeta entries at the end describe each property's type, access kind and allowed text for
 * code that works from metadata rather than from the fields.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
    /// <summary>
    /// Callers can only read this object: every property has a getter and no setter, so values
    /// change only through LoadFromXml or through base-class members such as dn, rn and status.
    /// </summary>
    public class OpflexIDEpBcastPktsHist1w : ManagedObject
    {
        /// <summary>
        /// Holds the same single privilege as the privilege list passed to Meta below; keep the two
        /// in step if either one changes.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin", };

        /// <summary>
        /// Written and parsed like the other attributes, but it has no entry in Meta's property
        /// list, unlike every other attribute field here.
        /// </summary>
        private string childAction;
        private ushort cnt;
        /// <summary>
        /// The naming value used by MakeRn. As a ushort it holds 0 to 65535; an XML value such as
        /// "70000" overflows ToUInt16, lands in xtraProperty instead, and leaves index at its
        /// previous value (0 on a new object).
        /// </summary>
        private ushort index;
        private uint lastCollOffset;
        /// <summary>
        /// Kept as raw text, not parsed into a date type; ModTsMeta allows either a timestamp or
        /// one of the named values listed there.
        /// </summary>
        private string modTs;
        private string repIntvEnd;
        private string repIntvStart;
        /// <summary>
        /// The receive group: averages, totals and extremes are unsigned, so a negative value in
        /// XML fails to parse and is kept in xtraProperty instead.
        /// </summary>
        private ulong rxAvg;
        private ulong rxCum;
        private ulong rxMax;
        private ulong rxMin;
        private ulong rxPer;
        /// <summary>
        /// A double, so XmlConvert can carry the special values INF, -INF and NaN both ways.
        /// </summary>
        private double rxRate;
        private ushort rxSpct;
        /// <summary>
        /// A comma-separated list of threshold names in the form allowed by RxThrMeta, stored
        /// unparsed.
        /// </summary>
        private string rxThr;
        /// <summary>
        /// Signed, unlike the other receive counters, so a negative trend value such as "-5" parses
        /// normally.
        /// </summary>
        private long rxTr;
        /// <summary>
        /// The transmit group mirrors the receive group field for field, with the same types and
        /// the same parsing rules.
        /// </summary>
        private ulong txAvg;
        private ulong txCum;
        private ulong txMax;
        private ulong txMin;
        private ulong txPer;
        private double txRate;
        private ushort txSpct;
        private string txThr;
        private long txTr;
        /// <summary>
        /// Only the first term sets bits: 15 &lt;&lt; 0 is 15, the low four bits, and every term
        /// shifted by 8, 16 or 24 is zero, so the mask equals 15.
        /// </summary>
        private const uint FLD_MASK0 = (uint)15 << 0 | (uint)0 << 8 | (uint)0 << 16 | (uint)0 << 24;
        private static Dictionary<string, int> propertyIndex;

        /// <summary>
        /// Leaves every field at its default: null for strings and zero for numbers, until
        /// LoadFromXml fills them.
        /// </summary>
        public OpflexIDEpBcastPktsHist1w()
        {

        }

        /// <summary>
        /// Links both ways, in this order: the parent reference is set first, then the parent
        /// registers this object among its children. A null pMo fails at the latest at the
        /// AddManagedObject call.
        /// </summary>
        public OpflexIDEpBcastPktsHist1w(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        public override void MarkDirty()
        {
        // Assigns rather than ORs into dirtyMask0, so any other bits set earlier in that mask are
        // replaced by exactly the four bits of FLD_MASK0.
        dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Visible only to subclasses and to code in the same assembly, unlike the public counter
        /// properties.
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

        public ulong RxAvg
        {
            get
            {
				return this.rxAvg;
            }
        }

        public ulong RxCum
        {
            get
            {
				return this.rxCum;
            }
        }

        public ulong RxMax
        {
            get
            {
				return this.rxMax;
            }
        }

        public ulong RxMin
        {
            get
            {
				return this.rxMin;
            }
        }

        public ulong RxPer
        {
            get
            {
				return this.rxPer;
            }
        }

        public double RxRate
        {
            get
            {
				return this.rxRate;
            }
        }

        public ushort RxSpct
        {
            get
            {
				return this.rxSpct;
            }
        }

        public string RxThr
        {
            get
            {
				return this.rxThr;
            }
        }

        /// <summary>
        /// The only signed receive value; it can be negative while RxAvg, RxCum and the others
        /// cannot.
        /// </summary>
        public long RxTr
        {
            get
            {
				return this.rxTr;
            }
        }

        public ulong TxAvg
        {
            get
            {
				return this.txAvg;
            }
        }

        public ulong TxCum
        {
            get
            {
				return this.txCum;
            }
        }

        public ulong TxMax
        {
            get
            {
				return this.txMax;
            }
        }

        public ulong TxMin
        {
            get
            {
				return this.txMin;
            }
        }

        public ulong TxPer
        {
            get
            {
				return this.txPer;
            }
        }

        public double TxRate
        {
            get
            {
				return this.txRate;
            }
        }

        public ushort TxSpct
        {
            get
            {
				return this.txSpct;
            }
        }

        public string TxThr
        {
            get
            {
				return this.txThr;
            }
        }

        /// <summary>
        /// Signed, like RxTr; the other transmit counters are unsigned.
        /// </summary>
        public long TxTr
        {
            get
            {
				return this.txTr;
            }
        }


        public void AddChild(ManagedObject mo)
        {
            // Appends as given; no null or duplicate check is made here, so any object passed in
            // joins the child list that WriteXml later serializes.
            this.child.Add(mo);
        }
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Supplies the element name used for this class, which matches the second name passed
            // to Meta.
            WriteXml(w, "opflexIDEpBcastPktsHist1w", option);
        }
        /// <summary>
        /// Under WriteXmlOption.All every attribute is written; under any other option every
        /// attribute test fails, so a dirty object writes an empty element that holds only its
        /// children.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // The early return also skips childWriteXml, so under Dirty a clean object hides its
            // whole subtree, including children that may be dirty themselves.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            // Attributes must follow the start element directly: XmlWriter rejects an attribute
            // once child content has been written, which is why every attribute comes before
            // childWriteXml.
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
            {
                // A null childAction, as on an object never loaded, is written as an empty
                // attribute value.
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option == WriteXmlOption.All)
            {
                // XmlConvert gives culture-independent text, which is what the matching
                // XmlConvert.ToUInt16 call in LoadFromXml expects when reading it back.
                w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(this.cnt));
            }
            if (option == WriteXmlOption.All)
            {
                // dn belongs to the base class; it is written here between cnt and index to keep
                // the attribute names in alphabetical order.
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("index", System.Xml.XmlConvert.ToString(this.index));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(this.lastCollOffset));
            }
            if (option == WriteXmlOption.All)
            {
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
                // If rn is empty but dn is set, rn is rebuilt from dn. The pattern strips
                // everything up to the last slash. For example, dn "x/y/HDopflexIDEpBcastPkts1w-3"
                // gives rn "HDopflexIDEpBcastPkts1w-3".
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("rxAvg", System.Xml.XmlConvert.ToString(this.rxAvg));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("rxCum", System.Xml.XmlConvert.ToString(this.rxCum));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("rxMax", System.Xml.XmlConvert.ToString(this.rxMax));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("rxMin", System.Xml.XmlConvert.ToString(this.rxMin));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("rxPer", System.Xml.XmlConvert.ToString(this.rxPer));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("rxRate", System.Xml.XmlConvert.ToString(this.rxRate));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("rxSpct", System.Xml.XmlConvert.ToString(this.rxSpct));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("rxThr", this.rxThr);
            }
            if (option == WriteXmlOption.All)
            {
                // Signed, so a negative trend is written with a leading minus sign, for example
                // "-5".
                w.WriteAttributeString("rxTr", System.Xml.XmlConvert.ToString(this.rxTr));
            }
            if (option == WriteXmlOption.All)
            {
                // status comes from the base class; StatusMeta is the only property marked
                // ReadWrite.
                w.WriteAttributeString("status", this.status);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("txAvg", System.Xml.XmlConvert.ToString(this.txAvg));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("txCum", System.Xml.XmlConvert.ToString(this.txCum));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("txMax", System.Xml.XmlConvert.ToString(this.txMax));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("txMin", System.Xml.XmlConvert.ToString(this.txMin));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("txPer", System.Xml.XmlConvert.ToString(this.txPer));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("txRate", System.Xml.XmlConvert.ToString(this.txRate));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("txSpct", System.Xml.XmlConvert.ToString(this.txSpct));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("txThr", this.txThr);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("txTr", System.Xml.XmlConvert.ToString(this.txTr));
            }
            // Children are written after all attributes and inside this element, with the same
            // option passed down to them.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// The reader must be positioned on this element's start tag. On return it rests on this
        /// element's end tag or, for an empty element, on its last attribute; the handle is stored
        /// first so it can be passed down to children.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Read before moving to the attributes, because once the reader sits on an attribute
            // IsEmptyElement no longer reports the element's state.
            var isEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
            // Attributes are visited in document order, which matters for rn: it can only be
            // rebuilt from a dn that appeared earlier on the same element.
            while (r.MoveToNextAttribute())
            {
                // Each attribute has its own try, so one bad value, such as "abc" for cnt, moves
                // that attribute to xtraProperty and the loop continues with the next one.
                try
                {
                    // Names are matched exactly and case-sensitively; "Cnt" would not hit the cnt
                    // case and would fall through to the default branch.
                    switch (r.Name)
                    {
                        case "childAction":
                            {
                                this.childAction = (r.Value);
                                break;
                            }
                        case "cnt":
                            {
                                this.cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
                                break;
                            }
                        case "dn":
                            {
                                this.dn = (r.Value);
                                break;
                            }
                        case "index":
                            {
                                this.index = System.Xml.XmlConvert.ToUInt16(r.Value);
                                break;
                            }
                        case "lastCollOffset":
                            {
                                this.lastCollOffset = System.Xml.XmlConvert.ToUInt32(r.Value);
                                break;
                            }
                        case "modTs":
                            {
                                this.modTs = (r.Value);
                                break;
                            }
                        case "repIntvEnd":
                            {
                                this.repIntvEnd = (r.Value);
                                break;
                            }
                        case "repIntvStart":
                            {
                                this.repIntvStart = (r.Value);
                                break;
                            }
                        case "rn":
                            {
                                // Uses dn only when rn is empty and dn is already set. The pattern
                                // stops only at a slash outside square brackets: dn "a/b[c/d]"
                                // gives rn "b[c/d]", because the slash inside the brackets is
                                // skipped. A dn with no such slash gives no match and is returned
                                // whole.
                                this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                                break;
                            }
                        case "rxAvg":
                            {
                                this.rxAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                                break;
                            }
                        case "rxCum":
                            {
                                this.rxCum = System.Xml.XmlConvert.ToUInt64(r.Value);
                                break;
                            }
                        case "rxMax":
                            {
                                this.rxMax = System.Xml.XmlConvert.ToUInt64(r.Value);
                                break;
                            }
                        case "rxMin":
                            {
                                this.rxMin = System.Xml.XmlConvert.ToUInt64(r.Value);
                                break;
                            }
                        case "rxPer":
                            {
                                this.rxPer = System.Xml.XmlConvert.ToUInt64(r.Value);
                                break;
                            }
                        case "rxRate":
                            {
                                this.rxRate = System.Xml.XmlConvert.ToDouble(r.Value);
                                break;
                            }
                        case "rxSpct":
                            {
                                this.rxSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                                break;
                            }
                        case "rxThr":
                            {
                                this.rxThr = (r.Value);
                                break;
                            }
                        case "rxTr":
                            {
                                this.rxTr = System.Xml.XmlConvert.ToInt64(r.Value);
                                break;
                            }
                        case "status":
                            {
                                this.status = (r.Value);
                                break;
                            }
                        case "txAvg":
                            {
                                this.txAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                                break;
                            }
                        case "txCum":
                            {
                                this.txCum = System.Xml.XmlConvert.ToUInt64(r.Value);
                                break;
                            }
                        case "txMax":
                            {
                                this.txMax = System.Xml.XmlConvert.ToUInt64(r.Value);
                                break;
                            }
                        case "txMin":
                            {
                                this.txMin = System.Xml.XmlConvert.ToUInt64(r.Value);
                                break;
                            }
                        case "txPer":
                            {
                                this.txPer = System.Xml.XmlConvert.ToUInt64(r.Value);
                                break;
                            }
                        case "txRate":
                            {
                                this.txRate = System.Xml.XmlConvert.ToDouble(r.Value);
                                break;
                            }
                        case "txSpct":
                            {
                                this.txSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                                break;
                            }
                        case "txThr":
                            {
                                this.txThr = (r.Value);
                                break;
                            }
                        case "txTr":
                            {
                                this.txTr = System.Xml.XmlConvert.ToInt64(r.Value);
                                break;
                            }

                        default:
                            {
                                // Unknown attribute names are kept as text under the key that
                                // Utils.FirstCharUpper makes from the name. If Add throws, the
                                // catch block stores the value through the indexer instead.
                                xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                                break;
                            }

                    }
                }
                catch
                {
                    // The typed field is left unchanged.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has no content and no end tag to consume, so reading further would
            // walk into the siblings that follow it.
            if (isEmpty) { return; }
            // The first Read moves off the attributes into the element's content.
            while (r.Read())
            {
                // The first end tag met at this level is this element's own, because each child's
                // LoadFromXml consumes its subtree up to its own end tag.
                if (r.NodeType == System.Xml.XmlNodeType.EndElement)
                {
                    return;
                }
                // Text, whitespace and comment nodes are skipped; only elements produce children.
                if(r.NodeType != System.Xml.XmlNodeType.Element)
                {
                    continue;
                }
                
                        
                // The element name alone chooses the class of the new child object.
                AciBase obj = ClassFactory.CreateObject(r.Name);
                // The child joins the list before it loads, so it is present even if its own
                // loading stops early.
                child.Add(obj);
                // The same handle goes down the whole tree, and the reader advances past the
                // child's subtree before the loop reads on.
                obj.LoadFromXml(r, Acihandle);
            }
        }

        public override string MakeRn()
        {
            // Uses index alone, matching the template in Meta: index 3 gives
            // "HDopflexIDEpBcastPkts1w-3", index 0 gives "HDopflexIDEpBcastPkts1w-0".
            return string.Format("HDopflexIDEpBcastPkts1w-{0}", this.index.ToString());
        }

public string MakePDn()
 {
   // Always returns the literal text "None", whatever dn or the parent holds.
   return string.Format("None");		
 }		
        /// <summary>
        /// The per-property metadata entries follow in the same alphabetical order as the
        /// attributes in WriteXml. Every entry except Status and Index is ReadOnly.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"
       , });
        /// <summary>
        /// Dn and Rn are the only entries that pass the two uint arguments 0 and 256; the other
        /// entries pass null there.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)256, null, new string[] {  }, new string[] { "0-4294967295"
       , });
        /// <summary>
        /// The only entry with Naming access, which matches MakeRn building the relative name from
        /// index.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {  }, new string[] { "0-4294967295"
       , });
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"
       , });
        /// <summary>
        /// The pattern takes a four-digit year, month 01 to 12, day, T, hour 00 to 23, minutes and
        /// seconds, an optional three-digit fraction and an optional offset written only with a
        /// plus sign. ModTs also lists the named values defaultValue and never.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never",}, new string[] { "0-4294967295"
       , });
        /// <summary>
        /// Same timestamp pattern as ModTsMeta, but with no named values, so only timestamp text
        /// fits.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] { "0-4294967295"
       , });
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] { "0-4294967295"
       , });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)256, null, new string[] {  }, new string[] { "0-4294967295"
       , });
        public static readonly AciPropertyMeta RxAvgMeta = new AciPropertyMeta("RxAvg", "rxAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"
       , });
        public static readonly AciPropertyMeta RxCumMeta = new AciPropertyMeta("RxCum", "rxCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"
       , });
        public static readonly AciPropertyMeta RxMaxMeta = new AciPropertyMeta("RxMax", "rxMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"
       , });
        public static readonly AciPropertyMeta RxMinMeta = new AciPropertyMeta("RxMin", "rxMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"
       , });
        public static readonly AciPropertyMeta RxPerMeta = new AciPropertyMeta("RxPer", "rxPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"
       , });
        public static readonly AciPropertyMeta RxRateMeta = new AciPropertyMeta("RxRate", "rxRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"
       , });
        public static readonly AciPropertyMeta RxSpctMeta = new AciPropertyMeta("RxSpct", "rxSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"
       , });
        /// <summary>
        /// Allows up to 57 comma-terminated threshold names followed by at most one more, so a list
        /// of up to 58 entries such as "avgWarn,maxCrit"; the empty string also fits.
        /// </summary>
        public static readonly AciPropertyMeta RxThrMeta = new AciPropertyMeta("RxThr", "rxThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295"
       , });
        public static readonly AciPropertyMeta RxTrMeta = new AciPropertyMeta("RxTr", "rxTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"
       , });
        /// <summary>
        /// Up to three of created, modified and deleted joined by commas, for example
        /// "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295"
       , });
        public static readonly AciPropertyMeta TxAvgMeta = new AciPropertyMeta("TxAvg", "txAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"
       , });
        public static readonly AciPropertyMeta TxCumMeta = new AciPropertyMeta("TxCum", "txCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"
       , });
        public static readonly AciPropertyMeta TxMaxMeta = new AciPropertyMeta("TxMax", "txMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"
       , });
        public static readonly AciPropertyMeta TxMinMeta = new AciPropertyMeta("TxMin", "txMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"
       , });
        public static readonly AciPropertyMeta TxPerMeta = new AciPropertyMeta("TxPer", "txPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"
       , });
        public static readonly AciPropertyMeta TxRateMeta = new AciPropertyMeta("TxRate", "txRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"
       , });
        public static readonly AciPropertyMeta TxSpctMeta = new AciPropertyMeta("TxSpct", "txSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"
       , });
        /// <summary>
        /// Same threshold pattern as RxThrMeta, applied to the transmit threshold list.
        /// </summary>
        public static readonly AciPropertyMeta TxThrMeta = new AciPropertyMeta("TxThr", "txThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295"
       , });
        public static readonly AciPropertyMeta TxTrMeta = new AciPropertyMeta("TxTr", "txTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"
       , });

        /// <summary>
        /// OutputOnly class metadata with the "admin" privilege and 27 property entries.
        /// ChildAction is the one attribute absent from that list. The rn template here must stay
        /// in step with MakeRn.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("OpflexIDEpBcastPktsHist1w", "opflexIDEpBcastPktsHist1w", "HDopflexIDEpBcastPkts1w-{index}", _VersionMeta.Version102j ,AciMoMeta.AccessType.OutputOnly , new string[] { },new string[] { "admin",}, new AciPropertyMeta[] { CntMeta, DnMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, RxAvgMeta, RxCumMeta, RxMaxMeta, RxMinMeta, RxPerMeta, RxRateMeta, RxSpctMeta, RxThrMeta, RxTrMeta, StatusMeta, TxAvgMeta, TxCumMeta, TxMaxMeta, TxMinMeta, TxPerMeta, TxRateMeta, TxSpctMeta, TxThrMeta, TxTrMeta });
    }
}
