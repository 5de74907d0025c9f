/*
 * Holds one read-only record of receive and transmit statistics (counts, averages, bases,
 * cumulative, last, min, max, periodic values, rates, trend values, threshold strings and
 * report-interval timestamps) and moves it to and from XML attributes. LoadFromXml is the only
 * code in this class that assigns the fields. It reads one attribute per field, keeps unknown or
 * unconvertible attributes in xtraProperty, and then loads any nested elements as children through
 * ClassFactory. WriteXml emits the same attributes plus the children. The static *Meta fields
 * describe each property's XML name, type, access and value pattern, and Meta gathers them.
 * Because rn can be derived from dn, a dn attribute must be read before an empty rn for that
 * derivation to happen.
 */
using System.Collections.Generic;

namespace Calranex.Aci
{
    /// <summary>
    /// dn, rn, status, child and xtraProperty are inherited state that this class reads and writes.
    /// Every public property has only a getter, so outside code sees exactly the values the last
    /// LoadFromXml call left behind.
    /// </summary>
    public class OpflexIDEpBcastPkts1w : ManagedObject
    {
        /// <summary>
        /// Leaves every field at its default, meaning null strings and zero numbers, until
        /// LoadFromXml fills them. It also does not attach the object to any parent.
        /// </summary>
        public OpflexIDEpBcastPkts1w() { }
        /// <summary>
        /// Links the two objects in both directions: the parent reference is set first, then this
        /// object registers itself with the parent. Passing null makes the pMo.AddManagedObject
        /// call throw NullReferenceException.
        /// </summary>
        public OpflexIDEpBcastPkts1w(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
    
        /// <summary>
        /// Assigns rather than ORs, so the mask becomes exactly FLD_MASK0 whatever bits were set
        /// before. WriteXml with WriteXmlOption.Dirty skips the object only while IsDirty reports
        /// false.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }
    
        /// <summary>
        /// childAction has no entry among the *Meta fields, yet WriteXml emits it first and
        /// LoadFromXml reads it like any other attribute.
        /// </summary>
        private string childAction;
        protected internal string ChildAction
        {
            get { return childAction; }
        }
    
        /// <summary>
        /// Parsed with XmlConvert.ToUInt16, so the field can hold only values from 0 to 65535.
        /// </summary>
        private ushort cnt;
        public ushort Cnt
        {
            get { return cnt; }
        }
    
        private uint lastCollOffset;
        public uint LastCollOffset
        {
            get { return lastCollOffset; }
        }
    
        private string modTs;
        public string ModTs
        {
            get { return modTs; }
        }
    
        private string repIntvEnd;
        public string RepIntvEnd
        {
            get { return repIntvEnd; }
        }
    
        private string repIntvStart;
        public string RepIntvStart
        {
            get { return repIntvStart; }
        }
    
        private ulong rxAvg;
        public ulong RxAvg
        {
            get { return rxAvg; }
        }
    
        private ulong rxBase;
        public ulong RxBase
        {
            get { return rxBase; }
        }
    
        private ulong rxCum;
        public ulong RxCum
        {
            get { return rxCum; }
        }
    
        private ulong rxLast;
        public ulong RxLast
        {
            get { return rxLast; }
        }
    
        private ulong rxMax;
        public ulong RxMax
        {
            get { return rxMax; }
        }
    
        private ulong rxMin;
        public ulong RxMin
        {
            get { return rxMin; }
        }
    
        private ulong rxPer;
        public ulong RxPer
        {
            get { return rxPer; }
        }
    
        /// <summary>
        /// A double, unlike the integer counters around it. It is parsed and written through
        /// XmlConvert, so the text always uses '.' as the decimal separator whatever the current
        /// culture.
        /// </summary>
        private double rxRate;
        public double RxRate
        {
            get { return rxRate; }
        }
    
        private ushort rxSpct;
        public ushort RxSpct
        {
            get { return rxSpct; }
        }
    
        /// <summary>
        /// Kept as the raw comma-separated text. Nothing in this class checks it against the
        /// RxThrMeta pattern.
        /// </summary>
        private string rxThr;
        public string RxThr
        {
            get { return rxThr; }
        }
    
        /// <summary>
        /// Signed, unlike the other rx counters, and parsed with ToInt64, so a negative value such
        /// as "-12" loads here instead of failing into xtraProperty.
        /// </summary>
        private long rxTr;
        public long RxTr
        {
            get { return rxTr; }
        }
    
        private ulong rxTrBase;
        public ulong RxTrBase
        {
            get { return rxTrBase; }
        }
    
        private ulong txAvg;
        public ulong TxAvg
        {
            get { return txAvg; }
        }
    
        private ulong txBase;
        public ulong TxBase
        {
            get { return txBase; }
        }
    
        private ulong txCum;
        public ulong TxCum
        {
            get { return txCum; }
        }
    
        private ulong txLast;
        public ulong TxLast
        {
            get { return txLast; }
        }
    
        private ulong txMax;
        public ulong TxMax
        {
            get { return txMax; }
        }
    
        private ulong txMin;
        public ulong TxMin
        {
            get { return txMin; }
        }
    
        private ulong txPer;
        public ulong TxPer
        {
            get { return txPer; }
        }
    
        private double txRate;
        public double TxRate
        {
            get { return txRate; }
        }
    
        private ushort txSpct;
        public ushort TxSpct
        {
            get { return txSpct; }
        }
    
        private string txThr;
        public string TxThr
        {
            get { return txThr; }
        }
    
        private long txTr;
        public long TxTr
        {
            get { return txTr; }
        }
    
        private ulong txTrBase;
        public ulong TxTrBase
        {
            get { return txTrBase; }
        }
    
        /// <summary>
        /// Each *Meta pairs the property name with its XML attribute name, CLR type, access type,
        /// value pattern and extra value lists. The second argument must match the attribute name
        /// used in WriteXml and LoadFromXml, so renaming an attribute takes the same change in all
        /// three places.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j,
                    AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[]{ "0-4294967295" });
    
        /// <summary>
        /// DnMeta and RnMeta are the only metas that pass 0 and 256 in the two slots every other
        /// meta leaves null.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j,
                    AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[]{ "0-4294967295" });
    
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j,
                    AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[]{ "0-4294967295" });
    
        /// <summary>
        /// The pattern accepts a four-digit year, month 01-12, day 00-31, 'T', hour 00-23, minutes
        /// and seconds, an optional three-digit fraction and an optional offset. The offset matches
        /// only a '+' sign. The pattern has no ^ or $ anchors. ModTs alone also lists
        /// "defaultValue" and "never".
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j,
                    AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue","never", }, new string[]{ "0-4294967295" });
    
        /// <summary>
        /// Uses the same timestamp pattern as ModTsMeta, but without the extra "defaultValue" and
        /// "never" values.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j,
                    AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[]{ "0-4294967295" });
    
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j,
                    AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[]{ "0-4294967295" });
    
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j,
                    AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[]{ "0-4294967295" });
    
        public static readonly AciPropertyMeta RxAvgMeta = new AciPropertyMeta("RxAvg", "rxAvg", typeof(ulong), _VersionMeta.Version102j,
                    AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[]{ "0-4294967295" });
    
        public static readonly AciPropertyMeta RxBaseMeta = new AciPropertyMeta("RxBase", "rxBase", typeof(ulong), _VersionMeta.Version102j,
                    AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[]{ "0-4294967295" });
    
        public static readonly AciPropertyMeta RxCumMeta = new AciPropertyMeta("RxCum", "rxCum", typeof(ulong), _VersionMeta.Version102j,
                    AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[]{ "0-4294967295" });
    
        public static readonly AciPropertyMeta RxLastMeta = new AciPropertyMeta("RxLast", "rxLast", typeof(ulong), _VersionMeta.Version102j,
                    AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[]{ "0-4294967295" });
    
        public static readonly AciPropertyMeta RxMaxMeta = new AciPropertyMeta("RxMax", "rxMax", typeof(ulong), _VersionMeta.Version102j,
                    AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[]{ "0-4294967295" });
    
        public static readonly AciPropertyMeta RxMinMeta = new AciPropertyMeta("RxMin", "rxMin", typeof(ulong), _VersionMeta.Version102j,
                    AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[]{ "0-4294967295" });
    
        public static readonly AciPropertyMeta RxPerMeta = new AciPropertyMeta("RxPer", "rxPer", typeof(ulong), _VersionMeta.Version102j,
                    AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[]{ "0-4294967295" });
    
        public static readonly AciPropertyMeta RxRateMeta = new AciPropertyMeta("RxRate", "rxRate", typeof(double), _VersionMeta.Version102j,
                    AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[]{ "0-4294967295" });
    
        public static readonly AciPropertyMeta RxSpctMeta = new AciPropertyMeta("RxSpct", "rxSpct", typeof(ushort), _VersionMeta.Version102j,
                    AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[]{ "0-4294967295" });
    
        /// <summary>
        /// The pattern allows up to 57 names, each followed by a comma, then one optional name.
        /// "maxCrit,avgWarn" matches, and so do "maxCrit," and the empty string, because every part
        /// is optional.
        /// </summary>
        public static readonly AciPropertyMeta RxThrMeta = new AciPropertyMeta("RxThr", "rxThr", typeof(string), _VersionMeta.Version102j,
                    AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[]{ "0-4294967295" });
    
        public static readonly AciPropertyMeta RxTrMeta = new AciPropertyMeta("RxTr", "rxTr", typeof(long), _VersionMeta.Version102j,
                    AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[]{ "0-4294967295" });
    
        public static readonly AciPropertyMeta RxTrBaseMeta = new AciPropertyMeta("RxTrBase", "rxTrBase", typeof(ulong), _VersionMeta.Version102j,
                    AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[]{ "0-4294967295" });
    
        /// <summary>
        /// StatusMeta is the only property meta declared ReadWrite; all the others are ReadOnly.
        /// Its pattern allows up to three of created, modified and deleted joined by commas, for
        /// example "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j,
                    AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[]{ "0-4294967295" });
    
        public static readonly AciPropertyMeta TxAvgMeta = new AciPropertyMeta("TxAvg", "txAvg", typeof(ulong), _VersionMeta.Version102j,
                    AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[]{ "0-4294967295" });
    
        public static readonly AciPropertyMeta TxBaseMeta = new AciPropertyMeta("TxBase", "txBase", typeof(ulong), _VersionMeta.Version102j,
                    AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[]{ "0-4294967295" });
    
        public static readonly AciPropertyMeta TxCumMeta = new AciPropertyMeta("TxCum", "txCum", typeof(ulong), _VersionMeta.Version102j,
                    AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[]{ "0-4294967295" });
    
        public static readonly AciPropertyMeta TxLastMeta = new AciPropertyMeta("TxLast", "txLast", typeof(ulong), _VersionMeta.Version102j,
                    AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[]{ "0-4294967295" });
    
        public static readonly AciPropertyMeta TxMaxMeta = new AciPropertyMeta("TxMax", "txMax", typeof(ulong), _VersionMeta.Version102j,
                    AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[]{ "0-4294967295" });
    
        public static readonly AciPropertyMeta TxMinMeta = new AciPropertyMeta("TxMin", "txMin", typeof(ulong), _VersionMeta.Version102j,
                    AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[]{ "0-4294967295" });
    
        public static readonly AciPropertyMeta TxPerMeta = new AciPropertyMeta("TxPer", "txPer", typeof(ulong), _VersionMeta.Version102j,
                    AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[]{ "0-4294967295" });
    
        public static readonly AciPropertyMeta TxRateMeta = new AciPropertyMeta("TxRate", "txRate", typeof(double), _VersionMeta.Version102j,
                    AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[]{ "0-4294967295" });
    
        public static readonly AciPropertyMeta TxSpctMeta = new AciPropertyMeta("TxSpct", "txSpct", typeof(ushort), _VersionMeta.Version102j,
                    AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[]{ "0-4294967295" });
    
        /// <summary>
        /// Uses the same threshold-name pattern as RxThrMeta, so the two lists have to be kept
        /// identical by hand.
        /// </summary>
        public static readonly AciPropertyMeta TxThrMeta = new AciPropertyMeta("TxThr", "txThr", typeof(string), _VersionMeta.Version102j,
                    AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[]{ "0-4294967295" });
    
        public static readonly AciPropertyMeta TxTrMeta = new AciPropertyMeta("TxTr", "txTr", typeof(long), _VersionMeta.Version102j,
                    AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[]{ "0-4294967295" });
    
        public static readonly AciPropertyMeta TxTrBaseMeta = new AciPropertyMeta("TxTrBase", "txTrBase", typeof(ulong), _VersionMeta.Version102j,
                    AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[]{ "0-4294967295" });
    
    
        /// <summary>
        /// 0xF is binary 1111, the four lowest bits. MarkDirty stores exactly this value.
        /// </summary>
        private const uint FLD_MASK0 = (uint)0xF;
    
        static Dictionary<string, int> propertyIndex = null;
        /// <summary>
        /// Holds the same single "admin" entry that is passed as the privilege array to Meta.
        /// </summary>
        public static string[] AccessPrivilege = { "admin" };
    
        /// <summary>
        /// C# runs static initializers in textual order. Because Meta is declared after all 32
        /// property metas, its array sees them already built. Moving this field above them would
        /// fill the array with nulls. The array order is alphabetical and matches the attribute
        /// order in WriteXml.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("OpflexIDEpBcastPkts1w", "opflexIDEpBcastPkts1w", "CDopflexIDEpBcastPkts1w", _VersionMeta.Version102j,
                    AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] { "admin" }, new AciPropertyMeta[] { CntMeta, DnMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, RxAvgMeta, RxBaseMeta, RxCumMeta, RxLastMeta, RxMaxMeta, RxMinMeta, RxPerMeta, RxRateMeta, RxSpctMeta, RxThrMeta, RxTrMeta, RxTrBaseMeta, StatusMeta, TxAvgMeta, TxBaseMeta, TxCumMeta, TxLastMeta, TxMaxMeta, TxMinMeta, TxPerMeta, TxRateMeta, TxSpctMeta, TxThrMeta, TxTrMeta, TxTrBaseMeta });
    
        /// <summary>
        /// The explicit cast throws InvalidCastException if mo is not an AciBase. Unlike the
        /// two-argument constructor, this does not set mo's parent.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((AciBase)mo);
        }
    
        /// <summary>
        /// Delegates to the overload below with the fixed element name "opflexIDEpBcastPkts1w",
        /// which is the second name passed to Meta.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "opflexIDEpBcastPkts1w", option);
        }
    
        // write object as xml
        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // With Dirty, a clean object writes nothing at all: no start tag, no children and no
            // end tag.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;
    
            // XmlWriter accepts attributes only before any content. All attributes are therefore
            // written before childWriteXml, and writing one after the children would throw
            // InvalidOperationException.
            w.WriteStartElement(localName);
            // Every attribute below is guarded by option == WriteXmlOption.All. Any other option,
            // Dirty included, writes the element with no attributes and only its children.
            if ((option == WriteXmlOption.All))
                w.WriteAttributeString("childAction", childAction);
            // XmlConvert gives culture-invariant text, the same form that the matching
            // XmlConvert.To* call in LoadFromXml parses back.
            if ((option == WriteXmlOption.All))
                w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(cnt));
            if ((option == WriteXmlOption.All))
                w.WriteAttributeString("dn", dn);
            if ((option == WriteXmlOption.All))
                w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(lastCollOffset));
            if ((option == WriteXmlOption.All))
                w.WriteAttributeString("modTs", modTs);
            if ((option == WriteXmlOption.All))
                w.WriteAttributeString("repIntvEnd", repIntvEnd);
            if ((option == WriteXmlOption.All))
                w.WriteAttributeString("repIntvStart", repIntvStart);
            // When rn is empty but dn is set, rn is taken from dn. The balancing-group regex
            // counts '[' and ']' depth, and the greedy match stops at the last '/' seen at depth
            // zero; everything up to and including that slash is removed. For example,
            // "uni/tn-a/ap-[x/y]" gives "ap-[x/y]", because the slash inside the brackets is
            // skipped.
            if ((option == WriteXmlOption.All))
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if ((option == WriteXmlOption.All))
                w.WriteAttributeString("rxAvg", System.Xml.XmlConvert.ToString(rxAvg));
            if ((option == WriteXmlOption.All))
                w.WriteAttributeString("rxBase", System.Xml.XmlConvert.ToString(rxBase));
            if ((option == WriteXmlOption.All))
                w.WriteAttributeString("rxCum", System.Xml.XmlConvert.ToString(rxCum));
            if ((option == WriteXmlOption.All))
                w.WriteAttributeString("rxLast", System.Xml.XmlConvert.ToString(rxLast));
            if ((option == WriteXmlOption.All))
                w.WriteAttributeString("rxMax", System.Xml.XmlConvert.ToString(rxMax));
            if ((option == WriteXmlOption.All))
                w.WriteAttributeString("rxMin", System.Xml.XmlConvert.ToString(rxMin));
            if ((option == WriteXmlOption.All))
                w.WriteAttributeString("rxPer", System.Xml.XmlConvert.ToString(rxPer));
            if ((option == WriteXmlOption.All))
                w.WriteAttributeString("rxRate", System.Xml.XmlConvert.ToString(rxRate));
            if ((option == WriteXmlOption.All))
                w.WriteAttributeString("rxSpct", System.Xml.XmlConvert.ToString(rxSpct));
            if ((option == WriteXmlOption.All))
                w.WriteAttributeString("rxThr", rxThr);
            if ((option == WriteXmlOption.All))
                w.WriteAttributeString("rxTr", System.Xml.XmlConvert.ToString(rxTr));
            if ((option == WriteXmlOption.All))
                w.WriteAttributeString("rxTrBase", System.Xml.XmlConvert.ToString(rxTrBase));
            // status follows the same All-only rule as the read-only fields, even though
            // StatusMeta is ReadWrite.
            if ((option == WriteXmlOption.All))
                w.WriteAttributeString("status", status);
            if ((option == WriteXmlOption.All))
                w.WriteAttributeString("txAvg", System.Xml.XmlConvert.ToString(txAvg));
            if ((option == WriteXmlOption.All))
                w.WriteAttributeString("txBase", System.Xml.XmlConvert.ToString(txBase));
            if ((option == WriteXmlOption.All))
                w.WriteAttributeString("txCum", System.Xml.XmlConvert.ToString(txCum));
            if ((option == WriteXmlOption.All))
                w.WriteAttributeString("txLast", System.Xml.XmlConvert.ToString(txLast));
            if ((option == WriteXmlOption.All))
                w.WriteAttributeString("txMax", System.Xml.XmlConvert.ToString(txMax));
            if ((option == WriteXmlOption.All))
                w.WriteAttributeString("txMin", System.Xml.XmlConvert.ToString(txMin));
            if ((option == WriteXmlOption.All))
                w.WriteAttributeString("txPer", System.Xml.XmlConvert.ToString(txPer));
            if ((option == WriteXmlOption.All))
                w.WriteAttributeString("txRate", System.Xml.XmlConvert.ToString(txRate));
            if ((option == WriteXmlOption.All))
                w.WriteAttributeString("txSpct", System.Xml.XmlConvert.ToString(txSpct));
            if ((option == WriteXmlOption.All))
                w.WriteAttributeString("txThr", txThr);
            if ((option == WriteXmlOption.All))
                w.WriteAttributeString("txTr", System.Xml.XmlConvert.ToString(txTr));
            if ((option == WriteXmlOption.All))
                w.WriteAttributeString("txTrBase", System.Xml.XmlConvert.ToString(txTrBase));
            // Children are written inside this element and receive the same option, so with Dirty
            // each child applies its own dirty check.
            childWriteXml(w, option);
            // Closes the element opened above. With Dirty on a dirty object, the result is a bare
            // element wrapping only the children's output.
            w.WriteEndElement();
        }
    
        // Load properties from xml reader
        public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null)
        {
            // IsEmptyElement has to be read now, while the reader is on the element. Once
            // MoveToNextAttribute moves onto an attribute, IsEmptyElement reports false, and a
            // self-closing tag would no longer be detected.
            bool isEmptyElement = r.IsEmptyElement;
            // The handle is stored before any children load. The same handle is then passed to
            // every child in the loop below.
            SetHandle(Acihandle);
    
            // Visits every attribute once, in document order. Each attribute gets its own try, so
            // one bad value does not stop the remaining attributes from loading.
            while (r.MoveToNextAttribute())
                try
                {
                    // Matching is exact and case-sensitive. For example, "Cnt" does not hit the
                    // cnt case and lands in xtraProperty.
                    switch(r.Name)
                    {
                        // String fields take r.Value as-is, with no pattern check.
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "cnt":
                            // The numeric cases parse with XmlConvert. A parse failure jumps to
                            // the catch below before the field is assigned.
                            cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dn":
                            // dn is stored unchanged. The rn case below reads it, so dn must
                            // arrive first for rn to be derived.
                            dn = r.Value;
                            break;
                        case "lastCollOffset":
                            lastCollOffset = System.Xml.XmlConvert.ToUInt32(r.Value);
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
                            // This uses the dn value already loaded. If "rn" comes before "dn" in
                            // the element, dn is still null at this point, so an empty rn stays
                            // empty. The regex works as described in WriteXml.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "rxAvg":
                            rxAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "rxBase":
                            rxBase = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "rxCum":
                            rxCum = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "rxLast":
                            rxLast = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "rxMax":
                            rxMax = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "rxMin":
                            rxMin = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "rxPer":
                            rxPer = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "rxRate":
                            // Accepts the invariant forms that WriteXml produces, including "INF"
                            // and "NaN".
                            rxRate = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "rxSpct":
                            rxSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "rxThr":
                            rxThr = r.Value;
                            break;
                        case "rxTr":
                            // ToInt64 accepts negative text; the ulong fields would fail on it and
                            // fall into xtraProperty.
                            rxTr = System.Xml.XmlConvert.ToInt64(r.Value);
                            break;
                        case "rxTrBase":
                            rxTrBase = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "status":
                            // The value is stored even if it does not fit the StatusMeta pattern.
                            status = r.Value;
                            break;
                        case "txAvg":
                            txAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "txBase":
                            txBase = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "txCum":
                            txCum = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "txLast":
                            txLast = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "txMax":
                            txMax = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "txMin":
                            txMin = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "txPer":
                            txPer = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "txRate":
                            txRate = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "txSpct":
                            txSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "txThr":
                            txThr = r.Value;
                            break;
                        case "txTr":
                            txTr = System.Xml.XmlConvert.ToInt64(r.Value);
                            break;
                        case "txTrBase":
                            txTrBase = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        default:
                            // Unknown attributes are kept under the name returned by
                            // Utils.FirstCharUpper. If this Add throws, for example on a key that
                            // is already present, the catch stores the value through the indexer
                            // instead.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // A value that fails to convert (e.g. "abc" for cnt, or a number above 65535
                    // for a ushort) leaves the typed field unchanged and keeps the raw text here
                    // instead.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            // A self-closing element has no children. The reader is left on its last attribute
            // (MoveToNextAttribute leaves the position unchanged once it returns false), and the
            // caller's next Read moves past it.
            if (isEmptyElement)
                return;
    
            // The first Read moves from the attributes to the element's first child node.
            while(r.Read()) 
            {
                // This ends at the first EndElement reached. It relies on each child's LoadFromXml
                // consuming input through its own end tag; otherwise a child's end tag would end
                // this loop early.
                if(r.NodeType == System.Xml.XmlNodeType.EndElement)
                    return;
    
                // Text, whitespace and comment nodes are skipped. Only elements become children.
                if(r.NodeType != System.Xml.XmlNodeType.Element)
                    continue;
    
                // The child object is chosen by element name and added to child before it loads,
                // so it stays in the list even if its LoadFromXml throws partway through.
                AciBase Mo = ClassFactory.CreateObject(r.Name);
                child.Add(Mo);
    
                // The recursive call takes the reader past the child's subtree and passes down the
                // same handle.
                Mo.LoadFromXml(r, Acihandle);	
            }
        }
    
        /// <summary>
        /// string.Format with no arguments returns its format text, so the result is always the
        /// literal "None", whatever dn or the parent is. Adding braces to the text would change
        /// this.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("None");
        }
    }
}
