/*
 * Holds one history record as a managed object: two groups of counters, prefixed unclassified and
 * unicast, each with the same nine readings, plus count, index, offset and interval strings,
 * alongside the dn, rn and status it shares with ManagedObject. Static AciPropertyMeta objects
 * describe each property, and the AciMoMeta in Meta ties them to the element name and the rn
 * pattern "HDeqptIngrUnkBytes1w-{index}". Instance fields have no setters and are filled only by
 * LoadFromXml, which reads attributes and then builds nested children through ClassFactory.
 * WriteXml turns the object back into an element, and MakeRn rebuilds the rn from index.
 */
namespace Calranex.Aci
{
    /// <summary>
    /// Apart from the static meta objects, every field here is assigned only inside LoadFromXml, so
    /// an object made with either constructor keeps zeros and null strings until it is loaded; dn,
    /// rn, status, child and xtraProperty are not declared in this class and come from
    /// ManagedObject.
    /// </summary>
    public class EqptIngrUnkBytesHist1w : ManagedObject
    {
        // One property for each MIT property
        private string childAction;
        /// <summary>
        /// cnt and index are ushort, so LoadFromXml accepts only 0 to 65535 for them; a value such
        /// as 70000 makes XmlConvert.ToUInt16 throw, and the raw text ends up in xtraProperty
        /// instead.
        /// </summary>
        private ushort cnt;
        private ushort index;
        /// <summary>
        /// Parsed with XmlConvert.ToUInt32, so it holds 0 to 4294967295 and rejects negative text.
        /// </summary>
        private uint lastCollOffset;
        /// <summary>
        /// modTs, repIntvEnd and repIntvStart are kept as the raw attribute strings and are never
        /// parsed into date types in this class; their meta patterns describe year-month-day, a T,
        /// hour:minute:second, an optional three-digit fraction and an optional +hh:mm offset.
        /// </summary>
        private string modTs;
        private string repIntvEnd;
        private string repIntvStart;
        /// <summary>
        /// The nine unclassified fields and the nine unicast fields below share one layout: five
        /// ulong readings, a double rate, a ushort, a string and a long, and each is read and
        /// written with the XmlConvert method for its own type.
        /// </summary>
        private ulong unclassifiedAvg;
        private ulong unclassifiedCum;
        private ulong unclassifiedMax;
        private ulong unclassifiedMin;
        private ulong unclassifiedPer;
        private double unclassifiedRate;
        private ushort unclassifiedSpct;
        private string unclassifiedThr;
        /// <summary>
        /// unclassifiedTr and unicastTr are the only signed integer fields, so they alone can hold
        /// a negative value such as -5 read from XML.
        /// </summary>
        private long unclassifiedTr;
        private ulong unicastAvg;
        private ulong unicastCum;
        private ulong unicastMax;
        private ulong unicastMin;
        private ulong unicastPer;
        private double unicastRate;
        private ushort unicastSpct;
        private string unicastThr;
        private long unicastTr;
        // Class meta properties
        public static string[] AccessPrivilege = new string[] { "admin"};
        /// <summary>
        /// Each AciPropertyMeta pairs a property name with its XML attribute name and CLR type, an
        /// access type and an optional pattern; every entry in this class carries the same range
        /// string.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295"});
        /// <summary>
        /// Index is the only property with AccessType.Naming, and it supplies the {index} part of
        /// the rn pattern in Meta and of the string built by MakeRn.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] { }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295"});
        /// <summary>
        /// ModTs is the only property whose meta also lists the strings defaultValue and never next
        /// to its timestamp pattern.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never"}, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295"});
        /// <summary>
        /// Status is the only ReadWrite property; its pattern describes up to three comma-separated
        /// words taken from created, modified and deleted, for example created,modified.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta UnclassifiedAvgMeta = new AciPropertyMeta("UnclassifiedAvg", "unclassifiedAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta UnclassifiedCumMeta = new AciPropertyMeta("UnclassifiedCum", "unclassifiedCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta UnclassifiedMaxMeta = new AciPropertyMeta("UnclassifiedMax", "unclassifiedMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta UnclassifiedMinMeta = new AciPropertyMeta("UnclassifiedMin", "unclassifiedMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta UnclassifiedPerMeta = new AciPropertyMeta("UnclassifiedPer", "unclassifiedPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta UnclassifiedRateMeta = new AciPropertyMeta("UnclassifiedRate", "unclassifiedRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta UnclassifiedSpctMeta = new AciPropertyMeta("UnclassifiedSpct", "unclassifiedSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295"});
        /// <summary>
        /// The pattern describes a comma-separated list drawn from one fixed set of words: the
        /// first group repeats up to 57 times, each with a trailing comma, and one last word
        /// without a comma may follow, so a list such as avgMajor,rateHigh fits.
        /// </summary>
        public static readonly AciPropertyMeta UnclassifiedThrMeta = new AciPropertyMeta("UnclassifiedThr", "unclassifiedThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta UnclassifiedTrMeta = new AciPropertyMeta("UnclassifiedTr", "unclassifiedTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta UnicastAvgMeta = new AciPropertyMeta("UnicastAvg", "unicastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta UnicastCumMeta = new AciPropertyMeta("UnicastCum", "unicastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta UnicastMaxMeta = new AciPropertyMeta("UnicastMax", "unicastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta UnicastMinMeta = new AciPropertyMeta("UnicastMin", "unicastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta UnicastPerMeta = new AciPropertyMeta("UnicastPer", "unicastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta UnicastRateMeta = new AciPropertyMeta("UnicastRate", "unicastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta UnicastSpctMeta = new AciPropertyMeta("UnicastSpct", "unicastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295"});
        /// <summary>
        /// Same word list and limits as the unclassifiedThr pattern.
        /// </summary>
        public static readonly AciPropertyMeta UnicastThrMeta = new AciPropertyMeta("UnicastThr", "unicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta UnicastTrMeta = new AciPropertyMeta("UnicastTr", "unicastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295"});

        /// <summary>
        /// Binds the class name, the element name that WriteXml uses, the rn pattern that MakeRn
        /// fills, the OutputOnly access type, the admin privilege and 27 property metas;
        /// childAction is read and written as XML yet has no entry in this list.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("EqptIngrUnkBytesHist1w", "eqptIngrUnkBytesHist1w", "HDeqptIngrUnkBytes1w-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { "admin"}, new AciPropertyMeta[] { CntMeta, DnMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, UnclassifiedAvgMeta, UnclassifiedCumMeta, UnclassifiedMaxMeta, UnclassifiedMinMeta, UnclassifiedPerMeta, UnclassifiedRateMeta, UnclassifiedSpctMeta, UnclassifiedThrMeta, UnclassifiedTrMeta, UnicastAvgMeta, UnicastCumMeta, UnicastMaxMeta, UnicastMinMeta, UnicastPerMeta, UnicastRateMeta, UnicastSpctMeta, UnicastThrMeta, UnicastTrMeta});
        /// <summary>
        /// Unlike the other properties it is protected internal, so only this assembly and derived
        /// classes can read it, though WriteXml still emits it as an attribute.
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
        public ulong UnclassifiedAvg 
        {
            get
            {
                return this.unclassifiedAvg;
            }
        }
        public ulong UnclassifiedCum 
        {
            get
            {
                return this.unclassifiedCum;
            }
        }
        public ulong UnclassifiedMax 
        {
            get
            {
                return this.unclassifiedMax;
            }
        }
        public ulong UnclassifiedMin 
        {
            get
            {
                return this.unclassifiedMin;
            }
        }
        public ulong UnclassifiedPer 
        {
            get
            {
                return this.unclassifiedPer;
            }
        }
        public double UnclassifiedRate 
        {
            get
            {
                return this.unclassifiedRate;
            }
        }
        public ushort UnclassifiedSpct 
        {
            get
            {
                return this.unclassifiedSpct;
            }
        }
        public string UnclassifiedThr 
        {
            get
            {
                return this.unclassifiedThr;
            }
        }
        public long UnclassifiedTr 
        {
            get
            {
                return this.unclassifiedTr;
            }
        }
        public ulong UnicastAvg 
        {
            get
            {
                return this.unicastAvg;
            }
        }
        public ulong UnicastCum 
        {
            get
            {
                return this.unicastCum;
            }
        }
        public ulong UnicastMax 
        {
            get
            {
                return this.unicastMax;
            }
        }
        public ulong UnicastMin 
        {
            get
            {
                return this.unicastMin;
            }
        }
        public ulong UnicastPer 
        {
            get
            {
                return this.unicastPer;
            }
        }
        public double UnicastRate 
        {
            get
            {
                return this.unicastRate;
            }
        }
        public ushort UnicastSpct 
        {
            get
            {
                return this.unicastSpct;
            }
        }
        public string UnicastThr 
        {
            get
            {
                return this.unicastThr;
            }
        }
        public long UnicastTr 
        {
            get
            {
                return this.unicastTr;
            }
        }

        /// <summary>
        /// Creates a detached object with default field values; no parent is linked and no handle
        /// is set until LoadFromXml runs.
        /// </summary>
        public EqptIngrUnkBytesHist1w()
        {
        }

        /// <summary>
        /// Links the new object in both directions: SetParentManagedObject records pMo as the
        /// parent and AddManagedObject registers this object with pMo. pMo must not be null, since
        /// AddManagedObject is called on it.
        /// </summary>
        public EqptIngrUnkBytesHist1w(ManagedObject pMo)
        {
            // For Contains Relation
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }


        /// <summary>
        /// 15 is binary 1111, so the mask has its four lowest bits set.
        /// </summary>
        const uint FLD_MASK0 = (uint)15u;
        /// <summary>
        /// Replaces dirtyMask0 with FLD_MASK0 outright rather than OR-ing bits into it, so any
        /// earlier mask value is overwritten.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }
        /// <summary>
        /// Appends to the same child list that LoadFromXml fills and that childWriteXml later
        /// writes; the child's parent is not set here.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }

        /// <summary>
        /// Uses eqptIngrUnkBytesHist1w as the element name, the same XML name given in Meta.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            this.WriteXml(w, "eqptIngrUnkBytesHist1w", option);
        }

        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // With WriteXmlOption.Dirty a clean object writes nothing at all, not even an empty
            // element, so none of its children are written either.
            if (option == WriteXmlOption.Dirty && !this.IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            // Every attribute below is guarded by option == All, so under Dirty or any other
            // option the element is written with no attributes and only its child content.
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (WriteXmlOption.All == option)
            {
                // XmlConvert formats numbers without culture settings, so 1234 is written as 1234
                // with no group separators and reads back through the matching XmlConvert parse in
                // LoadFromXml.
                w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(this.cnt));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("dn", this.dn);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("index", System.Xml.XmlConvert.ToString(this.index));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(this.lastCollOffset));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("repIntvStart", this.repIntvStart);
            }
            if (WriteXmlOption.All == option)
            {
                // When rn is empty but dn is set, rn is derived from dn: the regex uses a
                // balancing group to drop everything up to the last slash that is not inside
                // square brackets. For example, topology/pod-1/node-101/HDeqptIngrUnkBytes1w-3
                // gives HDeqptIngrUnkBytes1w-3, while uni/tn-a/[x/y] gives [x/y], because a slash
                // after an unclosed bracket fails the (?(d)(?!)) check.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("status", this.status);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("unclassifiedAvg", System.Xml.XmlConvert.ToString(this.unclassifiedAvg));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("unclassifiedCum", System.Xml.XmlConvert.ToString(this.unclassifiedCum));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("unclassifiedMax", System.Xml.XmlConvert.ToString(this.unclassifiedMax));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("unclassifiedMin", System.Xml.XmlConvert.ToString(this.unclassifiedMin));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("unclassifiedPer", System.Xml.XmlConvert.ToString(this.unclassifiedPer));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("unclassifiedRate", System.Xml.XmlConvert.ToString(this.unclassifiedRate));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("unclassifiedSpct", System.Xml.XmlConvert.ToString(this.unclassifiedSpct));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("unclassifiedThr", this.unclassifiedThr);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("unclassifiedTr", System.Xml.XmlConvert.ToString(this.unclassifiedTr));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("unicastAvg", System.Xml.XmlConvert.ToString(this.unicastAvg));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("unicastCum", System.Xml.XmlConvert.ToString(this.unicastCum));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("unicastMax", System.Xml.XmlConvert.ToString(this.unicastMax));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("unicastMin", System.Xml.XmlConvert.ToString(this.unicastMin));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("unicastPer", System.Xml.XmlConvert.ToString(this.unicastPer));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("unicastRate", System.Xml.XmlConvert.ToString(this.unicastRate));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("unicastSpct", System.Xml.XmlConvert.ToString(this.unicastSpct));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("unicastThr", this.unicastThr);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("unicastTr", System.Xml.XmlConvert.ToString(this.unicastTr));
            }
            // Children are written only after every attribute, since an XmlWriter cannot add
            // attributes to an element once child content has started; childWriteXml receives the
            // same option.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader to sit on this object's start element. It reads the attributes first
        /// and then, unless the element is empty, builds each nested element as a child until it
        /// reaches this element's end tag.
        /// </summary>
        public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null)
        {
            // Must be captured before moving onto the attributes, because once the reader sits on
            // an attribute node IsEmptyElement reports false and the empty case could no longer be
            // detected.
            bool empty = r.IsEmptyElement;

            // The handle, which may be null, is set before parsing and is passed unchanged to
            // every child loaded below.
            SetHandle(Acihandle);

            while (r.MoveToNextAttribute())
            {
                // Each attribute is parsed inside its own try block, so one malformed value does
                // not stop the attributes after it from being read.
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                        {
                            this.childAction = r.Value;
                            break;
                        }
                        case "cnt":
                        {
                            // XmlConvert.ToUInt16 throws on text outside 0 to 65535 or on
                            // non-numeric text such as abc; the catch below then keeps the raw
                            // string, and cnt keeps its earlier value.
                            this.cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        }
                        case "dn":
                        {
                            this.dn = r.Value;
                            break;
                        }
                        case "index":
                        {
                            this.index = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        }
                        case "lastCollOffset":
                        {
                            this.lastCollOffset = System.Xml.XmlConvert.ToUInt32(r.Value);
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
                            // Derives rn from dn with the same regex as WriteXml, but only if dn
                            // has already been read: attributes are handled in document order, so
                            // with rn="" coming before dn the rn stays empty.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        }
                        case "status":
                        {
                            this.status = r.Value;
                            break;
                        }
                        case "unclassifiedAvg":
                        {
                            this.unclassifiedAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        }
                        case "unclassifiedCum":
                        {
                            this.unclassifiedCum = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        }
                        case "unclassifiedMax":
                        {
                            this.unclassifiedMax = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        }
                        case "unclassifiedMin":
                        {
                            this.unclassifiedMin = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        }
                        case "unclassifiedPer":
                        {
                            this.unclassifiedPer = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        }
                        case "unclassifiedRate":
                        {
                            this.unclassifiedRate = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        }
                        case "unclassifiedSpct":
                        {
                            this.unclassifiedSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        }
                        case "unclassifiedThr":
                        {
                            this.unclassifiedThr = r.Value;
                            break;
                        }
                        case "unclassifiedTr":
                        {
                            this.unclassifiedTr = System.Xml.XmlConvert.ToInt64(r.Value);
                            break;
                        }
                        case "unicastAvg":
                        {
                            this.unicastAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        }
                        case "unicastCum":
                        {
                            this.unicastCum = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        }
                        case "unicastMax":
                        {
                            this.unicastMax = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        }
                        case "unicastMin":
                        {
                            this.unicastMin = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        }
                        case "unicastPer":
                        {
                            this.unicastPer = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        }
                        case "unicastRate":
                        {
                            this.unicastRate = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        }
                        case "unicastSpct":
                        {
                            this.unicastSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        }
                        case "unicastThr":
                        {
                            this.unicastThr = r.Value;
                            break;
                        }
                        case "unicastTr":
                        {
                            this.unicastTr = System.Xml.XmlConvert.ToInt64(r.Value);
                            break;
                        }
                        default:
                        {
                            // Unknown attributes are stored under their name with the first
                            // character uppercased, such as fooBar under FooBar; if Add throws,
                            // the catch below stores the value through the indexer instead.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                        }
                    }
                }
                catch (System.Exception)
                {
                    // Catches any failure from the switch, keeps the field at its previous value
                    // and stores the raw text, overwriting any earlier entry under the same key.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has no content and no separate end tag, so reading further would
            // run into the parent's nodes.
            if (empty)
            {
                return;
            }
            // Each nested element is loaded by its own LoadFromXml call, which consumes that
            // child's end tag, so the first EndElement seen at this level belongs to this element.
            while (r.Read())
            {
                if (r.NodeType == System.Xml.XmlNodeType.EndElement)
                {
                    return;
                }
                // Text, whitespace and comment nodes between children are skipped.
                if (r.NodeType != System.Xml.XmlNodeType.Element)
                {
                    continue;
                }
                // The element name picks the class through ClassFactory; the child is added to the
                // list before it is loaded, so it stays in the list even if its load then throws.
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }
        /// <summary>
        /// Builds the rn from index alone, matching the pattern in Meta; for example index 3 gives
        /// HDeqptIngrUnkBytes1w-3.
        /// </summary>
        public override string MakeRn()
        {
            return string.Format("HDeqptIngrUnkBytes1w-{0}", this.index.ToString());
        }

        /// <summary>
        /// Returns the literal text None whatever the object's state, since string.Format with no
        /// arguments returns its format string unchanged.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("None");
        }
    }
}
