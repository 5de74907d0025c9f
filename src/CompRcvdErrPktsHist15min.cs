/*
 * Holds a read-only managed object made of Drop* and Error* counter fields, plus timestamps and
 * naming data, and converts it to and from XML. The static AciPropertyMeta fields pair each
 * property with its XML attribute name, its type and, for some, a text pattern; Meta gathers them
 * with the relative-name template keyed by index. LoadFromXml fills the private fields from an
 * element's attributes, sends unknown or unparsable ones to xtraProperty, and then builds child
 * objects through ClassFactory for nested elements. WriteXml emits the same attributes and
 * recurses into the children, and MakeRn rebuilds the relative name from index. The properties
 * only have getters, so field values enter only through LoadFromXml.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Xml;
using Microsoft.CSharp.RuntimeBinder;

namespace Calranex.Aci
{
    public class CompRcvdErrPktsHist15min : ManagedObject
    {
        /// <summary>
        /// Public, static and not readonly, so any code can replace or edit this array; it holds
        /// the same single "admin" privilege that Meta is given.
        /// </summary>
        public static String[] AccessPrivilege = new String [] {"admin"};
        /// <summary>
        /// Every property meta here uses the same version and, apart from Index and Status, the
        /// ReadOnly access type; the last array gives each one the same range text.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {}, new String[] {"0-4294967295"});
        /// <summary>
        /// Dn and Rn are the only metas that pass 0 and 256 in the two slots the others leave null.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new String[] {}, new String[] {"0-4294967295"});
        public static readonly AciPropertyMeta DropAvgMeta = new AciPropertyMeta("DropAvg", "dropAvg", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {}, new String[] {"0-4294967295"});
        public static readonly AciPropertyMeta DropCumMeta = new AciPropertyMeta("DropCum", "dropCum", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {}, new String[] {"0-4294967295"});
        public static readonly AciPropertyMeta DropMaxMeta = new AciPropertyMeta("DropMax", "dropMax", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {}, new String[] {"0-4294967295"});
        public static readonly AciPropertyMeta DropMinMeta = new AciPropertyMeta("DropMin", "dropMin", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {}, new String[] {"0-4294967295"});
        public static readonly AciPropertyMeta DropPerMeta = new AciPropertyMeta("DropPer", "dropPer", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {}, new String[] {"0-4294967295"});
        public static readonly AciPropertyMeta DropRateMeta = new AciPropertyMeta("DropRate", "dropRate", typeof(Double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {}, new String[] {"0-4294967295"});
        public static readonly AciPropertyMeta DropSpctMeta = new AciPropertyMeta("DropSpct", "dropSpct", typeof(UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {}, new String[] {"0-4294967295"});
        /// <summary>
        /// The pattern accepts a comma-separated list of tokens from a fixed vocabulary: up to 57
        /// tokens, each followed by a comma, then at most one final token. For example,
        /// "avgMajor,rateHigh" fits as one comma-terminated token plus a final one. Because both
        /// parts may repeat zero times, the pattern also matches an empty string.
        /// </summary>
        public static readonly AciPropertyMeta DropThrMeta = new AciPropertyMeta("DropThr", "dropThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new String[] {}, new String[] {"0-4294967295"});
        public static readonly AciPropertyMeta DropTrMeta = new AciPropertyMeta("DropTr", "dropTr", typeof(Int64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {}, new String[] {"0-4294967295"});
        public static readonly AciPropertyMeta ErrorAvgMeta = new AciPropertyMeta("ErrorAvg", "errorAvg", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {}, new String[] {"0-4294967295"});
        public static readonly AciPropertyMeta ErrorCumMeta = new AciPropertyMeta("ErrorCum", "errorCum", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {}, new String[] {"0-4294967295"});
        public static readonly AciPropertyMeta ErrorMaxMeta = new AciPropertyMeta("ErrorMax", "errorMax", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {}, new String[] {"0-4294967295"});
        public static readonly AciPropertyMeta ErrorMinMeta = new AciPropertyMeta("ErrorMin", "errorMin", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {}, new String[] {"0-4294967295"});
        public static readonly AciPropertyMeta ErrorPerMeta = new AciPropertyMeta("ErrorPer", "errorPer", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {}, new String[] {"0-4294967295"});
        public static readonly AciPropertyMeta ErrorRateMeta = new AciPropertyMeta("ErrorRate", "errorRate", typeof(Double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {}, new String[] {"0-4294967295"});
        public static readonly AciPropertyMeta ErrorSpctMeta = new AciPropertyMeta("ErrorSpct", "errorSpct", typeof(UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {}, new String[] {"0-4294967295"});
        /// <summary>
        /// Uses the same threshold token pattern as DropThrMeta, so the two lists accept identical
        /// text.
        /// </summary>
        public static readonly AciPropertyMeta ErrorThrMeta = new AciPropertyMeta("ErrorThr", "errorThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new String[] {}, new String[] {"0-4294967295"});
        public static readonly AciPropertyMeta ErrorTrMeta = new AciPropertyMeta("ErrorTr", "errorTr", typeof(Int64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {}, new String[] {"0-4294967295"});
        /// <summary>
        /// Index is the only property with the Naming access type. Its value fills the "{index}"
        /// slot in Meta's relative-name template and is the only input to MakeRn.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new String[] {}, new String[] {"0-4294967295"});
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {}, new String[] {"0-4294967295"});
        /// <summary>
        /// The pattern describes a timestamp of the form year-month-dayThh:mm:ss, with an optional
        /// three-digit fraction after a dot and an optional +hh:mm offset. ModTs is the only meta
        /// that also passes the strings "defaultValue" and "never" in the array that the other
        /// metas leave empty.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new String[] {"defaultValue","never"}, new String[] {"0-4294967295"});
        /// <summary>
        /// Same timestamp pattern as ModTsMeta, but without the extra "defaultValue" and "never"
        /// strings.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new String[] {}, new String[] {"0-4294967295"});
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new String[] {}, new String[] {"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new String[] {}, new String[] {"0-4294967295"});
        /// <summary>
        /// Status is the only ReadWrite property. Its pattern allows up to three comma-separated
        /// words from created, modified and deleted, for example "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new String[] {}, new String[] {"0-4294967295"});

        /// <summary>
        /// Ties the XML element name "compRcvdErrPktsHist15min" to the relative-name template that
        /// MakeRn reproduces. It marks the class OutputOnly with the "admin" privilege and lists
        /// the property metas in alphabetical order. childAction has no entry in this list, even
        /// though it is read and written as an XML attribute.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("CompRcvdErrPktsHist15min", "compRcvdErrPktsHist15min", "HDcompRcvdErrPkts15min-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { "admin" }, new AciPropertyMeta[] { CntMeta, DnMeta, DropAvgMeta, DropCumMeta, DropMaxMeta, DropMinMeta, DropPerMeta, DropRateMeta, DropSpctMeta, DropThrMeta, DropTrMeta, ErrorAvgMeta, ErrorCumMeta, ErrorMaxMeta, ErrorMinMeta, ErrorPerMeta, ErrorRateMeta, ErrorSpctMeta, ErrorThrMeta, ErrorTrMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta});
        /// <summary>
        /// The four low bits that MarkDirty copies into dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 0xfu;
        /// <summary>
        /// Backing fields hold the zero or null defaults until LoadFromXml assigns them. dn, rn and
        /// status are not declared here, yet the methods below read and write them.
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
        /// propertyIndex is never set or read anywhere in this class.
        /// </summary>
        private static Dictionary<string, int> propertyIndex;

        /// <summary>
        /// Leaves every field at its default and sets no parent, so a parent link or values must
        /// come later, for example from LoadFromXml.
        /// </summary>
        public CompRcvdErrPktsHist15min()
        {
        }
        /// <summary>
        /// Sets this object's parent reference first and then registers it with the parent, so the
        /// link is made in both directions.
        /// </summary>
        public CompRcvdErrPktsHist15min(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Replaces dirtyMask0 outright with FLD_MASK0 rather than combining it with the bits that
        /// were already set.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Protected internal, so only derived types and the same assembly can read the childAction
        /// attribute value.
        /// </summary>
        protected internal string ChildAction { get { return childAction; } }
        public ushort Cnt { get { return cnt; } }
        public ulong DropAvg { get { return dropAvg; } }
        public ulong DropCum { get { return dropCum; } }
        public ulong DropMax { get { return dropMax; } }
        public ulong DropMin { get { return dropMin; } }
        public ulong DropPer { get { return dropPer; } }
        public double DropRate { get { return dropRate; } }
        public ushort DropSpct { get { return dropSpct; } }
        public string DropThr { get { return dropThr; } }
        public long DropTr { get { return dropTr; } }
        public ulong ErrorAvg { get { return errorAvg; } }
        public ulong ErrorCum { get { return errorCum; } }
        public ulong ErrorMax { get { return errorMax; } }
        public ulong ErrorMin { get { return errorMin; } }
        public ulong ErrorPer { get { return errorPer; } }
        public double ErrorRate { get { return errorRate; } }
        public ushort ErrorSpct { get { return errorSpct; } }
        public string ErrorThr { get { return errorThr; } }
        public long ErrorTr { get { return errorTr; } }
        public ushort Index { get { return index; } }
        public uint LastCollOffset { get { return lastCollOffset; } }
        public string ModTs { get { return modTs; } }
        public string RepIntvEnd { get { return repIntvEnd; } }
        public string RepIntvStart { get { return repIntvStart; } }


        /// <summary>
        /// Adds to the child list directly, without setting the child's parent as the parent-taking
        /// constructor does. The explicit cast throws InvalidCastException for an object that is
        /// not an AciBase.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((AciBase)mo);
        }

        /// <summary>
        /// Uses "compRcvdErrPktsHist15min" as the element name, which matches the XML name in Meta.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
        {
            WriteXml(w, "compRcvdErrPktsHist15min", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
        {
            // With the Dirty option, an object that is not dirty writes nothing at all, not even
            // its children, because the method returns before the start element.
            if(option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            // Attributes are written only for the All option. Any other option that gets past the
            // dirty check writes a bare element that holds just the children.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", childAction);
                // XmlConvert produces culture-invariant text, so numbers round-trip through the
                // matching XmlConvert.To* calls in LoadFromXml. Doubles such as dropRate come out
                // as "INF", "-INF" or "NaN" for the special values.
                w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
                w.WriteAttributeString("dn", dn);
                w.WriteAttributeString("dropAvg", XmlConvert.ToString(dropAvg));
                w.WriteAttributeString("dropCum", XmlConvert.ToString(dropCum));
                w.WriteAttributeString("dropMax", XmlConvert.ToString(dropMax));
                w.WriteAttributeString("dropMin", XmlConvert.ToString(dropMin));
                w.WriteAttributeString("dropPer", XmlConvert.ToString(dropPer));
                w.WriteAttributeString("dropRate", XmlConvert.ToString(dropRate));
                w.WriteAttributeString("dropSpct", XmlConvert.ToString(dropSpct));
                w.WriteAttributeString("dropThr", dropThr);
                w.WriteAttributeString("dropTr", XmlConvert.ToString(dropTr));
                w.WriteAttributeString("errorAvg", XmlConvert.ToString(errorAvg));
                w.WriteAttributeString("errorCum", XmlConvert.ToString(errorCum));
                w.WriteAttributeString("errorMax", XmlConvert.ToString(errorMax));
                w.WriteAttributeString("errorMin", XmlConvert.ToString(errorMin));
                w.WriteAttributeString("errorPer", XmlConvert.ToString(errorPer));
                w.WriteAttributeString("errorRate", XmlConvert.ToString(errorRate));
                w.WriteAttributeString("errorSpct", XmlConvert.ToString(errorSpct));
                w.WriteAttributeString("errorThr", errorThr);
                w.WriteAttributeString("errorTr", XmlConvert.ToString(errorTr));
                w.WriteAttributeString("index", XmlConvert.ToString(index));
                w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));
                w.WriteAttributeString("modTs", modTs);
                w.WriteAttributeString("repIntvEnd", repIntvEnd);
                w.WriteAttributeString("repIntvStart", repIntvStart);
                // When rn is empty but dn is set, rn is derived from dn. The regex uses .NET
                // balancing groups: each '[' pushes d and each ']' pops it, and (?(d)(?!)) rejects
                // any prefix with an open bracket. The greedy match therefore removes everything
                // up to the last '/' that lies outside brackets. Example:
                // "sys/ch/[a/b]/HDcompRcvdErrPkts15min-3" gives "HDcompRcvdErrPkts15min-3". If
                // there is no such slash, nothing matches and the whole dn is written.
                w.WriteAttributeString("rn", String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
                w.WriteAttributeString("status", status);
            }
            // Children are written after the attributes and before the end element, so they nest
            // inside this element, and the same option is passed down to them.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // IsEmptyElement must be read before MoveToNextAttribute, because once the reader sits
            // on an attribute node the property no longer describes the element.
            bool isEmptyElement = r.IsEmptyElement;
            // The handle is set before any parsing and is also passed to every child created
            // below.
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                try
                {
                    // Each known attribute is parsed into its typed field. Any other name goes
                    // into xtraProperty with its first letter uppercased, so an attribute "foo" is
                    // stored under "Foo".
                    switch (r.Name) {
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "cnt":
                            cnt = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dn":
                            dn = r.Value;
                            break;
                        case "dropAvg":
                            dropAvg = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropCum":
                            dropCum = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropMax":
                            dropMax = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropMin":
                            dropMin = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropPer":
                            dropPer = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropRate":
                            dropRate = XmlConvert.ToDouble(r.Value);
                            break;
                        case "dropSpct":
                            dropSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dropThr":
                            dropThr = r.Value;
                            break;
                        case "dropTr":
                            dropTr = XmlConvert.ToInt64(r.Value);
                            break;
                        case "errorAvg":
                            errorAvg = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "errorCum":
                            errorCum = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "errorMax":
                            errorMax = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "errorMin":
                            errorMin = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "errorPer":
                            errorPer = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "errorRate":
                            errorRate = XmlConvert.ToDouble(r.Value);
                            break;
                        case "errorSpct":
                            errorSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "errorThr":
                            errorThr = r.Value;
                            break;
                        case "errorTr":
                            errorTr = XmlConvert.ToInt64(r.Value);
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
                            // This derivation sees dn only if the dn attribute came earlier in the
                            // element. If rn comes first, dn still holds its previous value,
                            // possibly null, and an empty rn is kept as read.
                            rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        default:
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // A parse failure keeps the field's previous value and stores the raw text
                    // instead, overwriting through the indexer. For example, cnt="70000" overflows
                    // UInt16, so cnt is unchanged and xtraProperty["Cnt"] becomes "70000". A
                    // failing Add in the default branch also ends up here.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has no children or end tag, so the method returns with the reader
            // still on its last attribute.
            if (isEmptyElement)
                return;
            // Returns at the first EndElement, which is this element's closing tag, because each
            // child's LoadFromXml consumes its own subtree first. Text, whitespace and comment
            // nodes are skipped.
            while (r.Read ()) {
                if (r.NodeType == XmlNodeType.EndElement)
                    return;
                if (r.NodeType != XmlNodeType.Element)
                    continue;
                AciBase _ChildMo;
                // The child type is chosen from the element name alone. The child is added to the
                // list before its own attributes and descendants are loaded.
                _ChildMo = ClassFactory.CreateObject(r.Name);
                child.Add(_ChildMo);
                _ChildMo.LoadFromXml(r, Acihandle);
            }
        }

        public override string MakeRn()
        {
            // Builds the same text as Meta's template. For example, index 5 gives
            // "HDcompRcvdErrPkts15min-5".
            return String.Format("HDcompRcvdErrPkts15min-{0}", (index.ToString()));
        }

        public string MakePDn()
        {
            // String.Format with no placeholders and no arguments returns its format text, so this
            // always returns "None", whatever the object's state.
            return String.Format("None");
        }
    }
}
