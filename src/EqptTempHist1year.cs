/*
 * Holds one read-only temperature history record for a one-year interval, filled from an XML
 * element and written back out as XML. LoadFromXml copies each known attribute into a private
 * field, converting numbers with XmlConvert and keeping unknown or unparsable attributes in
 * xtraProperty, then builds child objects from nested elements through ClassFactory. WriteXml
 * emits the same attribute names and then the children. Both methods share one regex that derives
 * rn from the part of dn after its last slash outside square brackets. The static metadata gives
 * each property's type, access and text pattern, and MakeRn rebuilds the relative name from index.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci
{
    /// <summary>
    /// Values reach the fields only through LoadFromXml, since every property is get-only, so an
    /// instance that has not been loaded reports zeros and nulls.
    /// </summary>
    public class EqptTempHist1year : ManagedObject
    {
        /// <summary>
        /// Holds the same three privilege names that Meta receives as its privilege list; this
        /// array is public and not readonly, so code elsewhere can replace it without changing
        /// Meta.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "access-equipment", "admin", "fabric-equipment" };
        /// <summary>
        /// Each property meta pairs the C# property name with its XML attribute name, the CLR type
        /// that LoadFromXml converts to, and an access type; every one here is ReadOnly except
        /// Index (Naming) and Status (ReadWrite).
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta CurrentAvgMeta = new AciPropertyMeta("CurrentAvg", "currentAvg", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta CurrentMaxMeta = new AciPropertyMeta("CurrentMax", "currentMax", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta CurrentMinMeta = new AciPropertyMeta("CurrentMin", "currentMin", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta CurrentSpctMeta = new AciPropertyMeta("CurrentSpct", "currentSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// The pattern accepts a comma-separated list of threshold names: up to 57 names each
        /// followed by a comma, then at most one more, for example "maxCrit,avgWarn". Both parts
        /// may repeat zero times, so an empty string also matches. NormalizedThrMeta repeats the
        /// same pattern.
        /// </summary>
        public static readonly AciPropertyMeta CurrentThrMeta = new AciPropertyMeta("CurrentThr", "currentThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta CurrentTrMeta = new AciPropertyMeta("CurrentTr", "currentTr", typeof(int), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// Index is the only Naming property and is the value substituted into the
        /// "HDeqptTemp1year-{index}" template used by Meta and MakeRn.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// The pattern describes a timestamp shaped YYYY-MM-DDThh:mm:ss, with optional three-digit
        /// fractional seconds and an optional +hh:mm offset; the constants list adds "defaultValue"
        /// and "never" as accepted words. RepIntvEnd and RepIntvStart reuse the pattern without
        /// those words.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta NormalizedAvgMeta = new AciPropertyMeta("NormalizedAvg", "normalizedAvg", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta NormalizedMaxMeta = new AciPropertyMeta("NormalizedMax", "normalizedMax", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta NormalizedMinMeta = new AciPropertyMeta("NormalizedMin", "normalizedMin", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta NormalizedSpctMeta = new AciPropertyMeta("NormalizedSpct", "normalizedSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta NormalizedThrMeta = new AciPropertyMeta("NormalizedThr", "normalizedThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta NormalizedTrMeta = new AciPropertyMeta("NormalizedTr", "normalizedTr", typeof(sbyte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// Status is the only ReadWrite property; its pattern allows up to three of created,
        /// modified and deleted joined by commas, such as "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// Ties the class to the XML element name "eqptTempHist1year" and the rn template, marks
        /// the object OutputOnly, and lists the property metas above. childAction has no meta entry
        /// even though it is read and written as an attribute.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("EqptTempHist1year", "eqptTempHist1year", "HDeqptTemp1year-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] { "access-equipment", "admin", "fabric-equipment" }, new AciPropertyMeta[] { CntMeta, CurrentAvgMeta, CurrentMaxMeta, CurrentMinMeta, CurrentSpctMeta, CurrentThrMeta, CurrentTrMeta, DnMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, NormalizedAvgMeta, NormalizedMaxMeta, NormalizedMinMeta, NormalizedSpctMeta, NormalizedThrMeta, NormalizedTrMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta });

        /// <summary>
        /// Backing fields for the attribute values; dn, rn and status are not declared here and are
        /// assigned as inherited members.
        /// </summary>
        private string childAction;
        private ushort cnt;
        private uint currentAvg;
        private uint currentMax;
        private uint currentMin;
        private ushort currentSpct;
        private string currentThr;
        private int currentTr;
        private ushort index;
        private uint lastCollOffset;
        private string modTs;
        private byte normalizedAvg;
        private byte normalizedMax;
        private byte normalizedMin;
        private ushort normalizedSpct;
        private string normalizedThr;
        private sbyte normalizedTr;
        private string repIntvEnd;
        private string repIntvStart;

        /// <summary>
        /// Leaves the parent link unset and every field at its default until LoadFromXml runs.
        /// </summary>
        public EqptTempHist1year() { }

        /// <summary>
        /// Sets the parent link before the parent adds this object to its own list; a null pMo
        /// throws at the AddManagedObject call.
        /// </summary>
        public EqptTempHist1year(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// MarkDirty sets dirtyMask0 to this value, turning on its low four bits.
        /// </summary>
        private const UInt32 FLD_MASK0 = 0xf;
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Visible only inside the assembly and to subclasses; it has no meta entry but still
        /// round-trips through LoadFromXml and WriteXml.
        /// </summary>
        protected internal string ChildAction
        {
            get { return this.childAction; }
        }

        public ushort Cnt
        {
            get { return this.cnt; }
        }

        public uint CurrentAvg
        {
            get { return this.currentAvg; }
        }

        public uint CurrentMax
        {
            get { return this.currentMax; }
        }

        public uint CurrentMin
        {
            get { return this.currentMin; }
        }

        public ushort CurrentSpct
        {
            get { return this.currentSpct; }
        }

        /// <summary>
        /// Nothing in this class checks the text against CurrentThrMeta's pattern; it holds
        /// whatever the attribute carried.
        /// </summary>
        public string CurrentThr
        {
            get { return this.currentThr; }
        }

        public int CurrentTr
        {
            get { return this.currentTr; }
        }

        public ushort Index
        {
            get { return this.index; }
        }

        public uint LastCollOffset
        {
            get { return this.lastCollOffset; }
        }

        /// <summary>
        /// Kept as the attribute's text and never parsed into a date value.
        /// </summary>
        public string ModTs
        {
            get { return this.modTs; }
        }

        public byte NormalizedAvg
        {
            get { return this.normalizedAvg; }
        }

        public byte NormalizedMax
        {
            get { return this.normalizedMax; }
        }

        public byte NormalizedMin
        {
            get { return this.normalizedMin; }
        }

        public ushort NormalizedSpct
        {
            get { return this.normalizedSpct; }
        }

        public string NormalizedThr
        {
            get { return this.normalizedThr; }
        }

        public sbyte NormalizedTr
        {
            get { return this.normalizedTr; }
        }

        public string RepIntvEnd
        {
            get { return this.repIntvEnd; }
        }

        public string RepIntvStart
        {
            get { return this.repIntvStart; }
        }

        /// <summary>
        /// Adds straight to the inherited child list without calling SetParentManagedObject, unlike
        /// the constructor that takes a parent.
        /// </summary>
        public void AddChild(ManagedObject mo) { child.Add(mo); }

        /// <summary>
        /// Uses the element name "eqptTempHist1year", which matches the XML name given in Meta.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "eqptTempHist1year", option);
        }

        /// <summary>
        /// Writes one element named localName, and option decides what goes in it. With Dirty, an
        /// object that is not dirty writes nothing at all, children included. With Dirty on a dirty
        /// object, every attribute guard below fails, so only the start and end tags and the
        /// children's own output are written.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            if (option == WriteXmlOption.Dirty && !IsDirty()) { return; }
            w.WriteStartElement(localName);
            // Each attribute is guarded on its own by option == All, so any other option writes no
            // attributes. Numbers go through XmlConvert.ToString, which gives culture-invariant
            // text.
            if (option == WriteXmlOption.All) {
            w.WriteAttributeString("childAction", childAction);
            }
            if (option == WriteXmlOption.All) {
            w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
            }
            if (option == WriteXmlOption.All) {
            w.WriteAttributeString("currentAvg", XmlConvert.ToString(currentAvg));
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
            // dn is the inherited distinguished name and is written exactly as stored.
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
            w.WriteAttributeString("normalizedAvg", XmlConvert.ToString(normalizedAvg));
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
            w.WriteAttributeString("repIntvEnd", repIntvEnd);
            }
            if (option == WriteXmlOption.All) {
            w.WriteAttributeString("repIntvStart", repIntvStart);
            }
            if (option == WriteXmlOption.All) {
            // When rn is empty but dn is set, rn is derived. The regex tracks square-bracket depth
            // with a balancing group and, by backtracking, removes the longest prefix that ends in
            // a slash outside brackets. For dn "topology/pod-1/node-101/sys/ch/HDeqptTemp1year-0"
            // the result is "HDeqptTemp1year-0". For "a/b-[x/y]/c" it is "c", because the slash
            // inside the brackets is never a cut point. A dn with no such slash is returned
            // unchanged.
            w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option == WriteXmlOption.All) {
            w.WriteAttributeString("status", status);
            }
            // Children are written after all attributes and before this element's end tag, using
            // the same option.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Reads one element from a reader positioned on its start tag: first every attribute, then
        /// nested elements until this element's end tag. The handle is stored here and passed
        /// unchanged to each child's LoadFromXml.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before moving to the attributes, because once the reader sits on an
            // attribute IsEmptyElement no longer describes the element. A self-closing tag must
            // skip the child loop below.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
            // MoveToNextAttribute walks attributes in document order, so an attribute that depends
            // on another sees only the ones already read.
            while (r.MoveToNextAttribute()) {
                // A conversion that fails, such as cnt="70000" overflowing UInt16 or a non-numeric
                // currentAvg, throws into the catch. The catch keeps the raw text in xtraProperty
                // under the same key, and the field keeps its previous value.
                try {
                    switch (r.Name) {
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "cnt":
                            cnt = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "currentAvg":
                            currentAvg = XmlConvert.ToUInt32(r.Value);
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
                        case "normalizedAvg":
                            normalizedAvg = XmlConvert.ToByte(r.Value);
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
                            normalizedTr = XmlConvert.ToSByte(r.Value);
                            break;
                        case "repIntvEnd":
                            repIntvEnd = r.Value;
                            break;
                        case "repIntvStart":
                            repIntvStart = r.Value;
                            break;
                        case "rn":
                            // Deriving rn from dn works only if dn came earlier in the attribute
                            // list. With rn="" before dn, dn is still null here and rn stays
                            // empty. WriteXml repeats the derivation, so the empty rn is still
                            // filled on output once dn is known.
                            rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        default:
                            // Unknown attribute names are kept rather than dropped, keyed through
                            // Utils.FirstCharUpper. If Add throws, the catch below writes the same
                            // key by indexer instead.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch { xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; }
            }
            // A self-closing element has no children and no end tag, so loading ends after its
            // attributes.
            if (isEmpty) return;
            // Each Read moves on into the element's content. A child that loads the way this
            // method does returns right after reading its own end tag, so the first EndElement
            // seen here belongs to this element.
            while(r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) return;
                // Text, whitespace, comments and other non-element nodes between children are
                // skipped.
                if (r.NodeType != XmlNodeType.Element) continue;
                // The child type is chosen by element name, and the child is added to the list
                // before it loads, so it stays in the list even if its loading throws partway.
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Rebuilds the relative name from index alone, matching Meta's template; index 3 gives
        /// "HDeqptTemp1year-3". It ignores any rn read from XML.
        /// </summary>
        public override string MakeRn()
        {
            return String.Format("HDeqptTemp1year-{0}", this.index.ToString());
        }

        /// <summary>
        /// Returns the fixed text "None" whatever the object's state; String.Format with no
        /// placeholders leaves the text unchanged.
        /// </summary>
        public string MakePDn()
        {
            return String.Format("None");
        }
    }
}
