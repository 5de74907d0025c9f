/*
 * Holds one set of drop and error statistics (average, base, cumulative, last, minimum, maximum,
 * periodic, rate, percentage, threshold and trend values) plus reporting-interval and timestamp
 * strings, and moves them to and from XML. LoadFromXml copies each known attribute into its
 * private field, sends unknown or unconvertible attributes to xtraProperty, and then builds a
 * child object for every nested element through ClassFactory. WriteXml writes the fields back as
 * attributes of one element, then writes the children. MarkDirty sets the dirty mask that WriteXml
 * checks under the Dirty option. The static AciPropertyMeta fields describe each attribute, and
 * Meta gathers them. In both directions, an empty rn is rebuilt from dn with the same
 * bracket-aware regular expression.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Calranex.Aci
{
    /// <summary>
    /// A managed object whose field values, in this class, are set only by LoadFromXml. The public
    /// properties below have no setters, so callers cannot change these values through them.
    /// </summary>
    public class CompTrnsmtdErrPkts1h : ManagedObject
    {
        /// <summary>
        /// Leaves every field at its type default, with null strings and zero numbers, and sets no
        /// parent. LoadFromXml fills the fields afterwards.
        /// </summary>
        public CompTrnsmtdErrPkts1h() { }

        /// <summary>
        /// Links this object and pMo in both directions: first this object's parent is set, then
        /// pMo adds it as a child. pMo must not be null, because the second call dereferences it
        /// and would throw NullReferenceException.
        /// </summary>
        public CompTrnsmtdErrPkts1h(ManagedObject pMo) 
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// Assigns FLD_MASK0 rather than ORing it in, so the mask becomes exactly that value.
        /// WriteXml with WriteXmlOption.Dirty checks IsDirty before it writes anything.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }
        /// <summary>
        /// Visible only to subclasses and the same assembly, yet its value still passes through
        /// WriteXml and LoadFromXml just as the public ones do.
        /// </summary>
        protected internal string ChildAction { get { return childAction; } }
        /// <summary>
        /// Parsed with XmlConvert.ToUInt16, so a cnt attribute outside 0 to 65535, such as 70000,
        /// never reaches this property. The raw text goes to xtraProperty and cnt keeps its
        /// previous value.
        /// </summary>
        public ushort Cnt { get { return cnt; } }
        /// <summary>
        /// Most drop values are parsed as unsigned 64-bit integers. DropRate is parsed as a double,
        /// DropSpct as a ushort and DropTr as a signed long, and DropThr is kept as raw text. So
        /// only DropRate and DropTr can hold a negative number read from XML, for example
        /// dropTr="-5".
        /// </summary>
        public ulong DropAvg { get { return dropAvg; } }
        public ulong DropBase { get { return dropBase; } }
        public ulong DropCum { get { return dropCum; } }
        public ulong DropLast { get { return dropLast; } }
        public ulong DropMax { get { return dropMax; } }
        public ulong DropMin { get { return dropMin; } }
        public ulong DropPer { get { return dropPer; } }
        /// <summary>
        /// XmlConvert writes non-finite doubles as INF, -INF or NaN and parses those same forms
        /// back, so such a rate survives a write and reload.
        /// </summary>
        public double DropRate { get { return dropRate; } }
        public ushort DropSpct { get { return dropSpct; } }
        /// <summary>
        /// Kept as raw text. DropThrMeta carries a pattern for a comma-separated token list, but
        /// LoadFromXml stores whatever string arrives without checking it against that pattern.
        /// </summary>
        public string DropThr { get { return dropThr; } }
        public long DropTr { get { return dropTr; } }
        public ulong DropTrBase { get { return dropTrBase; } }
        /// <summary>
        /// The error values mirror the drop values field for field, with the same parse types in
        /// LoadFromXml, so any change to one group's parsing or output must be repeated in the
        /// other.
        /// </summary>
        public ulong ErrorAvg { get { return errorAvg; } }
        public ulong ErrorBase { get { return errorBase; } }
        public ulong ErrorCum { get { return errorCum; } }
        public ulong ErrorLast { get { return errorLast; } }
        public ulong ErrorMax { get { return errorMax; } }
        public ulong ErrorMin { get { return errorMin; } }
        public ulong ErrorPer { get { return errorPer; } }
        public double ErrorRate { get { return errorRate; } }
        public ushort ErrorSpct { get { return errorSpct; } }
        public string ErrorThr { get { return errorThr; } }
        public long ErrorTr { get { return errorTr; } }
        public ulong ErrorTrBase { get { return errorTrBase; } }
        /// <summary>
        /// Parsed as UInt32, so text such as -1 or 4294967296 does not fit and goes to xtraProperty
        /// instead.
        /// </summary>
        public uint LastCollOffset { get { return lastCollOffset; } }
        /// <summary>
        /// ModTs, RepIntvEnd and RepIntvStart stay as raw strings. Their metas carry a date-time
        /// pattern, but nothing on the load or write path parses or checks these strings against
        /// it.
        /// </summary>
        public string ModTs { get { return modTs; } }
        public string RepIntvEnd { get { return repIntvEnd; } }
        public string RepIntvStart { get { return repIntvStart; } }
        
        /// <summary>
        /// Casts mo to AciBase, which throws InvalidCastException when mo is of another type.
        /// Unlike the one-argument constructor, it does not set any parent link on mo.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((AciBase)mo);
        }
        /// <summary>
        /// Supplies the fixed element name compTrnsmtdErrPkts1h. The overload below does all the
        /// work, so a caller that needs another element name can call it directly.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "compTrnsmtdErrPkts1h", option);
        }

        /// <summary>
        /// Writes one element in four steps: an early exit for a clean object under the Dirty
        /// option, the attribute block, the children through childWriteXml, and the closing tag.
        /// Attributes are written in alphabetical order of their XML names.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Because this return comes before WriteStartElement, a clean object produces no
            // element at all. Its children are never visited either, even if some of them are
            // dirty.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            // Each of the identical tests below compares option with the zero value of
            // WriteXmlOption. For any other value, the element still opens and closes and
            // childWriteXml still runs, but the element has no attributes.
            if(option == default(WriteXmlOption))
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if(option == default(WriteXmlOption))
            {
                // XmlConvert.ToString produces culture-invariant text that matches the XmlConvert
                // parsers in LoadFromXml. Numbers therefore read back the same whatever the
                // locale, for example 1.5 instead of 1,5.
                w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(this.cnt));
            }
            if(option == default(WriteXmlOption))
            {
                w.WriteAttributeString("dn", this.dn);
            }
            if(option == default(WriteXmlOption))
            {
                w.WriteAttributeString("dropAvg", System.Xml.XmlConvert.ToString(this.dropAvg));
            }
            if(option == default(WriteXmlOption))
            {
                w.WriteAttributeString("dropBase", System.Xml.XmlConvert.ToString(this.dropBase));
            }
            if(option == default(WriteXmlOption))
            {
                w.WriteAttributeString("dropCum", System.Xml.XmlConvert.ToString(this.dropCum));
            }
            if(option == default(WriteXmlOption))
            {
                w.WriteAttributeString("dropLast", System.Xml.XmlConvert.ToString(this.dropLast));
            }
            if(option == default(WriteXmlOption))
            {
                w.WriteAttributeString("dropMax", System.Xml.XmlConvert.ToString(this.dropMax));
            }
            if(option == default(WriteXmlOption))
            {
                w.WriteAttributeString("dropMin", System.Xml.XmlConvert.ToString(this.dropMin));
            }
            if(option == default(WriteXmlOption))
            {
                w.WriteAttributeString("dropPer", System.Xml.XmlConvert.ToString(this.dropPer));
            }
            if(option == default(WriteXmlOption))
            {
                w.WriteAttributeString("dropRate", System.Xml.XmlConvert.ToString(this.dropRate));
            }
            if(option == default(WriteXmlOption))
            {
                w.WriteAttributeString("dropSpct", System.Xml.XmlConvert.ToString(this.dropSpct));
            }
            if(option == default(WriteXmlOption))
            {
                w.WriteAttributeString("dropThr", this.dropThr);
            }
            if(option == default(WriteXmlOption))
            {
                w.WriteAttributeString("dropTr", System.Xml.XmlConvert.ToString(this.dropTr));
            }
            if(option == default(WriteXmlOption))
            {
                w.WriteAttributeString("dropTrBase", System.Xml.XmlConvert.ToString(this.dropTrBase));
            }
            if(option == default(WriteXmlOption))
            {
                w.WriteAttributeString("errorAvg", System.Xml.XmlConvert.ToString(this.errorAvg));
            }
            if(option == default(WriteXmlOption))
            {
                w.WriteAttributeString("errorBase", System.Xml.XmlConvert.ToString(this.errorBase));
            }
            if(option == default(WriteXmlOption))
            {
                w.WriteAttributeString("errorCum", System.Xml.XmlConvert.ToString(this.errorCum));
            }
            if(option == default(WriteXmlOption))
            {
                w.WriteAttributeString("errorLast", System.Xml.XmlConvert.ToString(this.errorLast));
            }
            if(option == default(WriteXmlOption))
            {
                w.WriteAttributeString("errorMax", System.Xml.XmlConvert.ToString(this.errorMax));
            }
            if(option == default(WriteXmlOption))
            {
                w.WriteAttributeString("errorMin", System.Xml.XmlConvert.ToString(this.errorMin));
            }
            if(option == default(WriteXmlOption))
            {
                w.WriteAttributeString("errorPer", System.Xml.XmlConvert.ToString(this.errorPer));
            }
            if(option == default(WriteXmlOption))
            {
                w.WriteAttributeString("errorRate", System.Xml.XmlConvert.ToString(this.errorRate));
            }
            if(option == default(WriteXmlOption))
            {
                w.WriteAttributeString("errorSpct", System.Xml.XmlConvert.ToString(this.errorSpct));
            }
            if(option == default(WriteXmlOption))
            {
                w.WriteAttributeString("errorThr", this.errorThr);
            }
            if(option == default(WriteXmlOption))
            {
                w.WriteAttributeString("errorTr", System.Xml.XmlConvert.ToString(this.errorTr));
            }
            if(option == default(WriteXmlOption))
            {
                w.WriteAttributeString("errorTrBase", System.Xml.XmlConvert.ToString(this.errorTrBase));
            }
            if(option == default(WriteXmlOption))
            {
                w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(this.lastCollOffset));
            }
            if(option == default(WriteXmlOption))
            {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if(option == default(WriteXmlOption))
            {
                w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
            }
            if(option == default(WriteXmlOption))
            {
                w.WriteAttributeString("repIntvStart", this.repIntvStart);
            }
            if(option == default(WriteXmlOption))
            {
                // When rn is empty but dn is set, rn is rebuilt by removing from dn everything up
                // to and including the last slash outside square brackets. The d group counts open
                // brackets, and (?(d)(?!)) rejects a cut point inside them. Example: dn
                // a/b[c/d]/CDcompTrnsmtdErrPkts1h gives CDcompTrnsmtdErrPkts1h, because the slash
                // in [c/d] is skipped. If dn has no slash outside brackets, nothing matches and dn
                // is written whole.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            if(option == default(WriteXmlOption))
            {
                w.WriteAttributeString("status", this.status);
            }
            // Children follow every attribute because an XmlWriter cannot add attributes to an
            // element once its content has begun.
            childWriteXml(w, option);
            // Closes the element opened above, so each call writes exactly one balanced element,
            // however many children it holds.
            w.WriteEndElement();
        }

        /// <summary>
        /// Expects r to be positioned on this element's start tag. It reads every attribute and
        /// then, unless the element is empty, reads child elements until this element's end tag.
        /// </summary>
        public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null)
        {

            // Must be read before the attribute loop: once the reader is on an attribute,
            // IsEmptyElement reports false, and an empty element would then enter the child loop
            // and read past its own end.
            bool isEmpty = r.IsEmptyElement;
            // The same Acihandle passed to SetHandle here is passed unchanged to every child's
            // LoadFromXml below, so the whole subtree receives it.
            this.SetHandle(Acihandle);
            // Attributes are visited in document order. This matters for rn: its fallback reads
            // this.dn, so the derivation only sees dn when dn comes before rn in the element.
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Each recognised name sets exactly one field. Any other name goes into
                    // xtraProperty, keyed by Utils.FirstCharUpper of the attribute name, so no
                    // attribute is silently dropped.
                    switch(r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "cnt":
                            // The numeric conversions here and in the cases below throw
                            // FormatException or OverflowException on bad text, for example "abc"
                            // or "70000" for a ushort. The catch then records the raw value.
                            this.cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "dropAvg":
                            this.dropAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropBase":
                            this.dropBase = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropCum":
                            this.dropCum = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropLast":
                            this.dropLast = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropMax":
                            this.dropMax = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropMin":
                            this.dropMin = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropPer":
                            this.dropPer = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropRate":
                            this.dropRate = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "dropSpct":
                            this.dropSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dropThr":
                            this.dropThr = r.Value;
                            break;
                        case "dropTr":
                            this.dropTr = System.Xml.XmlConvert.ToInt64(r.Value);
                            break;
                        case "dropTrBase":
                            this.dropTrBase = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "errorAvg":
                            this.errorAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "errorBase":
                            this.errorBase = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "errorCum":
                            this.errorCum = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "errorLast":
                            this.errorLast = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "errorMax":
                            this.errorMax = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "errorMin":
                            this.errorMin = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "errorPer":
                            this.errorPer = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "errorRate":
                            this.errorRate = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "errorSpct":
                            this.errorSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "errorThr":
                            this.errorThr = r.Value;
                            break;
                        case "errorTr":
                            this.errorTr = System.Xml.XmlConvert.ToInt64(r.Value);
                            break;
                        case "errorTrBase":
                            this.errorTrBase = System.Xml.XmlConvert.ToUInt64(r.Value);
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
                            // Applies the same derivation as WriteXml: an empty rn is replaced by
                            // the tail of dn (dn x/y/z gives z), and a non-empty value is kept
                            // exactly as given.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        default:
                            // If Add throws, for example on a key that is already present, the
                            // catch below stores the value through the indexer instead. Either way
                            // the attribute is kept.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception) 
                {
                    // If a value does not convert to its field type, for example "-1" or "70000"
                    // for the ushort cnt, or text in a number field, the raw string goes into
                    // xtraProperty, the field keeps its earlier value and loading continues.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // A self-closing element has no end tag to wait for. Without this return, the loop
            // below would read on into the parent's remaining content and take its elements as
            // children.
            if (isEmpty)
                return;


            // Only element nodes create children; text, whitespace and comments are skipped. The
            // first end tag met here ends the load. That is correct only if each child's
            // LoadFromXml reads its own subtree through its own end tag.
            while (r.Read())
            {
                if (r.NodeType == System.Xml.XmlNodeType.EndElement)
                     {
                         return;
                     }

                    if (r.NodeType != System.Xml.XmlNodeType.Element)
                    {
                        continue;
                    }
                    // The element name alone chooses the child's type through ClassFactory. The
                    // child joins this object's collection before it loads, so it stays there even
                    // if its own load throws partway through.
                    AciBase ch = ClassFactory.CreateObject(r.Name);
                    this.child.Add(ch);
                    ch.LoadFromXml(r, Acihandle);
               }
        }

        /// <summary>
        /// A separate array from the one given to Meta, although both hold admin. Changing one has
        /// no effect on the other.
        /// </summary>
        public static string[] AccessPrivilege = { "admin" };

        /// <summary>
        /// Each AciPropertyMeta pairs a public property name with its XML attribute name and CLR
        /// type, and marks it ReadOnly. The CLR type here should agree with the field and the
        /// XmlConvert parser used in LoadFromXml.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta	= new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295" }
        );


        /// <summary>
        /// Dn and Rn are the only metas that fill the two arguments after the access type. Every
        /// other meta leaves both null.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0u, 256, null, new string[] { }, new string[] { "0-4294967295" });


        public static readonly AciPropertyMeta DropAvgMeta	= new AciPropertyMeta("DropAvg", "dropAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295" }
        );


        public static readonly AciPropertyMeta DropBaseMeta	= new AciPropertyMeta("DropBase", "dropBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295" }
        );


        public static readonly AciPropertyMeta DropCumMeta	= new AciPropertyMeta("DropCum", "dropCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295" }
        );


        public static readonly AciPropertyMeta DropLastMeta	= new AciPropertyMeta("DropLast", "dropLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295" }
        );


        public static readonly AciPropertyMeta DropMaxMeta	= new AciPropertyMeta("DropMax", "dropMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295" }
        );


        public static readonly AciPropertyMeta DropMinMeta	= new AciPropertyMeta("DropMin", "dropMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295" }
        );


        public static readonly AciPropertyMeta DropPerMeta	= new AciPropertyMeta("DropPer", "dropPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295" }
        );


        public static readonly AciPropertyMeta DropRateMeta	= new AciPropertyMeta("DropRate", "dropRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295" }
        );


        public static readonly AciPropertyMeta DropSpctMeta	= new AciPropertyMeta("DropSpct", "dropSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295" }
        );


        /// <summary>
        /// The pattern accepts zero to 57 tokens each followed by a comma, then at most one more
        /// token, so up to 58 tokens, for example maxCrit,avgWarn. Because both parts may be empty,
        /// the empty string matches too.
        /// </summary>
        public static readonly AciPropertyMeta DropThrMeta = new AciPropertyMeta("DropThr", "dropThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] {  "0-4294967295" });



        public static readonly AciPropertyMeta DropTrMeta	= new AciPropertyMeta("DropTr", "dropTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295" }
        );


        public static readonly AciPropertyMeta DropTrBaseMeta	= new AciPropertyMeta("DropTrBase", "dropTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295" }
        );


        public static readonly AciPropertyMeta ErrorAvgMeta	= new AciPropertyMeta("ErrorAvg", "errorAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295" }
        );


        public static readonly AciPropertyMeta ErrorBaseMeta	= new AciPropertyMeta("ErrorBase", "errorBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295" }
        );


        public static readonly AciPropertyMeta ErrorCumMeta	= new AciPropertyMeta("ErrorCum", "errorCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295" }
        );


        public static readonly AciPropertyMeta ErrorLastMeta	= new AciPropertyMeta("ErrorLast", "errorLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295" }
        );


        public static readonly AciPropertyMeta ErrorMaxMeta	= new AciPropertyMeta("ErrorMax", "errorMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295" }
        );


        public static readonly AciPropertyMeta ErrorMinMeta	= new AciPropertyMeta("ErrorMin", "errorMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295" }
        );


        public static readonly AciPropertyMeta ErrorPerMeta	= new AciPropertyMeta("ErrorPer", "errorPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295" }
        );


        public static readonly AciPropertyMeta ErrorRateMeta	= new AciPropertyMeta("ErrorRate", "errorRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295" }
        );


        public static readonly AciPropertyMeta ErrorSpctMeta	= new AciPropertyMeta("ErrorSpct", "errorSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295" }
        );


        /// <summary>
        /// Repeats the DropThrMeta token pattern in full, so changing the accepted tokens means
        /// editing both strings.
        /// </summary>
        public static readonly AciPropertyMeta ErrorThrMeta = new AciPropertyMeta("ErrorThr", "errorThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] {  "0-4294967295" });



        public static readonly AciPropertyMeta ErrorTrMeta	= new AciPropertyMeta("ErrorTr", "errorTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295" }
        );


        public static readonly AciPropertyMeta ErrorTrBaseMeta	= new AciPropertyMeta("ErrorTrBase", "errorTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295" }
        );


        public static readonly AciPropertyMeta LastCollOffsetMeta	= new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295" }
        );


        /// <summary>
        /// The pattern describes a four-digit year, a month from 01 to 12, a two-digit day up to
        /// 31, an hour from 00 to 23, then minutes, seconds, an optional three-digit fraction and
        /// an optional offset that starts with a plus sign. ModTsMeta is the only meta that also
        /// lists defaultValue and never.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });



        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] {  "0-4294967295" });



        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] {  "0-4294967295" });



        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0u, 256, null, new string[] { }, new string[] { "0-4294967295" });



        /// <summary>
        /// Status is the only property marked ReadWrite. Its pattern accepts up to three of
        /// created, modified and deleted separated by commas, or nothing at all.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] {  "0-4294967295" });


        /// <summary>
        /// The single value MarkDirty writes into dirtyMask0. No other code in this class reads it.
        /// </summary>
        private const uint FLD_MASK0 = (uint)0xf;
        /// <summary>
        /// Backing fields for the getters above. In this class only LoadFromXml assigns them, and
        /// WriteXml reads them back under the attribute names used in its switch cases.
        /// </summary>
        private string childAction;
        private ushort cnt;
        private ulong dropAvg;
        private ulong dropBase;
        private ulong dropCum;
        private ulong dropLast;
        private ulong dropMax;
        private ulong dropMin;
        private ulong dropPer;
        private double dropRate;
        private ushort dropSpct;
        private string dropThr;
        private long dropTr;
        private ulong dropTrBase;
        private ulong errorAvg;
        private ulong errorBase;
        private ulong errorCum;
        private ulong errorLast;
        private ulong errorMax;
        private ulong errorMin;
        private ulong errorPer;
        private double errorRate;
        private ushort errorSpct;
        private string errorThr;
        private long errorTr;
        private ulong errorTrBase;
        private uint lastCollOffset;
        private string modTs;
        private string repIntvEnd;
        private string repIntvStart;
        /// <summary>
        /// Lists the 32 property metas in alphabetical order, one for every attribute WriteXml
        /// emits except childAction. Its third argument is the same string MakeRn returns, so the
        /// two must change together.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("CompTrnsmtdErrPkts1h", "compTrnsmtdErrPkts1h", "CDcompTrnsmtdErrPkts1h", _VersionMeta.Version102j,AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { "admin" }, new AciPropertyMeta[] { CntMeta, DnMeta, DropAvgMeta, DropBaseMeta, DropCumMeta, DropLastMeta, DropMaxMeta, DropMinMeta, DropPerMeta, DropRateMeta, DropSpctMeta, DropThrMeta, DropTrMeta, DropTrBaseMeta, ErrorAvgMeta, ErrorBaseMeta, ErrorCumMeta, ErrorLastMeta, ErrorMaxMeta, ErrorMinMeta, ErrorPerMeta, ErrorRateMeta, ErrorSpctMeta, ErrorThrMeta, ErrorTrMeta, ErrorTrBaseMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta }
        );

        /// <summary>
        /// Returns the same fixed text for every instance, whatever the fields hold. The rn derived
        /// from dn in WriteXml and LoadFromXml can therefore differ from it.
        /// </summary>
        public override string MakeRn()
        {
            return "CDcompTrnsmtdErrPkts1h";
        }

        /// <summary>
        /// String.Format with no arguments returns the format text itself, so this call always
        /// produces None.
        /// </summary>
        public string MakePDn()
        {
            return String.Format("None");
        }
        private static Dictionary<string, int> propertyIndex;
    }
}
