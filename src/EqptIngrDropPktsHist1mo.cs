/*
 * Holds one read-only record of counters in four families (buffer, error, forwarding, lb) plus a
 * few bookkeeping fields, and moves it to and from XML. LoadFromXml is the only code that sets the
 * fields: it parses known attributes with XmlConvert and stores unknown or unparsable ones in
 * xtraProperty. It then builds child objects through ClassFactory, recursing until it reaches this
 * element's end tag. WriteXml writes the fields back as attributes in alphabetical order, then the
 * children. The static Meta entries describe each property's type, access and value pattern, and
 * MakeRn builds the name suffix from index.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;
using System.Runtime.CompilerServices;
using Microsoft.CSharp.RuntimeBinder;

namespace Calranex.Aci {
    /// <summary>
    /// Every field is private and has only a getter, so an instance's values come only from
    /// LoadFromXml. A fresh instance keeps the defaults: 0 for numbers, 0.0 for rates and null for
    /// strings. dn, rn, status, child, xtraProperty and dirtyMask0 are not declared here and come
    /// from the base type.
    /// </summary>
    public class EqptIngrDropPktsHist1mo : ManagedObject {
        /// <summary>
        /// 15 is binary 1111, the four lowest bits. In this file the mask is used only by
        /// MarkDirty.
        /// </summary>
        private const uint FLD_MASK0 = 15u;

        /// <summary>
        /// Sets no parent and adds no children. An instance made this way writes "0" for every
        /// numeric attribute until LoadFromXml fills it.
        /// </summary>
        public EqptIngrDropPktsHist1mo() {
        }

        /// <summary>
        /// Links the object both ways: first it records pMo as the parent, then it registers itself
        /// in pMo's children. A null pMo cannot succeed, because the second call dereferences it.
        /// </summary>
        public EqptIngrDropPktsHist1mo(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// Overwrites dirtyMask0 with all four bits rather than OR-ing them in, so any earlier
        /// partial mask is replaced. Every attribute in WriteXml is written only under
        /// WriteXmlOption.All. Being dirty therefore decides only whether a Dirty pass emits the
        /// element at all, not which attributes it carries.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// First of the buffer family. Each of the four families has the same nine members: Avg,
        /// Cum, Max, Min and Per as ulong, Rate as double, Spct as ushort, Thr as string and Tr as
        /// long.
        /// </summary>
        ulong bufferAvg;
        public ulong BufferAvg {
            get {
                return bufferAvg;
            }
        }

        ulong bufferCum;
        public ulong BufferCum {
            get {
                return bufferCum;
            }
        }

        ulong bufferMax;
        public ulong BufferMax {
            get {
                return bufferMax;
            }
        }

        ulong bufferMin;
        public ulong BufferMin {
            get {
                return bufferMin;
            }
        }

        ulong bufferPer;
        public ulong BufferPer {
            get {
                return bufferPer;
            }
        }

        double bufferRate;
        public double BufferRate {
            get {
                return bufferRate;
            }
        }

        /// <summary>
        /// ushort limits this to 0–65535. An attribute such as "70000" makes XmlConvert.ToUInt16
        /// throw, the field keeps its old value, and the raw text goes to xtraProperty under
        /// "BufferSpct".
        /// </summary>
        ushort bufferSpct;
        public ushort BufferSpct {
            get {
                return bufferSpct;
            }
        }

        /// <summary>
        /// Kept as raw text. LoadFromXml does not check it against the pattern in BufferThrMeta.
        /// </summary>
        string bufferThr;
        public string BufferThr {
            get {
                return bufferThr;
            }
        }

        /// <summary>
        /// Tr is the only signed integer in each family, so it is the one member of the family that
        /// can load a negative value, such as "-5".
        /// </summary>
        long bufferTr;
        public long BufferTr {
            get {
                return bufferTr;
            }
        }

        /// <summary>
        /// Unlike the other getters, this one is protected internal rather than public. The field
        /// is read and written as the childAction attribute, but it has no entry in the Meta
        /// property list.
        /// </summary>
        string childAction;
        protected internal string ChildAction {
            get {
                return childAction;
            }
        }

        /// <summary>
        /// Parsed as ushort, so a count above 65535 fails to parse and ends up in xtraProperty
        /// instead.
        /// </summary>
        ushort cnt;
        public ushort Cnt {
            get {
                return cnt;
            }
        }

        /// <summary>
        /// The error family has the same nine-member layout as the buffer family and is parsed and
        /// written the same way.
        /// </summary>
        ulong errorAvg;
        public ulong ErrorAvg {
            get {
                return errorAvg;
            }
        }

        ulong errorCum;
        public ulong ErrorCum {
            get {
                return errorCum;
            }
        }

        ulong errorMax;
        public ulong ErrorMax {
            get {
                return errorMax;
            }
        }

        ulong errorMin;
        public ulong ErrorMin {
            get {
                return errorMin;
            }
        }

        ulong errorPer;
        public ulong ErrorPer {
            get {
                return errorPer;
            }
        }

        double errorRate;
        public double ErrorRate {
            get {
                return errorRate;
            }
        }

        ushort errorSpct;
        public ushort ErrorSpct {
            get {
                return errorSpct;
            }
        }

        string errorThr;
        public string ErrorThr {
            get {
                return errorThr;
            }
        }

        /// <summary>
        /// Signed like the other Tr fields, so negative values load without error.
        /// </summary>
        long errorTr;
        public long ErrorTr {
            get {
                return errorTr;
            }
        }

        /// <summary>
        /// The forwarding family also repeats the nine-member layout.
        /// </summary>
        ulong forwardingAvg;
        public ulong ForwardingAvg {
            get {
                return forwardingAvg;
            }
        }

        ulong forwardingCum;
        public ulong ForwardingCum {
            get {
                return forwardingCum;
            }
        }

        ulong forwardingMax;
        public ulong ForwardingMax {
            get {
                return forwardingMax;
            }
        }

        ulong forwardingMin;
        public ulong ForwardingMin {
            get {
                return forwardingMin;
            }
        }

        ulong forwardingPer;
        public ulong ForwardingPer {
            get {
                return forwardingPer;
            }
        }

        double forwardingRate;
        public double ForwardingRate {
            get {
                return forwardingRate;
            }
        }

        ushort forwardingSpct;
        public ushort ForwardingSpct {
            get {
                return forwardingSpct;
            }
        }

        /// <summary>
        /// Stored as raw text like the other Thr fields. Validation against ForwardingThrMeta's
        /// pattern is not done in this file.
        /// </summary>
        string forwardingThr;
        public string ForwardingThr {
            get {
                return forwardingThr;
            }
        }

        long forwardingTr;
        public long ForwardingTr {
            get {
                return forwardingTr;
            }
        }

        /// <summary>
        /// The one property marked AccessType.Naming in the metadata. MakeRn appends it to the name
        /// prefix, and as a ushort the suffix ranges from 0 to 65535.
        /// </summary>
        ushort index;
        public ushort Index {
            get {
                return index;
            }
        }

        /// <summary>
        /// A uint, parsed with XmlConvert.ToUInt32. It is the only 32-bit unsigned field in the
        /// class.
        /// </summary>
        uint lastCollOffset;
        public uint LastCollOffset {
            get {
                return lastCollOffset;
            }
        }

        /// <summary>
        /// The lb family completes the four families with the same nine-member layout.
        /// </summary>
        ulong lbAvg;
        public ulong LbAvg {
            get {
                return lbAvg;
            }
        }

        ulong lbCum;
        public ulong LbCum {
            get {
                return lbCum;
            }
        }

        ulong lbMax;
        public ulong LbMax {
            get {
                return lbMax;
            }
        }

        ulong lbMin;
        public ulong LbMin {
            get {
                return lbMin;
            }
        }

        ulong lbPer;
        public ulong LbPer {
            get {
                return lbPer;
            }
        }

        double lbRate;
        public double LbRate {
            get {
                return lbRate;
            }
        }

        ushort lbSpct;
        public ushort LbSpct {
            get {
                return lbSpct;
            }
        }

        string lbThr;
        public string LbThr {
            get {
                return lbThr;
            }
        }

        long lbTr;
        public long LbTr {
            get {
                return lbTr;
            }
        }

        /// <summary>
        /// Kept as a string, not parsed as a date. ModTsMeta lists "defaultValue" and "never"
        /// alongside its timestamp pattern, so non-timestamp text can appear here.
        /// </summary>
        string modTs;
        public string ModTs {
            get {
                return modTs;
            }
        }

        /// <summary>
        /// Like repIntvStart, this is stored as text exactly as read.
        /// </summary>
        string repIntvEnd;
        public string RepIntvEnd {
            get {
                return repIntvEnd;
            }
        }

        string repIntvStart;
        public string RepIntvStart {
            get {
                return repIntvStart;
            }
        }

        /// <summary>
        /// Holds the same single entry as the privilege array passed to Meta. If one is changed,
        /// the other must be changed to match.
        /// </summary>
        public static string[] AccessPrivilege = { "admin" };

        /// <summary>
        /// The cast throws InvalidCastException when mo is a ManagedObject that is not an AciBase.
        /// The object is added to the list without setting its parent.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add((AciBase)mo);
        }
        /// <summary>
        /// Uses the element name that Meta also records as this class's XML name, so both should
        /// change together.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "eqptIngrDropPktsHist1mo", option);
        }
        /// <summary>
        /// Writes the start tag, then the attributes, then the children, then the end tag.
        /// XmlWriter needs this order, because attributes cannot be written once child content has
        /// begun.
        /// </summary>
        public override void WriteXml(XmlWriter w, String localName, WriteXmlOption option = WriteXmlOption.All) {
            // In a Dirty pass, an object that is not dirty produces nothing, and neither do its
            // children, because childWriteXml is never reached.
            if (option == WriteXmlOption.Dirty && IsDirty() == false) {
                return;
            }
            // localName is a parameter so that a caller can write this object under a different
            // element name.
            w.WriteStartElement(localName);
            {
                // Each attribute is wrapped in its own block under the same All test, and the
                // attributes are emitted in alphabetical order. Any other option, including Dirty,
                // therefore writes an element with no attributes at all, only children.
                if (option == WriteXmlOption.All) {
                    // XmlConvert formats numbers without the current culture, which is why
                    // LoadFromXml can read them back with the matching XmlConvert.To methods.
                    w.WriteAttributeString("bufferAvg", XmlConvert.ToString(bufferAvg));
                }
            }
            {
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("bufferCum", XmlConvert.ToString(bufferCum));
                }
            }
            {
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("bufferMax", XmlConvert.ToString(bufferMax));
                }
            }
            {
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("bufferMin", XmlConvert.ToString(bufferMin));
                }
            }
            {
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("bufferPer", XmlConvert.ToString(bufferPer));
                }
            }
            {
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("bufferRate", XmlConvert.ToString(bufferRate));
                }
            }
            {
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("bufferSpct", XmlConvert.ToString(bufferSpct));
                }
            }
            {
                if (option == WriteXmlOption.All) {
                    // String fields are written as they are stored. The XmlWriter escapes
                    // characters such as & and quotes.
                    w.WriteAttributeString("bufferThr", bufferThr);
                }
            }
            {
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("bufferTr", XmlConvert.ToString(bufferTr));
                }
            }
            {
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("childAction", childAction);
                }
            }
            {
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
                }
            }
            {
                if (option == WriteXmlOption.All) {
                    // dn is written exactly as stored. The derived rn below depends on it.
                    w.WriteAttributeString("dn", dn);
                }
            }
            {
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("errorAvg", XmlConvert.ToString(errorAvg));
                }
            }
            {
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("errorCum", XmlConvert.ToString(errorCum));
                }
            }
            {
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("errorMax", XmlConvert.ToString(errorMax));
                }
            }
            {
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("errorMin", XmlConvert.ToString(errorMin));
                }
            }
            {
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("errorPer", XmlConvert.ToString(errorPer));
                }
            }
            {
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("errorRate", XmlConvert.ToString(errorRate));
                }
            }
            {
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("errorSpct", XmlConvert.ToString(errorSpct));
                }
            }
            {
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("errorThr", errorThr);
                }
            }
            {
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("errorTr", XmlConvert.ToString(errorTr));
                }
            }
            {
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("forwardingAvg", XmlConvert.ToString(forwardingAvg));
                }
            }
            {
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("forwardingCum", XmlConvert.ToString(forwardingCum));
                }
            }
            {
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("forwardingMax", XmlConvert.ToString(forwardingMax));
                }
            }
            {
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("forwardingMin", XmlConvert.ToString(forwardingMin));
                }
            }
            {
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("forwardingPer", XmlConvert.ToString(forwardingPer));
                }
            }
            {
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("forwardingRate", XmlConvert.ToString(forwardingRate));
                }
            }
            {
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("forwardingSpct", XmlConvert.ToString(forwardingSpct));
                }
            }
            {
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("forwardingThr", forwardingThr);
                }
            }
            {
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("forwardingTr", XmlConvert.ToString(forwardingTr));
                }
            }
            {
                if (option == WriteXmlOption.All) {
                    // Writes the same index value that MakeRn uses as the name suffix.
                    w.WriteAttributeString("index", XmlConvert.ToString(index));
                }
            }
            {
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));
                }
            }
            {
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("lbAvg", XmlConvert.ToString(lbAvg));
                }
            }
            {
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("lbCum", XmlConvert.ToString(lbCum));
                }
            }
            {
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("lbMax", XmlConvert.ToString(lbMax));
                }
            }
            {
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("lbMin", XmlConvert.ToString(lbMin));
                }
            }
            {
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("lbPer", XmlConvert.ToString(lbPer));
                }
            }
            {
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("lbRate", XmlConvert.ToString(lbRate));
                }
            }
            {
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("lbSpct", XmlConvert.ToString(lbSpct));
                }
            }
            {
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("lbThr", lbThr);
                }
            }
            {
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("lbTr", XmlConvert.ToString(lbTr));
                }
            }
            {
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("modTs", modTs);
                }
            }
            {
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("repIntvEnd", repIntvEnd);
                }
            }
            {
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("repIntvStart", repIntvStart);
                }
            }
            {
                if (option == WriteXmlOption.All) {
                    // When rn is empty and dn is not, this writes dn with everything up to its
                    // last "/" outside square brackets removed. The balancing group d counts "["
                    // against "]", and the match must end at depth zero. For example, dn
                    // "a/b/HDeqptIngrDropPkts1mo-3" gives "HDeqptIngrDropPkts1mo-3", and
                    // "a/x-[p/q]" gives "x-[p/q]" because the slash inside the brackets is
                    // skipped. A non-empty rn is written unchanged.
                    w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
                }
            }
            {
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("status", status);
                }
            }
            // Runs with the same option, so in a Dirty pass each child decides for itself whether
            // to appear.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Read before moving to the attributes, because once the reader sits on an attribute
            // node IsEmptyElement no longer describes the element. For a self-closing element, the
            // child loop must be skipped, or it would read past this element's end.
            bool skipRead = r.IsEmptyElement;
            // Sets the handle before any parsing, and the same Acihandle is passed to every child
            // created below.
            SetHandle(Acihandle);
            // Each attribute is handled once, in document order, so the values of earlier
            // attributes are already set when later ones are parsed.
            while (r.MoveToNextAttribute()) {
                // The try covers a single attribute, so one bad value does not stop the rest from
                // loading.
                try {
                    switch (r.Name) {
                        case "bufferAvg":
                            // A parse failure such as "-1" or "abc" leaves the field unchanged.
                            // The catch below then keeps the raw text.
                            bufferAvg = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "bufferCum":
                            bufferCum = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "bufferMax":
                            bufferMax = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "bufferMin":
                            bufferMin = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "bufferPer":
                            bufferPer = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "bufferRate":
                            bufferRate = XmlConvert.ToDouble(r.Value);
                            break;
                        case "bufferSpct":
                            bufferSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "bufferThr":
                            // String attributes are copied as-is and cannot fail here.
                            bufferThr = r.Value;
                            break;
                        case "bufferTr":
                            bufferTr = XmlConvert.ToInt64(r.Value);
                            break;
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "cnt":
                            cnt = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dn":
                            // dn is set here, and the rn case below reads it. A dn that comes
                            // later in attribute order is not yet available when rn is handled.
                            dn = r.Value;
                            break;
                        case "errorAvg":
                            errorAvg = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "errorCum":
                            errorCum = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "errorMax":
                            errorMax = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "errorMin":
                            errorMin = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "errorPer":
                            errorPer = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "errorRate":
                            errorRate = XmlConvert.ToDouble(r.Value);
                            break;
                        case "errorSpct":
                            errorSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "errorThr":
                            errorThr = r.Value;
                            break;
                        case "errorTr":
                            errorTr = XmlConvert.ToInt64(r.Value);
                            break;
                        case "forwardingAvg":
                            forwardingAvg = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "forwardingCum":
                            forwardingCum = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "forwardingMax":
                            forwardingMax = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "forwardingMin":
                            forwardingMin = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "forwardingPer":
                            forwardingPer = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "forwardingRate":
                            forwardingRate = XmlConvert.ToDouble(r.Value);
                            break;
                        case "forwardingSpct":
                            forwardingSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "forwardingThr":
                            forwardingThr = r.Value;
                            break;
                        case "forwardingTr":
                            forwardingTr = XmlConvert.ToInt64(r.Value);
                            break;
                        case "index":
                            // Failing values such as "70000" exceed ushort and go to xtraProperty
                            // under "Index", leaving the naming value at its previous value.
                            index = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "lastCollOffset":
                            lastCollOffset = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "lbAvg":
                            lbAvg = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "lbCum":
                            lbCum = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "lbMax":
                            lbMax = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "lbMin":
                            lbMin = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "lbPer":
                            lbPer = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "lbRate":
                            lbRate = XmlConvert.ToDouble(r.Value);
                            break;
                        case "lbSpct":
                            lbSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "lbThr":
                            lbThr = r.Value;
                            break;
                        case "lbTr":
                            lbTr = XmlConvert.ToInt64(r.Value);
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
                            // Mirrors the write side. An empty rn is derived from the dn read so
                            // far, using the same bracket-aware pattern. With an empty dn as well,
                            // rn becomes the empty attribute value.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        default:
                            // Unknown attributes are kept under the name with its first character
                            // upper-cased, for example "fooBar" becomes "FooBar". If Add throws,
                            // for instance on a repeated key, the catch below stores the value
                            // through the indexer instead.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception) {
                    // Reached when a conversion or the Add above throws. The indexer stores the
                    // raw text under the upper-cased name and replaces any earlier value for that
                    // key.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no content, so the method returns before reading further.
            if (skipRead) {
                return;
            }
            // Each Read moves forward one node. The loop ends at this element's own end tag, or
            // when the input runs out.
            while (r.Read()) {
                // The recursive call below consumes each child's whole subtree, including its end
                // tag. The next end tag seen here is therefore this element's own.
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                // Text, whitespace, comments and other non-element nodes between children are
                // skipped.
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }
                // The element name chooses the class that is created. The local variable child
                // hides the inherited child list, which is why the next line uses this.child.
                AciBase child = ClassFactory.CreateObject(r.Name);
                // The child is added before it loads, so it stays in the list even if its load
                // throws part way through.
                this.child.Add(child);
                // Recursion through the factory builds nested children at any depth. Each level
                // returns on its own end tag.
                child.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Joins the fixed prefix and index, so index 3 gives "HDeqptIngrDropPkts1mo-3". This
        /// matches the name template in Meta with index substituted.
        /// </summary>
        public override string MakeRn() {
            return string.Format("HDeqptIngrDropPkts1mo-{0}", index.ToString());
        }


        /// <summary>
        /// string.Format with no placeholders and no arguments returns the text unchanged, so this
        /// always returns "None".
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }

        /// <summary>
        /// Arguments in order are: property name, XML attribute name, field type, version constant,
        /// access type, two optional numbers, an optional value pattern, an array of extra values,
        /// and a range array. Every entry in this class uses the same version constant and the same
        /// single range, "0-4294967295".
        /// </summary>
        public static readonly AciPropertyMeta BufferAvgMeta = new AciPropertyMeta("BufferAvg", "bufferAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta BufferCumMeta = new AciPropertyMeta("BufferCum", "bufferCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta BufferMaxMeta = new AciPropertyMeta("BufferMax", "bufferMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta BufferMinMeta = new AciPropertyMeta("BufferMin", "bufferMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta BufferPerMeta = new AciPropertyMeta("BufferPer", "bufferPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta BufferRateMeta = new AciPropertyMeta("BufferRate", "bufferRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta BufferSpctMeta = new AciPropertyMeta("BufferSpct", "bufferSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });

        /// <summary>
        /// The pattern accepts a comma-separated list of names from the listed set. It allows up to
        /// 57 items ending in commas plus one optional final item, for example "maxCrit,avgWarn".
        /// The same pattern is repeated for every Thr property.
        /// </summary>
        public static readonly AciPropertyMeta BufferThrMeta = new AciPropertyMeta("BufferThr", "bufferThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta BufferTrMeta = new AciPropertyMeta("BufferTr", "bufferTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });

        /// <summary>
        /// Dn and Rn are the only entries that pass 0 and 256 in the two optional numeric
        /// positions. All other properties pass null there.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta ErrorAvgMeta = new AciPropertyMeta("ErrorAvg", "errorAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta ErrorCumMeta = new AciPropertyMeta("ErrorCum", "errorCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta ErrorMaxMeta = new AciPropertyMeta("ErrorMax", "errorMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta ErrorMinMeta = new AciPropertyMeta("ErrorMin", "errorMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta ErrorPerMeta = new AciPropertyMeta("ErrorPer", "errorPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta ErrorRateMeta = new AciPropertyMeta("ErrorRate", "errorRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta ErrorSpctMeta = new AciPropertyMeta("ErrorSpct", "errorSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta ErrorThrMeta = new AciPropertyMeta("ErrorThr", "errorThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] { "0-4294967295" });

        /// <summary>
        /// Like every Tr entry, this is declared with typeof(long), matching the signed field.
        /// </summary>
        public static readonly AciPropertyMeta ErrorTrMeta = new AciPropertyMeta("ErrorTr", "errorTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta ForwardingAvgMeta = new AciPropertyMeta("ForwardingAvg", "forwardingAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta ForwardingCumMeta = new AciPropertyMeta("ForwardingCum", "forwardingCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta ForwardingMaxMeta = new AciPropertyMeta("ForwardingMax", "forwardingMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta ForwardingMinMeta = new AciPropertyMeta("ForwardingMin", "forwardingMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta ForwardingPerMeta = new AciPropertyMeta("ForwardingPer", "forwardingPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta ForwardingRateMeta = new AciPropertyMeta("ForwardingRate", "forwardingRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta ForwardingSpctMeta = new AciPropertyMeta("ForwardingSpct", "forwardingSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta ForwardingThrMeta = new AciPropertyMeta("ForwardingThr", "forwardingThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta ForwardingTrMeta = new AciPropertyMeta("ForwardingTr", "forwardingTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });

        /// <summary>
        /// The only property with AccessType.Naming. Its value is what fills "{index}" in Meta's
        /// name template and MakeRn.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta LbAvgMeta = new AciPropertyMeta("LbAvg", "lbAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta LbCumMeta = new AciPropertyMeta("LbCum", "lbCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta LbMaxMeta = new AciPropertyMeta("LbMax", "lbMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta LbMinMeta = new AciPropertyMeta("LbMin", "lbMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta LbPerMeta = new AciPropertyMeta("LbPer", "lbPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta LbRateMeta = new AciPropertyMeta("LbRate", "lbRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta LbSpctMeta = new AciPropertyMeta("LbSpct", "lbSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta LbThrMeta = new AciPropertyMeta("LbThr", "lbThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta LbTrMeta = new AciPropertyMeta("LbTr", "lbTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });

        /// <summary>
        /// The pattern describes a timestamp: a four-digit year, a two-digit month, a day, a "T", a
        /// 24-hour time to seconds, optional three-digit milliseconds, and an optional offset
        /// written with "+". The extra values "defaultValue" and "never" are listed beside it.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] { "0-4294967295" });

        /// <summary>
        /// Uses the same timestamp pattern as ModTs, but with no extra values listed.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] { "0-4294967295" });

        /// <summary>
        /// Although rn is derived from dn when it is empty, it is declared ReadOnly like dn.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });

        /// <summary>
        /// The only ReadWrite property. Its pattern allows up to three comma-separated words from
        /// created, modified and deleted, such as "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] { "0-4294967295" });

        /// <summary>
        /// Ties the class to its XML name and its name template "HDeqptIngrDropPkts1mo-{index}",
        /// marks it OutputOnly, and grants it "admin" as AccessPrivilege does. It lists all 45
        /// property entries in the same alphabetical order WriteXml uses. childAction is written
        /// and read but has no entry in this list.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("EqptIngrDropPktsHist1mo", "eqptIngrDropPktsHist1mo", "HDeqptIngrDropPkts1mo-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { "admin" }, new AciPropertyMeta[] {BufferAvgMeta, BufferCumMeta, BufferMaxMeta, BufferMinMeta, BufferPerMeta, BufferRateMeta, BufferSpctMeta, BufferThrMeta, BufferTrMeta, CntMeta, DnMeta, ErrorAvgMeta, ErrorCumMeta, ErrorMaxMeta, ErrorMinMeta, ErrorPerMeta, ErrorRateMeta, ErrorSpctMeta, ErrorThrMeta, ErrorTrMeta, ForwardingAvgMeta, ForwardingCumMeta, ForwardingMaxMeta, ForwardingMinMeta, ForwardingPerMeta, ForwardingRateMeta, ForwardingSpctMeta, ForwardingThrMeta, ForwardingTrMeta, IndexMeta, LastCollOffsetMeta, LbAvgMeta, LbCumMeta, LbMaxMeta, LbMinMeta, LbPerMeta, LbRateMeta, LbSpctMeta, LbThrMeta, LbTrMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta});
    }
}
