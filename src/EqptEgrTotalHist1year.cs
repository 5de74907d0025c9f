/*
 * Holds one read-only record of byte, packet and utilization statistics: averages, cumulative
 * totals, extremes, rates, trends, threshold flags and report-interval timestamps. LoadFromXml
 * parses one XML element's attributes into typed private fields. Any attribute it does not know,
 * or cannot convert, is kept as raw text in the inherited xtraProperty collection, and nested
 * elements are built through ClassFactory and added to the inherited child list. WriteXml writes
 * the fields back as attributes in the same alphabetical order, followed by the children, while
 * MarkDirty sets the mask that dirty-only writing checks. The static meta objects describe each
 * property and the "HDeqptEgrTotal1year-{index}" naming pattern that MakeRn also builds.
 */
using System;
using System.Text.RegularExpressions;
using System.Linq;
using System.Xml;
using System.ComponentModel.DataAnnotations;
namespace Calranex.Aci{
    /// <summary>
    /// Exposes no setters, so the typed fields change only through LoadFromXml; dn, rn, status,
    /// child, xtraProperty and dirtyMask0 are used here but declared in the ManagedObject base.
    /// </summary>
    public class EqptEgrTotalHist1year : ManagedObject{
        #region constructor
        /// <summary>
        /// Leaves the object with no parent; a caller typically fills it next with LoadFromXml.
        /// </summary>
        public EqptEgrTotalHist1year()
        {
        }
        /// <summary>
        /// Links the new object both ways: it records pMo as its parent and registers itself with
        /// pMo. A null pMo fails at the pMo.AddManagedObject call with a NullReferenceException.
        /// </summary>
        public EqptEgrTotalHist1year(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        #endregion
        /// <summary>
        /// Byte counters, parsed with XmlConvert.ToUInt64, so a negative or fractional attribute
        /// value throws, and LoadFromXml then keeps the old value and stores the raw text in
        /// xtraProperty.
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
        /// <summary>
        /// The Spct fields are parsed with ToUInt16, so any text outside 0 to 65535 is rejected by
        /// LoadFromXml and ends up in xtraProperty instead.
        /// </summary>
        private ushort bytesRateSpct;
        /// <summary>
        /// The Thr fields are stored as raw strings; their meta pattern allows a comma-separated
        /// list of flag names such as "maxCrit,avgWarn", and nothing is checked on load.
        /// </summary>
        private string bytesRateThr;
        private double bytesRateTr;
        private ushort bytesSpct;
        private string bytesThr;
        /// <summary>
        /// The trend fields are the only signed counters here (long for bytes and packets, double
        /// for rates, sbyte for utilization), so they can hold negative values.
        /// </summary>
        private long bytesTr;
        /// <summary>
        /// Read and written as an opaque string and exposed only as protected internal, unlike the
        /// other fields.
        /// </summary>
        private string childAction;
        private ushort cnt;
        /// <summary>
        /// The naming value: MakeRn and the class meta pattern "HDeqptEgrTotal1year-{index}" both
        /// build the relative name from it.
        /// </summary>
        private ushort index;
        private uint lastCollOffset;
        /// <summary>
        /// Kept as text rather than DateTime; the ModTs meta pattern describes an ISO-like
        /// timestamp with optional milliseconds and offset.
        /// </summary>
        private string modTs;
        /// <summary>
        /// Packet counters mirroring the byte counters one for one in type, parsing and XML
        /// attribute naming.
        /// </summary>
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
        /// Interval boundaries kept as text, in the same timestamp form as modTs according to their
        /// metas.
        /// </summary>
        private string repIntvEnd;
        private string repIntvStart;
        /// <summary>
        /// Utilization values held in a byte, so loading "256" or "-1" overflows ToByte and leaves
        /// the field unchanged.
        /// </summary>
        private byte utilAvg;
        private byte utilMax;
        private byte utilMin;
        private ushort utilSpct;
        private string utilThr;
        /// <summary>
        /// Signed byte, so LoadFromXml accepts only -128 to 127 for utilTr.
        /// </summary>
        private sbyte utilTr;
#pragma warning disable 0219
        /// <summary>
        /// MarkDirty copies this value into dirtyMask0, which sets its four low bits.
        /// </summary>
        private const uint FLD_MASK0 = 0xfu;
#pragma warning restore 0219
        #region properties
        /// <summary>
        /// Matches the privilege list given to the class meta at the end of the class.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {"admin"};
        /// <summary>
        /// Each property simply returns its backing field; values reflect the last successful
        /// LoadFromXml, or the type default if none set them.
        /// </summary>
        public ulong BytesAvg { get { return bytesAvg; } }
        public ulong BytesCum { get { return bytesCum; } }
        public ulong BytesMax { get { return bytesMax; } }
        public ulong BytesMin { get { return bytesMin; } }
        public ulong BytesPer { get { return bytesPer; } }
        public double BytesRate { get { return bytesRate; } }
        public double BytesRateAvg { get { return bytesRateAvg; } }
        public double BytesRateMax { get { return bytesRateMax; } }
        public double BytesRateMin { get { return bytesRateMin; } }
        public ushort BytesRateSpct { get { return bytesRateSpct; } }
        public string BytesRateThr { get { return bytesRateThr; } }
        public double BytesRateTr { get { return bytesRateTr; } }
        public ushort BytesSpct { get { return bytesSpct; } }
        public string BytesThr { get { return bytesThr; } }
        public long BytesTr { get { return bytesTr; } }
        /// <summary>
        /// Narrower than the public getters, so only derived types and the same assembly can read
        /// it.
        /// </summary>
        protected internal string ChildAction { get { return childAction; } }
        public ushort Cnt { get { return cnt; } }
        /// <summary>
        /// The ushort that MakeRn formats into the relative name; for example, a value of 12 gives
        /// "HDeqptEgrTotal1year-12".
        /// </summary>
        public ushort Index { get { return index; } }
        public uint LastCollOffset { get { return lastCollOffset; } }
        public string ModTs { get { return modTs; } }
        public ulong PktsAvg { get { return pktsAvg; } }
        public ulong PktsCum { get { return pktsCum; } }
        public ulong PktsMax { get { return pktsMax; } }
        public ulong PktsMin { get { return pktsMin; } }
        public ulong PktsPer { get { return pktsPer; } }
        public double PktsRate { get { return pktsRate; } }
        public double PktsRateAvg { get { return pktsRateAvg; } }
        public double PktsRateMax { get { return pktsRateMax; } }
        public double PktsRateMin { get { return pktsRateMin; } }
        public ushort PktsRateSpct { get { return pktsRateSpct; } }
        public string PktsRateThr { get { return pktsRateThr; } }
        public double PktsRateTr { get { return pktsRateTr; } }
        public ushort PktsSpct { get { return pktsSpct; } }
        public string PktsThr { get { return pktsThr; } }
        public long PktsTr { get { return pktsTr; } }
        public string RepIntvEnd { get { return repIntvEnd; } }
        public string RepIntvStart { get { return repIntvStart; } }
        public byte UtilAvg { get { return utilAvg; } }
        public byte UtilMax { get { return utilMax; } }
        public byte UtilMin { get { return utilMin; } }
        public ushort UtilSpct { get { return utilSpct; } }
        public string UtilThr { get { return utilThr; } }
        public sbyte UtilTr { get { return utilTr; } }
        #endregion
        #region normal functions
        /// <summary>
        /// Overwrites dirtyMask0 rather than OR-ing into it, so any bits outside FLD_MASK0 are
        /// cleared. A later WriteXml with the Dirty option depends on IsDirty reading this mask.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }
        /// <summary>
        /// Appends to the inherited child list without setting the child's parent, unlike the
        /// constructor that takes a parent.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }
        /// <summary>
        /// Uses "eqptEgrTotalHist1year" as the element name, the same XML name the class meta
        /// declares.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option=WriteXmlOption.All )
        {
            WriteXml(w, "eqptEgrTotalHist1year", option);
        }
        /// <summary>
        /// Writes one element named localName. Its attributes are written only for the All option,
        /// then the children are written with the same option, then the element is closed.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All )
        {
            // In Dirty mode a clean object writes nothing at all, not even an empty element, and
            // its children are skipped along with it.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            // Every attribute below is gated on All, so a dirty object written with Dirty, or any
            // option other than All, produces an element with no attributes but still with its
            // children.
            w.WriteStartElement(localName);
            // XmlConvert formats numbers culture-independently, so a bytesAvg of 1500 always
            // appears as "1500" with no group separators.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("bytesAvg", System.Xml.XmlConvert.ToString(bytesAvg));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("bytesCum", System.Xml.XmlConvert.ToString(bytesCum));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("bytesMax", System.Xml.XmlConvert.ToString(bytesMax));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("bytesMin", System.Xml.XmlConvert.ToString(bytesMin));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("bytesPer", System.Xml.XmlConvert.ToString(bytesPer));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("bytesRate", System.Xml.XmlConvert.ToString(bytesRate));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("bytesRateAvg", System.Xml.XmlConvert.ToString(bytesRateAvg));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("bytesRateMax", System.Xml.XmlConvert.ToString(bytesRateMax));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("bytesRateMin", System.Xml.XmlConvert.ToString(bytesRateMin));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("bytesRateSpct", System.Xml.XmlConvert.ToString(bytesRateSpct));
            }
            if (option == WriteXmlOption.All)
            {
                // String fields are written as they stand, with no check against the Thr pattern
                // in BytesRateThrMeta.
                w.WriteAttributeString("bytesRateThr", bytesRateThr);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("bytesRateTr", System.Xml.XmlConvert.ToString(bytesRateTr));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("bytesSpct", System.Xml.XmlConvert.ToString(bytesSpct));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("bytesThr", bytesThr);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("bytesTr", System.Xml.XmlConvert.ToString(bytesTr));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(cnt));
            }
            if (option == WriteXmlOption.All)
            {
                // The inherited dn is written between cnt and index, which keeps the whole
                // attribute list in alphabetical order by XML name.
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("index", System.Xml.XmlConvert.ToString(index));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(lastCollOffset));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", modTs);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("pktsAvg", System.Xml.XmlConvert.ToString(pktsAvg));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("pktsCum", System.Xml.XmlConvert.ToString(pktsCum));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("pktsMax", System.Xml.XmlConvert.ToString(pktsMax));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("pktsMin", System.Xml.XmlConvert.ToString(pktsMin));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("pktsPer", System.Xml.XmlConvert.ToString(pktsPer));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("pktsRate", System.Xml.XmlConvert.ToString(pktsRate));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("pktsRateAvg", System.Xml.XmlConvert.ToString(pktsRateAvg));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("pktsRateMax", System.Xml.XmlConvert.ToString(pktsRateMax));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("pktsRateMin", System.Xml.XmlConvert.ToString(pktsRateMin));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("pktsRateSpct", System.Xml.XmlConvert.ToString(pktsRateSpct));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("pktsRateThr", pktsRateThr);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("pktsRateTr", System.Xml.XmlConvert.ToString(pktsRateTr));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("pktsSpct", System.Xml.XmlConvert.ToString(pktsSpct));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("pktsThr", pktsThr);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("pktsTr", System.Xml.XmlConvert.ToString(pktsTr));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("repIntvEnd", repIntvEnd);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("repIntvStart", repIntvStart);
            }
            if (option == WriteXmlOption.All)
            {
                // When rn is empty but dn is set, the regex strips the longest leading run that
                // ends at a slash outside square brackets. The balancing group d counts open
                // brackets, and (?(d)(?!)) rejects a slash at depth above zero. For example,
                // "a/b/HDeqptEgrTotal1year-3" yields "HDeqptEgrTotal1year-3", and "x/ap-[p/q]"
                // yields "ap-[p/q]" because the inner slash is skipped.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option == WriteXmlOption.All)
            {
                // status comes from the base; its meta is the only ReadWrite property of this
                // class.
                w.WriteAttributeString("status", status);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("utilAvg", System.Xml.XmlConvert.ToString(utilAvg));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("utilMax", System.Xml.XmlConvert.ToString(utilMax));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("utilMin", System.Xml.XmlConvert.ToString(utilMin));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("utilSpct", System.Xml.XmlConvert.ToString(utilSpct));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("utilThr", utilThr);
            }
            if (option == WriteXmlOption.All)
            {
                // The sbyte trend is written in signed form, so -5 appears as "-5".
                w.WriteAttributeString("utilTr", System.Xml.XmlConvert.ToString(utilTr));
            }
            // Children must follow the attributes because an XmlWriter cannot add attributes once
            // element content has started.
            childWriteXml(w, option);
            // Closes the element opened above, so the child output stays nested inside it.
            w.WriteEndElement();
        }// for class EqptEgrTotalHist1year
        /// <summary>
        /// Expects r to be positioned on this object's start element. It reads every attribute,
        /// then every nested element up to the matching end tag, and leaves the reader on that end
        /// tag, or on the last attribute if the element is empty.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Must be captured before the attribute loop, because once the reader moves onto an
            // attribute, IsEmptyElement no longer describes the element.
            bool isempty = r.IsEmptyElement;
            // The handle is stored first and then passed unchanged to every child's LoadFromXml
            // below.
            SetHandle(Acihandle);
            // Each attribute is handled on its own, so the fields end up set in document order. A
            // duplicated name cannot reach here, because XmlReader rejects duplicate attributes.
            while (r.MoveToNextAttribute())
            {
                // The try wraps a single attribute, so one bad value does not stop the remaining
                // attributes from loading.
                try
                {
                    switch (r.Name)
                    {
                        case "bytesAvg":
                            // ToUInt64 throws on empty, negative or out-of-range text; the catch
                            // below then leaves bytesAvg as it was.
                            bytesAvg = System.Xml.XmlConvert.ToUInt64(r.Value); break;
                        case "bytesCum":
                            bytesCum = System.Xml.XmlConvert.ToUInt64(r.Value); break;
                        case "bytesMax":
                            bytesMax = System.Xml.XmlConvert.ToUInt64(r.Value); break;
                        case "bytesMin":
                            bytesMin = System.Xml.XmlConvert.ToUInt64(r.Value); break;
                        case "bytesPer":
                            bytesPer = System.Xml.XmlConvert.ToUInt64(r.Value); break;
                        case "bytesRate":
                            bytesRate = System.Xml.XmlConvert.ToDouble(r.Value); break;
                        case "bytesRateAvg":
                            bytesRateAvg = System.Xml.XmlConvert.ToDouble(r.Value); break;
                        case "bytesRateMax":
                            bytesRateMax = System.Xml.XmlConvert.ToDouble(r.Value); break;
                        case "bytesRateMin":
                            bytesRateMin = System.Xml.XmlConvert.ToDouble(r.Value); break;
                        case "bytesRateSpct":
                            bytesRateSpct = System.Xml.XmlConvert.ToUInt16(r.Value); break;
                        case "bytesRateThr":
                            bytesRateThr = r.Value; break;
                        case "bytesRateTr":
                            bytesRateTr = System.Xml.XmlConvert.ToDouble(r.Value); break;
                        case "bytesSpct":
                            bytesSpct = System.Xml.XmlConvert.ToUInt16(r.Value); break;
                        case "bytesThr":
                            bytesThr = r.Value; break;
                        case "bytesTr":
                            // Signed parse for the trend, so "-200" loads as -200 here while the
                            // same text fails for the unsigned counters.
                            bytesTr = System.Xml.XmlConvert.ToInt64(r.Value); break;
                        case "childAction":
                            childAction = r.Value; break;
                        case "cnt":
                            cnt = System.Xml.XmlConvert.ToUInt16(r.Value); break;
                        case "dn":
                            // dn is set here, and the rn case below reads it, so the attribute
                            // order matters when rn is empty.
                            dn = r.Value; break;
                        case "index":
                            // Loading index changes what MakeRn returns afterwards.
                            index = System.Xml.XmlConvert.ToUInt16(r.Value); break;
                        case "lastCollOffset":
                            lastCollOffset = System.Xml.XmlConvert.ToUInt32(r.Value); break;
                        case "modTs":
                            modTs = r.Value; break;
                        case "pktsAvg":
                            pktsAvg = System.Xml.XmlConvert.ToUInt64(r.Value); break;
                        case "pktsCum":
                            pktsCum = System.Xml.XmlConvert.ToUInt64(r.Value); break;
                        case "pktsMax":
                            pktsMax = System.Xml.XmlConvert.ToUInt64(r.Value); break;
                        case "pktsMin":
                            pktsMin = System.Xml.XmlConvert.ToUInt64(r.Value); break;
                        case "pktsPer":
                            pktsPer = System.Xml.XmlConvert.ToUInt64(r.Value); break;
                        case "pktsRate":
                            pktsRate = System.Xml.XmlConvert.ToDouble(r.Value); break;
                        case "pktsRateAvg":
                            pktsRateAvg = System.Xml.XmlConvert.ToDouble(r.Value); break;
                        case "pktsRateMax":
                            pktsRateMax = System.Xml.XmlConvert.ToDouble(r.Value); break;
                        case "pktsRateMin":
                            pktsRateMin = System.Xml.XmlConvert.ToDouble(r.Value); break;
                        case "pktsRateSpct":
                            pktsRateSpct = System.Xml.XmlConvert.ToUInt16(r.Value); break;
                        case "pktsRateThr":
                            pktsRateThr = r.Value; break;
                        case "pktsRateTr":
                            pktsRateTr = System.Xml.XmlConvert.ToDouble(r.Value); break;
                        case "pktsSpct":
                            pktsSpct = System.Xml.XmlConvert.ToUInt16(r.Value); break;
                        case "pktsThr":
                            pktsThr = r.Value; break;
                        case "pktsTr":
                            pktsTr = System.Xml.XmlConvert.ToInt64(r.Value); break;
                        case "repIntvEnd":
                            repIntvEnd = r.Value; break;
                        case "repIntvStart":
                            repIntvStart = r.Value; break;
                        case "rn":
                            // This uses the same bracket-aware regex as WriteXml, but dn is only
                            // known if its attribute came earlier. With an empty rn and dn still
                            // unset, rn simply becomes the empty value.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; break;
                        case "status":
                            status = r.Value; break;
                        case "utilAvg":
                            // Example: utilAvg="300" exceeds the byte range, ToByte throws
                            // OverflowException, and the catch stores "300" under "UtilAvg" in
                            // xtraProperty.
                            utilAvg = System.Xml.XmlConvert.ToByte(r.Value); break;
                        case "utilMax":
                            utilMax = System.Xml.XmlConvert.ToByte(r.Value); break;
                        case "utilMin":
                            utilMin = System.Xml.XmlConvert.ToByte(r.Value); break;
                        case "utilSpct":
                            utilSpct = System.Xml.XmlConvert.ToUInt16(r.Value); break;
                        case "utilThr":
                            utilThr = r.Value; break;
                        case "utilTr":
                            // Accepts -128 to 127; "200" throws and is diverted to xtraProperty
                            // like any other failed conversion.
                            utilTr = System.Xml.XmlConvert.ToSByte(r.Value); break;
                        default:
                            // Unknown attributes are kept by name with the first letter
                            // upper-cased, so "fooBar" is stored as "FooBar". If this Add throws,
                            // the catch writes the same key through the indexer instead.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);break;
                    }
                }
                catch (Exception)
                {
                    // The indexer assignment keeps the latest raw text for a name even if that key
                    // already exists, so a failed conversion never loses the value.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // For a self-closing element, reading on would consume the parent's following nodes,
            // so it returns here.
            if (isempty)
            {
                return;
            }
            // Walks the content after the start tag; if the stream runs out, Read returns false
            // and the method ends without an error.
            while (r.Read())
            {
                // The first end tag seen is taken as this element's own end. This relies on each
                // child's LoadFromXml consuming through its own end tag; otherwise an inner end
                // tag would stop the loop early.
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                // Text, whitespace, comments and other non-element nodes are skipped.
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }
                // The element name selects the concrete type; this object does not check which
                // child types are allowed.
                AciBase childMo = ClassFactory.CreateObject(r.Name);
                // The child is added before it is loaded, so it stays in the list even if its own
                // loading throws part way through.
                child.Add(childMo);
                // The reader is passed on while still at the child's start tag, and the child
                // advances it past its content before this loop reads again.
                childMo.LoadFromXml(r, Acihandle);
            }
        }// LoadFromXml class EqptEgrTotalHist1year
        /// <summary>
        /// Builds the relative name from index alone, and it agrees with the class meta naming
        /// pattern.
        /// </summary>
        public override string MakeRn()
        {
            // For example, index 0 gives "HDeqptEgrTotal1year-0"; ushort.ToString writes plain
            // digits with no sign or separators.
            return string.Format("HDeqptEgrTotal1year-{0}", index.ToString());
        }
        /// <summary>
        /// Always returns the literal "None"; string.Format with no arguments returns its format
        /// string unchanged, since it has no braces.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("None");
        }
                     
        #endregion
        #region meta
        /// <summary>
        /// Each property meta ties the C# property name to its XML attribute name and CLR type, and
        /// marks it ReadOnly; the class meta at the end gathers them all.
        /// </summary>
        public static readonly AciPropertyMeta BytesAvgMeta = new AciPropertyMeta("BytesAvg", "bytesAvg", typeof(ulong), _VersionMeta.Version102j, 
                                       AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta BytesCumMeta = new AciPropertyMeta("BytesCum", "bytesCum", typeof(ulong), _VersionMeta.Version102j, 
                                       AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta BytesMaxMeta = new AciPropertyMeta("BytesMax", "bytesMax", typeof(ulong), _VersionMeta.Version102j, 
                                       AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta BytesMinMeta = new AciPropertyMeta("BytesMin", "bytesMin", typeof(ulong), _VersionMeta.Version102j, 
                                       AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta BytesPerMeta = new AciPropertyMeta("BytesPer", "bytesPer", typeof(ulong), _VersionMeta.Version102j, 
                                       AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta BytesRateMeta = new AciPropertyMeta("BytesRate", "bytesRate", typeof(double), _VersionMeta.Version102j, 
                                       AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta BytesRateAvgMeta = new AciPropertyMeta("BytesRateAvg", "bytesRateAvg", typeof(double), _VersionMeta.Version102j, 
                                       AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta BytesRateMaxMeta = new AciPropertyMeta("BytesRateMax", "bytesRateMax", typeof(double), _VersionMeta.Version102j, 
                                       AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta BytesRateMinMeta = new AciPropertyMeta("BytesRateMin", "bytesRateMin", typeof(double), _VersionMeta.Version102j, 
                                       AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta BytesRateSpctMeta = new AciPropertyMeta("BytesRateSpct", "bytesRateSpct", typeof(ushort), _VersionMeta.Version102j, 
                                       AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// The Thr pattern allows up to 57 comma-terminated flag names plus an optional final name.
        /// It therefore also matches an empty string, or a single name such as "rateWarn".
        /// </summary>
        public static readonly AciPropertyMeta BytesRateThrMeta = new AciPropertyMeta("BytesRateThr", "bytesRateThr", typeof(string), _VersionMeta.Version102j, 
                                       AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta BytesRateTrMeta = new AciPropertyMeta("BytesRateTr", "bytesRateTr", typeof(double), _VersionMeta.Version102j, 
                                       AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta BytesSpctMeta = new AciPropertyMeta("BytesSpct", "bytesSpct", typeof(ushort), _VersionMeta.Version102j, 
                                       AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta BytesThrMeta = new AciPropertyMeta("BytesThr", "bytesThr", typeof(string), _VersionMeta.Version102j, 
                                       AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta BytesTrMeta = new AciPropertyMeta("BytesTr", "bytesTr", typeof(long), _VersionMeta.Version102j, 
                                       AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, 
                                       AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// Dn and Rn pass 0u and 256u in the two slots that every other property meta here leaves
        /// null.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, 
                                       AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// The only property meta with Naming access, which matches index being the only value used
        /// in MakeRn.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, 
                                       AciPropertyMeta.AccessType.Naming, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, 
                                       AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// Unlike the other timestamp metas, this one also carries the extra strings "defaultValue"
        /// and "never" in its list argument.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, 
                                       AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue","never"}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta PktsAvgMeta = new AciPropertyMeta("PktsAvg", "pktsAvg", typeof(ulong), _VersionMeta.Version102j, 
                                       AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta PktsCumMeta = new AciPropertyMeta("PktsCum", "pktsCum", typeof(ulong), _VersionMeta.Version102j, 
                                       AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta PktsMaxMeta = new AciPropertyMeta("PktsMax", "pktsMax", typeof(ulong), _VersionMeta.Version102j, 
                                       AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta PktsMinMeta = new AciPropertyMeta("PktsMin", "pktsMin", typeof(ulong), _VersionMeta.Version102j, 
                                       AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta PktsPerMeta = new AciPropertyMeta("PktsPer", "pktsPer", typeof(ulong), _VersionMeta.Version102j, 
                                       AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta PktsRateMeta = new AciPropertyMeta("PktsRate", "pktsRate", typeof(double), _VersionMeta.Version102j, 
                                       AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta PktsRateAvgMeta = new AciPropertyMeta("PktsRateAvg", "pktsRateAvg", typeof(double), _VersionMeta.Version102j, 
                                       AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta PktsRateMaxMeta = new AciPropertyMeta("PktsRateMax", "pktsRateMax", typeof(double), _VersionMeta.Version102j, 
                                       AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta PktsRateMinMeta = new AciPropertyMeta("PktsRateMin", "pktsRateMin", typeof(double), _VersionMeta.Version102j, 
                                       AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta PktsRateSpctMeta = new AciPropertyMeta("PktsRateSpct", "pktsRateSpct", typeof(ushort), _VersionMeta.Version102j, 
                                       AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta PktsRateThrMeta = new AciPropertyMeta("PktsRateThr", "pktsRateThr", typeof(string), _VersionMeta.Version102j, 
                                       AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta PktsRateTrMeta = new AciPropertyMeta("PktsRateTr", "pktsRateTr", typeof(double), _VersionMeta.Version102j, 
                                       AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta PktsSpctMeta = new AciPropertyMeta("PktsSpct", "pktsSpct", typeof(ushort), _VersionMeta.Version102j, 
                                       AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta PktsThrMeta = new AciPropertyMeta("PktsThr", "pktsThr", typeof(string), _VersionMeta.Version102j, 
                                       AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta PktsTrMeta = new AciPropertyMeta("PktsTr", "pktsTr", typeof(long), _VersionMeta.Version102j, 
                                       AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// RepIntvEnd and RepIntvStart share the same timestamp pattern as ModTs, but with an empty
        /// extra-value list.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, 
                                       AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, 
                                       AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, 
                                       AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// The only ReadWrite property meta here. Its pattern allows up to three of created,
        /// modified and deleted, joined by commas.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, 
                                       AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta UtilAvgMeta = new AciPropertyMeta("UtilAvg", "utilAvg", typeof(byte), _VersionMeta.Version102j, 
                                       AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta UtilMaxMeta = new AciPropertyMeta("UtilMax", "utilMax", typeof(byte), _VersionMeta.Version102j, 
                                       AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta UtilMinMeta = new AciPropertyMeta("UtilMin", "utilMin", typeof(byte), _VersionMeta.Version102j, 
                                       AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta UtilSpctMeta = new AciPropertyMeta("UtilSpct", "utilSpct", typeof(ushort), _VersionMeta.Version102j, 
                                       AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta UtilThrMeta = new AciPropertyMeta("UtilThr", "utilThr", typeof(string), _VersionMeta.Version102j, 
                                       AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta UtilTrMeta = new AciPropertyMeta("UtilTr", "utilTr", typeof(sbyte), _VersionMeta.Version102j, 
                                       AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// The class meta gives the XML name, the naming pattern, OutputOnly access and the admin
        /// privilege. Its property array follows the same alphabetical order that WriteXml uses for
        /// attributes, including the inherited Dn, Rn and Status.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("EqptEgrTotalHist1year", "eqptEgrTotalHist1year", "HDeqptEgrTotal1year-{index}", _VersionMeta.Version102j, 
                                       AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[]{"admin"}, 
                                       new AciPropertyMeta[] { BytesAvgMeta, BytesCumMeta, BytesMaxMeta, BytesMinMeta, BytesPerMeta, BytesRateMeta, BytesRateAvgMeta, BytesRateMaxMeta, BytesRateMinMeta, BytesRateSpctMeta, BytesRateThrMeta, BytesRateTrMeta, BytesSpctMeta, BytesThrMeta, BytesTrMeta, CntMeta, DnMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, PktsAvgMeta, PktsCumMeta, PktsMaxMeta, PktsMinMeta, PktsPerMeta, PktsRateMeta, PktsRateAvgMeta, PktsRateMaxMeta, PktsRateMinMeta, PktsRateSpctMeta, PktsRateThrMeta, PktsRateTrMeta, PktsSpctMeta, PktsThrMeta, PktsTrMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, UtilAvgMeta, UtilMaxMeta, UtilMinMeta, UtilSpctMeta, UtilThrMeta, UtilTrMeta }
        );
        #endregion
    }
}
