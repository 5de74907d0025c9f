/*
 * Holds one read-only record of allocated and used memory statistics in the Aci object tree and
 * moves it to and from XML. LoadFromXml fills the private fields from a procProcMem1h element's
 * attributes. It puts unknown or unparsable attributes into xtraProperty and builds one child
 * object through ClassFactory for each nested element. WriteXml writes the same fields back as
 * attributes and then writes the children. The public properties only expose the fields, so within
 * this class parsing is the one way they get values; the static metas describe each attribute's
 * type, access and expected format.
 */
using System;
using System.Text.RegularExpressions;
using System.Collections.Generic;
using Microsoft.CSharp.RuntimeBinder;
using System.Xml;
using System.Runtime.CompilerServices;

namespace Calranex.Aci {
    /// <summary>
    /// Derives from ManagedObject; dn, rn, status, child, xtraProperty and dirtyMask0 are
    /// inherited, not declared here.
    /// </summary>
    public class ProcProcMem1h : ManagedObject {
        
        /// <summary>
        /// Creates a detached instance with no parent; every statistic starts at its type's
        /// default, 0 or null, until LoadFromXml runs.
        /// </summary>
        public ProcProcMem1h() {
        }
        /// <summary>
        /// Links the new object to pMo in both directions: it records pMo as its parent first, then
        /// registers itself among pMo's children. pMo must not be null, since AddManagedObject is
        /// called on it.
        /// </summary>
        public ProcProcMem1h(ManagedObject pMo)  {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        
        /// <summary>
        /// Assigns the class-wide FLD_MASK0 to the inherited dirtyMask0, replacing any bits set
        /// earlier rather than adding to them.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }
        
        /// <summary>
        /// Allocated-memory statistics as parsed from XML; the ulong fields reject negative text,
        /// which then goes to xtraProperty instead.
        /// </summary>
        private ulong allocedAvg;
        private ulong allocedLast;
        private ulong allocedMax;
        private ulong allocedMin;
        /// <summary>
        /// The Spct fields are ushort, so an attribute value above 65535 overflows while parsing
        /// and is kept only in xtraProperty.
        /// </summary>
        private ushort allocedSpct;
        /// <summary>
        /// Threshold fields stay raw strings; the comma-separated names they may hold are described
        /// by AllocedThrMeta and UsedThrMeta, and nothing here checks them.
        /// </summary>
        private string allocedThr;
        /// <summary>
        /// The Tr and Ttl fields, allocated and used, are the only signed statistics and so the
        /// only ones that accept negative text.
        /// </summary>
        private long allocedTr;
        private ulong allocedTrBase;
        private long allocedTtl;
        private string childAction;
        /// <summary>
        /// cnt is ushort too, so the same 65535 ceiling applies; lastCollOffset is uint.
        /// </summary>
        private ushort cnt;
        private uint lastCollOffset;
        /// <summary>
        /// modTs and the report interval bounds are kept as text and never parsed as dates; their
        /// expected layout is given only in the matching metas.
        /// </summary>
        private string modTs;
        private string repIntvEnd;
        private string repIntvStart;
        private ulong usedAvg;
        private ulong usedLast;
        private ulong usedMax;
        private ulong usedMin;
        private ushort usedSpct;
        private string usedThr;
        private long usedTr;
        private ulong usedTrBase;
        private long usedTtl;
        /// <summary>
        /// Mask assigned by MarkDirty; that is its only use in this class.
        /// </summary>
        private const UInt32 FLD_MASK0 = 15;
        
        /// <summary>
        /// Getters only, with no setters, so these values change only through LoadFromXml.
        /// </summary>
        public ulong AllocedAvg { get { return allocedAvg; } }
        public ulong AllocedLast { get { return allocedLast; } }
        public ulong AllocedMax { get { return allocedMax; } }
        public ulong AllocedMin { get { return allocedMin; } }
        public ushort AllocedSpct { get { return allocedSpct; } }
        public string AllocedThr { get { return allocedThr; } }
        public long AllocedTr { get { return allocedTr; } }
        public ulong AllocedTrBase { get { return allocedTrBase; } }
        public long AllocedTtl { get { return allocedTtl; } }
        /// <summary>
        /// ChildAction is narrower than the other properties, visible only to derived types and the
        /// same assembly, yet WriteXml still emits it.
        /// </summary>
        protected internal string ChildAction { get { return childAction; } }
        public ushort Cnt { get { return cnt; } }
        public uint LastCollOffset { get { return lastCollOffset; } }
        public string ModTs { get { return modTs; } }
        public string RepIntvEnd { get { return repIntvEnd; } }
        public string RepIntvStart { get { return repIntvStart; } }
        public ulong UsedAvg { get { return usedAvg; } }
        public ulong UsedLast { get { return usedLast; } }
        public ulong UsedMax { get { return usedMax; } }
        public ulong UsedMin { get { return usedMin; } }
        public ushort UsedSpct { get { return usedSpct; } }
        public string UsedThr { get { return usedThr; } }
        public long UsedTr { get { return usedTr; } }
        public ulong UsedTrBase { get { return usedTrBase; } }
        public long UsedTtl { get { return usedTtl; } }
        
        /// <summary>
        /// Appends to the inherited child collection without setting a parent link; an object that
        /// is not an AciBase makes the cast throw InvalidCastException before anything is added.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add((AciBase) mo);
        }
        
        /// <summary>
        /// Writes under the fixed element name procProcMem1h, the same XML name that Meta gives for
        /// this class.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All) {
            WriteXml(w, "procProcMem1h", option);
        }
        
        /// <summary>
        /// Writes one element named localName. With WriteXmlOption.All every attribute is written
        /// in alphabetical order, numbers through XmlConvert so the text is culture-invariant; any
        /// other option writes none of this object's attributes.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) {
            // In Dirty mode a clean object is skipped together with its whole subtree, children
            // included.
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            // From here on the element is always opened and closed, so a dirty object in Dirty
            // mode yields an element with no attributes that still wraps its children's output.
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) w.WriteAttributeString("allocedAvg", XmlConvert.ToString(allocedAvg));
            if (option == WriteXmlOption.All) w.WriteAttributeString("allocedLast", XmlConvert.ToString(allocedLast));
            if (option == WriteXmlOption.All) w.WriteAttributeString("allocedMax", XmlConvert.ToString(allocedMax));
            if (option == WriteXmlOption.All) w.WriteAttributeString("allocedMin", XmlConvert.ToString(allocedMin));
            if (option == WriteXmlOption.All) w.WriteAttributeString("allocedSpct", XmlConvert.ToString(allocedSpct));
            // String fields go out as they are, with no check against the patterns in their metas.
            if (option == WriteXmlOption.All) w.WriteAttributeString("allocedThr", allocedThr);
            if (option == WriteXmlOption.All) w.WriteAttributeString("allocedTr", XmlConvert.ToString(allocedTr));
            if (option == WriteXmlOption.All) w.WriteAttributeString("allocedTrBase", XmlConvert.ToString(allocedTrBase));
            if (option == WriteXmlOption.All) w.WriteAttributeString("allocedTtl", XmlConvert.ToString(allocedTtl));
            // childAction has no property meta, yet it is written and read like the metered
            // fields.
            if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
            if (option == WriteXmlOption.All) w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
            // dn is the inherited full name; the rn attribute below falls back to a value derived
            // from it.
            if (option == WriteXmlOption.All) w.WriteAttributeString("dn", dn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));
            if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);
            if (option == WriteXmlOption.All) w.WriteAttributeString("repIntvEnd", repIntvEnd);
            if (option == WriteXmlOption.All) w.WriteAttributeString("repIntvStart", repIntvStart);
            // When rn is null or empty but dn is set, the regex strips everything up to the last
            // slash outside square brackets: group d counts open brackets and (?(d)(?!)) rejects a
            // slash while any is open. For dn a/b[x/y]/c the result is c; for a/b[x/y] it is
            // b[x/y]. The derived value is only written, not stored into rn.
            if (option == WriteXmlOption.All) w.WriteAttributeString("rn", ((String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn));
            if (option == WriteXmlOption.All) w.WriteAttributeString("status", status);
            if (option == WriteXmlOption.All) w.WriteAttributeString("usedAvg", XmlConvert.ToString(usedAvg));
            if (option == WriteXmlOption.All) w.WriteAttributeString("usedLast", XmlConvert.ToString(usedLast));
            if (option == WriteXmlOption.All) w.WriteAttributeString("usedMax", XmlConvert.ToString(usedMax));
            if (option == WriteXmlOption.All) w.WriteAttributeString("usedMin", XmlConvert.ToString(usedMin));
            if (option == WriteXmlOption.All) w.WriteAttributeString("usedSpct", XmlConvert.ToString(usedSpct));
            if (option == WriteXmlOption.All) w.WriteAttributeString("usedThr", usedThr);
            if (option == WriteXmlOption.All) w.WriteAttributeString("usedTr", XmlConvert.ToString(usedTr));
            if (option == WriteXmlOption.All) w.WriteAttributeString("usedTrBase", XmlConvert.ToString(usedTrBase));
            if (option == WriteXmlOption.All) w.WriteAttributeString("usedTtl", XmlConvert.ToString(usedTtl));
            // Children get the same option, so in Dirty mode each child decides for itself whether
            // to appear.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        /// <summary>
        /// Reads the current element: first its attributes into fields, then, unless the element is
        /// empty, each nested element as a child object, stopping at this element's end tag.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Must be read before moving to the attributes, because once the reader sits on an
            // attribute IsEmptyElement reports false.
            bool empty = r.IsEmptyElement;
            // The handle is stored before parsing and handed on unchanged to every child.
            SetHandle(Acihandle);
            // Each attribute is handled on its own, so a bad value affects only its own field.
            while(r.MoveToNextAttribute()) {
                // XmlConvert errors land in the catch, such as FormatException on text like 12a or
                // OverflowException on 70000 for a ushort; the field then keeps its earlier value.
                try {
                    switch(r.Name) {
                        case "allocedAvg":
                            // XmlConvert accepts only invariant-format digits, so allocedAvg given
                            // as -5 fails here because the field is unsigned.
                            allocedAvg = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "allocedLast":
                            allocedLast = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "allocedMax":
                            allocedMax = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "allocedMin":
                            allocedMin = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "allocedSpct":
                            allocedSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "allocedThr":
                            allocedThr = r.Value;
                            break;
                        case "allocedTr":
                            allocedTr = XmlConvert.ToInt64(r.Value);
                            break;
                        case "allocedTrBase":
                            allocedTrBase = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "allocedTtl":
                            allocedTtl = XmlConvert.ToInt64(r.Value);
                            break;
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "cnt":
                            cnt = XmlConvert.ToUInt16(r.Value);
                            break;
                        // dn is kept exactly as read; the rn case below depends on dn having been
                        // read first.
                        case "dn":
                            dn = r.Value;
                            break;
                        case "lastCollOffset":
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
                            // Same slash-stripping regex as in WriteXml, but here the result is
                            // stored. It only helps when dn precedes rn among the attributes: if
                            // rn comes first, dn may still be null and an empty rn stays empty.
                            rn = ((String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value);
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        case "usedAvg":
                            usedAvg = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "usedLast":
                            usedLast = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "usedMax":
                            usedMax = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "usedMin":
                            usedMin = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "usedSpct":
                            usedSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "usedThr":
                            usedThr = r.Value;
                            break;
                        case "usedTr":
                            usedTr = XmlConvert.ToInt64(r.Value);
                            break;
                        case "usedTrBase":
                            usedTrBase = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "usedTtl":
                            usedTtl = XmlConvert.ToInt64(r.Value);
                            break;
                        default:
                            // Unrecognised attribute names are keyed by Utils.FirstCharUpper of
                            // the name; if Add throws, for instance on a key already present, the
                            // catch below stores the value through the indexer instead.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch {
                    // Indexer assignment replaces any earlier entry, so a known attribute that
                    // failed to parse ends up here as raw text, for example allocedSpct with
                    // 70000.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no content and no end tag, so reading further would
            // consume the parent's nodes.
            if (empty) {
                return;
            }
            // Scans the element's content; the first EndElement met at this level ends the load,
            // because each child call is relied on to consume its own subtree through its own end
            // tag.
            while(r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                // Text, whitespace, comments and other non-element nodes are passed over.
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }
                // The element's name chooses the concrete type; the child is added before it
                // loads, so it stays in the list even if its own load throws.
                AciBase mo = ClassFactory.CreateObject(r.Name);
                child.Add(mo);
                mo.LoadFromXml(r, Acihandle);
            }
        }
        
        /// <summary>
        /// Returns the fixed text None whatever the state; no parent name is derived from dn.
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }
        
        #pragma warning disable 0169
        // Property Metas
        public static readonly AciPropertyMeta AllocedAvgMeta = new AciPropertyMeta("AllocedAvg", "allocedAvg", typeof(ulong), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// Each property meta pairs the property name with its XML attribute name and type; every
        /// statistic is ReadOnly with null bounds and no pattern, and each meta gets the same
        /// one-entry range array.
        /// </summary>
        public static readonly AciPropertyMeta AllocedLastMeta = new AciPropertyMeta("AllocedLast", "allocedLast", typeof(ulong), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta AllocedMaxMeta = new AciPropertyMeta("AllocedMax", "allocedMax", typeof(ulong), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta AllocedMinMeta = new AciPropertyMeta("AllocedMin", "allocedMin", typeof(ulong), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta AllocedSpctMeta = new AciPropertyMeta("AllocedSpct", "allocedSpct", typeof(ushort), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// The threshold pattern allows up to 57 name-plus-comma groups followed by at most one
        /// more name, so a list such as avgCrit,maxWarn matches, and so does an empty string.
        /// </summary>
        public static readonly AciPropertyMeta AllocedThrMeta = new AciPropertyMeta("AllocedThr", "allocedThr", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta AllocedTrMeta = new AciPropertyMeta("AllocedTr", "allocedTr", typeof(long), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta AllocedTrBaseMeta = new AciPropertyMeta("AllocedTrBase", "allocedTrBase", typeof(ulong), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta AllocedTtlMeta = new AciPropertyMeta("AllocedTtl", "allocedTtl", typeof(long), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// Dn and Rn are the only metas with the bound pair 0 and 256 instead of nulls.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// The timestamp pattern expects year-month-day, a T, then hour:minute:second, with
        /// optional three-digit fractions and an optional +hh:mm offset; ModTs alone also lists
        /// defaultValue and never as extra allowed values.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// Status is the only ReadWrite property; its pattern permits up to three of created,
        /// modified and deleted, comma-separated.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UsedAvgMeta = new AciPropertyMeta("UsedAvg", "usedAvg", typeof(ulong), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UsedLastMeta = new AciPropertyMeta("UsedLast", "usedLast", typeof(ulong), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UsedMaxMeta = new AciPropertyMeta("UsedMax", "usedMax", typeof(ulong), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UsedMinMeta = new AciPropertyMeta("UsedMin", "usedMin", typeof(ulong), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UsedSpctMeta = new AciPropertyMeta("UsedSpct", "usedSpct", typeof(ushort), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UsedThrMeta = new AciPropertyMeta("UsedThr", "usedThr", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UsedTrMeta = new AciPropertyMeta("UsedTr", "usedTr", typeof(long), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UsedTrBaseMeta = new AciPropertyMeta("UsedTrBase", "usedTrBase", typeof(ulong), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UsedTtlMeta = new AciPropertyMeta("UsedTtl", "usedTtl", typeof(long), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        
        // Deployment Meta
        public static string[] AccessPrivilege = new string[] { "admin", "ops" };
        /// <summary>
        /// Meta is marked OutputOnly and lists all 26 property metas in the order WriteXml writes
        /// attributes, which adds childAction. Its privilege list is its own array, apart from the
        /// public, non-readonly AccessPrivilege, so editing or replacing one leaves the other
        /// unchanged.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("ProcProcMem1h", "procProcMem1h", "CDprocProcMem1h", Calranex.Aci._VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { "admin", "ops" }, new AciPropertyMeta[] { AllocedAvgMeta,AllocedLastMeta,AllocedMaxMeta,AllocedMinMeta,AllocedSpctMeta,AllocedThrMeta,AllocedTrMeta,AllocedTrBaseMeta,AllocedTtlMeta,CntMeta,DnMeta,LastCollOffsetMeta,ModTsMeta,RepIntvEndMeta,RepIntvStartMeta,RnMeta,StatusMeta,UsedAvgMeta,UsedLastMeta,UsedMaxMeta,UsedMinMeta,UsedSpctMeta,UsedThrMeta,UsedTrMeta,UsedTrBaseMeta,UsedTtlMeta});
        #pragma warning restore 0169
        
        #pragma warning disable 0169
                private static Dictionary<string, int> propertyIndex;
        #pragma warning restore 0169
    }
}
