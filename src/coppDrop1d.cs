/*
 * Holds one snapshot of aggregated drop counters and rates, for bytes and for packets, read from
 * an XML element and written back out as one. LoadFromXml copies each known attribute into a
 * private field, parsing numbers with XmlConvert. Unknown attributes, and values that fail to
 * parse, go to xtraProperty instead. Nested elements become child objects through ClassFactory.
 * WriteXml emits the attributes in alphabetical order and then the children through childWriteXml,
 * and the properties expose the fields through getters only. The static AciPropertyMeta fields
 * describe each attribute's names, type, access and accepted text, and Meta gathers them with the
 * class-level access settings.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.ComponentModel;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
  
    /// <summary>
    /// Copp aggregated  drop population
    /// </summary>
    public class CoppDrop1d : ManagedObject
    {

        #region Private Fields
        /// <summary>
        /// The bytes counters hold whatever LoadFromXml last read and change nowhere else in this
        /// class. As ulong values they accept 0 to 18446744073709551615 through
        /// XmlConvert.ToUInt64. Larger or negative text makes the parse throw, so the field keeps
        /// its earlier value and the raw text is kept in xtraProperty.
        /// </summary>
        private ulong bytesAvg;
        private ulong bytesBase;
        private ulong bytesCum;
        private ulong bytesLast;
        private ulong bytesMax;
        private ulong bytesMin;
        private ulong bytesPer;
        private double bytesRate;
        private double bytesRateAvg;
        private double bytesRateLast;
        private double bytesRateMax;
        private double bytesRateMin;
        /// <summary>
        /// Suspect counts are ushort, so attribute text above 65535, such as 70000, fails to parse
        /// and the field stays as it was.
        /// </summary>
        private ushort bytesRateSpct;
        /// <summary>
        /// Threshold fields keep the attribute text exactly as received; nothing in this class
        /// splits the text or checks it against the pattern in the matching threshold meta.
        /// </summary>
        private string bytesRateThr;
        private double bytesRateTr;
        private double bytesRateTrBase;
        private double bytesRateTtl;
        private ushort bytesSpct;
        private string bytesThr;
        /// <summary>
        /// bytesTr is a signed long while bytesTrBase is unsigned, so a trend of -500 loads but a
        /// baseline of -500 does not and ends up in xtraProperty.
        /// </summary>
        private long bytesTr;
        private ulong bytesTrBase;
        /// <summary>
        /// childAction is kept as raw text and is surfaced only through the protected internal
        /// ChildAction property, not through a public one.
        /// </summary>
        private string childAction;
        /// <summary>
        /// cnt is read and written like the suspect counts: 0 to 65535 loads, anything else leaves
        /// cnt unchanged.
        /// </summary>
        private ushort cnt;
        /// <summary>
        /// lastCollOffset is a uint, so 4294967295 loads but 4294967296 overflows ToUInt32 and
        /// stays behind as text in xtraProperty.
        /// </summary>
        private uint lastCollOffset;
        /// <summary>
        /// modTs, repIntvStart and repIntvEnd are stored as unparsed strings, and the timestamp
        /// patterns in their metas are not applied when loading.
        /// </summary>
        private string modTs;
        /// <summary>
        /// The pkts fields mirror the bytes fields one for one, with the same types and the same
        /// parse and failure rules in LoadFromXml.
        /// </summary>
        private ulong pktsAvg;
        private ulong pktsBase;
        private ulong pktsCum;
        private ulong pktsLast;
        private ulong pktsMax;
        private ulong pktsMin;
        private ulong pktsPer;
        private double pktsRate;
        private double pktsRateAvg;
        private double pktsRateLast;
        private double pktsRateMax;
        private double pktsRateMin;
        private ushort pktsRateSpct;
        private string pktsRateThr;
        private double pktsRateTr;
        private double pktsRateTrBase;
        private double pktsRateTtl;
        private ushort pktsSpct;
        private string pktsThr;
        /// <summary>
        /// pktsTr is signed like bytesTr, so a falling trend can arrive as a negative number and
        /// still load.
        /// </summary>
        private long pktsTr;
        private ulong pktsTrBase;
        /// <summary>
        /// Both interval strings are null until LoadFromXml meets the matching attribute, and a
        /// load that lacks them leaves any earlier value in place.
        /// </summary>
        private string repIntvEnd;
        private string repIntvStart;
        /// <summary>
        /// FLD_MASK0 is 15, binary 1111, so MarkDirty sets the four lowest bits of dirtyMask0
        /// together.
        /// </summary>
        private const uint FLD_MASK0 = 15u;
        #endregion

        #region Constructors
        #region public CoppDrop1d()
        ///<summary>
        /// Constructor
        /// </summary>
        public CoppDrop1d()
        {
        }
        #endregion
        #region public CoppDrop1d(ManagedObject pMo)
        ///<summary>
        /// Constructor for Parent managed Object
        /// </summary>
        public CoppDrop1d(ManagedObject pMo)
        {
            // The parent link is set first and the parent is then asked to list this object.
            // Because pMo is dereferenced on the next line, a null pMo ends in an exception
            // whatever SetParentManagedObject does with it.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        #endregion
        #endregion

        #region Public Methods.
        #region public override void MarkDirty()
        /// <summary>
        /// Set the mask to indicate the property is dirty.
        /// This method is used by derived class.
        /// </summary>
        public override void MarkDirty()
        {
            // This is an assignment rather than an OR, so any other bits in dirtyMask0 are cleared
            // and the mask is exactly 15 afterwards.
            dirtyMask0 = FLD_MASK0;
        }
        #endregion
        #region public void AddChild(ManagedObject mo)
        /// <summary>
        /// Adds a child managed object.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            // The cast throws InvalidCastException for a ManagedObject that is not an AciBase
            // before child is touched, while a null mo passes the cast as null.
            child.Add((AciBase)mo);
        }
        #endregion
        #region public override void WriteXml(XmlWriter w, WriteXmlOption option)
        /// <summary>
        /// Writes the object as a coppDrop1d element.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Fixes the element name to coppDrop1d and forwards the option unchanged to the
            // overload that takes a name.
            WriteXml(w, "coppDrop1d", option);
        }
        #endregion
        #region public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option)
        /// <summary>
        /// Writes the object as an element with the given name.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Under Dirty, an object that IsDirty reports as clean writes nothing at all, not even
            // an empty element, so the surrounding output simply has no node for it.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            // Every attribute below is guarded by option == All. For Dirty, or any other option
            // that gets past the check above, the element is therefore written bare, holding only
            // its children.
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
            {
                // Attributes are written alphabetically, which puts dn before rn, so feeding this
                // output back to LoadFromXml lets the rn case see the dn it may need.
                w.WriteAttributeString("bytesAvg", XmlConvert.ToString(bytesAvg));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("bytesBase", XmlConvert.ToString(bytesBase));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("bytesCum", XmlConvert.ToString(bytesCum));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("bytesLast", XmlConvert.ToString(bytesLast));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("bytesMax", XmlConvert.ToString(bytesMax));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("bytesMin", XmlConvert.ToString(bytesMin));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("bytesPer", XmlConvert.ToString(bytesPer));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("bytesRate", XmlConvert.ToString(bytesRate));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("bytesRateAvg", XmlConvert.ToString(bytesRateAvg));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("bytesRateLast", XmlConvert.ToString(bytesRateLast));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("bytesRateMax", XmlConvert.ToString(bytesRateMax));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("bytesRateMin", XmlConvert.ToString(bytesRateMin));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("bytesRateSpct", XmlConvert.ToString(bytesRateSpct));
            }
            if (option == WriteXmlOption.All)
            {
                // Threshold text is written exactly as it was stored, with no conversion,
                // mirroring the unchecked copy in LoadFromXml.
                w.WriteAttributeString("bytesRateThr", bytesRateThr);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("bytesRateTr", XmlConvert.ToString(bytesRateTr));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("bytesRateTrBase", XmlConvert.ToString(bytesRateTrBase));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("bytesRateTtl", XmlConvert.ToString(bytesRateTtl));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("bytesSpct", XmlConvert.ToString(bytesSpct));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("bytesThr", bytesThr);
            }
            if (option == WriteXmlOption.All)
            {
                // bytesTr is signed, so a negative trend is written with a leading minus sign, for
                // example -500.
                w.WriteAttributeString("bytesTr", XmlConvert.ToString(bytesTr));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("bytesTrBase", XmlConvert.ToString(bytesTrBase));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option == WriteXmlOption.All)
            {
                // cnt goes out as a plain decimal between 0 and 65535.
                w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
            }
            if (option == WriteXmlOption.All)
            {
                // dn comes from the base class and is written as held, without any length or
                // format check here.
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.All)
            {
                // lastCollOffset is written as a decimal uint in the range 0 to 4294967295.
                w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));
            }
            if (option == WriteXmlOption.All)
            {
                // modTs is emitted as the raw string loaded earlier; it is not parsed or
                // reformatted on the way out.
                w.WriteAttributeString("modTs", modTs);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("pktsAvg", XmlConvert.ToString(pktsAvg));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("pktsBase", XmlConvert.ToString(pktsBase));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("pktsCum", XmlConvert.ToString(pktsCum));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("pktsLast", XmlConvert.ToString(pktsLast));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("pktsMax", XmlConvert.ToString(pktsMax));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("pktsMin", XmlConvert.ToString(pktsMin));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("pktsPer", XmlConvert.ToString(pktsPer));
            }
            if (option == WriteXmlOption.All)
            {
                // Packet rates use the same culture-independent double formatting as the byte
                // rates above.
                w.WriteAttributeString("pktsRate", XmlConvert.ToString(pktsRate));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("pktsRateAvg", XmlConvert.ToString(pktsRateAvg));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("pktsRateLast", XmlConvert.ToString(pktsRateLast));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("pktsRateMax", XmlConvert.ToString(pktsRateMax));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("pktsRateMin", XmlConvert.ToString(pktsRateMin));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("pktsRateSpct", XmlConvert.ToString(pktsRateSpct));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("pktsRateThr", pktsRateThr);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("pktsRateTr", XmlConvert.ToString(pktsRateTr));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("pktsRateTrBase", XmlConvert.ToString(pktsRateTrBase));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("pktsRateTtl", XmlConvert.ToString(pktsRateTtl));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("pktsSpct", XmlConvert.ToString(pktsSpct));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("pktsThr", pktsThr);
            }
            if (option == WriteXmlOption.All)
            {
                // pktsTr, like bytesTr, may be written with a leading minus sign.
                w.WriteAttributeString("pktsTr", XmlConvert.ToString(pktsTr));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("pktsTrBase", XmlConvert.ToString(pktsTrBase));
            }
            if (option == WriteXmlOption.All)
            {
                // repIntvEnd is written before repIntvStart because the attributes follow
                // alphabetical order, not start-to-end order.
                w.WriteAttributeString("repIntvEnd", repIntvEnd);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("repIntvStart", repIntvStart);
            }
            if (option == WriteXmlOption.All)
            {
                // When rn is null or empty but dn is set, the written rn is derived from dn and
                // the field rn itself is left as it was. The balancing-group pattern strips the
                // longest prefix that ends in a slash lying outside every pair of square brackets.
                // For dn p/q-[r/s] the bracketed slash is skipped and rn becomes q-[r/s]. A dn
                // with no such slash matches nothing and is written whole.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option == WriteXmlOption.All)
            {
                // status is written from the inherited field like dn and is the last attribute
                // before the children.
                w.WriteAttributeString("status", status);
            }
            // Children are written inside this element, after all attributes and before the end
            // tag, and the same option value is handed on to childWriteXml.
            childWriteXml(w, option);
            // Closes the element opened above; every path that opened it reaches this line.
            w.WriteEndElement();
        }
        #endregion
        #region public override void LoadFromXml(XmlReader r, AciHandle Acihandle)
        /// <summary>
        /// Reads the attributes and child elements of the object.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // IsEmptyElement must be read now, while the reader is still on the element. Once
            // MoveToNextAttribute has moved onto an attribute it reports false, and a self-closing
            // element would then be treated as having content.
            bool isEmpty = r.IsEmptyElement;
            // The handle is stored before any attribute is read, and the same Acihandle, null by
            // default, is later handed to every child loaded below.
            SetHandle(Acihandle);
            // Attributes are visited in document order, and each one is handled inside its own
            // try. One bad value therefore costs only that attribute, and the loop carries on with
            // the rest.
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Names are matched case-sensitively against the same spellings WriteXml
                    // emits; any other spelling, even one differing only in case, falls to the
                    // default branch.
                    switch (r.Name)
                    {
                        // Each case parses with the XmlConvert method matching its field's type,
                        // so the accepted range of every numeric attribute is exactly the range of
                        // that type.
                        case "bytesAvg":
                            // A parse failure skips the assignment, so the field keeps the value
                            // it had before this load, and the catch keeps the raw text. For
                            // example, bytesAvg="12.5" throws FormatException and leaves bytesAvg
                            // untouched.
                            bytesAvg = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "bytesBase":
                            bytesBase = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "bytesCum":
                            bytesCum = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "bytesLast":
                            bytesLast = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "bytesMax":
                            bytesMax = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "bytesMin":
                            bytesMin = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "bytesPer":
                            bytesPer = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "bytesRate":
                            bytesRate = XmlConvert.ToDouble(r.Value);
                            break;
                        case "bytesRateAvg":
                            bytesRateAvg = XmlConvert.ToDouble(r.Value);
                            break;
                        case "bytesRateLast":
                            bytesRateLast = XmlConvert.ToDouble(r.Value);
                            break;
                        case "bytesRateMax":
                            bytesRateMax = XmlConvert.ToDouble(r.Value);
                            break;
                        case "bytesRateMin":
                            bytesRateMin = XmlConvert.ToDouble(r.Value);
                            break;
                        case "bytesRateSpct":
                            // bytesRateSpct accepts 0 to 65535; 70000 raises OverflowException and
                            // is kept as text instead.
                            bytesRateSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "bytesRateThr":
                            // Threshold text is copied without any check, so this case cannot
                            // throw and never reaches the catch.
                            bytesRateThr = r.Value;
                            break;
                        case "bytesRateTr":
                            bytesRateTr = XmlConvert.ToDouble(r.Value);
                            break;
                        case "bytesRateTrBase":
                            bytesRateTrBase = XmlConvert.ToDouble(r.Value);
                            break;
                        case "bytesRateTtl":
                            bytesRateTtl = XmlConvert.ToDouble(r.Value);
                            break;
                        case "bytesSpct":
                            bytesSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "bytesThr":
                            bytesThr = r.Value;
                            break;
                        case "bytesTr":
                            // bytesTr is parsed as signed, so a value like -42 is accepted here,
                            // unlike in the unsigned byte fields.
                            bytesTr = XmlConvert.ToInt64(r.Value);
                            break;
                        case "bytesTrBase":
                            bytesTrBase = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "childAction":
                            // String-valued cases only copy r.Value and cannot fail.
                            childAction = r.Value;
                            break;
                        case "cnt":
                            // cnt is limited to 0 to 65535 by ToUInt16.
                            cnt = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dn":
                            // dn belongs to the base class. Loading it here replaces any dn the
                            // object already carried, and no length check against DnMeta's 0 and
                            // 256 is made.
                            dn = r.Value;
                            break;
                        case "lastCollOffset":
                            // lastCollOffset accepts 0 to 4294967295 through ToUInt32.
                            lastCollOffset = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "modTs":
                            // modTs is copied as text, so a named value such as never, listed in
                            // ModTsMeta, loads exactly like a timestamp would.
                            modTs = r.Value;
                            break;
                        case "pktsAvg":
                            // Packet counters follow the same ulong parse and failure rule as the
                            // byte counters above.
                            pktsAvg = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "pktsBase":
                            pktsBase = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "pktsCum":
                            pktsCum = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "pktsLast":
                            pktsLast = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "pktsMax":
                            pktsMax = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "pktsMin":
                            pktsMin = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "pktsPer":
                            pktsPer = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "pktsRate":
                            pktsRate = XmlConvert.ToDouble(r.Value);
                            break;
                        case "pktsRateAvg":
                            pktsRateAvg = XmlConvert.ToDouble(r.Value);
                            break;
                        case "pktsRateLast":
                            pktsRateLast = XmlConvert.ToDouble(r.Value);
                            break;
                        case "pktsRateMax":
                            pktsRateMax = XmlConvert.ToDouble(r.Value);
                            break;
                        case "pktsRateMin":
                            pktsRateMin = XmlConvert.ToDouble(r.Value);
                            break;
                        case "pktsRateSpct":
                            // pktsRateSpct has the same 0 to 65535 limit as bytesRateSpct.
                            pktsRateSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "pktsRateThr":
                            // Copied unchecked, like bytesRateThr.
                            pktsRateThr = r.Value;
                            break;
                        case "pktsRateTr":
                            pktsRateTr = XmlConvert.ToDouble(r.Value);
                            break;
                        case "pktsRateTrBase":
                            pktsRateTrBase = XmlConvert.ToDouble(r.Value);
                            break;
                        case "pktsRateTtl":
                            pktsRateTtl = XmlConvert.ToDouble(r.Value);
                            break;
                        case "pktsSpct":
                            pktsSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "pktsThr":
                            pktsThr = r.Value;
                            break;
                        case "pktsTr":
                            // pktsTr is parsed as signed, matching bytesTr, so negative trends
                            // load.
                            pktsTr = XmlConvert.ToInt64(r.Value);
                            break;
                        case "pktsTrBase":
                            pktsTrBase = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "repIntvEnd":
                            // Interval boundaries are kept as text, exactly as the element gives
                            // them.
                            repIntvEnd = r.Value;
                            break;
                        case "repIntvStart":
                            repIntvStart = r.Value;
                            break;
                        case "rn":
                            // The rn value is derived from dn only when rn arrives empty and dn is
                            // already set. The pattern removes everything up to and including the
                            // last slash, so a dn of "a/b/c" gives an rn of "c". This depends on
                            // attribute order: if rn comes before dn in the element, the dn used
                            // here is whatever the object held before the load began.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            // status is inherited and read as raw text; StatusMeta is the only
                            // property meta in this class marked ReadWrite.
                            status = r.Value;
                            break;
                        default:
                            // Unrecognised attributes are kept under the key
                            // Utils.FirstCharUpper(r.Name) rather than dropped. If Add throws, the
                            // catch below stores the same key and value through the indexer
                            // instead.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Reached for any failure in the switch, whether a number that does not parse
                    // or fit its type, or an Add that throws. The raw text is stored under the
                    // same key the default branch uses, and the loop moves on to the next
                    // attribute.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no content and no end tag. Returning here keeps the read
            // loop below from consuming nodes that belong to the parent.
            if (isEmpty)
            {
                return;
            }
            // Read moves off the last attribute and walks the element's content; text, whitespace
            // and comment nodes fall through both checks and are skipped.
            while (r.Read())
            {
                // The first end tag seen here is taken as this element's own. That holds only if
                // each child's LoadFromXml reads through its own end tag before returning.
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                if (r.NodeType == XmlNodeType.Element)
                {
                    // ClassFactory chooses the child object from the element name alone.
                    AciBase childObject = ClassFactory.CreateObject(r.Name);
                    // The child is added before it loads, so if its load throws, a partly filled
                    // child is already in the list.
                    child.Add(childObject);
                    // The child continues from the reader's current position and receives the same
                    // handle as this object.
                    childObject.LoadFromXml(r, Acihandle);
                }
            }
        }
        #endregion
        #region public string MakePDn()
        /// <summary>
        /// Builds the parent DN.
        /// </summary>
        public string MakePDn()
        {
            // string.Format with no placeholders returns its text unchanged, so this always yields
            // None, whatever the object holds.
            return string.Format("None");
        }
        #endregion
        #endregion

        #region Properties

        #region public ulong BytesAvg
        /// <summary>
        /// Average Bytes. Average value of the sampled measured category.
        /// </summary>
        public ulong BytesAvg
        {
            // Read-only; the value changes only when LoadFromXml meets a bytesAvg attribute and is
            // 0 on a new object.
            get { return bytesAvg; }
        }
        #endregion
        #region public ulong BytesBase
        /// <summary>
        /// Baseline Bytes. Baseline value of the sampled measured category.
        /// </summary>
        public ulong BytesBase
        {
            // Returns 0 until a bytesBase attribute has been loaded.
            get { return bytesBase; }
        }
        #endregion
        #region public ulong BytesCum
        /// <summary>
        /// Cumulative Bytes. Cumulative value for the measured category
        /// </summary>
        public ulong BytesCum
        {
            // A cumulative count beyond ulong's range cannot load, and this would then return the
            // earlier value.
            get { return bytesCum; }
        }
        #endregion
        #region public ulong BytesLast
        /// <summary>
        /// Periodic Bytes. Last value collected for the sampled measured category
        /// </summary>
        public ulong BytesLast
        {
            // A load that lacks bytesLast does not reset the field, so this can return a value
            // from an earlier load.
            get { return bytesLast; }
        }
        #endregion
        #region public ulong BytesMax
        /// <summary>
        /// Max. Maximum value of the sampled measured category.
        /// </summary>
        public ulong BytesMax
        {
            // Nothing here compares this value with BytesMin; each one is copied independently
            // from its own attribute.
            get { return bytesMax; }
        }
        #endregion
        #region public ulong BytesMin
        /// <summary>
        /// Min. Minimum value of the sampled measured category.
        /// </summary>
        public ulong BytesMin
        {
            get { return bytesMin; }
        }
        #endregion
        #region public ulong BytesPer
        /// <summary>
        /// Periodic Bytes. Value collected for the measured category during the last sampling interval
        /// </summary>
        public ulong BytesPer
        {
            // Returns 0 on a new object, like every numeric property here.
            get { return bytesPer; }
        }
        #endregion
        #region public double BytesRate
        /// <summary>
        /// Bytes Rate. A value of the sampled measured category as a per-second rate.
        /// </summary>
        public double BytesRate
        {
            get { return bytesRate; }
        }
        #endregion
        #region public double BytesRateAvg
        /// <summary>
        /// Average Bytes Rate. Average value of the sampled measured category as a per-second rate.
        /// </summary>
        public double BytesRateAvg
        {
            get { return bytesRateAvg; }
        }
        #endregion
        #region public double BytesRateLast
        /// <summary>
        /// Periodic Bytes Rate. Last value collected for the sampled measured category during the last sampling interval in per-second rate.
        /// </summary>
        public double BytesRateLast
        {
            get { return bytesRateLast; }
        }
        #endregion
        #region public double BytesRateMax
        /// <summary>
        /// Max Rate. Maximum value of the sampled measured category as a per-second rate.
        /// </summary>
        public double BytesRateMax
        {
            // Not checked against BytesRateMin or BytesRateAvg when loading.
            get { return bytesRateMax; }
        }
        #endregion
        #region public double BytesRateMin
        /// <summary>
        /// Min Rate. Minimum value of the sampled measured category as a per-second rate.
        /// </summary>
        public double BytesRateMin
        {
            get { return bytesRateMin; }
        }
        #endregion
        #region public ushort BytesRateSpct
        /// <summary>
        /// Suspect Count. The number of suspect entries for Rate Bytes.
        /// </summary>
        public ushort BytesRateSpct
        {
            // Limited to 0 to 65535 by its ushort type.
            get { return bytesRateSpct; }
        }
        #endregion
        #region public string BytesRateThr
        /// <summary>
        /// Threshold Bytes Rate. The hysteresis thresholding policy for collecting and reporting value of the sampled measured category as a per-second rate.
        /// </summary>
        public string BytesRateThr
        {
            // Returns the text as loaded, or null if no bytesRateThr attribute has been read.
            get { return bytesRateThr; }
        }
        #endregion
        #region public double BytesRateTr
        /// <summary>
        /// Trend Rate. The trend for value of the sampled measured category as a per-second rate.
        /// </summary>
        public double BytesRateTr
        {
            get { return bytesRateTr; }
        }
        #endregion
        #region public double BytesRateTrBase
        /// <summary>
        /// Trend Baseline Rate. The trend baseline for value of the sampled measured category as a per-second rate.
        /// </summary>
        public double BytesRateTrBase
        {
            get { return bytesRateTrBase; }
        }
        #endregion
        #region public double BytesRateTtl
        /// <summary>
        /// Total Bytes Rate. Summation of value of the sampled measured category as a per-second rate.
        /// </summary>
        public double BytesRateTtl
        {
            get { return bytesRateTtl; }
        }
        #endregion
        #region public ushort BytesSpct
        /// <summary>
        /// Suspect Count. The number of suspect entries for Bytes.
        /// </summary>
        public ushort BytesSpct
        {
            get { return bytesSpct; }
        }
        #endregion
        #region public string BytesThr
        /// <summary>
        /// Threshold Bytes. The hysteresis thresholding policy for collecting and reporting value of the sampled measured category.
        /// </summary>
        public string BytesThr
        {
            // null until a bytesThr attribute is loaded, like the other string properties.
            get { return bytesThr; }
        }
        #endregion
        #region public long BytesTr
        /// <summary>
        /// Trend Bytes. The trend for value of the sampled measured category.
        /// </summary>
        public long BytesTr
        {
            // Can be negative, unlike BytesTrBase.
            get { return bytesTr; }
        }
        #endregion
        #region public ulong BytesTrBase
        /// <summary>
        /// Trend Baseline Bytes. The trend baseline for value of the sampled measured category.
        /// </summary>
        public ulong BytesTrBase
        {
            get { return bytesTrBase; }
        }
        #endregion
        #region public string ChildAction
        private static Dictionary<string, int> propertyIndex;
        #region ChildAction (childAction)
        /// <summary>
        /// Visible only to derived types and the same assembly; returns null until a childAction
        /// attribute is loaded.
        /// </summary>
        protected internal string ChildAction
        {
            get { return childAction; }
        }
        #endregion
        #endregion
        #region public ushort Cnt
        /// <summary>
        /// Number of Entries. The count of repetitive number of drop events.
        /// </summary>
        public ushort Cnt
        {
            // Capped at 65535 by its ushort type.
            get { return cnt; }
        }
        #endregion
        #region public uint LastCollOffset
        /// <summary>
        /// Collection Length. The amount of time taken by the system to complete the last collection.
        /// </summary>
        public uint LastCollOffset
        {
            // A uint, 0 on a new object.
            get { return lastCollOffset; }
        }
        #endregion
        #region public string ModTs
        /// <summary>
        /// Modify Timestamp. Part of the current rep-interval and represents the last time this rounded time interval statistics object is modified
        /// </summary>
        public string ModTs
        {
            // Timestamp text as received, which may also be a named value such as never from
            // ModTsMeta's list.
            get { return modTs; }
        }
        #endregion
        #region public ulong PktsAvg
        /// <summary>
        /// Average Pkts. Average value of the sampled measured category.
        /// </summary>
        public ulong PktsAvg
        {
            // Loaded from pktsAvg exactly as BytesAvg is loaded from bytesAvg.
            get { return pktsAvg; }
        }
        #endregion
        #region public ulong PktsBase
        /// <summary>
        /// Baseline Pkts. Baseline value of the sampled measured category.
        /// </summary>
        public ulong PktsBase
        {
            get { return pktsBase; }
        }
        #endregion
        #region public ulong PktsCum
        /// <summary>
        /// Cumulative Pkts. Cumulative value for the measured category
        /// </summary>
        public ulong PktsCum
        {
            get { return pktsCum; }
        }
        #endregion
        #region public ulong PktsLast
        /// <summary>
        /// Periodic Pkts. Last value collected for the sampled measured category
        /// </summary>
        public ulong PktsLast
        {
            get { return pktsLast; }
        }
        #endregion
        #region public ulong PktsMax
        /// <summary>
        /// Max. Maximum value of the sampled measured category.
        /// </summary>
        public ulong PktsMax
        {
            get { return pktsMax; }
        }
        #endregion
        #region public ulong PktsMin
        /// <summary>
        /// Min. Minimum value of the sampled measured category.
        /// </summary>
        public ulong PktsMin
        {
            get { return pktsMin; }
        }
        #endregion
        #region public ulong PktsPer
        /// <summary>
        /// Periodic Pkts. Value collected for the measured category during the last sampling interval
        /// </summary>
        public ulong PktsPer
        {
            get { return pktsPer; }
        }
        #endregion
        #region public double PktsRate
        /// <summary>
        /// Pkts Rate. A value of the sampled measured category as a per-second rate.
        /// </summary>
        public double PktsRate
        {
            // May be INF, -INF or NaN, like BytesRate.
            get { return pktsRate; }
        }
        #endregion
        #region public double PktsRateAvg
        /// <summary>
        /// Average Pkts Rate. Average value of the sampled measured category as a per-second rate.
        /// </summary>
        public double PktsRateAvg
        {
            get { return pktsRateAvg; }
        }
        #endregion
        #region public double PktsRateLast
        /// <summary>
        /// Periodic Pkts Rate. Last value collected for the sampled measured category during the last sampling interval in per-second rate.
        /// </summary>
        public double PktsRateLast
        {
            get { return pktsRateLast; }
        }
        #endregion
        #region public double PktsRateMax
        /// <summary>
        /// Max Rate. Maximum value of the sampled measured category as a per-second rate.
        /// </summary>
        public double PktsRateMax
        {
            get { return pktsRateMax; }
        }
        #endregion
        #region public double PktsRateMin
        /// <summary>
        /// Min Rate. Minimum value of the sampled measured category as a per-second rate.
        /// </summary>
        public double PktsRateMin
        {
            get { return pktsRateMin; }
        }
        #endregion
        #region public ushort PktsRateSpct
        /// <summary>
        /// Suspect Count. The number of suspect entries for Rate Pkts.
        /// </summary>
        public ushort PktsRateSpct
        {
            // Limited to 0 to 65535, like BytesRateSpct.
            get { return pktsRateSpct; }
        }
        #endregion
        #region public string PktsRateThr
        /// <summary>
        /// Threshold Pkts Rate. The hysteresis thresholding policy for collecting and reporting value of the sampled measured category as a per-second rate.
        /// </summary>
        public string PktsRateThr
        {
            get { return pktsRateThr; }
        }
        #endregion
        #region public double PktsRateTr
        /// <summary>
        /// Trend Rate. The trend for value of the sampled measured category as a per-second rate.
        /// </summary>
        public double PktsRateTr
        {
            get { return pktsRateTr; }
        }
        #endregion
        #region public double PktsRateTrBase
        /// <summary>
        /// Trend Baseline Rate. The trend baseline for value of the sampled measured category as a per-second rate.
        /// </summary>
        public double PktsRateTrBase
        {
            get { return pktsRateTrBase; }
        }
        #endregion
        #region public double PktsRateTtl
        /// <summary>
        /// Total Pkts Rate. Summation of value of the sampled measured category as a per-second rate.
        /// </summary>
        public double PktsRateTtl
        {
            get { return pktsRateTtl; }
        }
        #endregion
        #region public ushort PktsSpct
        /// <summary>
        /// Suspect Count. The number of suspect entries for Pkts.
        /// </summary>
        public ushort PktsSpct
        {
            get { return pktsSpct; }
        }
        #endregion
        #region public string PktsThr
        /// <summary>
        /// Threshold Pkts. The hysteresis thresholding policy for collecting and reporting value of the sampled measured category.
        /// </summary>
        public string PktsThr
        {
            get { return pktsThr; }
        }
        #endregion
        #region public long PktsTr
        /// <summary>
        /// Trend Pkts. The trend for value of the sampled measured category.
        /// </summary>
        public long PktsTr
        {
            // Signed, like BytesTr, so a negative trend is possible.
            get { return pktsTr; }
        }
        #endregion
        #region public ulong PktsTrBase
        /// <summary>
        /// Trend Baseline Pkts. The trend baseline for value of the sampled measured category.
        /// </summary>
        public ulong PktsTrBase
        {
            get { return pktsTrBase; }
        }
        #endregion
        #region public string RepIntvEnd
        /// <summary>
        /// The end of the reporting interval. The hold interval has elapsed and the data may be sent to the collector
        /// </summary>
        public string RepIntvEnd
        {
            // Text as loaded; nothing here converts it to a date type.
            get { return repIntvEnd; }
        }
        #endregion
        #region public string RepIntvStart
        /// <summary>
        /// The start of the reporting interval. Each reporting interval is assigned a unique start time.
        /// </summary>
        public string RepIntvStart
        {
            get { return repIntvStart; }
        }
        #endregion
        #endregion
        #region AccessProperty
        /// <summary>
        /// Holds the same two privilege names that Meta passes as its privilege properties; they
        /// are separate arrays, so changing one leaves the other as it is.
        /// </summary>
        public static string[] AccessPrivilege = {
        "access-qos", 
        "admin" 
        };
        #endregion
        #region Meta Data
        #region public static readonly AciPropertyMeta BytesAvgMeta
        
        /// <summary>
        /// The first three arguments pair the property name, the XML attribute spelling and the CLR
        /// type. WriteXml and LoadFromXml spell the same attribute names separately, so a rename
        /// has to be made in all three places.
        /// </summary>
        public static readonly AciPropertyMeta BytesAvgMeta = new AciPropertyMeta("BytesAvg", "bytesAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[]{
            "0-4294967295",
        });
        #endregion
        #region public static readonly AciPropertyMeta BytesBaseMeta
        
        /// <summary>
        /// Every meta in this class passes the same single range string, 0-4294967295, whatever the
        /// property's type.
        /// </summary>
        public static readonly AciPropertyMeta BytesBaseMeta = new AciPropertyMeta("BytesBase", "bytesBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[]{
            "0-4294967295",
        });
        #endregion
        #region public static readonly AciPropertyMeta BytesCumMeta
        
        public static readonly AciPropertyMeta BytesCumMeta = new AciPropertyMeta("BytesCum", "bytesCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[]{
            "0-4294967295",
        });
        #endregion
        #region public static readonly AciPropertyMeta BytesLastMeta
        
        public static readonly AciPropertyMeta BytesLastMeta = new AciPropertyMeta("BytesLast", "bytesLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[]{
            "0-4294967295",
        });
        #endregion
        #region public static readonly AciPropertyMeta BytesMaxMeta
        
        public static readonly AciPropertyMeta BytesMaxMeta = new AciPropertyMeta("BytesMax", "bytesMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[]{
            "0-4294967295",
        });
        #endregion
        #region public static readonly AciPropertyMeta BytesMinMeta
        
        public static readonly AciPropertyMeta BytesMinMeta = new AciPropertyMeta("BytesMin", "bytesMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[]{
            "0-4294967295",
        });
        #endregion
        #region public static readonly AciPropertyMeta BytesPerMeta
        
        public static readonly AciPropertyMeta BytesPerMeta = new AciPropertyMeta("BytesPer", "bytesPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[]{
            "0-4294967295",
        });
        #endregion
        #region public static readonly AciPropertyMeta BytesRateMeta
        
        public static readonly AciPropertyMeta BytesRateMeta = new AciPropertyMeta("BytesRate", "bytesRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[]{
            "0-4294967295",
        });
        #endregion
        #region public static readonly AciPropertyMeta BytesRateAvgMeta
        
        public static readonly AciPropertyMeta BytesRateAvgMeta = new AciPropertyMeta("BytesRateAvg", "bytesRateAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[]{
            "0-4294967295",
        });
        #endregion
        #region public static readonly AciPropertyMeta BytesRateLastMeta
        
        public static readonly AciPropertyMeta BytesRateLastMeta = new AciPropertyMeta("BytesRateLast", "bytesRateLast", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[]{
            "0-4294967295",
        });
        #endregion
        #region public static readonly AciPropertyMeta BytesRateMaxMeta
        
        public static readonly AciPropertyMeta BytesRateMaxMeta = new AciPropertyMeta("BytesRateMax", "bytesRateMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[]{
            "0-4294967295",
        });
        #endregion
        #region public static readonly AciPropertyMeta BytesRateMinMeta
        
        public static readonly AciPropertyMeta BytesRateMinMeta = new AciPropertyMeta("BytesRateMin", "bytesRateMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[]{
            "0-4294967295",
        });
        #endregion
        #region public static readonly AciPropertyMeta BytesRateSpctMeta
        
        /// <summary>
        /// typeof(ushort) matches the ToUInt16 parse of bytesRateSpct.
        /// </summary>
        public static readonly AciPropertyMeta BytesRateSpctMeta = new AciPropertyMeta("BytesRateSpct", "bytesRateSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[]{
            "0-4294967295",
        });
        #endregion
        #region public static readonly AciPropertyMeta BytesRateThrMeta
        
        /// <summary>
        /// The pattern accepts a comma-separated list: up to 57 names each followed by a comma,
        /// then at most one more name without a comma. An empty string and a trailing comma both
        /// match, and the same pattern appears in the other three threshold metas.
        /// </summary>
        public static readonly AciPropertyMeta BytesRateThrMeta = new AciPropertyMeta("BytesRateThr", "bytesRateThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[]{
            "0-4294967295",
        });
        #endregion
        #region public static readonly AciPropertyMeta BytesRateTrMeta
        
        public static readonly AciPropertyMeta BytesRateTrMeta = new AciPropertyMeta("BytesRateTr", "bytesRateTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[]{
            "0-4294967295",
        });
        #endregion
        #region public static readonly AciPropertyMeta BytesRateTrBaseMeta
        
        public static readonly AciPropertyMeta BytesRateTrBaseMeta = new AciPropertyMeta("BytesRateTrBase", "bytesRateTrBase", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[]{
            "0-4294967295",
        });
        #endregion
        #region public static readonly AciPropertyMeta BytesRateTtlMeta
        
        public static readonly AciPropertyMeta BytesRateTtlMeta = new AciPropertyMeta("BytesRateTtl", "bytesRateTtl", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[]{
            "0-4294967295",
        });
        #endregion
        #region public static readonly AciPropertyMeta BytesSpctMeta
        
        public static readonly AciPropertyMeta BytesSpctMeta = new AciPropertyMeta("BytesSpct", "bytesSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[]{
            "0-4294967295",
        });
        #endregion
        #region public static readonly AciPropertyMeta BytesThrMeta
        
        /// <summary>
        /// Same pattern as BytesRateThrMeta; avgMajor,rateHigh matches as two list entries.
        /// </summary>
        public static readonly AciPropertyMeta BytesThrMeta = new AciPropertyMeta("BytesThr", "bytesThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[]{
            "0-4294967295",
        });
        #endregion
        #region public static readonly AciPropertyMeta BytesTrMeta
        
        /// <summary>
        /// typeof(long) matches the signed ToInt64 parse of bytesTr.
        /// </summary>
        public static readonly AciPropertyMeta BytesTrMeta = new AciPropertyMeta("BytesTr", "bytesTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[]{
            "0-4294967295",
        });
        #endregion
        #region public static readonly AciPropertyMeta BytesTrBaseMeta
        
        public static readonly AciPropertyMeta BytesTrBaseMeta = new AciPropertyMeta("BytesTrBase", "bytesTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[]{
            "0-4294967295",
        });
        #endregion
        #region public static readonly AciPropertyMeta CntMeta
        
        /// <summary>
        /// ushort, matching the ToUInt16 parse of cnt.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[]{
            "0-4294967295",
        });
        #endregion
        #region public static readonly AciPropertyMeta DnMeta
        
        /// <summary>
        /// DnMeta and RnMeta are the only metas here that pass 0 and 256 in the two positions where
        /// every other meta passes null.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[]{
            "0-4294967295",
        });
        #endregion
        #region public static readonly AciPropertyMeta LastCollOffsetMeta
        
        /// <summary>
        /// uint, matching the ToUInt32 parse of lastCollOffset.
        /// </summary>
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[]{
            "0-4294967295",
        });
        #endregion
        #region public static readonly AciPropertyMeta ModTsMeta
        
        /// <summary>
        /// The pattern describes a date and time with a T separator, optional three-digit
        /// fractional seconds and an optional offset written with a plus sign. The array after it
        /// lists defaultValue and never, and ModTsMeta is the only meta here with a non-empty array
        /// in that position.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  "defaultValue",  "never"}, new string[]{
            "0-4294967295",
        });
        #endregion
        #region public static readonly AciPropertyMeta PktsAvgMeta
        
        /// <summary>
        /// PktsAvgMeta and the packet metas after it repeat the bytes metas field for field,
        /// differing only in their names.
        /// </summary>
        public static readonly AciPropertyMeta PktsAvgMeta = new AciPropertyMeta("PktsAvg", "pktsAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[]{
            "0-4294967295",
        });
        #endregion
        #region public static readonly AciPropertyMeta PktsBaseMeta
        
        public static readonly AciPropertyMeta PktsBaseMeta = new AciPropertyMeta("PktsBase", "pktsBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[]{
            "0-4294967295",
        });
        #endregion
        #region public static readonly AciPropertyMeta PktsCumMeta
        
        public static readonly AciPropertyMeta PktsCumMeta = new AciPropertyMeta("PktsCum", "pktsCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[]{
            "0-4294967295",
        });
        #endregion
        #region public static readonly AciPropertyMeta PktsLastMeta
        
        public static readonly AciPropertyMeta PktsLastMeta = new AciPropertyMeta("PktsLast", "pktsLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[]{
            "0-4294967295",
        });
        #endregion
        #region public static readonly AciPropertyMeta PktsMaxMeta
        
        public static readonly AciPropertyMeta PktsMaxMeta = new AciPropertyMeta("PktsMax", "pktsMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[]{
            "0-4294967295",
        });
        #endregion
        #region public static readonly AciPropertyMeta PktsMinMeta
        
        public static readonly AciPropertyMeta PktsMinMeta = new AciPropertyMeta("PktsMin", "pktsMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[]{
            "0-4294967295",
        });
        #endregion
        #region public static readonly AciPropertyMeta PktsPerMeta
        
        public static readonly AciPropertyMeta PktsPerMeta = new AciPropertyMeta("PktsPer", "pktsPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[]{
            "0-4294967295",
        });
        #endregion
        #region public static readonly AciPropertyMeta PktsRateMeta
        
        public static readonly AciPropertyMeta PktsRateMeta = new AciPropertyMeta("PktsRate", "pktsRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[]{
            "0-4294967295",
        });
        #endregion
        #region public static readonly AciPropertyMeta PktsRateAvgMeta
        
        public static readonly AciPropertyMeta PktsRateAvgMeta = new AciPropertyMeta("PktsRateAvg", "pktsRateAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[]{
            "0-4294967295",
        });
        #endregion
        #region public static readonly AciPropertyMeta PktsRateLastMeta
        
        public static readonly AciPropertyMeta PktsRateLastMeta = new AciPropertyMeta("PktsRateLast", "pktsRateLast", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[]{
            "0-4294967295",
        });
        #endregion
        #region public static readonly AciPropertyMeta PktsRateMaxMeta
        
        public static readonly AciPropertyMeta PktsRateMaxMeta = new AciPropertyMeta("PktsRateMax", "pktsRateMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[]{
            "0-4294967295",
        });
        #endregion
        #region public static readonly AciPropertyMeta PktsRateMinMeta
        
        public static readonly AciPropertyMeta PktsRateMinMeta = new AciPropertyMeta("PktsRateMin", "pktsRateMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[]{
            "0-4294967295",
        });
        #endregion
        #region public static readonly AciPropertyMeta PktsRateSpctMeta
        
        public static readonly AciPropertyMeta PktsRateSpctMeta = new AciPropertyMeta("PktsRateSpct", "pktsRateSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[]{
            "0-4294967295",
        });
        #endregion
        #region public static readonly AciPropertyMeta PktsRateThrMeta
        
        /// <summary>
        /// Uses the same list pattern as the byte threshold metas.
        /// </summary>
        public static readonly AciPropertyMeta PktsRateThrMeta = new AciPropertyMeta("PktsRateThr", "pktsRateThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[]{
            "0-4294967295",
        });
        #endregion
        #region public static readonly AciPropertyMeta PktsRateTrMeta
        
        public static readonly AciPropertyMeta PktsRateTrMeta = new AciPropertyMeta("PktsRateTr", "pktsRateTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[]{
            "0-4294967295",
        });
        #endregion
        #region public static readonly AciPropertyMeta PktsRateTrBaseMeta
        
        public static readonly AciPropertyMeta PktsRateTrBaseMeta = new AciPropertyMeta("PktsRateTrBase", "pktsRateTrBase", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[]{
            "0-4294967295",
        });
        #endregion
        #region public static readonly AciPropertyMeta PktsRateTtlMeta
        
        public static readonly AciPropertyMeta PktsRateTtlMeta = new AciPropertyMeta("PktsRateTtl", "pktsRateTtl", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[]{
            "0-4294967295",
        });
        #endregion
        #region public static readonly AciPropertyMeta PktsSpctMeta
        
        public static readonly AciPropertyMeta PktsSpctMeta = new AciPropertyMeta("PktsSpct", "pktsSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[]{
            "0-4294967295",
        });
        #endregion
        #region public static readonly AciPropertyMeta PktsThrMeta
        
        public static readonly AciPropertyMeta PktsThrMeta = new AciPropertyMeta("PktsThr", "pktsThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[]{
            "0-4294967295",
        });
        #endregion
        #region public static readonly AciPropertyMeta PktsTrMeta
        
        /// <summary>
        /// long, matching the signed parse of pktsTr.
        /// </summary>
        public static readonly AciPropertyMeta PktsTrMeta = new AciPropertyMeta("PktsTr", "pktsTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[]{
            "0-4294967295",
        });
        #endregion
        #region public static readonly AciPropertyMeta PktsTrBaseMeta
        
        public static readonly AciPropertyMeta PktsTrBaseMeta = new AciPropertyMeta("PktsTrBase", "pktsTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[]{
            "0-4294967295",
        });
        #endregion
        #region public static readonly AciPropertyMeta RepIntvEndMeta
        
        /// <summary>
        /// Same timestamp pattern as ModTsMeta, but with an empty array where ModTsMeta lists
        /// defaultValue and never.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[]{
            "0-4294967295",
        });
        #endregion
        #region public static readonly AciPropertyMeta RepIntvStartMeta
        
        /// <summary>
        /// Identical to RepIntvEndMeta apart from the names.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[]{
            "0-4294967295",
        });
        #endregion
        #region public static readonly AciPropertyMeta RnMeta
        
        /// <summary>
        /// rn has no private field in this class; it is inherited, and WriteXml may derive its
        /// written value from dn.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[]{
            "0-4294967295",
        });
        #endregion
        #region public static readonly AciPropertyMeta StatusMeta
        
        /// <summary>
        /// The only ReadWrite meta here. Its pattern takes up to two comma-terminated entries from
        /// created, modified and deleted, then at most one more, as in created,modified.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[]{
            "0-4294967295",
        });
        #endregion
        #region public static readonly AciMoMeta Meta
        
        /// <summary>
        /// Gathers the class-level description: object name, XML label, the CDcoppDrop1d label as
        /// given, the shared version constant, OutputOnly access, an empty writable-privilege list
        /// and the two privilege names. It ends with an array listing all 50 property metas
        /// alphabetically.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta (
            /* Mo name */"CoppDrop1d",
            /* Label */"coppDrop1d",
            /* Corresponding Moc Label */"CDcoppDrop1d",
            /* Version */_VersionMeta.Version102j,
            /* Access type */ AciMoMeta.AccessType.OutputOnly,
            /* Writable PrivilegeProperties */
            new string[] {
          
            },
            /* Privilege Properties */
            new string[] {
            "access-qos", 
            "admin" 
            },
            /* PropertyMeta */
            new AciPropertyMeta[] {
                BytesAvgMeta,
                BytesBaseMeta,
                BytesCumMeta,
                BytesLastMeta,
                BytesMaxMeta,
                BytesMinMeta,
                BytesPerMeta,
                BytesRateMeta,
                BytesRateAvgMeta,
                BytesRateLastMeta,
                BytesRateMaxMeta,
                BytesRateMinMeta,
                BytesRateSpctMeta,
                BytesRateThrMeta,
                BytesRateTrMeta,
                BytesRateTrBaseMeta,
                BytesRateTtlMeta,
                BytesSpctMeta,
                BytesThrMeta,
                BytesTrMeta,
                BytesTrBaseMeta,
                CntMeta,
                DnMeta,
                LastCollOffsetMeta,
                ModTsMeta,
                PktsAvgMeta,
                PktsBaseMeta,
                PktsCumMeta,
                PktsLastMeta,
                PktsMaxMeta,
                PktsMinMeta,
                PktsPerMeta,
                PktsRateMeta,
                PktsRateAvgMeta,
                PktsRateLastMeta,
                PktsRateMaxMeta,
                PktsRateMinMeta,
                PktsRateSpctMeta,
                PktsRateThrMeta,
                PktsRateTrMeta,
                PktsRateTrBaseMeta,
                PktsRateTtlMeta,
                PktsSpctMeta,
                PktsThrMeta,
                PktsTrMeta,
                PktsTrBaseMeta,
                RepIntvEndMeta,
                RepIntvStartMeta,
                RnMeta,
                StatusMeta,
            }
        );
        #endregion
        #endregion
    }
}
