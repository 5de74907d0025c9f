/*
 * Holds one record of counters and readings in three parallel groups (afdWred, buffer, error).
 * Each group has Avg, Cum, Max, Min, Per, Rate, Spct, Thr and Tr values, and the record also has a
 * count, an index, timestamps and interval bounds. Values enter only through LoadFromXml, which
 * copies the element's attributes into private fields and keeps unknown or unparsable ones in
 * xtraProperty. It then builds a child object through ClassFactory for each nested element.
 * WriteXml reverses this: it emits the fields as attributes only under WriteXmlOption.All and then
 * writes the children. MakeRn derives the relative name from index, and the static Meta block
 * records each property's XML name, CLR type and access kind.
 */
using System;
using System.Collections.Generic;
using Microsoft.CSharp.RuntimeBinder;
using System.Text.RegularExpressions;
using System.Dynamic;
using System.Xml;
using System.Linq;

namespace Calranex.Aci
{
    /// <summary>
    /// Has no public setters, so a fresh instance keeps default values (zeros and null strings)
    /// until LoadFromXml fills it from an XML element.
    /// </summary>
    public class EqptEgrDropPktsHist1qtr : ManagedObject
    {
        /// <summary>
        /// Start of the afdWred group of nine fields. The buffer and error groups repeat the same
        /// layout and types: ulong for Avg, Cum, Max, Min and Per, double for Rate, ushort for
        /// Spct, raw string for Thr, and signed long for Tr.
        /// </summary>
        private ulong afdWredAvg;

        private ulong afdWredCum;

        private ulong afdWredMax;

        private ulong afdWredMin;

        private ulong afdWredPer;

        private double afdWredRate;

        private ushort afdWredSpct;

        /// <summary>
        /// Kept as the raw attribute text with no parsing or validation, so whatever string
        /// LoadFromXml saw is written back unchanged.
        /// </summary>
        private string afdWredThr;

        /// <summary>
        /// Signed, unlike the other counters, so a value such as "-5" parses here, while the same
        /// text in an ulong field would overflow and go to xtraProperty.
        /// </summary>
        private long afdWredTr;

        /// <summary>
        /// Buffer group, parsed and written exactly like the afdWred group above.
        /// </summary>
        private ulong bufferAvg;

        private ulong bufferCum;

        private ulong bufferMax;

        private ulong bufferMin;

        private ulong bufferPer;

        private double bufferRate;

        private ushort bufferSpct;

        private string bufferThr;

        private long bufferTr;

        /// <summary>
        /// Read from and written to the "childAction" attribute as plain text. Outside code sees it
        /// only through the protected internal ChildAction property.
        /// </summary>
        private string childAction;

        /// <summary>
        /// Parsed with XmlConvert.ToUInt16, so only 0 to 65535 fit. A larger value such as "70000"
        /// throws during parsing and ends up in xtraProperty instead.
        /// </summary>
        private ushort cnt;

        /// <summary>
        /// Error group, parsed and written exactly like the afdWred group.
        /// </summary>
        private ulong errorAvg;

        private ulong errorCum;

        private ulong errorMax;

        private ulong errorMin;

        private ulong errorPer;

        private double errorRate;

        private ushort errorSpct;

        private string errorThr;

        private long errorTr;

        /// <summary>
        /// Naming value for this object. MakeRn appends it to the fixed prefix, and IndexMeta is
        /// the only property meta marked with Naming access.
        /// </summary>
        private ushort index;

        /// <summary>
        /// Stored as uint (0 to 4294967295) and parsed with XmlConvert.ToUInt32.
        /// </summary>
        private uint lastCollOffset;

        /// <summary>
        /// Stored as the raw timestamp text. ModTsMeta records its expected layout, but the shown
        /// code never checks the value against that pattern.
        /// </summary>
        private string modTs;

        /// <summary>
        /// Interval bounds are kept as strings. Nothing here parses or compares them, so an end
        /// that precedes the start is stored as given.
        /// </summary>
        private string repIntvEnd;

        private string repIntvStart;

        /// <summary>
        /// Four low bits set (binary 1111). MarkDirty copies this whole value into dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = (uint)0xfu;

        private static Dictionary<string, int> propertyIndex;


        /// <summary>
        /// Parameterless form, needed so an empty instance can be created and then populated by
        /// LoadFromXml.
        /// </summary>
        public EqptEgrDropPktsHist1qtr()
        {
        }


        /// <summary>
        /// Links the new object into an existing tree. The parent link is set first and then the
        /// parent appends this object to its own list, so both directions of the relation exist
        /// once the constructor returns.
        /// </summary>
        public EqptEgrDropPktsHist1qtr(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }


        /// <summary>
        /// Overwrites dirtyMask0 with all four bits of FLD_MASK0 at once rather than OR-ing one bit
        /// in, so any bits set earlier are replaced.
        /// </summary>
        public override void MarkDirty()
        {
            this.dirtyMask0 = FLD_MASK0;
        }


        /// <summary>
        /// Read-only accessors. Every value is settable only through LoadFromXml, so any change a
        /// caller wants must go through that XML path.
        /// </summary>
        public ulong AfdWredAvg
        {
            get
            {
                return this.afdWredAvg;
            }
        }
        public ulong AfdWredCum
        {
            get
            {
                return this.afdWredCum;
            }
        }
        public ulong AfdWredMax
        {
            get
            {
                return this.afdWredMax;
            }
        }
        public ulong AfdWredMin
        {
            get
            {
                return this.afdWredMin;
            }
        }
        public ulong AfdWredPer
        {
            get
            {
                return this.afdWredPer;
            }
        }
        public double AfdWredRate
        {
            get
            {
                return this.afdWredRate;
            }
        }
        public ushort AfdWredSpct
        {
            get
            {
                return this.afdWredSpct;
            }
        }
        public string AfdWredThr
        {
            get
            {
                return this.afdWredThr;
            }
        }
        public long AfdWredTr
        {
            get
            {
                return this.afdWredTr;
            }
        }
        public ulong BufferAvg
        {
            get
            {
                return this.bufferAvg;
            }
        }
        public ulong BufferCum
        {
            get
            {
                return this.bufferCum;
            }
        }
        public ulong BufferMax
        {
            get
            {
                return this.bufferMax;
            }
        }
        public ulong BufferMin
        {
            get
            {
                return this.bufferMin;
            }
        }
        public ulong BufferPer
        {
            get
            {
                return this.bufferPer;
            }
        }
        public double BufferRate
        {
            get
            {
                return this.bufferRate;
            }
        }
        public ushort BufferSpct
        {
            get
            {
                return this.bufferSpct;
            }
        }
        public string BufferThr
        {
            get
            {
                return this.bufferThr;
            }
        }
        public long BufferTr
        {
            get
            {
                return this.bufferTr;
            }
        }
        /// <summary>
        /// Protected internal, unlike the other accessors, so only derived types and the same
        /// assembly can read childAction.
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
        public ulong ErrorAvg
        {
            get
            {
                return this.errorAvg;
            }
        }
        public ulong ErrorCum
        {
            get
            {
                return this.errorCum;
            }
        }
        public ulong ErrorMax
        {
            get
            {
                return this.errorMax;
            }
        }
        public ulong ErrorMin
        {
            get
            {
                return this.errorMin;
            }
        }
        public ulong ErrorPer
        {
            get
            {
                return this.errorPer;
            }
        }
        public double ErrorRate
        {
            get
            {
                return this.errorRate;
            }
        }
        public ushort ErrorSpct
        {
            get
            {
                return this.errorSpct;
            }
        }
        public string ErrorThr
        {
            get
            {
                return this.errorThr;
            }
        }
        public long ErrorTr
        {
            get
            {
                return this.errorTr;
            }
        }
        /// <summary>
        /// Returns the naming value that MakeRn formats into the relative name.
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


        /// <summary>
        /// Appends directly to the child list. Unlike the parent constructor, it sets no parent
        /// link on mo and does not check for an object already in the list.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add ((AciBase)mo);
        }


        /// <summary>
        /// Supplies the fixed element name, which matches the XML name given to Meta, and then
        /// delegates to the general overload.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            this.WriteXml(w, "eqptEgrDropPktsHist1qtr", option);
        }


        /// <summary>
        /// Writes one element with all fields as attributes, followed by its children, and closes
        /// it. The attribute order is fixed: alphabetical, with the inherited dn, rn and status
        /// placed by name.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Under the Dirty option, an object that is not dirty writes nothing at all, not even
            // an empty element. A dirty object writes only a bare element and its children,
            // because every attribute below is gated on the All option.
            if (option == WriteXmlOption.Dirty && !this.IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
            {
                // Numeric fields pass through XmlConvert.ToString, which gives culture-independent
                // text, so the values round-trip through the matching XmlConvert parsers in
                // LoadFromXml.
                w.WriteAttributeString("afdWredAvg", XmlConvert.ToString((ulong)this.afdWredAvg));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("afdWredCum", XmlConvert.ToString((ulong)this.afdWredCum));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("afdWredMax", XmlConvert.ToString((ulong)this.afdWredMax));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("afdWredMin", XmlConvert.ToString((ulong)this.afdWredMin));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("afdWredPer", XmlConvert.ToString((ulong)this.afdWredPer));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("afdWredRate", XmlConvert.ToString((double)this.afdWredRate));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("afdWredSpct", XmlConvert.ToString((ushort)this.afdWredSpct));
            }
            if (option == WriteXmlOption.All)
            {
                // String fields are written as stored. They are never converted, so they
                // round-trip byte for byte with LoadFromXml.
                w.WriteAttributeString("afdWredThr", this.afdWredThr);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("afdWredTr", XmlConvert.ToString((long)this.afdWredTr));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("bufferAvg", XmlConvert.ToString((ulong)this.bufferAvg));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("bufferCum", XmlConvert.ToString((ulong)this.bufferCum));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("bufferMax", XmlConvert.ToString((ulong)this.bufferMax));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("bufferMin", XmlConvert.ToString((ulong)this.bufferMin));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("bufferPer", XmlConvert.ToString((ulong)this.bufferPer));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("bufferRate", XmlConvert.ToString((double)this.bufferRate));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("bufferSpct", XmlConvert.ToString((ushort)this.bufferSpct));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("bufferThr", this.bufferThr);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("bufferTr", XmlConvert.ToString((long)this.bufferTr));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("cnt", XmlConvert.ToString((ushort)this.cnt));
            }
            if (option == WriteXmlOption.All)
            {
                // dn and rn belong to the base object. dn is written verbatim, while rn may be
                // derived from dn below.
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("errorAvg", XmlConvert.ToString((ulong)this.errorAvg));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("errorCum", XmlConvert.ToString((ulong)this.errorCum));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("errorMax", XmlConvert.ToString((ulong)this.errorMax));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("errorMin", XmlConvert.ToString((ulong)this.errorMin));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("errorPer", XmlConvert.ToString((ulong)this.errorPer));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("errorRate", XmlConvert.ToString((double)this.errorRate));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("errorSpct", XmlConvert.ToString((ushort)this.errorSpct));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("errorThr", this.errorThr);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("errorTr", XmlConvert.ToString((long)this.errorTr));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("index", XmlConvert.ToString((ushort)this.index));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lastCollOffset", XmlConvert.ToString((uint)this.lastCollOffset));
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
                // When rn is unset but dn is known, the last path segment of dn is written
                // instead, so "a/b/HDeqptEgrDropPkts1qtr-2" writes rn "HDeqptEgrDropPkts1qtr-2".
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn)? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""): this.rn);
            }
            if (option == WriteXmlOption.All)
            {
                // status is the last attribute; after it the element may only receive child
                // content.
                w.WriteAttributeString("status", this.status);
            }
            // Children are written inside this element before it is closed, using the same option,
            // so a Dirty pass applies the same filter down the tree.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }


        /// <summary>
        /// Fills this object from the reader's current element, first from its attributes and then
        /// from its nested elements. It expects the reader to be positioned on the start tag of the
        /// element.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before moving to the attributes because IsEmptyElement describes only the
            // element node. Once the reader sits on an attribute, it reports false, and a
            // self-closing element would then be misread.
            bool isEmptyElement = r.IsEmptyElement;
            // The handle is stored here and also passed to every child loaded below, so the whole
            // subtree shares the same handle, which may be null.
            SetHandle(Acihandle);
            // Visits each attribute once in document order; an element with no attributes skips
            // the loop entirely.
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Matching is exact and case-sensitive. An attribute named "AfdWredAvg" with a
                    // capital letter falls to the default branch rather than filling afdWredAvg.
                    switch (r.Name)
                    {
                        case "afdWredAvg":
                        {
                            // Parse errors propagate to the catch below. For example, "-1"
                            // overflows UInt64, so afdWredAvg keeps its previous value and the
                            // text is stored in xtraProperty.
                            this.afdWredAvg = XmlConvert.ToUInt64(r.Value);
                            break;
                        }

                        case "afdWredCum":
                        {
                            this.afdWredCum = XmlConvert.ToUInt64(r.Value);
                            break;
                        }

                        case "afdWredMax":
                        {
                            this.afdWredMax = XmlConvert.ToUInt64(r.Value);
                            break;
                        }

                        case "afdWredMin":
                        {
                            this.afdWredMin = XmlConvert.ToUInt64(r.Value);
                            break;
                        }

                        case "afdWredPer":
                        {
                            this.afdWredPer = XmlConvert.ToUInt64(r.Value);
                            break;
                        }

                        case "afdWredRate":
                        {
                            this.afdWredRate = XmlConvert.ToDouble(r.Value);
                            break;
                        }

                        case "afdWredSpct":
                        {
                            this.afdWredSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        }

                        case "afdWredThr":
                        {
                            this.afdWredThr = r.Value;
                            break;
                        }

                        case "afdWredTr":
                        {
                            this.afdWredTr = XmlConvert.ToInt64(r.Value);
                            break;
                        }

                        case "bufferAvg":
                        {
                            this.bufferAvg = XmlConvert.ToUInt64(r.Value);
                            break;
                        }

                        case "bufferCum":
                        {
                            this.bufferCum = XmlConvert.ToUInt64(r.Value);
                            break;
                        }

                        case "bufferMax":
                        {
                            this.bufferMax = XmlConvert.ToUInt64(r.Value);
                            break;
                        }

                        case "bufferMin":
                        {
                            this.bufferMin = XmlConvert.ToUInt64(r.Value);
                            break;
                        }

                        case "bufferPer":
                        {
                            this.bufferPer = XmlConvert.ToUInt64(r.Value);
                            break;
                        }

                        case "bufferRate":
                        {
                            this.bufferRate = XmlConvert.ToDouble(r.Value);
                            break;
                        }

                        case "bufferSpct":
                        {
                            this.bufferSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        }

                        case "bufferThr":
                        {
                            this.bufferThr = r.Value;
                            break;
                        }

                        case "bufferTr":
                        {
                            this.bufferTr = XmlConvert.ToInt64(r.Value);
                            break;
                        }

                        case "childAction":
                        {
                            this.childAction = r.Value;
                            break;
                        }

                        case "cnt":
                        {
                            this.cnt = XmlConvert.ToUInt16(r.Value);
                            break;
                        }

                        case "dn":
                        {
                            // rn's fallback below reads this field, so it depends on dn appearing
                            // before rn in the attribute order. Otherwise, dn still holds whatever
                            // it held before this call.
                            this.dn = r.Value;
                            break;
                        }

                        case "errorAvg":
                        {
                            this.errorAvg = XmlConvert.ToUInt64(r.Value);
                            break;
                        }

                        case "errorCum":
                        {
                            this.errorCum = XmlConvert.ToUInt64(r.Value);
                            break;
                        }

                        case "errorMax":
                        {
                            this.errorMax = XmlConvert.ToUInt64(r.Value);
                            break;
                        }

                        case "errorMin":
                        {
                            this.errorMin = XmlConvert.ToUInt64(r.Value);
                            break;
                        }

                        case "errorPer":
                        {
                            this.errorPer = XmlConvert.ToUInt64(r.Value);
                            break;
                        }

                        case "errorRate":
                        {
                            this.errorRate = XmlConvert.ToDouble(r.Value);
                            break;
                        }

                        case "errorSpct":
                        {
                            this.errorSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        }

                        case "errorThr":
                        {
                            this.errorThr = r.Value;
                            break;
                        }

                        case "errorTr":
                        {
                            this.errorTr = XmlConvert.ToInt64(r.Value);
                            break;
                        }

                        case "index":
                        {
                            this.index = XmlConvert.ToUInt16(r.Value);
                            break;
                        }

                        case "lastCollOffset":
                        {
                            this.lastCollOffset = XmlConvert.ToUInt32(r.Value);
                            break;
                        }

                        case "modTs":
                        {
                            this.modTs = r.Value;
                            break;
                        }

                        case "repIntvEnd":
                        {
                            this.repIntvEnd = r.Value;
                            break;
                        }

                        case "repIntvStart":
                        {
                            this.repIntvStart = r.Value;
                            break;
                        }

                        case "rn":
                        {
                            // Strips everything up to the last "/" that lies outside square
                            // brackets, using a bracket-depth counter. For example, dn
                            // "a/b/x-[p/q]" gives rn "x-[p/q]". A dn with no top-level slash does
                            // not match, and Replace returns it whole.
                            this.rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn))? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""): r.Value;
                            break;
                        }

                        case "status":
                        {
                            this.status = r.Value;
                            break;
                        }

                        default:
                        {
                            // Unrecognised attributes are kept under their name after
                            // Utils.FirstCharUpper. WriteXml never reads xtraProperty, so these
                            // values are not written back out.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                        }
                    }
                }
                catch
                {
                    // Runs when a parse throws, or when Add in the default branch throws. Indexer
                    // assignment stores the raw text under the same key without the add-only
                    // failure, so a repeated key keeps its latest value.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children and no end tag. Reading further would consume
            // nodes that belong to the parent.
            if (isEmptyElement)
            {
                return;
            }
            // Each pass moves to the next node inside this element. The first end tag met is taken
            // as this element's own, so each child's LoadFromXml must leave the reader on that
            // child's final node.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    break;
                }
                // Text, whitespace and comment nodes between children are skipped.
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }
                // The child type is chosen by element name, and the child is added to the list
                // before its own load runs. If that load throws, the list already holds the partly
                // filled child.
                AciBase childMo = ClassFactory.CreateObject(r.Name);
                this.child.Add(childMo);
                childMo.LoadFromXml(r, Acihandle);
            }
        }


        /// <summary>
        /// Joins the fixed prefix with the decimal index, for example index 3 gives
        /// "HDeqptEgrDropPkts1qtr-3". This is the same shape as the "{index}" template given to
        /// Meta.
        /// </summary>
        public override string MakeRn()
        {
            return string.Format(format: @"HDeqptEgrDropPkts1qtr-{0}", arg0: this.index.ToString());
        }


        /// <summary>
        /// Always returns the literal "None"; string.Format with no arguments returns its format
        /// text unchanged.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("None");
        }


        /// <summary>
        /// A separate array from the privilege list passed to Meta, though both hold the single
        /// entry "admin".
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin" };

        /// <summary>
        /// Every property meta follows the same argument order: accessor name, XML attribute name,
        /// CLR type, version, access kind, two optional uint values, a pattern or null, a string
        /// array, and a range array. AfdWredAvg is ReadOnly with null in both uint slots and no
        /// pattern.
        /// </summary>
        public static readonly AciPropertyMeta AfdWredAvgMeta = new AciPropertyMeta("AfdWredAvg", "afdWredAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[0], new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta AfdWredCumMeta = new AciPropertyMeta("AfdWredCum", "afdWredCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[0], new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta AfdWredMaxMeta = new AciPropertyMeta("AfdWredMax", "afdWredMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[0], new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta AfdWredMinMeta = new AciPropertyMeta("AfdWredMin", "afdWredMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[0], new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta AfdWredPerMeta = new AciPropertyMeta("AfdWredPer", "afdWredPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[0], new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta AfdWredRateMeta = new AciPropertyMeta("AfdWredRate", "afdWredRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[0], new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta AfdWredSpctMeta = new AciPropertyMeta("AfdWredSpct", "afdWredSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[0], new string[] { "0-4294967295" });

        /// <summary>
        /// Pattern for a comma-separated list of up to 58 names: up to 57 comma-terminated names
        /// followed by one optional final name, which equals the 58 distinct names listed. For
        /// example "maxCrit,avgWarn" fits the pattern, and so does the empty string.
        /// </summary>
        public static readonly AciPropertyMeta AfdWredThrMeta = new AciPropertyMeta("AfdWredThr", "afdWredThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[0], new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta AfdWredTrMeta = new AciPropertyMeta("AfdWredTr", "afdWredTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[0], new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta BufferAvgMeta = new AciPropertyMeta("BufferAvg", "bufferAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[0], new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta BufferCumMeta = new AciPropertyMeta("BufferCum", "bufferCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[0], new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta BufferMaxMeta = new AciPropertyMeta("BufferMax", "bufferMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[0], new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta BufferMinMeta = new AciPropertyMeta("BufferMin", "bufferMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[0], new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta BufferPerMeta = new AciPropertyMeta("BufferPer", "bufferPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[0], new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta BufferRateMeta = new AciPropertyMeta("BufferRate", "bufferRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[0], new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta BufferSpctMeta = new AciPropertyMeta("BufferSpct", "bufferSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[0], new string[] { "0-4294967295" });

        /// <summary>
        /// Same threshold pattern as AfdWredThrMeta, applied to bufferThr.
        /// </summary>
        public static readonly AciPropertyMeta BufferThrMeta = new AciPropertyMeta("BufferThr", "bufferThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[0], new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta BufferTrMeta = new AciPropertyMeta("BufferTr", "bufferTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[0], new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[0], new string[] { "0-4294967295" });

        /// <summary>
        /// Dn and Rn are the only metas that pass 0 and 256 in the two uint slots; every other meta
        /// passes null there.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)0u, (uint?)256u, null, new string[0], new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta ErrorAvgMeta = new AciPropertyMeta("ErrorAvg", "errorAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[0], new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta ErrorCumMeta = new AciPropertyMeta("ErrorCum", "errorCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[0], new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta ErrorMaxMeta = new AciPropertyMeta("ErrorMax", "errorMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[0], new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta ErrorMinMeta = new AciPropertyMeta("ErrorMin", "errorMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[0], new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta ErrorPerMeta = new AciPropertyMeta("ErrorPer", "errorPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[0], new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta ErrorRateMeta = new AciPropertyMeta("ErrorRate", "errorRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[0], new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta ErrorSpctMeta = new AciPropertyMeta("ErrorSpct", "errorSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[0], new string[] { "0-4294967295" });

        /// <summary>
        /// Same threshold pattern again, for errorThr.
        /// </summary>
        public static readonly AciPropertyMeta ErrorThrMeta = new AciPropertyMeta("ErrorThr", "errorThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[0], new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta ErrorTrMeta = new AciPropertyMeta("ErrorTr", "errorTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[0], new string[] { "0-4294967295" });

        /// <summary>
        /// The only meta with Naming access, which is consistent with index being the value MakeRn
        /// places in the relative name.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, default(uint?), default(uint?), null, new string[0], new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[0], new string[] { "0-4294967295" });

        /// <summary>
        /// Pattern for text of the form year-month-dayThour:minute:second with optional
        /// milliseconds and an optional "+hh:mm" offset. ModTs is the only meta whose string array
        /// is non-empty, holding "defaultValue" and "never".
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });

        /// <summary>
        /// Same timestamp pattern as ModTsMeta, with an empty string array.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[0], new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[0], new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)0u, (uint?)256u, null, new string[0], new string[] { "0-4294967295" });

        /// <summary>
        /// The only ReadWrite meta. Its pattern allows up to three comma-separated words from
        /// created, modified and deleted, for example "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, default(uint?), default(uint?), "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[0], new string[] { "0-4294967295" });

        /// <summary>
        /// Must stay below all the property metas: static readonly fields initialize in textual
        /// order, so moving it earlier would put nulls in its array. The array lists all 36
        /// properties in the same order WriteXml writes them, and the class-level access kind is
        /// OutputOnly.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("EqptEgrDropPktsHist1qtr", "eqptEgrDropPktsHist1qtr", "HDeqptEgrDropPkts1qtr-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[0], new string[] { "admin" }, new AciPropertyMeta[] { AfdWredAvgMeta, AfdWredCumMeta, AfdWredMaxMeta, AfdWredMinMeta, AfdWredPerMeta, AfdWredRateMeta, AfdWredSpctMeta, AfdWredThrMeta, AfdWredTrMeta, BufferAvgMeta, BufferCumMeta, BufferMaxMeta, BufferMinMeta, BufferPerMeta, BufferRateMeta, BufferSpctMeta, BufferThrMeta, BufferTrMeta, CntMeta, DnMeta, ErrorAvgMeta, ErrorCumMeta, ErrorMaxMeta, ErrorMinMeta, ErrorPerMeta, ErrorRateMeta, ErrorSpctMeta, ErrorThrMeta, ErrorTrMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta });
    }
}
