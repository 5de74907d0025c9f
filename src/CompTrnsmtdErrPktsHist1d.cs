/*
 * Models one read-only statistics record as a node in a managed-object tree: pairs of drop and
 * error figures (average, cumulative, minimum, maximum, per-interval, rate, percentage, threshold
 * flags, trend) plus an index, a collection offset and reporting-interval timestamps. LoadFromXml
 * fills the fields from an element's attributes and then builds any nested child elements through
 * ClassFactory, passing the same handle down. WriteXml writes the same attributes back and then
 * hands off to childWriteXml, so a loaded record can be written out again. The static meta entries
 * describe every attribute, and MakeRn rebuilds the relative name from the index. When rn arrives
 * empty it is derived from dn, so dn must already be set by then.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Dynamic;
using Calranex.Aci;

namespace Calranex.Aci
{
    /// <summary>
    /// Its statistics are exposed only through getters, so within this class the backing fields
    /// change only when LoadFromXml reads attributes.
    /// </summary>
    public class CompTrnsmtdErrPktsHist1d : ManagedObject
    {
        /// <summary>
        /// ClassFactory needs this parameterless form to build the object from an element name. An
        /// object made this way is not attached to any parent.
        /// </summary>
        public CompTrnsmtdErrPktsHist1d():  base () {}
        /// <summary>
        /// Links the two objects both ways: the parent is recorded on this object, and this object
        /// is registered with the parent. A null pMo throws NullReferenceException at the second
        /// call.
        /// </summary>
        public CompTrnsmtdErrPktsHist1d(ManagedObject pMo): base()
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// Overwrites dirtyMask0 with FLD_MASK0 instead of OR-ing bits into it, so all bits in that
        /// mask end up set whatever the earlier state was.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Not public, and it has no property meta entry, yet WriteXml and LoadFromXml still carry
        /// it as the "childAction" attribute.
        /// </summary>
        protected internal string ChildAction{
            get{
                return childAction;
            }
        }
        /// <summary>
        /// Each getter below only returns its field. Before LoadFromXml runs, numbers read as zero
        /// and strings as null.
        /// </summary>
        public ushort Cnt{
            get{
                return cnt;
            }
        }
        public ulong DropAvg{
            get{
                return dropAvg;
            }
        }
        public ulong DropCum{
            get{
                return dropCum;
            }
        }
        public ulong DropMax{
            get{
                return dropMax;
            }
        }
        public ulong DropMin{
            get{
                return dropMin;
            }
        }
        public ulong DropPer{
            get{
                return dropPer;
            }
        }
        public double DropRate{
            get{
                return dropRate;
            }
        }
        public ushort DropSpct{
            get{
                return dropSpct;
            }
        }
        /// <summary>
        /// Holds the raw comma-separated flag text. It is stored as read and is not split or
        /// checked against DropThrMeta's pattern here.
        /// </summary>
        public string DropThr{
            get{
                return dropThr;
            }
        }
        /// <summary>
        /// Signed, unlike the other drop counters, so the loaded value may be negative.
        /// </summary>
        public long DropTr{
            get{
                return dropTr;
            }
        }
        public ulong ErrorAvg{
            get{
                return errorAvg;
            }
        }
        public ulong ErrorCum{
            get{
                return errorCum;
            }
        }
        public ulong ErrorMax{
            get{
                return errorMax;
            }
        }
        public ulong ErrorMin{
            get{
                return errorMin;
            }
        }
        public ulong ErrorPer{
            get{
                return errorPer;
            }
        }
        public double ErrorRate{
            get{
                return errorRate;
            }
        }
        public ushort ErrorSpct{
            get{
                return errorSpct;
            }
        }
        public string ErrorThr{
            get{
                return errorThr;
            }
        }
        public long ErrorTr{
            get{
                return errorTr;
            }
        }
        /// <summary>
        /// The only Naming property. MakeRn puts its decimal form into the relative name.
        /// </summary>
        public ushort Index{
            get{
                return index;
            }
        }
        public uint LastCollOffset{
            get{
                return lastCollOffset;
            }
        }
        /// <summary>
        /// Kept as the attribute text. Nothing here parses it into a date type, so comparing two
        /// records means parsing it first.
        /// </summary>
        public string ModTs{
            get{
                return modTs;
            }
        }
        public string RepIntvEnd{
            get{
                return repIntvEnd;
            }
        }
        public string RepIntvStart{
            get{
                return repIntvStart;
            }
        }

        /// <summary>
        /// The backing fields, written only by the attribute switch in LoadFromXml and read by the
        /// getters and WriteXml.
        /// </summary>
        private string childAction;
        private ushort cnt;
        private ulong dropAvg;
        private ulong dropCum;
        private ulong dropMax;
        private ulong dropMin;
        private ulong dropPer;
        private double dropRate;
        private ushort dropSpct;
        private string dropThr;
        private long dropTr;
        private ulong errorAvg;
        private ulong errorCum;
        private ulong errorMax;
        private ulong errorMin;
        private ulong errorPer;
        private double errorRate;
        private ushort errorSpct;
        private string errorThr;
        private long errorTr;
        private ushort index;
        private uint lastCollOffset;
        private string modTs;
        private string repIntvEnd;
        private string repIntvStart;
        /// <summary>
        /// The mask that MarkDirty copies wholesale into dirtyMask0.
        /// </summary>
        private const UInt32 FLD_MASK0 = 0xf;
        /// <summary>
        /// The explicit cast throws InvalidCastException when mo is not an AciBase. No parent link
        /// is set on mo here, unlike the one-argument constructor.
        /// </summary>
        public void AddChild(ManagedObject mo)
        { this.child.Add((AciBase)mo); }

        /// <summary>
        /// Meta gets its own "admin" array literal rather than this field, so editing this array
        /// does not change Meta.
        /// </summary>
        public static string[] AccessPrivilege = { "admin" };
        /// <summary>
        /// All property metas share Version102j and the same range string. Every one is ReadOnly
        /// except Index (Naming) and Status (ReadWrite).
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new[] { "0-4294967295" });
        /// <summary>
        /// Dn and Rn are the only metas that fill the two numeric slots, with 0 and 256.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new[] { "0-4294967295" });
        public static readonly AciPropertyMeta DropAvgMeta = new AciPropertyMeta("DropAvg", "dropAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new[] { "0-4294967295" });
        public static readonly AciPropertyMeta DropCumMeta = new AciPropertyMeta("DropCum", "dropCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new[] { "0-4294967295" });
        public static readonly AciPropertyMeta DropMaxMeta = new AciPropertyMeta("DropMax", "dropMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new[] { "0-4294967295" });
        public static readonly AciPropertyMeta DropMinMeta = new AciPropertyMeta("DropMin", "dropMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new[] { "0-4294967295" });
        public static readonly AciPropertyMeta DropPerMeta = new AciPropertyMeta("DropPer", "dropPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new[] { "0-4294967295" });
        public static readonly AciPropertyMeta DropRateMeta = new AciPropertyMeta("DropRate", "dropRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new[] { "0-4294967295" });
        public static readonly AciPropertyMeta DropSpctMeta = new AciPropertyMeta("DropSpct", "dropSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new[] { "0-4294967295" });
        /// <summary>
        /// Accepts a comma-separated list of threshold names. The {0,57} group plus one optional
        /// final name allows at most 58 entries, and the empty string also matches. For example,
        /// "avgMajor,rateHigh" matches as one repeated group followed by the final name.
        /// </summary>
        public static readonly AciPropertyMeta DropThrMeta = new AciPropertyMeta("DropThr", "dropThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new[] { "0-4294967295" });
        public static readonly AciPropertyMeta DropTrMeta = new AciPropertyMeta("DropTr", "dropTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new[] { "0-4294967295" });
        public static readonly AciPropertyMeta ErrorAvgMeta = new AciPropertyMeta("ErrorAvg", "errorAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new[] { "0-4294967295" });
        public static readonly AciPropertyMeta ErrorCumMeta = new AciPropertyMeta("ErrorCum", "errorCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new[] { "0-4294967295" });
        public static readonly AciPropertyMeta ErrorMaxMeta = new AciPropertyMeta("ErrorMax", "errorMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new[] { "0-4294967295" });
        public static readonly AciPropertyMeta ErrorMinMeta = new AciPropertyMeta("ErrorMin", "errorMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new[] { "0-4294967295" });
        public static readonly AciPropertyMeta ErrorPerMeta = new AciPropertyMeta("ErrorPer", "errorPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new[] { "0-4294967295" });
        public static readonly AciPropertyMeta ErrorRateMeta = new AciPropertyMeta("ErrorRate", "errorRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new[] { "0-4294967295" });
        public static readonly AciPropertyMeta ErrorSpctMeta = new AciPropertyMeta("ErrorSpct", "errorSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new[] { "0-4294967295" });
        /// <summary>
        /// Same flag-list pattern as DropThrMeta, applied to errorThr.
        /// </summary>
        public static readonly AciPropertyMeta ErrorThrMeta = new AciPropertyMeta("ErrorThr", "errorThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new[] { "0-4294967295" });
        public static readonly AciPropertyMeta ErrorTrMeta = new AciPropertyMeta("ErrorTr", "errorTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new[] { "0-4294967295" });
        /// <summary>
        /// Marked Naming to match the {index} placeholder in Meta's naming pattern.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] { }, new[] { "0-4294967295" });
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new[] { "0-4294967295" });
        /// <summary>
        /// Timestamp pattern: a four-digit year, a month from 01 to 12, a day from 00 to 31, hours
        /// from 00 to 23, an optional three-digit fraction and an optional +hh:mm offset with a
        /// plus sign only. ModTs is the only meta given a non-empty list, holding "defaultValue"
        /// and "never".
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new[] { "0-4294967295" });
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new[] { "0-4294967295" });
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new[] { "0-4294967295" });
        /// <summary>
        /// The only ReadWrite property. Its pattern allows up to three of created, modified and
        /// deleted, separated by commas.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new[] { "0-4294967295" });

        /// <summary>
        /// Lists 27 property metas, with childAction not among them. The
        /// "HDcompTrnsmtdErrPkts1d-{index}" naming pattern is the same format MakeRn builds.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("CompTrnsmtdErrPktsHist1d", "compTrnsmtdErrPktsHist1d", "HDcompTrnsmtdErrPkts1d-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { "admin" }, new[] { CntMeta, DnMeta, DropAvgMeta, DropCumMeta, DropMaxMeta, DropMinMeta, DropPerMeta, DropRateMeta, DropSpctMeta, DropThrMeta, DropTrMeta, ErrorAvgMeta, ErrorCumMeta, ErrorMaxMeta, ErrorMinMeta, ErrorPerMeta, ErrorRateMeta, ErrorSpctMeta, ErrorThrMeta, ErrorTrMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta });

        private static Dictionary<string, int> propertyIndex;
        /// <summary>
        /// Uses the class's own element name. Callers nesting this record under another tag use the
        /// overload that takes localName.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {WriteXml(w, "compTrnsmtdErrPktsHist1d", option);}
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // A clean object in Dirty mode writes nothing at all, not even an empty element, so
            // its children are skipped as well.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {return;}
            // Every attribute below is written only for WriteXmlOption.All. Any other option that
            // gets past the check above yields a bare element holding only what childWriteXml
            // writes.
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option == WriteXmlOption.All)
            {
                // XmlConvert formats numbers in the culture-invariant XML form, so LoadFromXml can
                // read them back on any machine culture.
                w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(cnt));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropAvg", System.Xml.XmlConvert.ToString(dropAvg));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropCum", System.Xml.XmlConvert.ToString(dropCum));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropMax", System.Xml.XmlConvert.ToString(dropMax));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropMin", System.Xml.XmlConvert.ToString(dropMin));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropPer", System.Xml.XmlConvert.ToString(dropPer));
            }
            if (option == WriteXmlOption.All)
            {
                // A double such as 0.5 is written as "0.5" even where the current culture would
                // use a decimal comma.
                w.WriteAttributeString("dropRate", System.Xml.XmlConvert.ToString(dropRate));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropSpct", System.Xml.XmlConvert.ToString(dropSpct));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropThr", dropThr);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropTr", System.Xml.XmlConvert.ToString(dropTr));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("errorAvg", System.Xml.XmlConvert.ToString(errorAvg));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("errorCum", System.Xml.XmlConvert.ToString(errorCum));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("errorMax", System.Xml.XmlConvert.ToString(errorMax));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("errorMin", System.Xml.XmlConvert.ToString(errorMin));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("errorPer", System.Xml.XmlConvert.ToString(errorPer));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("errorRate", System.Xml.XmlConvert.ToString(errorRate));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("errorSpct", System.Xml.XmlConvert.ToString(errorSpct));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("errorThr", errorThr);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("errorTr", System.Xml.XmlConvert.ToString(errorTr));
            }
            if (option == WriteXmlOption.All)
            {
                // The same index that MakeRn puts into the relative name.
                w.WriteAttributeString("index", System.Xml.XmlConvert.ToString(index));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(lastCollOffset));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", modTs);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("repIntvEnd", repIntvEnd);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("repIntvStart", repIntvStart);
            }
            if (option == WriteXmlOption.All)
            {
                // When rn is empty and dn is known, writes dn with everything up to its last slash
                // outside square brackets removed. The balancing group d counts open brackets, and
                // (?(d)(?!)) rejects a cut point while d is non-empty. For example,
                // "a/b/HDcompTrnsmtdErrPkts1d-5" gives "HDcompTrnsmtdErrPkts1d-5", and "a/[x/y]/z"
                // gives "z".
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", status);
            }

            // Children are written after all attributes because XmlWriter cannot add attributes
            // once element content has started.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Read before the attribute loop, because once the reader moves onto an attribute,
            // IsEmptyElement no longer describes the element.
            bool c = r.IsEmptyElement;
            // The same handle is later passed to every child's LoadFromXml.
            SetHandle(Acihandle);
            // Walks every attribute once. Unknown names are not rejected, so a partly unfamiliar
            // element still loads.
            while(r.MoveToNextAttribute())
            {
                // Wraps each attribute separately, so one bad value does not stop the rest from
                // loading.
                try {
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "cnt":
                            // XmlConvert throws on text that does not fit the field type. For
                            // example, cnt="70000" overflows ushort, so the catch below stores
                            // "70000" in xtraProperty and cnt keeps its earlier value.
                            this.cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "dropAvg":
                            this.dropAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropCum":
                            this.dropCum = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropMax":
                            this.dropMax = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropMin":
                            this.dropMin = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropPer":
                            this.dropPer = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropRate":
                            this.dropRate = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "dropSpct":
                            this.dropSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dropThr":
                            this.dropThr = r.Value;
                            break;
                        case "dropTr":
                            this.dropTr = System.Xml.XmlConvert.ToInt64(r.Value);
                            break;
                        case "errorAvg":
                            this.errorAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "errorCum":
                            this.errorCum = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "errorMax":
                            this.errorMax = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "errorMin":
                            this.errorMin = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "errorPer":
                            this.errorPer = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "errorRate":
                            this.errorRate = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "errorSpct":
                            this.errorSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "errorThr":
                            this.errorThr = r.Value;
                            break;
                        case "errorTr":
                            this.errorTr = System.Xml.XmlConvert.ToInt64(r.Value);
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
                            // Derives rn from dn with the same pattern WriteXml uses. This works
                            // only if dn was already set, either earlier in the attribute list or
                            // by an earlier load, so attribute order matters.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;

                        default:
                            // Attributes not handled above are kept in xtraProperty under the key
                            // Utils.FirstCharUpper builds from the attribute name.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name),r.Value);
                        break;
                    }
                }
                catch
                {
                    // Any failure in the switch stores the raw text under the same key with the
                    // indexer, which overwrites an existing entry instead of failing again.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has no children or end tag, so reading further would run into the
            // parent's content.
            if (c)
                return;
            // Reads child nodes until this element's end tag. This relies on each child's
            // LoadFromXml stopping on its own end tag, as this method does.
            while (r.Read())
            {
                // The first end tag reached here belongs to this element, because nested elements
                // consume their own end tags.
                if (r.NodeType == XmlNodeType.EndElement)
                    return;
                // Text, whitespace and comment nodes are skipped. Only elements become child
                // objects.
                if (r.NodeType != XmlNodeType.Element)
                    continue;

                // The element name selects which type ClassFactory creates.
                AciBase child = ClassFactory.CreateObject(r.Name);
                // The child is added to the list before it loads, so it stays in the list even if
                // its own load throws.
                this.child.Add((AciBase)child);
                child.LoadFromXml(r, Acihandle);
            }
        }
        /// <summary>
        /// For example, an index of 5 gives "HDcompTrnsmtdErrPkts1d-5", matching the naming pattern
        /// in Meta.
        /// </summary>
        public override string MakeRn()
        {
            return string.Format("HDcompTrnsmtdErrPkts1d-{0}", this.index.ToString());
        }
        /// <summary>
        /// Returns the fixed text "None" and does not use the parent or dn.
        /// </summary>
        public  string MakePDn()
        {

            return string.Format("None");
        }
    }
}
