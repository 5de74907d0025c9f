/*
 * Holds a read-only set of statistics in two parallel groups, unclassified and unicast, and moves
 * it between objects and XML. LoadFromXml is the only code here that assigns the private fields.
 * It walks the element's attributes into typed fields, sends unknown or unconvertible ones to
 * xtraProperty, then builds child objects through ClassFactory until it reaches its own end tag.
 * The getters and WriteXml only read that state, and WriteXml emits attributes in the same order
 * as the cases in LoadFromXml. The static metadata describes each property and the relative-name
 * template that MakeRn fills from index.
 */
namespace Calranex.Aci {
    using System;
    using System.ComponentModel;
    using System.Text.RegularExpressions;
    using System.Xml;
    
    
    /// <summary>
    /// Uses the inherited members dn, rn, status, child, xtraProperty and dirtyMask0 without
    /// declaring them, so their types and defaults come from the base.
    /// </summary>
    public class EqptIngrUnkPktsHist1mo : ManagedObject {
        
        /// <summary>
        /// Set only from the childAction attribute and read through the protected internal
        /// ChildAction getter. WriteXml emits it only under WriteXmlOption.All.
        /// </summary>
        private string childAction;

        /// <summary>
        /// Parsed with XmlConvert.ToUInt16, so only whole numbers from 0 to 65535 without a sign
        /// can be stored here.
        /// </summary>
        private ushort cnt;

        /// <summary>
        /// The only property whose metadata uses AccessType.Naming. MakeRn puts its decimal digits
        /// after the fixed prefix, so changing index changes the relative name.
        /// </summary>
        private ushort index;

        /// <summary>
        /// Parsed with XmlConvert.ToUInt32, so it holds 0 through 4294967295.
        /// </summary>
        private uint lastCollOffset;

        /// <summary>
        /// Kept as the raw attribute text and never parsed to a date, so any string the XML carries
        /// is stored even if it does not fit ModTsMeta's pattern.
        /// </summary>
        private string modTs;

        private string repIntvEnd;

        private string repIntvStart;

        /// <summary>
        /// The unclassified and unicast groups each have nine fields with the same types: ulong for
        /// Avg, Cum, Max, Min and Per, double for Rate, ushort for Spct, string for Thr and long
        /// for Tr.
        /// </summary>
        private ulong unclassifiedAvg;

        private ulong unclassifiedCum;

        private ulong unclassifiedMax;

        private ulong unclassifiedMin;

        private ulong unclassifiedPer;

        /// <summary>
        /// A double, so it can also hold NaN or an infinity when the XML spells one out.
        /// </summary>
        private double unclassifiedRate;

        private ushort unclassifiedSpct;

        private string unclassifiedThr;

        /// <summary>
        /// Signed, unlike the ulong counters, and parsed with XmlConvert.ToInt64, so a leading
        /// minus sign is accepted for this field.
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

        /// <summary>
        /// Binary 1111, the low four bits. MarkDirty copies it into dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 15u;

        /// <summary>
        /// Each property meta passes a display name, the XML attribute name, the CLR type,
        /// _VersionMeta.Version102j and an access type. The XML name equals the attribute string
        /// used in WriteXml and LoadFromXml.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    }, new string[] {
                        "0-4294967295"}
            );

        /// <summary>
        /// Dn and Rn are the only metas here that put 0 and 256 in the two slots that the others
        /// leave null.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {
                    }, new string[] {
                        "0-4294967295"}
            );

        /// <summary>
        /// AccessType.Naming pairs this property with the {index} slot in Meta's naming template.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {
                    }, new string[] {
                        "0-4294967295"}
            );

        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    }, new string[] {
                        "0-4294967295"}
            );

        /// <summary>
        /// The pattern accepts a four-digit year, a month from 01 to 12, a two-digit day, an hour
        /// from 00 to 23, minutes and seconds. It also allows an optional dot with three digits and
        /// an optional offset made of a plus sign and two two-digit groups. The array after it
        /// lists defaultValue and never.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?" +
                    "", new string[] {
                        "defaultValue", 
                        "never"}
            , new string[] {
                        "0-4294967295"}
            );

        /// <summary>
        /// RepIntvEnd and RepIntvStart use the same timestamp pattern as ModTs, but their next
        /// array is empty.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?" +
                    "", new string[] {
                    }, new string[] {
                        "0-4294967295"}
            );

        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?" +
                    "", new string[] {
                    }, new string[] {
                        "0-4294967295"}
            );

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {
                    }, new string[] {
                        "0-4294967295"}
            );

        /// <summary>
        /// The only ReadWrite property in this class. The pattern allows up to three of created,
        /// modified and deleted joined by commas, such as created,modified, and it also matches an
        /// empty string.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}" +
                    "", new string[] {
                    }, new string[] {
                        "0-4294967295"}
            );

        public static readonly AciPropertyMeta UnclassifiedAvgMeta = new AciPropertyMeta("UnclassifiedAvg", "unclassifiedAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    }, new string[] {
                        "0-4294967295"}
            );

        public static readonly AciPropertyMeta UnclassifiedCumMeta = new AciPropertyMeta("UnclassifiedCum", "unclassifiedCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    }, new string[] {
                        "0-4294967295"}
            );

        public static readonly AciPropertyMeta UnclassifiedMaxMeta = new AciPropertyMeta("UnclassifiedMax", "unclassifiedMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    }, new string[] {
                        "0-4294967295"}
            );

        public static readonly AciPropertyMeta UnclassifiedMinMeta = new AciPropertyMeta("UnclassifiedMin", "unclassifiedMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    }, new string[] {
                        "0-4294967295"}
            );

        public static readonly AciPropertyMeta UnclassifiedPerMeta = new AciPropertyMeta("UnclassifiedPer", "unclassifiedPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    }, new string[] {
                        "0-4294967295"}
            );

        public static readonly AciPropertyMeta UnclassifiedRateMeta = new AciPropertyMeta("UnclassifiedRate", "unclassifiedRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    }, new string[] {
                        "0-4294967295"}
            );

        public static readonly AciPropertyMeta UnclassifiedSpctMeta = new AciPropertyMeta("UnclassifiedSpct", "unclassifiedSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    }, new string[] {
                        "0-4294967295"}
            );

        /// <summary>
        /// Allows a comma-separated list of names from the fixed set, with no spaces, such as
        /// maxCrit,avgHigh. The {0,57} group needs a trailing comma on each repeated entry, and the
        /// one optional final entry has none, so a list holds at most 58 entries.
        /// </summary>
        public static readonly AciPropertyMeta UnclassifiedThrMeta = new AciPropertyMeta("UnclassifiedThr", "unclassifiedThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor)," +
                    "){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}" +
                    "", new string[] {
                    }, new string[] {
                        "0-4294967295"}
            );

        public static readonly AciPropertyMeta UnclassifiedTrMeta = new AciPropertyMeta("UnclassifiedTr", "unclassifiedTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    }, new string[] {
                        "0-4294967295"}
            );

        public static readonly AciPropertyMeta UnicastAvgMeta = new AciPropertyMeta("UnicastAvg", "unicastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    }, new string[] {
                        "0-4294967295"}
            );

        public static readonly AciPropertyMeta UnicastCumMeta = new AciPropertyMeta("UnicastCum", "unicastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    }, new string[] {
                        "0-4294967295"}
            );

        public static readonly AciPropertyMeta UnicastMaxMeta = new AciPropertyMeta("UnicastMax", "unicastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    }, new string[] {
                        "0-4294967295"}
            );

        public static readonly AciPropertyMeta UnicastMinMeta = new AciPropertyMeta("UnicastMin", "unicastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    }, new string[] {
                        "0-4294967295"}
            );

        public static readonly AciPropertyMeta UnicastPerMeta = new AciPropertyMeta("UnicastPer", "unicastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    }, new string[] {
                        "0-4294967295"}
            );

        public static readonly AciPropertyMeta UnicastRateMeta = new AciPropertyMeta("UnicastRate", "unicastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    }, new string[] {
                        "0-4294967295"}
            );

        public static readonly AciPropertyMeta UnicastSpctMeta = new AciPropertyMeta("UnicastSpct", "unicastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    }, new string[] {
                        "0-4294967295"}
            );

        /// <summary>
        /// A separate copy of UnclassifiedThrMeta's pattern, so a change to the allowed names has
        /// to be made in both strings.
        /// </summary>
        public static readonly AciPropertyMeta UnicastThrMeta = new AciPropertyMeta("UnicastThr", "unicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor)," +
                    "){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}" +
                    "", new string[] {
                    }, new string[] {
                        "0-4294967295"}
            );

        public static readonly AciPropertyMeta UnicastTrMeta = new AciPropertyMeta("UnicastTr", "unicastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    }, new string[] {
                        "0-4294967295"}
            );

        /// <summary>
        /// Class-level metadata gives the XML name eqptIngrUnkPktsHist1mo, the relative-name
        /// template HDeqptIngrUnkPkts1mo-{index}, output-only access and the admin privilege. It
        /// also lists every property meta declared above.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("EqptIngrUnkPktsHist1mo", "eqptIngrUnkPktsHist1mo", "HDeqptIngrUnkPkts1mo-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {
                    }, new string[] {
                        "admin"}
            , new AciPropertyMeta[] {
                        CntMeta, 
                        DnMeta, 
                        IndexMeta, 
                        LastCollOffsetMeta, 
                        ModTsMeta, 
                        RepIntvEndMeta, 
                        RepIntvStartMeta, 
                        RnMeta, 
                        StatusMeta, 
                        UnclassifiedAvgMeta, 
                        UnclassifiedCumMeta, 
                        UnclassifiedMaxMeta, 
                        UnclassifiedMinMeta, 
                        UnclassifiedPerMeta, 
                        UnclassifiedRateMeta, 
                        UnclassifiedSpctMeta, 
                        UnclassifiedThrMeta, 
                        UnclassifiedTrMeta, 
                        UnicastAvgMeta, 
                        UnicastCumMeta, 
                        UnicastMaxMeta, 
                        UnicastMinMeta, 
                        UnicastPerMeta, 
                        UnicastRateMeta, 
                        UnicastSpctMeta, 
                        UnicastThrMeta, 
                        UnicastTrMeta}
            );
        
        private static System.Collections.Generic.Dictionary<string, int> propertyIndex;

        /// <summary>
        /// Public, static and mutable. It is a different array instance from the one passed to
        /// Meta, so changing an element here leaves Meta's list as it was.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {"admin"};

        /// <summary>
        /// Creates an unattached object in which every string is null and every number is zero
        /// until LoadFromXml fills them.
        /// </summary>
        public EqptIngrUnkPktsHist1mo() {
        }
        
        /// <summary>
        /// Links both ways: the parent is set first, and then this object is registered with pMo.
        /// pMo must not be null, because AddManagedObject is called on it.
        /// </summary>
        public EqptIngrUnkPktsHist1mo(ManagedObject pMo)  {
			SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        
        /// <summary>
        /// Assigns FLD_MASK0 outright rather than OR-ing it in, so any bits already set in
        /// dirtyMask0 above the low four are cleared.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }
        
        protected internal string ChildAction {
            // Protected internal, so only this assembly and derived classes see it, unlike the
            // public getters below.
            get {
                return this.childAction;
            }
        }
        
        /// <summary>
        /// None of the properties below has a setter. Each one returns its field as LoadFromXml
        /// left it, or the type's default if the attribute never arrived.
        /// </summary>
        public ushort Cnt {
            get {
                return this.cnt;
            }
        }
        
        public ushort Index {
            get {
                return this.index;
            }
        }
        
        public uint LastCollOffset {
            get {
                return this.lastCollOffset;
            }
        }
        
        public string ModTs {
            get {
                return this.modTs;
            }
        }
        
        public string RepIntvEnd {
            get {
                return this.repIntvEnd;
            }
        }
        
        public string RepIntvStart {
            get {
                return this.repIntvStart;
            }
        }
        
        public ulong UnclassifiedAvg {
            get {
                return this.unclassifiedAvg;
            }
        }
        
        public ulong UnclassifiedCum {
            get {
                return this.unclassifiedCum;
            }
        }
        
        public ulong UnclassifiedMax {
            get {
                return this.unclassifiedMax;
            }
        }
        
        public ulong UnclassifiedMin {
            get {
                return this.unclassifiedMin;
            }
        }
        
        public ulong UnclassifiedPer {
            get {
                return this.unclassifiedPer;
            }
        }
        
        public double UnclassifiedRate {
            get {
                return this.unclassifiedRate;
            }
        }
        
        public ushort UnclassifiedSpct {
            get {
                return this.unclassifiedSpct;
            }
        }
        
        public string UnclassifiedThr {
            get {
                return this.unclassifiedThr;
            }
        }
        
        public long UnclassifiedTr {
            get {
                return this.unclassifiedTr;
            }
        }
        
        public ulong UnicastAvg {
            get {
                return this.unicastAvg;
            }
        }
        
        public ulong UnicastCum {
            get {
                return this.unicastCum;
            }
        }
        
        public ulong UnicastMax {
            get {
                return this.unicastMax;
            }
        }
        
        public ulong UnicastMin {
            get {
                return this.unicastMin;
            }
        }
        
        public ulong UnicastPer {
            get {
                return this.unicastPer;
            }
        }
        
        public double UnicastRate {
            get {
                return this.unicastRate;
            }
        }
        
        public ushort UnicastSpct {
            get {
                return this.unicastSpct;
            }
        }
        
        public string UnicastThr {
            get {
                return this.unicastThr;
            }
        }
        
        public long UnicastTr {
            get {
                return this.unicastTr;
            }
        }
        
        /// <summary>
        /// Casts to AciBase first, so an object of another type throws InvalidCastException before
        /// anything is added. Unlike the pMo constructor, it does not set the child's parent.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add((AciBase) mo);
        }
        
        /// <summary>
        /// Uses the XML name from Meta as the element name. The overload below lets a caller choose
        /// a different one.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option=WriteXmlOption.All) {
            this.WriteXml(w, "eqptIngrUnkPktsHist1mo", option);
        }
        
        /// <summary>
        /// Every attribute block tests for WriteXmlOption.All. Under any other option the start tag
        /// carries no attributes, and only childWriteXml adds content.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) {

            if ((option == WriteXmlOption.Dirty)  &&  (!IsDirty())) {
                // The return comes before WriteStartElement, so an object for which IsDirty is
                // false writes no element and its children are not visited.
                return;
            }                

            w.WriteStartElement(localName);

            // Under All every attribute is written, including strings that were never set and
            // numbers still at zero. The order matches the case order in LoadFromXml.
            if (option == WriteXmlOption.All) {

                w.WriteAttributeString("childAction", this.childAction);
            }

            if (option == WriteXmlOption.All) {

                // XmlConvert formats numbers with invariant culture, which matches the XmlConvert
                // parsers that LoadFromXml uses on the way back.
                w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(this.cnt));
            }

            if (option == WriteXmlOption.All) {

                w.WriteAttributeString("dn", this.dn);
            }

            if (option == WriteXmlOption.All) {

                w.WriteAttributeString("index", System.Xml.XmlConvert.ToString(this.index));
            }

            if (option == WriteXmlOption.All) {

                w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(this.lastCollOffset));
            }

            if (option == WriteXmlOption.All) {

                w.WriteAttributeString("modTs", this.modTs);
            }

            if (option == WriteXmlOption.All) {

                w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
            }

            if (option == WriteXmlOption.All) {

                w.WriteAttributeString("repIntvStart", this.repIntvStart);
            }

            if (option == WriteXmlOption.All) {

                // If rn is empty and dn is set, everything up to and including the last slash that
                // lies outside square brackets is cut from dn. The balancing group pushes on [ and
                // pops on ], and the conditional fails while any [ is still open. For example,
                // topology/pod-1/HDeqptIngrUnkPkts1mo-2 gives HDeqptIngrUnkPkts1mo-2, and
                // uni/tn-a/[x/y] gives [x/y]. If dn has no slash at depth zero, nothing matches
                // and dn is written whole.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }

            if (option == WriteXmlOption.All) {

                w.WriteAttributeString("status", this.status);
            }

            if (option == WriteXmlOption.All) {

                w.WriteAttributeString("unclassifiedAvg", System.Xml.XmlConvert.ToString(this.unclassifiedAvg));
            }

            if (option == WriteXmlOption.All) {

                w.WriteAttributeString("unclassifiedCum", System.Xml.XmlConvert.ToString(this.unclassifiedCum));
            }

            if (option == WriteXmlOption.All) {

                w.WriteAttributeString("unclassifiedMax", System.Xml.XmlConvert.ToString(this.unclassifiedMax));
            }

            if (option == WriteXmlOption.All) {

                w.WriteAttributeString("unclassifiedMin", System.Xml.XmlConvert.ToString(this.unclassifiedMin));
            }

            if (option == WriteXmlOption.All) {

                w.WriteAttributeString("unclassifiedPer", System.Xml.XmlConvert.ToString(this.unclassifiedPer));
            }

            if (option == WriteXmlOption.All) {

                w.WriteAttributeString("unclassifiedRate", System.Xml.XmlConvert.ToString(this.unclassifiedRate));
            }

            if (option == WriteXmlOption.All) {

                w.WriteAttributeString("unclassifiedSpct", System.Xml.XmlConvert.ToString(this.unclassifiedSpct));
            }

            if (option == WriteXmlOption.All) {

                w.WriteAttributeString("unclassifiedThr", this.unclassifiedThr);
            }

            if (option == WriteXmlOption.All) {

                w.WriteAttributeString("unclassifiedTr", System.Xml.XmlConvert.ToString(this.unclassifiedTr));
            }

            if (option == WriteXmlOption.All) {

                w.WriteAttributeString("unicastAvg", System.Xml.XmlConvert.ToString(this.unicastAvg));
            }

            if (option == WriteXmlOption.All) {

                w.WriteAttributeString("unicastCum", System.Xml.XmlConvert.ToString(this.unicastCum));
            }

            if (option == WriteXmlOption.All) {

                w.WriteAttributeString("unicastMax", System.Xml.XmlConvert.ToString(this.unicastMax));
            }

            if (option == WriteXmlOption.All) {

                w.WriteAttributeString("unicastMin", System.Xml.XmlConvert.ToString(this.unicastMin));
            }

            if (option == WriteXmlOption.All) {

                w.WriteAttributeString("unicastPer", System.Xml.XmlConvert.ToString(this.unicastPer));
            }

            if (option == WriteXmlOption.All) {

                w.WriteAttributeString("unicastRate", System.Xml.XmlConvert.ToString(this.unicastRate));
            }

            if (option == WriteXmlOption.All) {

                w.WriteAttributeString("unicastSpct", System.Xml.XmlConvert.ToString(this.unicastSpct));
            }

            if (option == WriteXmlOption.All) {

                w.WriteAttributeString("unicastThr", this.unicastThr);
            }

            if (option == WriteXmlOption.All) {

                w.WriteAttributeString("unicastTr", System.Xml.XmlConvert.ToString(this.unicastTr));
            }

            // Children go after all the attributes and inside this element, so they come out as
            // nested elements that the child loop in LoadFromXml reads back.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        public override void LoadFromXml(System.Xml.XmlReader  r, AciHandle Acihandle = null) {
			// Read before moving to the attributes, because XmlReader.IsEmptyElement is false once
			// the reader sits on an attribute node.
			bool IsEmpty = r.IsEmptyElement;

			SetHandle(Acihandle);

            // Attributes are taken in document order, and each is handled on its own, except rn,
            // which looks at dn as it stands at that moment.
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {

                        case "childAction":
                            this.childAction = r.Value;
                            break;

                        case "cnt":
                            this.cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;

                        case "dn":
                            this.dn = r.Value;
                            break;

                        case "index":
                            this.index = System.Xml.XmlConvert.ToUInt16(r.Value);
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
                            // An empty rn is derived from dn with the same regex as WriteXml, but
                            // only from a dn that is already set, either from an earlier attribute
                            // or from before this call. If dn comes later in the element, rn stays
                            // empty here, and WriteXml derives it on output.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;

                        case "status":
                            this.status = r.Value;
                            break;

                        case "unclassifiedAvg":
                            // XmlConvert.ToUInt64 rejects a minus sign, so a value such as -1 for
                            // any ulong counter fails to convert here.
                            this.unclassifiedAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;

                        case "unclassifiedCum":
                            this.unclassifiedCum = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;

                        case "unclassifiedMax":
                            this.unclassifiedMax = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;

                        case "unclassifiedMin":
                            this.unclassifiedMin = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;

                        case "unclassifiedPer":
                            this.unclassifiedPer = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;

                        case "unclassifiedRate":
                            this.unclassifiedRate = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;

                        case "unclassifiedSpct":
                            this.unclassifiedSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;

                        case "unclassifiedThr":
                            this.unclassifiedThr = r.Value;
                            break;

                        case "unclassifiedTr":
                            this.unclassifiedTr = System.Xml.XmlConvert.ToInt64(r.Value);
                            break;

                        case "unicastAvg":
                            this.unicastAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;

                        case "unicastCum":
                            this.unicastCum = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;

                        case "unicastMax":
                            this.unicastMax = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;

                        case "unicastMin":
                            this.unicastMin = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;

                        case "unicastPer":
                            this.unicastPer = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;

                        case "unicastRate":
                            this.unicastRate = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;

                        case "unicastSpct":
                            this.unicastSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;

                        case "unicastThr":
                            this.unicastThr = r.Value;
                            break;

                        case "unicastTr":
                            this.unicastTr = System.Xml.XmlConvert.ToInt64(r.Value);
                            break;

                        default:
                            // Unknown attribute names are stored in xtraProperty under the name
                            // returned by Utils.FirstCharUpper. If Add throws, the catch below
                            // stores the value through the indexer.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
            	} catch {
					// A value that fails to convert, such as "abc" for cnt or "70000" for a
					// ushort, leaves the field at its previous value. The raw text is kept in
					// xtraProperty instead.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
            }

			// A self-closing element has no content and no end tag to consume, so returning here
			// leaves the reader where the caller's next Read expects it.
			if (IsEmpty) return;

			// Reads until this element's own end tag and skips text, whitespace and comment nodes.
			// Each nested element loads its whole subtree before control returns here, so the
			// EndElement that stops this loop belongs to this object.
			while (r.Read()) {
				if (r.NodeType == System.Xml.XmlNodeType.Element) {
					AciBase child = ClassFactory.CreateObject(r.Name);
					// The child is added to the list before it loads, so if its load throws, it is
					// already in the list.
					this.child.Add(child);
					// Passes down the same handle that SetHandle received, so every descendant
					// loads with it.
					child.LoadFromXml(r, Acihandle);
				} else if (r.NodeType == System.Xml.XmlNodeType.EndElement) {
					return;
				}
			}
        }
        
        /// <summary>
        /// Fills the {index} slot of Meta's template: index 7 gives HDeqptIngrUnkPkts1mo-7. A
        /// ushort prints as plain digits with no sign or separators.
        /// </summary>
        public override string MakeRn() {
            return string.Format("HDeqptIngrUnkPkts1mo-{0}", this.index.ToString());
        }
        
        /// <summary>
        /// Returns the fixed text None, whatever the object's state. string.Format with no
        /// placeholders returns its format string unchanged.
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }
    }
}
