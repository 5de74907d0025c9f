/*
 * Holds one read-only record of aggregated rule-hit counters: ingress and egress packet figures
 * (cumulative, periodic, rate, trend and threshold values), the reporting interval bounds and a
 * modification timestamp. LoadFromXml fills the fields from an element's attributes, keeps any
 * unknown or unparsable attribute as raw text in xtraProperty, and then builds child objects
 * through ClassFactory, each loading its own subtree. WriteXml reverses this: with option All it
 * writes every attribute and then the children, and with Dirty it writes nothing unless the object
 * reports itself dirty. The static meta objects describe each property's attribute name, CLR type,
 * access and allowed text pattern, and Meta gathers them for the whole class.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Text.RegularExpressions;
using Calranex.Aci;
using Microsoft.CSharp.RuntimeBinder;


namespace Calranex.Aci
{
    ///<Summary>
    ///Rule Hits aggregated for 15 minute
    ///</Summary>
    public class ActrlRuleHitAg15min : ManagedObject
    {
        #region Constructors
        /// <summary>
        /// Creates an object with no parent link; strings stay null and numbers stay zero until
        /// LoadFromXml assigns them.
        /// </summary>
        public ActrlRuleHitAg15min()
        {

        }
        /// <summary>
        /// Links the object to its parent in both directions. A null pMo reaches
        /// pMo.AddManagedObject and throws NullReferenceException, unless SetParentManagedObject
        /// throws first.
        /// </summary>
        public ActrlRuleHitAg15min(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            // Runs after the parent is set, so the parent registers a child that already points
            // back to it.
            pMo.AddManagedObject(this);
        }
        #endregion

        #region Virtual Functions
        /// <summary>
        /// Sets dirtyMask0 to all four bits in FLD_MASK0. The assignment replaces any earlier mask
        /// rather than OR-ing into it.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }
        #endregion

        #region Accessors
        /// <summary>
        /// Unlike the public getters below, this one is protected internal. No property in the
        /// class has a setter, so the backing fields change only through LoadFromXml.
        /// </summary>
        protected internal string ChildAction { get { return childAction; } }
        /// <summary>
        /// Rule Hits aggregated for 15 minute
        /// </summary>
        public ushort Cnt { get { return cnt; } }
        /// <summary>
        /// Rule Hits aggregated for 15 minute
        /// </summary>
        public ulong EgrPktsCum { get { return egrPktsCum; } }
        /// <summary>
        /// Rule Hits aggregated for 15 minute
        /// </summary>
        public ulong EgrPktsPer { get { return egrPktsPer; } }
        /// <summary>
        /// Rule Hits aggregated for 15 minute
        /// </summary>
        public double EgrPktsRate { get { return egrPktsRate; } }
        /// <summary>
        /// Rule Hits aggregated for 15 minute
        /// </summary>
        public ushort EgrPktsSpct { get { return egrPktsSpct; } }
        /// <summary>
        /// Rule Hits aggregated for 15 minute
        /// </summary>
        public string EgrPktsThr { get { return egrPktsThr; } }
        /// <summary>
        /// Rule Hits aggregated for 15 minute
        /// </summary>
        public long EgrPktsTr { get { return egrPktsTr; } }
        /// <summary>
        /// Rule Hits aggregated for 15 minute
        /// </summary>
        public ulong EgrPktsTrBase { get { return egrPktsTrBase; } }
        /// <summary>
        /// Rule Hits aggregated for 15 minute
        /// </summary>
        public ulong IngrPktsCum { get { return ingrPktsCum; } }
        /// <summary>
        /// Rule Hits aggregated for 15 minute
        /// </summary>
        public ulong IngrPktsPer { get { return ingrPktsPer; } }
        /// <summary>
        /// Rule Hits aggregated for 15 minute
        /// </summary>
        public double IngrPktsRate { get { return ingrPktsRate; } }
        /// <summary>
        /// Rule Hits aggregated for 15 minute
        /// </summary>
        public ushort IngrPktsSpct { get { return ingrPktsSpct; } }
        /// <summary>
        /// Rule Hits aggregated for 15 minute
        /// </summary>
        public string IngrPktsThr { get { return ingrPktsThr; } }
        /// <summary>
        /// Rule Hits aggregated for 15 minute
        /// </summary>
        public long IngrPktsTr { get { return ingrPktsTr; } }
        /// <summary>
        /// Rule Hits aggregated for 15 minute
        /// </summary>
        public ulong IngrPktsTrBase { get { return ingrPktsTrBase; } }
        /// <summary>
        /// Rule Hits aggregated for 15 minute
        /// </summary>
        public uint LastCollOffset { get { return lastCollOffset; } }
        /// <summary>
        /// Rule Hits aggregated for 15 minute
        /// </summary>
        public string ModTs { get { return modTs; } }
        /// <summary>
        /// Rule Hits aggregated for 15 minute
        /// </summary>
        public string RepIntvEnd { get { return repIntvEnd; } }
        /// <summary>
        /// Rule Hits aggregated for 15 minute
        /// </summary>
        public string RepIntvStart { get { return repIntvStart; } }
        #endregion

        #region Meta
        /// <summary>
        /// Public, static and not readonly, so code elsewhere can replace or edit it. Meta gets its
        /// own array literal with the same three names, so editing this one leaves Meta unchanged.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin", "tenant-epg", "tenant-network-profile" };
        /// <summary>
        /// Each property meta pairs the property name with its XML attribute name and CLR type and
        /// marks it ReadOnly. Counters like this pass null for both uint? arguments and null for
        /// the pattern.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// DnMeta and RnMeta are the only metas that pass 0 and 256 for the two uint? arguments;
        /// every other meta passes null.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta EgrPktsCumMeta = new AciPropertyMeta("EgrPktsCum", "egrPktsCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta EgrPktsPerMeta = new AciPropertyMeta("EgrPktsPer", "egrPktsPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta EgrPktsRateMeta = new AciPropertyMeta("EgrPktsRate", "egrPktsRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta EgrPktsSpctMeta = new AciPropertyMeta("EgrPktsSpct", "egrPktsSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// The pattern accepts a comma-separated list of threshold names. For "periodicCrit,maxLow"
        /// the repeated group takes "periodicCrit," and the optional tail takes "maxLow". The group
        /// repeats at most 57 times and the tail once, so a list can hold up to 58 names, and an
        /// empty string also fits.
        /// </summary>
        public static readonly AciPropertyMeta EgrPktsThrMeta = new AciPropertyMeta("EgrPktsThr", "egrPktsThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// The trend value is typed long. It is the only signed integer among the counters, so it
        /// can hold negative values.
        /// </summary>
        public static readonly AciPropertyMeta EgrPktsTrMeta = new AciPropertyMeta("EgrPktsTr", "egrPktsTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta EgrPktsTrBaseMeta = new AciPropertyMeta("EgrPktsTrBase", "egrPktsTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta IngrPktsCumMeta = new AciPropertyMeta("IngrPktsCum", "ingrPktsCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta IngrPktsPerMeta = new AciPropertyMeta("IngrPktsPer", "ingrPktsPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta IngrPktsRateMeta = new AciPropertyMeta("IngrPktsRate", "ingrPktsRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta IngrPktsSpctMeta = new AciPropertyMeta("IngrPktsSpct", "ingrPktsSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// Uses the same threshold-list pattern as EgrPktsThrMeta.
        /// </summary>
        public static readonly AciPropertyMeta IngrPktsThrMeta = new AciPropertyMeta("IngrPktsThr", "ingrPktsThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta IngrPktsTrMeta = new AciPropertyMeta("IngrPktsTr", "ingrPktsTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta IngrPktsTrBaseMeta = new AciPropertyMeta("IngrPktsTrBase", "ingrPktsTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// The pattern takes four-digit year, two-digit month 01–12, day 00–31, a 'T', then
        /// hh:mm:ss with hours up to 23. Optional three-digit milliseconds and an optional offset
        /// follow, and the offset accepts only a '+' sign. Only this meta lists the named values
        /// "defaultValue" and "never".
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
        /// <summary>
        /// Uses the same timestamp pattern as ModTsMeta, with no named values.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// StatusMeta is the only meta marked ReadWrite. Its pattern allows up to three of created,
        /// modified and deleted, joined by commas.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, default(uint?), default(uint?), @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// Gives the class name, the XML element name that WriteXml uses, and the rn text that
        /// MakeRn returns, and marks the class OutputOnly. The array lists the 22 property metas in
        /// alphabetical order.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("ActrlRuleHitAg15min", "actrlRuleHitAg15min", "CDactrlRuleHitAg15min", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { "admin", "tenant-epg", "tenant-network-profile" }, new AciPropertyMeta[] {CntMeta, DnMeta, EgrPktsCumMeta, EgrPktsPerMeta, EgrPktsRateMeta, EgrPktsSpctMeta, EgrPktsThrMeta, EgrPktsTrMeta, EgrPktsTrBaseMeta, IngrPktsCumMeta, IngrPktsPerMeta, IngrPktsRateMeta, IngrPktsSpctMeta, IngrPktsThrMeta, IngrPktsTrMeta, IngrPktsTrBaseMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta}); 
        #endregion

        #region Inner Classes
        #endregion

        #region Inner Classes

        #endregion

        #region Fields
        /// <summary>
        /// Each field keeps the value as last parsed. String fields hold attribute text verbatim
        /// and are not checked against the meta patterns here.
        /// </summary>
        private string childAction;
        /// <summary>
        /// ushort, so LoadFromXml accepts 0–65535. A larger value fails parsing and is kept in
        /// xtraProperty instead.
        /// </summary>
        private ushort cnt;
        private ulong egrPktsCum;
        private ulong egrPktsPer;
        private double egrPktsRate;
        private ushort egrPktsSpct;
        /// <summary>
        /// The threshold list stays as one raw comma-separated string; it is not split into names
        /// here.
        /// </summary>
        private string egrPktsThr;
        /// <summary>
        /// Signed, and parsed with XmlConvert.ToInt64, unlike the unsigned cumulative, periodic and
        /// base counters.
        /// </summary>
        private long egrPktsTr;
        private ulong egrPktsTrBase;
        private ulong ingrPktsCum;
        private ulong ingrPktsPer;
        private double ingrPktsRate;
        private ushort ingrPktsSpct;
        private string ingrPktsThr;
        private long ingrPktsTr;
        private ulong ingrPktsTrBase;
        /// <summary>
        /// Parsed with XmlConvert.ToUInt32, so negative text fails and goes to xtraProperty.
        /// </summary>
        private uint lastCollOffset;
        /// <summary>
        /// The three timestamps stay as text and are never converted to DateTime in this class.
        /// </summary>
        private string modTs;
        private string repIntvEnd;
        private string repIntvStart;
        /// <summary>
        /// 0x0000000f sets the low four bits; MarkDirty copies it whole into dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 0x0000000fu;
        static private Dictionary<string, int> propertyIndex;
        #endregion

        #region Public Methods
        /// <summary>
        /// Casts mo to AciBase, so a ManagedObject that is not an AciBase throws
        /// InvalidCastException. Unlike the parent constructor, it does not set the child's parent
        /// link.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((AciBase)mo);
        }
        /// <summary>
        /// Delegates with the element name "actrlRuleHitAg15min", which matches the XML name in
        /// Meta.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "actrlRuleHitAg15min", option);
        }
        /// <summary>
        /// Every attribute is gated on option == All. With any other option, even for a dirty
        /// object, only the bare element and its children are written.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Returns before the start tag, so a clean object under Dirty writes no element and
            // none of its children.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;
            // Stays open while the attributes and children are written, and WriteEndElement at the
            // end closes it.
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("childAction", childAction);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dn", dn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("egrPktsCum", XmlConvert.ToString(egrPktsCum));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("egrPktsPer", XmlConvert.ToString(egrPktsPer));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("egrPktsRate", XmlConvert.ToString(egrPktsRate));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("egrPktsSpct", XmlConvert.ToString(egrPktsSpct));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("egrPktsThr", egrPktsThr);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("egrPktsTr", XmlConvert.ToString(egrPktsTr));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("egrPktsTrBase", XmlConvert.ToString(egrPktsTrBase));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("ingrPktsCum", XmlConvert.ToString(ingrPktsCum));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("ingrPktsPer", XmlConvert.ToString(ingrPktsPer));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("ingrPktsRate", XmlConvert.ToString(ingrPktsRate));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("ingrPktsSpct", XmlConvert.ToString(ingrPktsSpct));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("ingrPktsThr", ingrPktsThr);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("ingrPktsTr", XmlConvert.ToString(ingrPktsTr));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("ingrPktsTrBase", XmlConvert.ToString(ingrPktsTrBase));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("modTs", modTs);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("repIntvEnd", repIntvEnd);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("repIntvStart", repIntvStart);
            // When rn is empty and dn is set, the written rn is dn minus everything up to its last
            // '/' outside square brackets. The balancing group d counts open brackets, and the
            // conditional rejects a '/' while d is non-zero. For "a/b/c-[p/q]" the slash inside
            // the brackets is skipped, "a/b/" is removed, and "c-[p/q]" is written. The rn field
            // itself is not changed.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("status", status);
            // Children are written after all attributes and before the end tag, with the same
            // option passed down.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before MoveToNextAttribute moves the reader onto attribute nodes, where
            // IsEmptyElement would report false.
            var e = r.IsEmptyElement; 
            SetHandle(Acihandle);
            // Attributes are handled in document order, so a later duplicate or dependent
            // attribute sees values set earlier.
            while (r.MoveToNextAttribute())
            {
                try
                {
                // Any parse exception from a case, such as FormatException or OverflowException,
                // goes to the catch below. The field then keeps its previous value.
                switch(r.Name)
                {
                    case "childAction":
                      childAction = r.Value;
                      break;
                    case "cnt":
                      cnt = XmlConvert.ToUInt16(r.Value);
                      break;
                    case "dn":
                      // The rn case reads dn, so its fallback only works when the dn attribute
                      // comes before rn, or dn was already set. An empty rn seen before dn stays
                      // empty.
                      dn = r.Value;
                      break;
                    case "egrPktsCum":
                      egrPktsCum = XmlConvert.ToUInt64(r.Value);
                      break;
                    case "egrPktsPer":
                      egrPktsPer = XmlConvert.ToUInt64(r.Value);
                      break;
                    case "egrPktsRate":
                      egrPktsRate = XmlConvert.ToDouble(r.Value);
                      break;
                    case "egrPktsSpct":
                      egrPktsSpct = XmlConvert.ToUInt16(r.Value);
                      break;
                    case "egrPktsThr":
                      egrPktsThr = r.Value;
                      break;
                    case "egrPktsTr":
                      egrPktsTr = XmlConvert.ToInt64(r.Value);
                      break;
                    case "egrPktsTrBase":
                      egrPktsTrBase = XmlConvert.ToUInt64(r.Value);
                      break;
                    case "ingrPktsCum":
                      ingrPktsCum = XmlConvert.ToUInt64(r.Value);
                      break;
                    case "ingrPktsPer":
                      ingrPktsPer = XmlConvert.ToUInt64(r.Value);
                      break;
                    case "ingrPktsRate":
                      ingrPktsRate = XmlConvert.ToDouble(r.Value);
                      break;
                    case "ingrPktsSpct":
                      ingrPktsSpct = XmlConvert.ToUInt16(r.Value);
                      break;
                    case "ingrPktsThr":
                      ingrPktsThr = r.Value;
                      break;
                    case "ingrPktsTr":
                      ingrPktsTr = XmlConvert.ToInt64(r.Value);
                      break;
                    case "ingrPktsTrBase":
                      ingrPktsTrBase = XmlConvert.ToUInt64(r.Value);
                      break;
                    case "lastCollOffset":
                      // Out-of-range or negative text throws here, and the raw string is stored in
                      // xtraProperty instead.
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
                      // Applies the same rule as the rn fallback in WriteXml, but here the result
                      // is stored in the rn field. A non-empty attribute value is kept as given.
                      rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", string.Empty) : r.Value;
                      break;
                    case "status":
                      status = r.Value;
                      break;
                    default:
                      // Unknown attributes are keyed by their name with the first letter
                      // uppercased. If Add throws, for example on a key already present, the catch
                      // overwrites the entry by indexer.
                      xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                      break;
                }
                }
                catch
                {
                      // Catches every exception from the switch, so no attribute aborts loading.
                      // The failed value lands in xtraProperty as raw text under the uppercased
                      // name.
                      xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has no children or end tag. The method returns with the reader
            // still on the last attribute, or on the element if it has none.
            if (e) return;
            // Reads forward through the subtree. Each nested LoadFromXml consumes its own element
            // up to its end tag, or stops at once if the element is empty.
            while(r.Read())
            {
                // Because children consume their own end tags, the first EndElement seen here
                // closes this object's element.
                if (r.NodeType == System.Xml.XmlNodeType.EndElement)
                    return;
                // Skips text, whitespace, comments and other non-element nodes between children.
                if (r.NodeType != System.Xml.XmlNodeType.Element)
                    continue;
                AciBase ch;
                // The child's type comes only from the tag name, through ClassFactory.
                ch = ClassFactory.CreateObject(r.Name);
                // The child is added before it loads, so if its load throws, the partly filled
                // child stays in the list.
                child.Add(ch);
                ch.LoadFromXml(r, Acihandle);
            }
        }
        /// <summary>
        /// Returns a fixed string, the same as the third argument to Meta, without using any field,
        /// so every instance yields the same rn.
        /// </summary>
        public override string MakeRn()
        {
            return "CDactrlRuleHitAg15min";
        }
        /// <summary>
        /// string.Format with no arguments returns the literal "None"; no parent dn is built from
        /// the object's fields.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("None");
        }
        #endregion
}
}
