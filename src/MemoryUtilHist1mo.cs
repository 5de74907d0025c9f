/*
 * Holds one read-only record of memory statistics as a managed object that can be serialized to
 * and from XML: a sample count, a collection offset, minimum, maximum, average, spread and trend
 * figures (both as percentages and as used amounts), threshold flag lists, and the start and end
 * timestamps of a reporting interval. LoadFromXml fills the private fields by mapping each known
 * attribute onto its field. It keeps unknown or unparsable attributes in xtraProperty and
 * recursively builds child objects through ClassFactory. WriteXml emits the same attributes and
 * then the children. The static metadata describes every property, and MakeRn rebuilds the
 * relative name from index.
 */
namespace Calranex.Aci {
    using System;
    using System.Collections.Generic;
    using Microsoft.CSharp.RuntimeBinder;
    using System.Text.RegularExpressions;
    using System.Xml;

/// <summary>
/// Within this class the fields are assigned only in LoadFromXml, and every public property is
/// getter-only, so callers can read the statistics but not change them.
/// </summary>
public class MemoryUtilHist1mo : ManagedObject  {
        /// <summary>
        /// Each AciPropertyMeta pairs a property name with the XML attribute name used in
        /// LoadFromXml and WriteXml and a .NET type, followed by an access kind, an optional value
        /// pattern and two string arrays; all of them here use Version102j and the array holding
        /// 0-4294967295, and all but Index and Status are ReadOnly.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Dn and Rn are the only metas that fill the two slots after the access kind, with 0x0 and
        /// 256, where every other meta passes null.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0 , 256, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Index is the single property marked Naming, matching its role as the {index} placeholder
        /// in the class rn pattern and in MakeRn.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The timestamp pattern describes a four-digit year, a month from 01 to 12, a two-digit
        /// day up to 31, a T, 24-hour time with seconds, optional three-digit milliseconds and an
        /// optional +hh:mm offset; ModTs alone also carries the extra names defaultValue and never.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta PercentageAvgMeta = new AciPropertyMeta("PercentageAvg", "percentageAvg", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta PercentageMaxMeta = new AciPropertyMeta("PercentageMax", "percentageMax", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta PercentageMinMeta = new AciPropertyMeta("PercentageMin", "percentageMin", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta PercentageSpctMeta = new AciPropertyMeta("PercentageSpct", "percentageSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The threshold pattern describes a comma-separated list of the flag names shown: up to 57
        /// names each followed by a comma, then at most one more name without a comma, so an empty
        /// string also fits the pattern; UsedThrMeta repeats it.
        /// </summary>
        public static readonly AciPropertyMeta PercentageThrMeta = new AciPropertyMeta("PercentageThr", "percentageThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta PercentageTrMeta = new AciPropertyMeta("PercentageTr", "percentageTr", typeof(sbyte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0 , 256, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Status is the single ReadWrite property; its pattern allows up to three of created,
        /// modified and deleted, separated by commas.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UsedAvgMeta = new AciPropertyMeta("UsedAvg", "usedAvg", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UsedMaxMeta = new AciPropertyMeta("UsedMax", "usedMax", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UsedMinMeta = new AciPropertyMeta("UsedMin", "usedMin", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UsedSpctMeta = new AciPropertyMeta("UsedSpct", "usedSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UsedThrMeta = new AciPropertyMeta("UsedThr", "usedThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UsedTrMeta = new AciPropertyMeta("UsedTr", "usedTr", typeof(int), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Class-level descriptor giving the XML name memoryUtilHist1mo, the rn pattern
        /// HDmemoryUtil1mo-{index}, OutputOnly access, the admin privilege and all 21 property
        /// metas, listed alphabetically by attribute name, the same order WriteXml follows after
        /// childAction.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("MemoryUtilHist1mo", "memoryUtilHist1mo", "HDmemoryUtil1mo-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin"}, new AciPropertyMeta[] { CntMeta, DnMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, PercentageAvgMeta, PercentageMaxMeta, PercentageMinMeta, PercentageSpctMeta, PercentageThrMeta, PercentageTrMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, UsedAvgMeta, UsedMaxMeta, UsedMinMeta, UsedSpctMeta, UsedThrMeta, UsedTrMeta }); 

        /// <summary>
        /// Repeats the single privilege named in Meta, exposed as a public static array.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin" };
        /// <summary>
        /// Filled only from the childAction attribute in LoadFromXml and written back only under
        /// WriteXmlOption.All; the protected internal property limits reading it to subclasses and
        /// this assembly.
        /// </summary>
        private string childAction;
        /// <summary>
        /// Each numeric field stays 0 and each string field stays null until LoadFromXml reads the
        /// matching attribute.
        /// </summary>
        private ushort cnt;
        private ushort index;
        private uint lastCollOffset;
        private string modTs;
        /// <summary>
        /// Byte is the same type as byte, so these fields match the byte properties and
        /// XmlConvert.ToByte; a value above 255 cannot be stored in them.
        /// </summary>
        private Byte percentageAvg;
        private Byte percentageMax;
        private Byte percentageMin;
        private ushort percentageSpct;
        private string percentageThr;
        private sbyte percentageTr;
        private string repIntvEnd;
        private string repIntvStart;
        private uint usedAvg;
        private uint usedMax;
        private uint usedMin;
        private ushort usedSpct;
        private string usedThr;
        private int usedTr;

        /// <summary>
        /// MarkDirty copies this constant into the inherited dirtyMask0.
        /// </summary>
        private const UInt32 FLD_MASK0 = 0xfu;

        private static Dictionary<string, int> propertyIndex;

        /// <summary>
        /// Leaves every field at its default, with no parent attached; the fields get values only
        /// when LoadFromXml runs.
        /// </summary>
        public MemoryUtilHist1mo() {
        }

        /// <summary>
        /// Links the new object both ways: it first records pMo as its parent and then asks pMo to
        /// add this object to its children, so a null pMo fails at the latest at
        /// pMo.AddManagedObject.
        /// </summary>
        public MemoryUtilHist1mo(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Replaces the whole inherited dirtyMask0 with FLD_MASK0 rather than combining bits into
        /// the existing mask.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Returns the property value.
        /// </summary>
        protected internal string ChildAction {
            // Exposes the value last read from the childAction attribute, or null if none has been
            // read.
            get {
                return childAction;
            }
        }

        /// <summary>
        /// Returns the property value.
        /// </summary>
        public ushort Cnt {
            get {
                return cnt;
            }
        }

        /// <summary>
        /// Returns the property value.
        /// </summary>
        public ushort Index {
            get {
                return index;
            }
        }

        /// <summary>
        /// Returns the property value.
        /// </summary>
        public uint LastCollOffset {
            get {
                return lastCollOffset;
            }
        }

        /// <summary>
        /// Returns the property value.
        /// </summary>
        public string ModTs {
            get {
                return modTs;
            }
        }

        /// <summary>
        /// Returns the property value.
        /// </summary>
        public byte PercentageAvg {
            get {
                return percentageAvg;
            }
        }

        /// <summary>
        /// Returns the property value.
        /// </summary>
        public byte PercentageMax {
            get {
                return percentageMax;
            }
        }

        /// <summary>
        /// Returns the property value.
        /// </summary>
        public byte PercentageMin {
            get {
                return percentageMin;
            }
        }

        /// <summary>
        /// Returns the property value.
        /// </summary>
        public ushort PercentageSpct {
            get {
                return percentageSpct;
            }
        }

        /// <summary>
        /// Returns the property value.
        /// </summary>
        public string PercentageThr {
            get {
                return percentageThr;
            }
        }

        /// <summary>
        /// Returns the property value.
        /// </summary>
        public sbyte PercentageTr {
            get {
                return percentageTr;
            }
        }

        /// <summary>
        /// Returns the property value.
        /// </summary>
        public string RepIntvEnd {
            get {
                return repIntvEnd;
            }
        }

        /// <summary>
        /// Returns the property value.
        /// </summary>
        public string RepIntvStart {
            get {
                return repIntvStart;
            }
        }

        /// <summary>
        /// Returns the property value.
        /// </summary>
        public uint UsedAvg {
            get {
                return usedAvg;
            }
        }

        /// <summary>
        /// Returns the property value.
        /// </summary>
        public uint UsedMax {
            get {
                return usedMax;
            }
        }

        /// <summary>
        /// Returns the property value.
        /// </summary>
        public uint UsedMin {
            get {
                return usedMin;
            }
        }

        /// <summary>
        /// Returns the property value.
        /// </summary>
        public ushort UsedSpct {
            get {
                return usedSpct;
            }
        }

        /// <summary>
        /// Returns the property value.
        /// </summary>
        public string UsedThr {
            get {
                return usedThr;
            }
        }

        /// <summary>
        /// Returns the property value.
        /// </summary>
        public int UsedTr {
            get {
                return usedTr;
            }
        }

        /// <summary>
        /// Appends mo to the inherited child list without calling SetParentManagedObject on it,
        /// unlike the parent-taking constructor, and without checking whether it is already there.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add(mo);
        }

        /// <summary>
        /// Uses the element name memoryUtilHist1mo, which matches the XML name in Meta, and passes
        /// option through unchanged.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "memoryUtilHist1mo", option);
        }

        /// <summary>
        /// Writes one element named localName whose attributes mirror the fields, then the
        /// children, then the end tag.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // Under the Dirty option a clean object writes nothing at all, not even an empty
            // element, and its children are skipped with it.
            if ( option == WriteXmlOption.Dirty && !this.IsDirty() ) {
                return;
            }
            w.WriteStartElement(localName);
            // Every attribute sits behind the same All test, so under Dirty a dirty object is
            // written as a bare element and only childWriteXml adds content; numbers go through
            // XmlConvert.ToString, and the casts only select the overload matching each field
            // type.
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("cnt", XmlConvert.ToString((ushort)cnt));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("index", XmlConvert.ToString((ushort)index));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lastCollOffset", XmlConvert.ToString((uint)lastCollOffset));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", modTs);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("percentageAvg", XmlConvert.ToString((byte)percentageAvg));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("percentageMax", XmlConvert.ToString((byte)percentageMax));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("percentageMin", XmlConvert.ToString((byte)percentageMin));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("percentageSpct", XmlConvert.ToString((ushort)percentageSpct));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("percentageThr", percentageThr);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("percentageTr", XmlConvert.ToString((sbyte)percentageTr));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("repIntvEnd", repIntvEnd);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("repIntvStart", repIntvStart);
            }
            if (option == WriteXmlOption.All) {
                // When rn is null or empty but dn is set, the rn written is derived from dn. The
                // balancing-group pattern matches from the start up to the last slash outside
                // square brackets, and removing that match leaves the final segment. For example,
                // top/node-1/HDmemoryUtil1mo-3 gives HDmemoryUtil1mo-3, and a/b-[c/d] gives
                // b-[c/d] because the slash inside the brackets is passed over. A dn with no such
                // slash is written unchanged.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("status", status);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("usedAvg", XmlConvert.ToString((uint)usedAvg));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("usedMax", XmlConvert.ToString((uint)usedMax));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("usedMin", XmlConvert.ToString((uint)usedMin));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("usedSpct", XmlConvert.ToString((ushort)usedSpct));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("usedThr", usedThr);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("usedTr", XmlConvert.ToString((int)usedTr));
            }
            // Children are written inside this element, after all the attributes, with the same
            // option.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Reads attributes first, then descends into child elements until this element's end tag;
        /// Acihandle is set on this object and handed to every child it creates.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Captured before moving to the attributes, because once the reader sits on an
            // attribute IsEmptyElement reports false; for a self-closing element this flag is what
            // stops the child loop from reading past it.
            bool isEmptyElement = r.IsEmptyElement;
            SetHandle(Acihandle);
            // Each attribute is handled inside its own try, so a failure on one attribute does not
            // stop the rest from loading.
            while (r.MoveToNextAttribute()) {
                // The numeric cases throw on text that does not parse or does not fit the target
                // type; for example, percentageAvg="300" overflows byte, so the field keeps its
                // old value and the catch records the raw text instead.
                try {
                    switch (r.Name) {
                    case "childAction":
                        this.childAction = r.Value;
                        break;
                    case "cnt":
                        cnt = XmlConvert.ToUInt16(r.Value);
                        break;
                    case "dn":
                        this.dn = r.Value;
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
                    case "percentageAvg":
                        percentageAvg = XmlConvert.ToByte(r.Value);
                        break;
                    case "percentageMax":
                        percentageMax = XmlConvert.ToByte(r.Value);
                        break;
                    case "percentageMin":
                        percentageMin = XmlConvert.ToByte(r.Value);
                        break;
                    case "percentageSpct":
                        percentageSpct = XmlConvert.ToUInt16(r.Value);
                        break;
                    case "percentageThr":
                        percentageThr = r.Value;
                        break;
                    case "percentageTr":
                        // percentageTr and usedTr are the only signed fields, so a negative trend
                        // such as -7 parses here, while the same text would throw for the unsigned
                        // fields.
                        percentageTr = XmlConvert.ToSByte(r.Value);
                        break;
                    case "repIntvEnd":
                        repIntvEnd = r.Value;
                        break;
                    case "repIntvStart":
                        repIntvStart = r.Value;
                        break;
                    case "rn":
                        // The derivation from dn works only if dn is already set when rn is read,
                        // either by an earlier dn attribute or a previous load. If rn arrives
                        // first with an empty value and dn is still empty, rn stays empty.
                        this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                    case "status":
                        this.status = r.Value;
                        break;
                    case "usedAvg":
                        usedAvg = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "usedMax":
                        usedMax = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "usedMin":
                        usedMin = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "usedSpct":
                        usedSpct = XmlConvert.ToUInt16(r.Value);
                        break;
                    case "usedThr":
                        usedThr = r.Value;
                        break;
                    case "usedTr":
                        usedTr = XmlConvert.ToInt32(r.Value);
                        break;
                    default:
                        // Unrecognized attributes are not dropped: they go into xtraProperty keyed
                        // by the attribute name after Utils.FirstCharUpper, with the raw text as
                        // value.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                }
                catch (Exception e)
                {
                        // Reached when a conversion fails or the Add in the default branch throws;
                        // the raw text is stored under the same key the default branch uses, and
                        // the typed field is left untouched.
                        xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has no content and no end tag, so returning here keeps the loop
            // below from consuming the nodes that follow it.
            if (isEmptyElement) return;
            // r.Read moves off the last attribute into the element's content, and each pass
            // handles one node.
            while (r.Read()) {                                                
                // Each child's recursive LoadFromXml consumes that child's own end tag, so the
                // first EndElement seen at this level closes this element.
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                // Text, whitespace, comments and any other non-element nodes are skipped.
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }                
                // The element name selects the class to create, and the child joins the list
                // before loading, so it is already attached even if its own load throws.
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Builds the relative name from index in the Meta pattern; index 3 gives
        /// HDmemoryUtil1mo-3, and the default index 0 gives HDmemoryUtil1mo-0.
        /// </summary>
        public override string MakeRn() {
            return string.Format("HDmemoryUtil1mo-{0}", index.ToString());
        }
            
        /// <summary>
        /// Returns the literal text None, since string.Format with no arguments returns the format
        /// string as it is.
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }
            
    }
}
