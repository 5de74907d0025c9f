/*
 * Represents a read-only statistics record that is read from and written to the XML element
 * "eqptTemp1year". It keeps two parallel sets of readings, "current" and "normalized", plus a
 * count, threshold lists, timestamps and the reporting interval bounds. LoadFromXml parses each
 * attribute into a typed field and then recursively builds child objects from nested elements.
 * WriteXml emits the same attribute set and then delegates to the children. The static metadata at
 * the bottom describes every serialized property for code that works from metadata rather than the
 * typed getters.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Xml;
using System.Linq;

namespace Calranex.Aci {
    /// <summary>
    /// Every property is exposed through a getter only, so its value can change only through
    /// LoadFromXml or through the inherited fields.
    /// </summary>
    public class EqptTemp1year : ManagedObject {
        
        /// <summary>
        /// Unlike the other serialized fields, this one has no entry in the Meta property list
        /// below, and its getter is protected internal rather than public.
        /// </summary>
        private string childAction;
        private ushort cnt;
        private uint currentAvg;
        private uint currentLast;
        private uint currentMax;
        private uint currentMin;
        private ushort currentSpct;
        private string currentThr;
        private int currentTr;
        private uint currentTrBase;
        private long currentTtl;
        private uint lastCollOffset;
        private string modTs;
        /// <summary>
        /// The normalized readings use byte (0 to 255), while the matching current readings use
        /// uint. A normalized attribute above 255 therefore fails to parse and is routed to the
        /// extra properties.
        /// </summary>
        private byte normalizedAvg;
        private byte normalizedLast;
        private byte normalizedMax;
        private byte normalizedMin;
        private ushort normalizedSpct;
        private string normalizedThr;
        /// <summary>
        /// This is the only normalized field that is signed (sbyte, -128 to 127), matching the
        /// signed int used for currentTr.
        /// </summary>
        private sbyte normalizedTr;
        private byte normalizedTrBase;
        private long normalizedTtl;
        private string repIntvEnd;
        private string repIntvStart;
        /// <summary>
        /// Evaluates to 1 + 2 + 4 + 8 = 15, meaning the low four bits of the first dirty mask are
        /// set.
        /// </summary>
        private const uint FLD_MASK0 = 1<<0 | 1<<1 | 1<<2 | 1<<3;
        private static Dictionary<string, int> propertyIndex;

        /// <summary>
        /// Lists the same three privileges that are passed to the Meta object at the end of the
        /// class.
        /// </summary>
        public static string[] AccessPrivilege={"access-equipment", "admin", "fabric-equipment"};
        public EqptTemp1year() {
        }

        /// <summary>
        /// SetParentManagedObject runs before AddManagedObject, so the parent link is already set
        /// when the parent registers this object.
        /// </summary>
        public EqptTemp1year(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Replaces the mask rather than OR-ing into it, so any other bits in dirtyMask0 are
        /// cleared and the result is exactly 15.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0  = FLD_MASK0;
        }
        protected internal string ChildAction { get {
            return childAction;
        } }

        public ushort Cnt { get {
            return cnt;
        } }

        public uint CurrentAvg { get {
            return currentAvg;
        } }

        public uint CurrentLast { get {
            return currentLast;
        } }

        public uint CurrentMax { get {
            return currentMax;
        } }

        public uint CurrentMin { get {
            return currentMin;
        } }

        public ushort CurrentSpct { get {
            return currentSpct;
        } }

        public string CurrentThr { get {
            return currentThr;
        } }

        public int CurrentTr { get {
            return currentTr;
        } }

        public uint CurrentTrBase { get {
            return currentTrBase;
        } }

        public long CurrentTtl { get {
            return currentTtl;
        } }

        public uint LastCollOffset { get {
            return lastCollOffset;
        } }

        public string ModTs { get {
            return modTs;
        } }

        public byte NormalizedAvg { get {
            return normalizedAvg;
        } }

        public byte NormalizedLast { get {
            return normalizedLast;
        } }

        public byte NormalizedMax { get {
            return normalizedMax;
        } }

        public byte NormalizedMin { get {
            return normalizedMin;
        } }

        public ushort NormalizedSpct { get {
            return normalizedSpct;
        } }

        public string NormalizedThr { get {
            return normalizedThr;
        } }

        public sbyte NormalizedTr { get {
            return normalizedTr;
        } }

        public byte NormalizedTrBase { get {
            return normalizedTrBase;
        } }

        public long NormalizedTtl { get {
            return normalizedTtl;
        } }

        public string RepIntvEnd { get {
            return repIntvEnd;
        } }

        public string RepIntvStart { get {
            return repIntvStart;
        } }

        /// <summary>
        /// The cast to AciBase throws InvalidCastException if mo is a ManagedObject that is not an
        /// AciBase. In that case the child list is left unchanged.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add((AciBase)mo);
        }

        public override void WriteXml(XmlWriter w,
                                      WriteXmlOption option=WriteXmlOption.All) {
            // Uses "eqptTemp1year" as the element name, which is the same name the Meta object
            // records for this class.
            WriteXml(w, "eqptTemp1year", option);
        }

        public override void WriteXml(XmlWriter w,
                                      string localName,
                                      WriteXmlOption option=WriteXmlOption.All) {
            // In Dirty mode a clean object writes nothing, not even an empty element or its
            // children.
            if ((option == WriteXmlOption.Dirty) && !IsDirty()) return;
            w.WriteStartElement(localName);
            // Every attribute below is guarded by option == All. Any other option, including Dirty
            // on a dirty object, produces an element with no attributes that holds only the
            // children's output.
            if (option == WriteXmlOption.All) {
                // String fields that were never loaded are still null here and are passed to
                // WriteAttributeString as they are.
                w.WriteAttributeString("childAction", childAction);
            }
            if (option == WriteXmlOption.All) {
                // XmlConvert produces culture-independent text, so the numbers round-trip through
                // the matching XmlConvert.ToXxx calls in LoadFromXml.
                w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("currentAvg", XmlConvert.ToString(currentAvg));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("currentLast", XmlConvert.ToString(currentLast));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("currentMax", XmlConvert.ToString(currentMax));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("currentMin", XmlConvert.ToString(currentMin));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("currentSpct", XmlConvert.ToString(currentSpct));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("currentThr", currentThr);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("currentTr", XmlConvert.ToString(currentTr));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("currentTrBase", XmlConvert.ToString(currentTrBase));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("currentTtl", XmlConvert.ToString(currentTtl));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", modTs);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("normalizedAvg", XmlConvert.ToString(normalizedAvg));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("normalizedLast", XmlConvert.ToString(normalizedLast));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("normalizedMax", XmlConvert.ToString(normalizedMax));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("normalizedMin", XmlConvert.ToString(normalizedMin));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("normalizedSpct", XmlConvert.ToString(normalizedSpct));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("normalizedThr", normalizedThr);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("normalizedTr", XmlConvert.ToString(normalizedTr));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("normalizedTrBase", XmlConvert.ToString(normalizedTrBase));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("normalizedTtl", XmlConvert.ToString(normalizedTtl));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("repIntvEnd", repIntvEnd);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("repIntvStart", repIntvStart);
            }
            if (option == WriteXmlOption.All) {
                // When rn is empty but dn is set, rn is derived from dn. The balancing groups
                // track bracket depth, and the regex deletes the longest prefix ending in a "/" at
                // depth zero. For example, "a/b-[x/y]/c" yields "c", and "a/b-[x/y]" yields
                // "b-[x/y]" because the slash inside the brackets is at depth 1.
                w.WriteAttributeString("rn", String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""):rn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("status", status);
            }
            // Children are written after all attributes and before the end tag, because attributes
            // must come before any child content in XML.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null) {
            // Read before moving through the attributes, because once the reader is positioned on
            // an attribute, IsEmptyElement no longer describes the element.
            var isEmpty = r.IsEmptyElement;
            // The handle is stored first and is also passed down to each child loaded in the loop
            // at the end.
            SetHandle(Acihandle);
            // Attributes are handled in document order. A later attribute with the same name
            // overwrites the earlier value.
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "cnt":
                            // The XmlConvert parsers throw on text that is not a number or is out
                            // of range for the field's type. For example, cnt="70000" exceeds
                            // ushort's 65535, so cnt keeps its previous value and the text is
                            // stored by the catch below.
                            cnt = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "currentAvg":
                            currentAvg = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "currentLast":
                            currentLast = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "currentMax":
                            currentMax = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "currentMin":
                            currentMin = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "currentSpct":
                            currentSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "currentThr":
                            currentThr = r.Value;
                            break;
                        case "currentTr":
                            currentTr = XmlConvert.ToInt32(r.Value);
                            break;
                        case "currentTrBase":
                            currentTrBase = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "currentTtl":
                            currentTtl = XmlConvert.ToInt64(r.Value);
                            break;
                        case "dn":
                            dn = r.Value;
                            break;
                        case "lastCollOffset":
                            lastCollOffset = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "modTs":
                            modTs = r.Value;
                            break;
                        case "normalizedAvg":
                            // A byte field accepts only 0 to 255. normalizedAvg="300" overflows,
                            // so the raw "300" is stored under "NormalizedAvg" in the extra
                            // properties.
                            normalizedAvg = XmlConvert.ToByte(r.Value);
                            break;
                        case "normalizedLast":
                            normalizedLast = XmlConvert.ToByte(r.Value);
                            break;
                        case "normalizedMax":
                            normalizedMax = XmlConvert.ToByte(r.Value);
                            break;
                        case "normalizedMin":
                            normalizedMin = XmlConvert.ToByte(r.Value);
                            break;
                        case "normalizedSpct":
                            normalizedSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "normalizedThr":
                            normalizedThr = r.Value;
                            break;
                        case "normalizedTr":
                            // Accepts -128 to 127. A value such as "200" goes to the catch, even
                            // though it fits the byte fields nearby.
                            normalizedTr = XmlConvert.ToSByte(r.Value);
                            break;
                        case "normalizedTrBase":
                            normalizedTrBase = XmlConvert.ToByte(r.Value);
                            break;
                        case "normalizedTtl":
                            normalizedTtl = XmlConvert.ToInt64(r.Value);
                            break;
                        case "repIntvEnd":
                            repIntvEnd = r.Value;
                            break;
                        case "repIntvStart":
                            repIntvStart = r.Value;
                            break;
                        case "rn":
                            // Uses dn as loaded so far. An empty rn is derived only if the dn
                            // attribute came earlier in the element; otherwise rn is set to the
                            // empty string. The same regex as in WriteXml strips everything up to
                            // the last top-level "/".
                            rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""):r.Value;
                            break;
                        case "status":
                            // status is read like the other attributes, although its Meta entry is
                            // the only one marked ReadWrite.
                            status = r.Value;
                            break;
                        default:
                            // Unknown attributes are kept rather than dropped. The key is the
                            // attribute name passed through Utils.FirstCharUpper, so it matches
                            // the capitalized property names used in the metadata.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch {
                    // Catches both parse failures of the typed cases and a failing Add in the
                    // default case. The indexer assignment stores the raw text under the
                    // capitalized name and overwrites any earlier value.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has no content and no end tag to read, so the loop below must be
            // skipped.
            if (isEmpty) return;
            // Reads child content until this element's own end tag. Text, whitespace and other
            // non-element nodes are ignored.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) return;
                if (r.NodeType != XmlNodeType.Element) continue;
                // The element name alone selects the class to instantiate. The new object is added
                // to the child list before it loads its own attributes and subtree.
                AciBase ele = ClassFactory.CreateObject(r.Name);
                child.Add(ele);
                // The child loader reads through its own subtree. After it returns, the next Read
                // continues with the following sibling or this element's end tag.
                ele.LoadFromXml(r, Acihandle);
            }
        }
        public string MakePDn() {
            // Always returns the literal "None", whatever state the object is in. The call to
            // String.Format has no arguments to insert.
            return String.Format("None");
        }

            #region
            /// <summary>
            /// Each property metadata entry gives the property name, XML attribute name, CLR type,
            /// a version constant, an access type and a range list. All the entries in this region
            /// use the same range string "0-4294967295".
            /// </summary>
            public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

            public static readonly AciPropertyMeta CurrentAvgMeta = new AciPropertyMeta("CurrentAvg", "currentAvg", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

            public static readonly AciPropertyMeta CurrentLastMeta = new AciPropertyMeta("CurrentLast", "currentLast", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

            public static readonly AciPropertyMeta CurrentMaxMeta = new AciPropertyMeta("CurrentMax", "currentMax", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

            public static readonly AciPropertyMeta CurrentMinMeta = new AciPropertyMeta("CurrentMin", "currentMin", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

            public static readonly AciPropertyMeta CurrentSpctMeta = new AciPropertyMeta("CurrentSpct", "currentSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

            /// <summary>
            /// The pattern accepts a comma-separated list of threshold tokens: up to 57 tokens each
            /// followed by a comma, then one optional last token. At most 58 tokens fit, and the
            /// empty string also matches.
            /// </summary>
            public static readonly AciPropertyMeta CurrentThrMeta = new AciPropertyMeta("CurrentThr", "currentThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});

            public static readonly AciPropertyMeta CurrentTrMeta = new AciPropertyMeta("CurrentTr", "currentTr", typeof(int), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

            public static readonly AciPropertyMeta CurrentTrBaseMeta = new AciPropertyMeta("CurrentTrBase", "currentTrBase", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

            public static readonly AciPropertyMeta CurrentTtlMeta = new AciPropertyMeta("CurrentTtl", "currentTtl", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

            /// <summary>
            /// Dn and Rn are the only entries that pass 0 and 256 in the two numeric positions.
            /// Every other entry passes null there.
            /// </summary>
            public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

            public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

            /// <summary>
            /// The pattern accepts timestamps such as 2000-01-31T23:59:59.123+05:30, with optional
            /// milliseconds and an optional "+hh:mm" offset. ModTs is the only property here that
            /// also lists the special values "defaultValue" and "never".
            /// </summary>
            public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});

            public static readonly AciPropertyMeta NormalizedAvgMeta = new AciPropertyMeta("NormalizedAvg", "normalizedAvg", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

            public static readonly AciPropertyMeta NormalizedLastMeta = new AciPropertyMeta("NormalizedLast", "normalizedLast", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

            public static readonly AciPropertyMeta NormalizedMaxMeta = new AciPropertyMeta("NormalizedMax", "normalizedMax", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

            public static readonly AciPropertyMeta NormalizedMinMeta = new AciPropertyMeta("NormalizedMin", "normalizedMin", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

            public static readonly AciPropertyMeta NormalizedSpctMeta = new AciPropertyMeta("NormalizedSpct", "normalizedSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

            /// <summary>
            /// Uses the same token list and the same 58-token limit as CurrentThrMeta, so both
            /// threshold fields accept identical text.
            /// </summary>
            public static readonly AciPropertyMeta NormalizedThrMeta = new AciPropertyMeta("NormalizedThr", "normalizedThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});

            public static readonly AciPropertyMeta NormalizedTrMeta = new AciPropertyMeta("NormalizedTr", "normalizedTr", typeof(sbyte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

            public static readonly AciPropertyMeta NormalizedTrBaseMeta = new AciPropertyMeta("NormalizedTrBase", "normalizedTrBase", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

            public static readonly AciPropertyMeta NormalizedTtlMeta = new AciPropertyMeta("NormalizedTtl", "normalizedTtl", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

            /// <summary>
            /// Both interval bounds share the ModTs timestamp pattern but list no special values.
            /// </summary>
            public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});

            public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});

            public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

            /// <summary>
            /// This is the only property whose access type is ReadWrite. Its pattern allows up to
            /// three comma-separated words from created, modified and deleted, or the empty string.
            /// </summary>
            public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

            #endregion

        /// <summary>
        /// Ties the class to its XML element name and marks it OutputOnly. It repeats the
        /// AccessPrivilege list and gathers the 26 property metadata entries in the same
        /// alphabetical order in which WriteXml writes the attributes.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("EqptTemp1year", "eqptTemp1year", "CDeqptTemp1year", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] { "access-equipment", "admin", "fabric-equipment" }, new AciPropertyMeta[] { CntMeta, CurrentAvgMeta, CurrentLastMeta, CurrentMaxMeta, CurrentMinMeta, CurrentSpctMeta, CurrentThrMeta, CurrentTrMeta, CurrentTrBaseMeta, CurrentTtlMeta, DnMeta, LastCollOffsetMeta, ModTsMeta, NormalizedAvgMeta, NormalizedLastMeta, NormalizedMaxMeta, NormalizedMinMeta, NormalizedSpctMeta, NormalizedThrMeta, NormalizedTrMeta, NormalizedTrBaseMeta, NormalizedTtlMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta });

    }
}
