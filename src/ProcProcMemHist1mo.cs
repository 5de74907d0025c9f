/*
 * Keeps one record of allocated and used figures (averages, extremes, counts, thresholds, trends,
 * interval bounds) under a numeric index, and moves it between XML and private fields. LoadFromXml
 * copies known attributes into typed fields, sends unknown or unparsable ones to xtraProperty,
 * then builds a child object through ClassFactory for each nested element. WriteXml writes the
 * fields back as attributes in a fixed order, then writes the children inside the same element.
 * MakeRn turns index into the relative name that matches the pattern in Meta. The static metadata
 * describes each property's name, type, access kind and allowed text pattern.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci {
    /// <summary>
    /// Output-only managed object: fields have getters but no setters, so outside code reads values
    /// that arrive through LoadFromXml.
    /// </summary>
    public class ProcProcMemHist1mo : ManagedObject {
        /// <summary>
        /// The unsigned and signed numeric fields are parsed with XmlConvert in LoadFromXml, so any
        /// attribute value outside a field's type range never reaches the field.
        /// </summary>
        private ulong allocedAvg;
        private ulong allocedMax;
        private ulong allocedMin;
        private ushort allocedSpct;
        private string allocedThr;
        private long allocedTr;
        private string childAction;
        private ushort cnt;
        /// <summary>
        /// Naming key: MakeRn builds the relative name from this value alone, and IndexMeta is the
        /// only property marked Naming.
        /// </summary>
        private ushort index;
        private uint lastCollOffset;
        private string modTs;
        private string repIntvEnd;
        private string repIntvStart;
        private ulong usedAvg;
        private ulong usedMax;
        private ulong usedMin;
        private ushort usedSpct;
        private string usedThr;
        private long usedTr;
        /// <summary>
        /// Binary 1111, so MarkDirty sets the four low bits of dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 15u;
        private static Dictionary<string, int> propertyIndex;

        /// <summary>
        /// An instance made this way has no parent, and its fields keep their defaults until
        /// LoadFromXml fills them.
        /// </summary>
        public ProcProcMemHist1mo() {}

        /// <summary>
        /// Links the parent first, then registers this object in the parent's collection, so the
        /// new child already points to its parent when the parent receives it.
        /// </summary>
        public ProcProcMemHist1mo(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Assigns the mask instead of OR-ing it in, so any other bits set in dirtyMask0 before the
        /// call are cleared.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Read-only accessors: within this class, only LoadFromXml assigns the backing fields.
        /// </summary>
        public ulong AllocedAvg { get { return allocedAvg; }}
        public ulong AllocedMax { get { return allocedMax; }}
        public ulong AllocedMin { get { return allocedMin; }}
        public ushort AllocedSpct { get { return allocedSpct; }}
        public string AllocedThr { get { return allocedThr; }}
        public long AllocedTr { get { return allocedTr; }}
        /// <summary>
        /// Visible only to derived types and the same assembly, unlike the public accessors around
        /// it.
        /// </summary>
        protected internal string ChildAction { get { return childAction; }}
        public ushort Cnt { get { return cnt; }}
        public ushort Index { get { return index; }}
        public uint LastCollOffset { get { return lastCollOffset; }}
        public string ModTs { get { return modTs; }}
        public string RepIntvEnd { get { return repIntvEnd; }}
        public string RepIntvStart { get { return repIntvStart; }}
        public ulong UsedAvg { get { return usedAvg; }}
        public ulong UsedMax { get { return usedMax; }}
        public ulong UsedMin { get { return usedMin; }}
        public ushort UsedSpct { get { return usedSpct; }}
        public string UsedThr { get { return usedThr; }}
        public long UsedTr { get { return usedTr; }}

        /// <summary>
        /// The cast throws InvalidCastException when mo is not an AciBase, and in that case nothing
        /// is added.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add((AciBase)mo);
        }

        /// <summary>
        /// Uses the element name procProcMemHist1mo, the same name Meta gives for this class.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "procProcMemHist1mo", option);
        }

        /// <summary>
        /// Writes one element whose attributes appear in a fixed alphabetical order and whose child
        /// elements follow them.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // With the Dirty option, a clean object writes nothing, not even an empty element.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                 return;
            }
            w.WriteStartElement(localName);
            // Each attribute is written only for All, so with any other option a dirty object
            // produces an element with no attributes, holding only its children.
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("allocedAvg", XmlConvert.ToString(allocedAvg));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("allocedMax", XmlConvert.ToString(allocedMax));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("allocedMin", XmlConvert.ToString(allocedMin));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("allocedSpct", XmlConvert.ToString(allocedSpct));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("allocedThr", allocedThr);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("allocedTr", XmlConvert.ToString(allocedTr));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("index", XmlConvert.ToString(index));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", modTs);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("repIntvEnd", repIntvEnd);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("repIntvStart", repIntvStart);
            }
            if (option == WriteXmlOption.All) {
                // When rn is empty and dn is set, the value is derived from dn without storing it
                // back into rn. The balancing-group regex removes everything up to the last '/'
                // outside square brackets, so "a/b/HDprocProcMem1mo-5" becomes
                // "HDprocProcMem1mo-5" and "a/x-[p/q]/c" becomes "c". A dn without such a slash is
                // written unchanged.
                w.WriteAttributeString("rn", (string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("status", status);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("usedAvg", XmlConvert.ToString(usedAvg));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("usedMax", XmlConvert.ToString(usedMax));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("usedMin", XmlConvert.ToString(usedMin));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("usedSpct", XmlConvert.ToString(usedSpct));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("usedThr", usedThr);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("usedTr", XmlConvert.ToString(usedTr));
            }
            // Children go after all attributes and before the end tag, because XmlWriter cannot
            // add attributes once child content has started.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// The reader must be positioned on this object's start element. Attributes are read first,
        /// then any nested elements are read into new children.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle  = null) {
            // Read before walking the attributes, because once the reader sits on an attribute
            // node IsEmptyElement no longer describes the element.
            bool empty = r.IsEmptyElement;
            SetHandle(Acihandle);
            // Walks every attribute once, and each one either sets a field or lands in
            // xtraProperty.
            while (r.MoveToNextAttribute()) {
                // A value that XmlConvert cannot parse throws FormatException or
                // OverflowException. The catch then stores the raw text under the capitalised name
                // and leaves the field unchanged. For example, cnt="70000" overflows ushort, so
                // xtraProperty["Cnt"] gets "70000".
                try {
                    switch (r.Name) {
                        case "allocedAvg":
                            allocedAvg = XmlConvert.ToUInt64(r.Value);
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
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "cnt":
                            cnt = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dn":
                            dn = r.Value;
                            break;
                        case "index":
                            index = XmlConvert.ToUInt16(r.Value);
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
                            // The dn fallback only works when dn appears before rn in the
                            // attribute order. If rn comes first, dn is still unset and an empty
                            // rn stays empty. The regex and its result match the rn handling in
                            // WriteXml.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        case "usedAvg":
                            usedAvg = XmlConvert.ToUInt64(r.Value);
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
                        default:
                            // Names with no field are kept with their first character upper-cased.
                            // If this Add throws, the catch below stores the value through the
                            // indexer instead.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch {
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // A self-closing element has no children and no end tag, so reading further would
            // consume the parent's following nodes.
            if (empty) return;
            // Stops at the first EndElement, taken as this element's close. This relies on each
            // child's LoadFromXml consuming its own subtree through its end tag. Text, whitespace
            // and comment nodes are skipped.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) break;
                if (r.NodeType != XmlNodeType.Element) continue;
                // The child is added before it loads, so it sits in the list even if its own
                // loading throws partway through.
                AciBase _ts0 = ClassFactory.CreateObject(r.Name);
                child.Add(_ts0);
                _ts0.LoadFromXml(r, Acihandle);
            }
        }
        
        /// <summary>
        /// Follows the HDprocProcMem1mo-{index} pattern in Meta. For example, index 5 gives
        /// "HDprocProcMem1mo-5".
        /// </summary>
        public override string MakeRn() {
            return string.Format("HDprocProcMem1mo-{0}", index.ToString());
        }

        /// <summary>
        /// Returns the literal text "None" whatever the field values are.
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }
        /// <summary>
        /// Same role list that Meta is given.
        /// </summary>
        public static string[] AccessPrivilege = {"admin", "ops", };


        /// <summary>
        /// Each property descriptor holds the display name, the XML attribute name, the CLR type,
        /// the access kind, optional length bounds, an optional pattern and two string arrays. All
        /// of them here carry the range text "0-4294967295".
        /// </summary>
        public static readonly AciPropertyMeta AllocedAvgMeta = new AciPropertyMeta("AllocedAvg", "allocedAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta AllocedMaxMeta = new AciPropertyMeta("AllocedMax", "allocedMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta AllocedMinMeta = new AciPropertyMeta("AllocedMin", "allocedMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta AllocedSpctMeta = new AciPropertyMeta("AllocedSpct", "allocedSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// A comma-separated list of up to 58 threshold names: up to 57 names each followed by a
        /// comma, then one optional last name. The alternation lists 58 distinct names. The empty
        /// string and a list ending in a comma such as "maxLow," also fit the pattern.
        /// </summary>
        public static readonly AciPropertyMeta AllocedThrMeta = new AciPropertyMeta("AllocedThr", "allocedThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta AllocedTrMeta = new AciPropertyMeta("AllocedTr", "allocedTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Dn and Rn are the only descriptors here that pass numeric bounds (0 and 256) in place of
        /// nulls.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Marked Naming, which matches the {index} placeholder in Meta's name pattern and MakeRn.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The pattern accepts date and time with optional three-digit milliseconds and an optional
        /// +hh:mm offset. This is the only descriptor whose first string array is not empty; it
        /// holds "defaultValue" and "never".
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The only ReadWrite property. Its pattern accepts up to three of created, modified and
        /// deleted, separated by commas.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UsedAvgMeta = new AciPropertyMeta("UsedAvg", "usedAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UsedMaxMeta = new AciPropertyMeta("UsedMax", "usedMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UsedMinMeta = new AciPropertyMeta("UsedMin", "usedMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UsedSpctMeta = new AciPropertyMeta("UsedSpct", "usedSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Uses the same 58-name threshold pattern as AllocedThrMeta.
        /// </summary>
        public static readonly AciPropertyMeta UsedThrMeta = new AciPropertyMeta("UsedThr", "usedThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UsedTrMeta = new AciPropertyMeta("UsedTr", "usedTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Class descriptor: it pairs the class name with the XML element name and the
        /// relative-name pattern built by MakeRn, marks the class OutputOnly, and lists 21 property
        /// descriptors in the same order as WriteXml's attributes. childAction is written and read
        /// but has no descriptor in this list.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("ProcProcMemHist1mo", "procProcMemHist1mo", "HDprocProcMem1mo-{index}", _VersionMeta.Version102j, Calranex.Aci.AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin", "ops", }, new AciPropertyMeta[] {
        AllocedAvgMeta,AllocedMaxMeta,AllocedMinMeta,AllocedSpctMeta,AllocedThrMeta,AllocedTrMeta,CntMeta,DnMeta,IndexMeta,LastCollOffsetMeta,ModTsMeta,RepIntvEndMeta,RepIntvStartMeta,RnMeta,StatusMeta,UsedAvgMeta,UsedMaxMeta,UsedMinMeta,UsedSpctMeta,UsedThrMeta,UsedTrMeta});
    }
}
