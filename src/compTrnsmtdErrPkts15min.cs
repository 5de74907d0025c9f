/*
 * Holds one read-only statistics record with two parallel sets of counters, one for drops and one
 * for errors, along with collection timing, and converts it to and from XML. LoadFromXml fills the
 * private fields from the attributes of one element. Attributes it cannot parse, and attributes it
 * does not know, go into xtraProperty. It then builds child objects recursively through
 * ClassFactory. WriteXml writes the same attributes back in a fixed order, followed by the
 * children. The static AciPropertyMeta entries describe each attribute's names, type, access and
 * text pattern, and Meta gathers them with the class names, rn prefix and privileges.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Serialization;


namespace Calranex.Aci
{
    /// <summary>
    /// One instance of the CompTrnsmtdErrPkts15min class represents a most current statistical summary for a MO.
    /// </summary>
    public class CompTrnsmtdErrPkts15min: ManagedObject
    {
        /// <summary>
        /// Holds the raw childAction text from the XML. It is written back only with
        /// WriteXmlOption.All and has no entry in Meta's property list.
        /// </summary>
        private string childAction;
        /// <summary>
        /// Parsed with XmlConvert.ToUInt16, so text such as "-1" or "70000" fails to parse and ends
        /// up in xtraProperty instead of here.
        /// </summary>
        private ushort cnt;
        /// <summary>
        /// The drop-prefixed fields and the error-prefixed fields below form two parallel sets with
        /// the same statistic kinds, the same CLR types and the same parsing calls in LoadFromXml.
        /// </summary>
        private ulong dropAvg;
        private ulong dropBase;
        private ulong dropCum;
        private ulong dropLast;
        private ulong dropMax;
        private ulong dropMin;
        private ulong dropPer;
        private double dropRate;
        /// <summary>
        /// Also limited to 16 bits, like cnt.
        /// </summary>
        private ushort dropSpct;
        /// <summary>
        /// Kept as the received flag-name text, not as a number. The DropThrMeta pattern describes
        /// it as a comma-separated list such as "avgHigh,maxCrit".
        /// </summary>
        private string dropThr;
        /// <summary>
        /// The only signed value in the drop set, so a negative trend such as "-5" parses through
        /// XmlConvert.ToInt64.
        /// </summary>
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
        /// <summary>
        /// Signed like dropTr, using the same ToInt64 parsing.
        /// </summary>
        private long errorTr;
        private ulong errorTrBase;
        /// <summary>
        /// Unsigned 32-bit value, parsed with XmlConvert.ToUInt32.
        /// </summary>
        private uint lastCollOffset;
        /// <summary>
        /// The three time values are stored exactly as received. No date parsing happens here, so a
        /// load accepts any text for them.
        /// </summary>
        private string modTs;
        private string repIntvEnd;
        private string repIntvStart;
        /// <summary>
        /// The value MarkDirty assigns to dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 15u;
        private static Dictionary<string, int> propertyIndex;

        /// <summary>
        /// Leaves every field at its default (null strings, zero numbers) until LoadFromXml fills
        /// them, and links to no parent.
        /// </summary>
        public CompTrnsmtdErrPkts15min()
        {
        }

        /// <summary>
        /// Links the new object in both directions: it records pMo as its parent, then registers
        /// itself with pMo. pMo must not be null, because AddManagedObject is called on it.
        /// </summary>
        public CompTrnsmtdErrPkts15min(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// The access privilege
        /// </summary>
        public static string[] AccessPrivilege = {"admin" };

        /// <summary>
        /// Assigns FLD_MASK0 outright, replacing any earlier mask value instead of OR-ing bits into
        /// it. WriteXml with WriteXmlOption.Dirty then writes this object only when IsDirty reports
        /// true.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Child action.
        /// </summary>
        protected internal string ChildAction
        {
            // Visible only to derived types and to code in the same assembly, unlike the public
            // statistics.
            get
            {
                return childAction;
            }
        }
        /// <summary>
        /// Collection counter
        /// </summary>
        public ushort Cnt
        {
            // Stays zero until a "cnt" attribute is loaded; a failed parse keeps the previous
            // value.
            get
            {
                return cnt;
            }
        }

        /// <summary>
        /// Average
        /// </summary>
        public ulong DropAvg
        {
            // Like every getter here, returns the last value LoadFromXml stored. No setter exists,
            // so the value changes only on load.
            get
            {
                return dropAvg;
            }
        }

        /// <summary>
        /// Baseline
        /// </summary>
        public ulong DropBase
        {
            get
            {
                // Zero when the element had no "dropBase" attribute.
                return dropBase;
            }
        }

        /// <summary>
        /// Cumulative
        /// </summary>
        public ulong DropCum
        {
            get
            {
                return dropCum;
            }
        }

        /// <summary>
        /// Last
        /// </summary>
        public ulong DropLast
        {
            get
            {
                return dropLast;
            }
        }

        /// <summary>
        /// Maximum
        /// </summary>
        public ulong DropMax
        {
            get
            {
                // No code here checks that dropMax is at least dropMin; both are stored as
                // received.
                return dropMax;
            }
        }

        /// <summary>
        /// Minimum
        /// </summary>
        public ulong DropMin
        {
            get
            {
                return dropMin;
            }
        }

        /// <summary>
        /// Periodic
        /// </summary>
        public ulong DropPer
        {
            get
            {
                return dropPer;
            }
        }

        /// <summary>
        /// Rate
        /// </summary>
        public double DropRate
        {
            get
            {
                // May be NaN or infinity if the XML carried "NaN" or "INF".
                return dropRate;
            }
        }

        /// <summary>
        /// Suspect count
        /// </summary>
        public ushort DropSpct
        {
            get
            {
                // Returns 0 until loaded; values above 65535 never reach this field.
                return dropSpct;
            }
        }

        /// <summary>
        /// Thresholded Flags
        /// 0x1=avgLow
        /// 0x2=avgHigh
        /// 0x4=maxLow
        /// 0x8=maxHigh
        /// 0x10=minLow
        /// 0x20=minHigh
        /// 0x40=cumulativeLow
        /// 0x80=cumulativeHigh
        /// 0x100=periodicLow
        /// 0x200=periodicHigh
        /// 0x400=rateLow
        /// 0x800=rateHigh
        /// 0x1000=trendLow
        /// 0x2000=trendHigh
        /// 0x4000=avgCrit
        /// 0x8000=avgMajor
        /// 0x10000=avgMinor
        /// 0x20000=avgRecovering
        /// 0x40000=avgWarn
        /// 0x80000=maxCrit
        /// 0x100000=maxMajor
        /// 0x200000=maxMinor
        /// 0x400000=maxRecovering
        /// 0x800000=maxWarn
        /// 0x1000000=minCrit
        /// 0x2000000=minMajor
        /// 0x4000000=minMinor
        /// 0x8000000=minRecovering
        /// 0x10000000=minWarn
        /// 0x20000000=cumulativeCrit
        /// 0x40000000=cumulativeMajor
        /// 0x80000000=cumulativeMinor
        /// 0x100000000=cumulativeRecovering
        /// 0x200000000=cumulativeWarn
        /// 0x400000000=periodicCrit
        /// 0x800000000=periodicMajor
        /// 0x1000000000=periodicMinor
        /// 0x2000000000=periodicRecovering
        /// 0x4000000000=periodicWarn
        /// 0x8000000000=lastReadingCrit
        /// 0x10000000000=lastReadingMajor
        /// 0x20000000000=lastReadingMinor
        /// 0x40000000000=lastReadingRecovering
        /// 0x80000000000=lastReadingWarn
        /// 0x100000000000=rateCrit
        /// 0x200000000000=rateMajor
        /// 0x400000000000=rateMinor
        /// 0x800000000000=rateRecovering
        /// 0x1000000000000=rateWarn
        /// 0x2000000000000=trendCrit
        /// 0x4000000000000=trendMajor
        /// 0x8000000000000=trendMinor
        /// 0x10000000000000=trendRecovering
        /// 0x20000000000000=trendWarn
        /// </summary>
        public string DropThr
        {
            // Returns the flag names as loaded text, for example "avgHigh,maxCrit". No code here
            // converts them to the hex values listed above, so callers compare names.
            get
            {
                return dropThr;
            }
        }

        /// <summary>
        /// Trend
        /// </summary>
        public long DropTr
        {
            get
            {
                // Can be negative, unlike the other drop statistics.
                return dropTr;
            }
        }

        /// <summary>
        /// Trend Baseline
        /// </summary>
        public ulong DropTrBase
        {
            get
            {
                // Unsigned, so it can differ in sign from the trend it accompanies.
                return dropTrBase;
            }
        }

        /// <summary>
        /// Average
        /// </summary>
        public ulong ErrorAvg
        {
            get
            {
                // The error getters mirror the drop getters; each returns the field its same-named
                // attribute filled.
                return errorAvg;
            }
        }

        /// <summary>
        /// Baseline
        /// </summary>
        public ulong ErrorBase
        {
            get
            {
                return errorBase;
            }
        }

        /// <summary>
        /// Cumulative
        /// </summary>
        public ulong ErrorCum
        {
            get
            {
                return errorCum;
            }
        }

        /// <summary>
        /// Last
        /// </summary>
        public ulong ErrorLast
        {
            get
            {
                return errorLast;
            }
        }

        /// <summary>
        /// Maximum
        /// </summary>
        public ulong ErrorMax
        {
            get
            {
                return errorMax;
            }
        }

        /// <summary>
        /// Minimum
        /// </summary>
        public ulong ErrorMin
        {
            get
            {
                return errorMin;
            }
        }

        /// <summary>
        /// Periodic
        /// </summary>
        public ulong ErrorPer
        {
            get
            {
                return errorPer;
            }
        }

        /// <summary>
        /// Rate
        /// </summary>
        public double ErrorRate
        {
            get
            {
                // Double, parsed and written through XmlConvert just like dropRate.
                return errorRate;
            }
        }

        /// <summary>
        /// Suspect count
        /// </summary>
        public ushort ErrorSpct
        {
            get
            {
                // Limited to 16 bits; larger text lands in xtraProperty.
                return errorSpct;
            }
        }

        /// <summary>
        /// Thresholded Flags
        /// 0x1=avgLow
        /// 0x2=avgHigh
        /// 0x4=maxLow
        /// 0x8=maxHigh
        /// 0x10=minLow
        /// 0x20=minHigh
        /// 0x40=cumulativeLow
        /// 0x80=cumulativeHigh
        /// 0x100=periodicLow
        /// 0x200=periodicHigh
        /// 0x400=rateLow
        /// 0x800=rateHigh
        /// 0x1000=trendLow
        /// 0x2000=trendHigh
        /// 0x4000=avgCrit
        /// 0x8000=avgMajor
        /// 0x10000=avgMinor
        /// 0x20000=avgRecovering
        /// 0x40000=avgWarn
        /// 0x80000=maxCrit
        /// 0x100000=maxMajor
        /// 0x200000=maxMinor
        /// 0x400000=maxRecovering
        /// 0x800000=maxWarn
        /// 0x1000000=minCrit
        /// 0x2000000=minMajor
        /// 0x4000000=minMinor
        /// 0x8000000=minRecovering
        /// 0x10000000=minWarn
        /// 0x20000000=cumulativeCrit
        /// 0x40000000=cumulativeMajor
        /// 0x80000000=cumulativeMinor
        /// 0x100000000=cumulativeRecovering
        /// 0x200000000=cumulativeWarn
        /// 0x400000000=periodicCrit
        /// 0x800000000=periodicMajor
        /// 0x1000000000=periodicMinor
        /// 0x2000000000=periodicRecovering
        /// 0x4000000000=periodicWarn
        /// 0x8000000000=lastReadingCrit
        /// 0x10000000000=lastReadingMajor
        /// 0x20000000000=lastReadingMinor
        /// 0x40000000000=lastReadingRecovering
        /// 0x80000000000=lastReadingWarn
        /// 0x100000000000=rateCrit
        /// 0x200000000000=rateMajor
        /// 0x400000000000=rateMinor
        /// 0x800000000000=rateRecovering
        /// 0x1000000000000=rateWarn
        /// 0x2000000000000=trendCrit
        /// 0x4000000000000=trendMajor
        /// 0x8000000000000=trendMinor
        /// 0x10000000000000=trendRecovering
        /// 0x20000000000000=trendWarn
        /// </summary>
        public string ErrorThr
        {
            get
            {
                // Comma-separated flag names as received, in the format the ErrorThrMeta pattern
                // describes.
                return errorThr;
            }
        }

        /// <summary>
        /// Trend
        /// </summary>
        public long ErrorTr
        {
            get
            {
                // Signed trend value, parsed with ToInt64.
                return errorTr;
            }
        }

        /// <summary>
        /// Trend Baseline
        /// </summary>
        public ulong ErrorTrBase
        {
            get
            {
                return errorTrBase;
            }
        }

        /// <summary>
        /// Collection offset
        /// </summary>
        public uint LastCollOffset
        {
            get
            {
                // Zero until a "lastCollOffset" attribute is loaded.
                return lastCollOffset;
            }
        }

        /// <summary>
        /// Collection end time.The value is applicable only when stats are collected periodically. It represents the end time of the current sampling interval
        /// </summary>
        public string ModTs
        {
            get
            {
                // Raw text; besides timestamps, the ModTsMeta entry lists "defaultValue" and
                // "never".
                return modTs;
            }
        }

        /// <summary>
        /// Collection end time.The value is applicable only when stats are collected periodically. It represents the end time of the current sampling interval
        /// </summary>
        public string RepIntvEnd
        {
            get
            {
                // Raw text in the timestamp form given by RepIntvEndMeta; not checked on load.
                return repIntvEnd;
            }
        }

        /// <summary>
        /// Collection start time.The value is applicable only when stats are collected periodically. It represents the start time of the current sampling interval
        /// </summary>
        public string RepIntvStart
        {
            get
            {
                // Raw text; nothing here checks that the start time comes before repIntvEnd.
                return repIntvStart;
            }
        }

        /// <summary>
        /// Add a child of this MO.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            // Appends to the inherited child list without setting the child's parent, unlike the
            // pMo constructor, and does not check for duplicates.
            child.Add(mo);
        }

        /// <exception cref="System.Xml.XmlException"></exception>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Uses "compTrnsmtdErrPkts15min" as the element name, the same XML name that Meta
            // lists.
            WriteXml(w, "compTrnsmtdErrPkts15min", option);
        }

        /// <summary>
        /// With WriteXmlOption.All, writes every attribute in a fixed order, then the children.
        /// With Dirty, a clean object writes nothing at all. A dirty object writes an element with
        /// no attributes but still passes Dirty on to its children. Any other option value also
        /// writes the element without attributes.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Skips the whole subtree, children included, when only dirty objects are requested
            // and this one is clean.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            // The element is opened before any attribute, because XmlWriter attaches attributes to
            // the most recently started element.
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("childAction", childAction);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dn", dn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dropAvg", XmlConvert.ToString(dropAvg));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dropBase", XmlConvert.ToString(dropBase));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dropCum", XmlConvert.ToString(dropCum));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dropLast", XmlConvert.ToString(dropLast));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dropMax", XmlConvert.ToString(dropMax));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dropMin", XmlConvert.ToString(dropMin));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dropPer", XmlConvert.ToString(dropPer));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dropRate", XmlConvert.ToString(dropRate));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dropSpct", XmlConvert.ToString(dropSpct));
            // The flag list goes out as the same text it was loaded with.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dropThr", dropThr);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dropTr", XmlConvert.ToString(dropTr));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dropTrBase", XmlConvert.ToString(dropTrBase));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("errorAvg", XmlConvert.ToString(errorAvg));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("errorBase", XmlConvert.ToString(errorBase));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("errorCum", XmlConvert.ToString(errorCum));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("errorLast", XmlConvert.ToString(errorLast));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("errorMax", XmlConvert.ToString(errorMax));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("errorMin", XmlConvert.ToString(errorMin));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("errorPer", XmlConvert.ToString(errorPer));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("errorRate", XmlConvert.ToString(errorRate));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("errorSpct", XmlConvert.ToString(errorSpct));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("errorThr", errorThr);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("errorTr", XmlConvert.ToString(errorTr));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("errorTrBase", XmlConvert.ToString(errorTrBase));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("modTs", modTs);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("repIntvEnd", repIntvEnd);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("repIntvStart", repIntvStart);
            // If the rn field is empty but dn is set, the written rn is derived from dn and the
            // field itself is left unchanged. Balancing group d counts open brackets, and
            // (?(d)(?!)) rejects any match that ends inside a bracket, so the greedy match stops
            // at the last slash outside [...]. Example: "a/b-[x/y]/c" gives "c", while "a/b-[x/y]"
            // gives "b-[x/y]". A dn with no slash comes back unchanged.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ?
                                      System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("status", status);
            // Children go after all attributes, since XmlWriter throws an
            // InvalidOperationException if an attribute is written after element content has
            // begun.
            childWriteXml(w, option);
            // Closes this element after its children, so the output nests them inside it.
            w.WriteEndElement();
        }

        /// <exception cref="System.Xml.XmlException"></exception>
        /// <exception cref="System.ArgumentException"></exception>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before MoveToNextAttribute, because once the reader is on an attribute
            // node, IsEmptyElement reports false. The saved value later decides whether any child
            // content is read.
            var empty = r.IsEmptyElement;
            // The same handle is passed to every child's LoadFromXml below.
            SetHandle(Acihandle);
            // Visits attributes in document order. Each match overwrites the value left by an
            // earlier load, while fields whose attributes are missing keep their old values.
            while (r.MoveToNextAttribute())
            {
                // Any exception inside the switch is swallowed, such as a bad number like "abc"
                // for dropAvg or a failed Add in the default branch. The raw text is then stored
                // in xtraProperty and the typed field stays unchanged.
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "cnt":
                            // XmlConvert.ToUInt16 throws on text outside 0 to 65535, sending this
                            // attribute to the catch block.
                            cnt = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dn":
                            // dn is stored before rn only if it appears earlier in the element;
                            // the rn case below depends on that order.
                            dn = r.Value;
                            break;
                        case "dropAvg":
                            dropAvg = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropBase":
                            dropBase = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropCum":
                            dropCum = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropLast":
                            dropLast = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropMax":
                            dropMax = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropMin":
                            dropMin = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropPer":
                            dropPer = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropRate":
                            // Accepts "INF", "-INF" and "NaN" as well as ordinary decimal and
                            // exponent forms.
                            dropRate = XmlConvert.ToDouble(r.Value);
                            break;
                        case "dropSpct":
                            dropSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dropThr":
                            dropThr = r.Value;
                            break;
                        case "dropTr":
                            // Accepts a leading minus sign, unlike the ToUInt64 calls used for the
                            // other drop statistics.
                            dropTr = XmlConvert.ToInt64(r.Value);
                            break;
                        case "dropTrBase":
                            dropTrBase = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "errorAvg":
                            errorAvg = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "errorBase":
                            errorBase = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "errorCum":
                            errorCum = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "errorLast":
                            errorLast = XmlConvert.ToUInt64(r.Value);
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
                        case "errorTrBase":
                            errorTrBase = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "lastCollOffset":
                            // Text above 4294967295 or below zero throws and moves to the catch
                            // block.
                            lastCollOffset = XmlConvert.ToUInt32(r.Value);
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
                            // The fallback uses dn only if dn was set earlier, either by an
                            // earlier attribute or a previous load. If rn is empty and comes
                            // before dn in the element, rn stays empty. With dn
                            // "x/y/CDcompTrnsmtdErrPkts15min", the pattern strips everything
                            // through the last slash and leaves "CDcompTrnsmtdErrPkts15min".
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ?
                                      System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        default:
                            // Unknown attributes are kept rather than dropped, under the attribute
                            // name passed through Utils.FirstCharUpper. If Add throws because the
                            // key is already present, the catch block stores the value anyway.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Uses an indexer assignment instead of Add; this path handles both failed
                    // parses and repeated unknown names.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // For a self-closing element there is no content, and the reader stays on the last
            // attribute for the caller to continue from.
            if (empty) return;
            // Moves forward until this element's own end tag, skipping text, whitespace and
            // comments.
            while (r.Read())
            {
                // This end tag belongs to this element, because each nested child's LoadFromXml
                // consumes its own end tag, or has none if it is empty, before returning.
                if (r.NodeType == XmlNodeType.EndElement) return;
                if (r.NodeType != XmlNodeType.Element) continue;
                // The element name alone picks the class to create. The child joins the list
                // before it loads, so a child whose load throws is still in the list.
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                // Recurses with the reader on the child's start tag, which is the same
                // precondition this method has.
                child.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Returns a fixed relative name that matches the rn prefix in Meta and the value the
        /// dn-based rn fallback yields for a dn ending in it.
        /// </summary>
        public override string MakeRn()
        {
            string mRn = "CDcompTrnsmtdErrPkts15min";
            return mRn;
        }

        /// <summary>
        /// Always returns "None". string.Format with no placeholders and no arguments returns its
        /// format text unchanged.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("None");
        }


        /// <summary>
        /// Each entry pairs the public property name with its XML attribute name, CLR type, version
        /// tag and access kind. The remaining arguments are stored as given.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// DnMeta and RnMeta are the only entries that pass 0 and 256 instead of null in those
        /// argument positions.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta DropAvgMeta = new AciPropertyMeta("DropAvg", "dropAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta DropBaseMeta = new AciPropertyMeta("DropBase", "dropBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta DropCumMeta = new AciPropertyMeta("DropCum", "dropCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta DropLastMeta = new AciPropertyMeta("DropLast", "dropLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta DropMaxMeta = new AciPropertyMeta("DropMax", "dropMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta DropMinMeta = new AciPropertyMeta("DropMin", "dropMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta DropPerMeta = new AciPropertyMeta("DropPer", "dropPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta DropRateMeta = new AciPropertyMeta("DropRate", "dropRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta DropSpctMeta = new AciPropertyMeta("DropSpct", "dropSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// The pattern allows up to 57 "name," repeats followed by at most one final name, so
        /// "avgHigh,maxCrit" matches. Because both parts are optional, an empty string matches too.
        /// ErrorThrMeta uses the identical pattern.
        /// </summary>
        public static readonly AciPropertyMeta DropThrMeta = new AciPropertyMeta("DropThr", "dropThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// The only signed drop entry, typed long to match the dropTr field.
        /// </summary>
        public static readonly AciPropertyMeta DropTrMeta = new AciPropertyMeta("DropTr", "dropTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta DropTrBaseMeta = new AciPropertyMeta("DropTrBase", "dropTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta ErrorAvgMeta = new AciPropertyMeta("ErrorAvg", "errorAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta ErrorBaseMeta = new AciPropertyMeta("ErrorBase", "errorBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta ErrorCumMeta = new AciPropertyMeta("ErrorCum", "errorCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta ErrorLastMeta = new AciPropertyMeta("ErrorLast", "errorLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta ErrorMaxMeta = new AciPropertyMeta("ErrorMax", "errorMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta ErrorMinMeta = new AciPropertyMeta("ErrorMin", "errorMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta ErrorPerMeta = new AciPropertyMeta("ErrorPer", "errorPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta ErrorRateMeta = new AciPropertyMeta("ErrorRate", "errorRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta ErrorSpctMeta = new AciPropertyMeta("ErrorSpct", "errorSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Same flag-list pattern as DropThrMeta, applied to errorThr.
        /// </summary>
        public static readonly AciPropertyMeta ErrorThrMeta = new AciPropertyMeta("ErrorThr", "errorThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta ErrorTrMeta = new AciPropertyMeta("ErrorTr", "errorTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta ErrorTrBaseMeta = new AciPropertyMeta("ErrorTrBase", "errorTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// The pattern expects a four-digit year, month 01–12, day 00–31, then T and hours 00–23,
        /// minutes and seconds, an optional three-digit fraction and an optional +hh:mm offset.
        /// Only this entry also lists "defaultValue" and "never".
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});

        /// <summary>
        /// Same timestamp pattern as ModTsMeta, without the extra named values.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Mirrors DnMeta's arguments, including the 0 and 256 pair.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// The only entry marked ReadWrite. Its pattern allows up to three of created, modified and
        /// deleted, separated by commas, for example "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});


        /// <summary>
        /// Joins the class name, XML element name and rn prefix (equal to MakeRn's result) with
        /// OutputOnly access, the "admin" privilege also held in AccessPrivilege, and every
        /// property entry above. childAction has no entry in this list.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("CompTrnsmtdErrPkts15min", "compTrnsmtdErrPkts15min", "CDcompTrnsmtdErrPkts15min", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin" }, new AciPropertyMeta[] {CntMeta, DnMeta, DropAvgMeta, DropBaseMeta, DropCumMeta, DropLastMeta, DropMaxMeta, DropMinMeta, DropPerMeta, DropRateMeta, DropSpctMeta, DropThrMeta, DropTrMeta, DropTrBaseMeta, ErrorAvgMeta, ErrorBaseMeta, ErrorCumMeta, ErrorLastMeta, ErrorMaxMeta, ErrorMinMeta, ErrorPerMeta, ErrorRateMeta, ErrorSpctMeta, ErrorThrMeta, ErrorTrMeta, ErrorTrBaseMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta}
        );
    }
}
