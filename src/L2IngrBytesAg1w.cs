/*
 * Holds one read-only record of byte counters for the drop, flood, multicast and unicast groups,
 * and moves it between XML and typed fields. LoadFromXml is the only code here that assigns the
 * counter fields. It converts each attribute with XmlConvert and keeps names it does not know, or
 * values it cannot convert, in xtraProperty. It then builds child objects from nested elements
 * through ClassFactory. WriteXml reverses this: it emits the fields as attributes in alphabetical
 * name order, followed by the children, so a loaded object writes back with the same attribute
 * names and invariant number formats. The static meta fields describe each property's name, type,
 * access and value pattern, and no method in this class reads them.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
    /// <summary>
    /// Derives from ManagedObject and uses inherited members that are not declared here: dn, rn,
    /// status, child, xtraProperty, dirtyMask0, SetHandle and childWriteXml. Every counter has only
    /// a getter, so a caller gets values by loading XML, not by setting properties.
    /// </summary>
    public class L2IngrBytesAg1w : ManagedObject
    {
        /// <summary>
        /// Raw text of the childAction attribute. It is stored and written back unchanged, with no
        /// pattern check in this class.
        /// </summary>
        private string childAction;
        /// <summary>
        /// Parsed with XmlConvert.ToUInt16, so a negative value or one above 65535 throws during
        /// loading. Example: cnt="70000" overflows, the text lands in xtraProperty and this field
        /// keeps its previous value.
        /// </summary>
        private ushort cnt;
        /// <summary>
        /// The drop, flood, multicast and unicast groups each have the same seven fields with the
        /// same types. Cum, Per and TrBase are unsigned 64-bit, Rate is a double, Spct is unsigned
        /// 16-bit and Thr is text. Tr is the only signed counter, a 64-bit long, so "-5" loads into
        /// Tr but would fail for any of the unsigned fields.
        /// </summary>
        private ulong dropCum;
        private ulong dropPer;
        private double dropRate;
        private ushort dropSpct;
        /// <summary>
        /// Kept as the attribute text. By the matching meta pattern it is a comma-separated list of
        /// names such as maxCrit or rateWarn, but LoadFromXml does not check it against that
        /// pattern.
        /// </summary>
        private string dropThr;
        private long dropTr;
        private ulong dropTrBase;
        private ulong floodCum;
        private ulong floodPer;
        private double floodRate;
        private ushort floodSpct;
        private string floodThr;
        private long floodTr;
        private ulong floodTrBase;
        /// <summary>
        /// Unsigned 32-bit, parsed with XmlConvert.ToUInt32, so a negative or fractional text is
        /// diverted to xtraProperty.
        /// </summary>
        private uint lastCollOffset;
        /// <summary>
        /// modTs, repIntvEnd and repIntvStart are kept as strings, not DateTime values, so no date
        /// parsing or time-zone handling happens when they are loaded or written.
        /// </summary>
        private string modTs;
        private ulong multicastCum;
        private ulong multicastPer;
        private double multicastRate;
        private ushort multicastSpct;
        private string multicastThr;
        private long multicastTr;
        private ulong multicastTrBase;
        private string repIntvEnd;
        private string repIntvStart;
        private ulong unicastCum;
        private ulong unicastPer;
        private double unicastRate;
        private ushort unicastSpct;
        private string unicastThr;
        private long unicastTr;
        private ulong unicastTrBase;

        /// <summary>
        /// Leaves every field at its type default (zero, or null for strings) and sets no parent.
        /// Values appear only after LoadFromXml runs.
        /// </summary>
        public L2IngrBytesAg1w()
        {
        }

        /// <summary>
        /// Links the new object to pMo in both directions: first it records pMo as its parent, then
        /// pMo adds this object to its own collection. pMo must not be null, because a method is
        /// called on it directly.
        /// </summary>
        public L2IngrBytesAg1w(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Assigns the whole FLD_MASK0 constant to dirtyMask0 instead of setting single bits,
        /// replacing any earlier dirty state. WriteXml's Dirty mode depends on this through the
        /// inherited IsDirty check.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Protected internal, unlike the public getters, so only derived types and code in the
        /// same assembly can read the childAction text.
        /// </summary>
        protected internal string ChildAction
        {
            get { return childAction; }
        }

        /// <summary>
        /// This getter and all that follow just return the stored field. With no setters, the
        /// values change only when LoadFromXml runs again.
        /// </summary>
        public ushort Cnt
        {
            get { return cnt; }
        }

        public ulong DropCum
        {
            get { return dropCum; }
        }

        public ulong DropPer
        {
            get { return dropPer; }
        }

        public double DropRate
        {
            get { return dropRate; }
        }

        public ushort DropSpct
        {
            get { return dropSpct; }
        }

        public string DropThr
        {
            get { return dropThr; }
        }

        public long DropTr
        {
            get { return dropTr; }
        }

        public ulong DropTrBase
        {
            get { return dropTrBase; }
        }

        public ulong FloodCum
        {
            get { return floodCum; }
        }

        public ulong FloodPer
        {
            get { return floodPer; }
        }

        public double FloodRate
        {
            get { return floodRate; }
        }

        public ushort FloodSpct
        {
            get { return floodSpct; }
        }

        public string FloodThr
        {
            get { return floodThr; }
        }

        public long FloodTr
        {
            get { return floodTr; }
        }

        public ulong FloodTrBase
        {
            get { return floodTrBase; }
        }

        public uint LastCollOffset
        {
            get { return lastCollOffset; }
        }

        public string ModTs
        {
            get { return modTs; }
        }

        public ulong MulticastCum
        {
            get { return multicastCum; }
        }

        public ulong MulticastPer
        {
            get { return multicastPer; }
        }

        public double MulticastRate
        {
            get { return multicastRate; }
        }

        public ushort MulticastSpct
        {
            get { return multicastSpct; }
        }

        public string MulticastThr
        {
            get { return multicastThr; }
        }

        public long MulticastTr
        {
            get { return multicastTr; }
        }

        public ulong MulticastTrBase
        {
            get { return multicastTrBase; }
        }

        public string RepIntvEnd
        {
            get { return repIntvEnd; }
        }

        public string RepIntvStart
        {
            get { return repIntvStart; }
        }

        public ulong UnicastCum
        {
            get { return unicastCum; }
        }

        public ulong UnicastPer
        {
            get { return unicastPer; }
        }

        public double UnicastRate
        {
            get { return unicastRate; }
        }

        public ushort UnicastSpct
        {
            get { return unicastSpct; }
        }

        public string UnicastThr
        {
            get { return unicastThr; }
        }

        public long UnicastTr
        {
            get { return unicastTr; }
        }

        public ulong UnicastTrBase
        {
            get { return unicastTrBase; }
        }

        /// <summary>
        /// Appends mo to the inherited child list with a direct cast, so an argument whose runtime
        /// type is not AciBase throws InvalidCastException. Unlike the parent constructor, it does
        /// not record this object as mo's parent.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((AciBase)mo);
        }

        /// <summary>
        /// Writes under the element name l2IngrBytesAg1w, the same XML name given to Meta below.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "l2IngrBytesAg1w", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode an object that is not dirty produces nothing at all, neither its
            // element nor its children, so that whole subtree is absent from the output.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;
            // Any option that passes the check opens the element, but every attribute below
            // requires option == All. In Dirty mode a dirty object is therefore written as a bare
            // element holding only its children's output, and any other option value likewise
            // writes no attributes.
            w.WriteStartElement(localName);
            // Attributes follow alphabetical name order, with the inherited dn, rn and status
            // slotted in among the class's own. Numbers go through XmlConvert, which formats
            // invariantly, so the XmlConvert parsers in LoadFromXml read them back; a dropRate of
            // 0.5 becomes "0.5" under any culture.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("childAction", childAction);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dn", dn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dropCum", XmlConvert.ToString(dropCum));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dropPer", XmlConvert.ToString(dropPer));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dropRate", XmlConvert.ToString(dropRate));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dropSpct", XmlConvert.ToString(dropSpct));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dropThr", dropThr);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dropTr", XmlConvert.ToString(dropTr));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dropTrBase", XmlConvert.ToString(dropTrBase));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("floodCum", XmlConvert.ToString(floodCum));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("floodPer", XmlConvert.ToString(floodPer));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("floodRate", XmlConvert.ToString(floodRate));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("floodSpct", XmlConvert.ToString(floodSpct));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("floodThr", floodThr);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("floodTr", XmlConvert.ToString(floodTr));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("floodTrBase", XmlConvert.ToString(floodTrBase));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("modTs", modTs);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("multicastCum", XmlConvert.ToString(multicastCum));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("multicastPer", XmlConvert.ToString(multicastPer));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("multicastRate", XmlConvert.ToString(multicastRate));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("multicastSpct", XmlConvert.ToString(multicastSpct));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("multicastThr", multicastThr);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("multicastTr", XmlConvert.ToString(multicastTr));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("multicastTrBase", XmlConvert.ToString(multicastTrBase));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("repIntvEnd", repIntvEnd);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("repIntvStart", repIntvStart);
            // When rn is null or empty but dn is set, rn is derived from dn. The pattern counts
            // bracket depth with the balancing group d, and greedy matching ends it at the last
            // slash at depth zero; that slash and everything before it are removed. For dn
            // "uni/tn-a/ap-[x/y]", the bracketed slash is skipped and "ap-[x/y]" is written. If dn
            // has no slash at depth zero, nothing matches and dn is written unchanged.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("status", status);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("unicastCum", XmlConvert.ToString(unicastCum));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("unicastPer", XmlConvert.ToString(unicastPer));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("unicastRate", XmlConvert.ToString(unicastRate));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("unicastSpct", XmlConvert.ToString(unicastSpct));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("unicastThr", unicastThr);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("unicastTr", XmlConvert.ToString(unicastTr));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("unicastTrBase", XmlConvert.ToString(unicastTrBase));
            // Children come after every attribute, because XmlWriter rejects attributes once
            // element content has started. The same option is passed on to childWriteXml.
            childWriteXml(w, option);
            // If no children were written, XmlWriter closes the element in its short self-closing
            // form.
            w.WriteEndElement();
        }

        /// <summary>
        /// Expects r to be on this object's start element. It reads the attributes, then, unless
        /// the element is empty, reads nested elements up to an end tag. SetHandle stores Acihandle
        /// before anything is parsed, and the same handle is passed to every child, so the whole
        /// subtree shares one handle.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before moving to the attributes, because once the reader sits on an
            // attribute node IsEmptyElement reports false. An empty element has no child content
            // and no end tag to consume, which the early return below relies on.
            bool bChild = r.IsEmptyElement;

            SetHandle(Acihandle);
            // Each attribute is handled inside its own try, so one unconvertible value does not
            // stop the remaining attributes from loading.
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "cnt":
                            cnt = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dn":
                            // dn is stored as given. Its value at this moment matters to the rn
                            // case below, which can run before or after it depending on attribute
                            // order.
                            dn = r.Value;
                            break;
                        case "dropCum":
                            // XmlConvert.ToUInt64 throws on text such as "-1" or "1.5". That
                            // attribute then goes to xtraProperty and the field keeps its prior
                            // value; the same applies to every unsigned counter below.
                            dropCum = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropPer":
                            dropPer = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropRate":
                            dropRate = XmlConvert.ToDouble(r.Value);
                            break;
                        case "dropSpct":
                            dropSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dropThr":
                            dropThr = r.Value;
                            break;
                        case "dropTr":
                            dropTr = XmlConvert.ToInt64(r.Value);
                            break;
                        case "dropTrBase":
                            dropTrBase = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "floodCum":
                            floodCum = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "floodPer":
                            floodPer = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "floodRate":
                            floodRate = XmlConvert.ToDouble(r.Value);
                            break;
                        case "floodSpct":
                            floodSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "floodThr":
                            floodThr = r.Value;
                            break;
                        case "floodTr":
                            floodTr = XmlConvert.ToInt64(r.Value);
                            break;
                        case "floodTrBase":
                            floodTrBase = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "lastCollOffset":
                            lastCollOffset = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "modTs":
                            modTs = r.Value;
                            break;
                        case "multicastCum":
                            multicastCum = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "multicastPer":
                            multicastPer = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "multicastRate":
                            multicastRate = XmlConvert.ToDouble(r.Value);
                            break;
                        case "multicastSpct":
                            multicastSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "multicastThr":
                            multicastThr = r.Value;
                            break;
                        case "multicastTr":
                            multicastTr = XmlConvert.ToInt64(r.Value);
                            break;
                        case "multicastTrBase":
                            multicastTrBase = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "repIntvEnd":
                            repIntvEnd = r.Value;
                            break;
                        case "repIntvStart":
                            repIntvStart = r.Value;
                            break;
                        case "rn":
                            // An empty rn is replaced by the last bracket-aware segment of dn,
                            // using the same pattern as WriteXml, but only if dn is already
                            // non-empty when this attribute is reached. If rn comes before dn in
                            // the element, the empty value is kept. An rn attribute that is absent
                            // is never derived here.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        case "unicastCum":
                            unicastCum = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "unicastPer":
                            unicastPer = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "unicastRate":
                            unicastRate = XmlConvert.ToDouble(r.Value);
                            break;
                        case "unicastSpct":
                            unicastSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "unicastThr":
                            unicastThr = r.Value;
                            break;
                        case "unicastTr":
                            unicastTr = XmlConvert.ToInt64(r.Value);
                            break;
                        case "unicastTrBase":
                            unicastTrBase = XmlConvert.ToUInt64(r.Value);
                            break;

                        default:
                            // Unrecognized attribute names are kept in xtraProperty, under the key
                            // Utils.FirstCharUpper builds from the name, so round-tripping does
                            // not drop them. If this Add throws, the catch block writes the same
                            // key by index assignment instead.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Reached when a conversion fails or the Add above throws. The raw text is
                    // stored under the same key the default case uses, any typed field keeps its
                    // previous value, and the exception itself is discarded.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // For an empty element the method returns with the reader still on its last attribute,
            // or on the element if it had none; no child loop runs.
            if (bChild)
                return;
            // The first Read also moves the reader off the attributes onto the first content node.
            // Text, whitespace and comment nodes fall through both checks and are skipped.
            while (r.Read())
            {
                // The loop stops at the first EndElement it meets. That is this element's own end
                // tag only if each child's LoadFromXml has read through that child's end tag.
                if (r.NodeType == XmlNodeType.EndElement)
                    break;
                if (r.NodeType == XmlNodeType.Element)
                {
                    // Each child is created from its element name and added to child before it
                    // loads. It then reads its own attributes and content from the same reader
                    // with the same handle, so loading recurses over the entire subtree.
                    AciBase c = ClassFactory.CreateObject(r.Name);
                    child.Add(c);
                    c.LoadFromXml(r, Acihandle);
                }
            }
        }

        /// <summary>
        /// Returns the fixed text "None" whatever dn or parent the object has; String.Format with
        /// no arguments returns its format string unchanged.
        /// </summary>
        public string MakePDn()
        {
            return String.Format("None");
        }

        /// <summary>
        /// Holds the single privilege admin, the same value listed in Meta's privilege array below.
        /// </summary>
        public static string[] AccessPrivilege = { "admin", };

        /// <summary>
        /// Each property meta pairs the C# property name with its XML attribute name and CLR type.
        /// All of them share the same version value and the same final range string, and all but
        /// StatusMeta are ReadOnly. CntMeta's type matches the ushort field.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// DnMeta and RnMeta are the only metas here with the numbers 0 and 256 in the two slots
        /// that are null everywhere else.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta DropCumMeta = new AciPropertyMeta("DropCum", "dropCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta DropPerMeta = new AciPropertyMeta("DropPer", "dropPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta DropRateMeta = new AciPropertyMeta("DropRate", "dropRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta DropSpctMeta = new AciPropertyMeta("DropSpct", "dropSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// The pattern accepts a comma-separated list of the listed names: up to 57 names each
        /// followed by a comma, then at most one final name, so at most 58 names, and also the
        /// empty string. It has no anchors, so whether it must match a whole value depends on how
        /// AciPropertyMeta applies it. The flood, multicast and unicast Thr metas repeat it
        /// exactly.
        /// </summary>
        public static readonly AciPropertyMeta DropThrMeta = new AciPropertyMeta("DropThr", "dropThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta DropTrMeta = new AciPropertyMeta("DropTr", "dropTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta DropTrBaseMeta = new AciPropertyMeta("DropTrBase", "dropTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta FloodCumMeta = new AciPropertyMeta("FloodCum", "floodCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta FloodPerMeta = new AciPropertyMeta("FloodPer", "floodPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta FloodRateMeta = new AciPropertyMeta("FloodRate", "floodRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta FloodSpctMeta = new AciPropertyMeta("FloodSpct", "floodSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta FloodThrMeta = new AciPropertyMeta("FloodThr", "floodThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta FloodTrMeta = new AciPropertyMeta("FloodTr", "floodTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta FloodTrBaseMeta = new AciPropertyMeta("FloodTrBase", "floodTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Matches a four-digit year, month 01 to 12, day 00 to 31, hour 00 to 23, minutes and
        /// seconds, an optional three-digit fraction and an optional offset that allows only a plus
        /// sign. ModTsMeta is the only meta with a non-empty list in the slot after the pattern,
        /// holding defaultValue and never.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta MulticastCumMeta = new AciPropertyMeta("MulticastCum", "multicastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta MulticastPerMeta = new AciPropertyMeta("MulticastPer", "multicastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta MulticastRateMeta = new AciPropertyMeta("MulticastRate", "multicastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta MulticastSpctMeta = new AciPropertyMeta("MulticastSpct", "multicastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta MulticastThrMeta = new AciPropertyMeta("MulticastThr", "multicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta MulticastTrMeta = new AciPropertyMeta("MulticastTr", "multicastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta MulticastTrBaseMeta = new AciPropertyMeta("MulticastTrBase", "multicastTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// RepIntvEnd and RepIntvStart reuse the ModTs timestamp pattern but leave the following
        /// list empty.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// The only ReadWrite property here. Its pattern allows up to three of created, modified
        /// and deleted separated by commas. The status field itself is inherited and, in this
        /// class, set only from the status attribute.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta UnicastCumMeta = new AciPropertyMeta("UnicastCum", "unicastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta UnicastPerMeta = new AciPropertyMeta("UnicastPer", "unicastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta UnicastRateMeta = new AciPropertyMeta("UnicastRate", "unicastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta UnicastSpctMeta = new AciPropertyMeta("UnicastSpct", "unicastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta UnicastThrMeta = new AciPropertyMeta("UnicastThr", "unicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta UnicastTrMeta = new AciPropertyMeta("UnicastTr", "unicastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta UnicastTrBaseMeta = new AciPropertyMeta("UnicastTrBase", "unicastTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Describes the class as a whole: type name, the XML element name that WriteXml uses, an
        /// identifier string, OutputOnly access, the admin privilege and 36 property metas. The
        /// metas are listed in the same alphabetical order WriteXml writes attributes, while
        /// childAction, which WriteXml writes first, has no meta here.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("L2IngrBytesAg1w", "l2IngrBytesAg1w", "CDl2IngrBytesAg1w", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { "admin" }, new AciPropertyMeta[] { CntMeta, DnMeta, DropCumMeta, DropPerMeta, DropRateMeta, DropSpctMeta, DropThrMeta, DropTrMeta, DropTrBaseMeta, FloodCumMeta, FloodPerMeta, FloodRateMeta, FloodSpctMeta, FloodThrMeta, FloodTrMeta, FloodTrBaseMeta, LastCollOffsetMeta, ModTsMeta, MulticastCumMeta, MulticastPerMeta, MulticastRateMeta, MulticastSpctMeta, MulticastThrMeta, MulticastTrMeta, MulticastTrBaseMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, UnicastCumMeta, UnicastPerMeta, UnicastRateMeta, UnicastSpctMeta, UnicastThrMeta, UnicastTrMeta, UnicastTrBaseMeta });

        /// <summary>
        /// The full value that MarkDirty assigns to dirtyMask0 in one step.
        /// </summary>
        private const uint FLD_MASK0 = 15u;

        private static Dictionary<string, int> propertyIndex;
    }
}
