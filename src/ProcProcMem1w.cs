/*
 * Holds one read-only set of memory statistics, with two parallel groups of fields named "alloced"
 * and "used", each with avg, last, max, min, spct, thr, tr, trBase and ttl values, plus a count,
 * an offset and interval timestamps. The fields have getters only, so the only way they are filled
 * is LoadFromXml, which parses each XML attribute into its field and builds child objects
 * recursively through ClassFactory. WriteXml emits the same attributes and then the children, so a
 * loaded object can be written back out. Static AciPropertyMeta entries describe each property's
 * type, access and text pattern, and Meta gathers them into one description of the class.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization.Formatters.Binary;
using System.Linq;
using System.Security.Cryptography;
using System.Xml;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci
{
    /// <summary>
    /// Besides its own fields, the class reads and writes dn, rn, status, child, xtraProperty and
    /// dirtyMask0, which it inherits from ManagedObject or its ancestors.
    /// </summary>
    public class ProcProcMem1w : ManagedObject
    {
        /// <summary>
        /// Holds the same two role names that Meta passes as its privilege list; the two arrays are
        /// separate, so changing one does not change the other.
        /// </summary>
        public static string[] AccessPrivilege = new string[]{ "admin","ops" };

        private ulong allocedAvg;

        private ulong allocedLast;

        private ulong allocedMax;

        private ulong allocedMin;

        /// <summary>
        /// The Spct fields are ushort and are parsed with ToUInt16, so a value above 65535 cannot
        /// be stored and goes to xtraProperty instead.
        /// </summary>
        private ushort allocedSpct;

        /// <summary>
        /// The Thr fields keep the raw attribute text. The pattern in AllocedThrMeta and
        /// UsedThrMeta is not checked when loading.
        /// </summary>
        private string allocedThr;

        /// <summary>
        /// The Tr and Ttl fields are signed long, while the TrBase and other numeric fields are
        /// unsigned. A negative value therefore parses only into Tr or Ttl.
        /// </summary>
        private long allocedTr;

        private ulong allocedTrBase;

        private long allocedTtl;

        /// <summary>
        /// Loaded and written like the other attributes, but it has no AciPropertyMeta entry and is
        /// not listed in Meta.
        /// </summary>
        private string childAction;

        private ushort cnt;

        private uint lastCollOffset;

        /// <summary>
        /// Like repIntvEnd and repIntvStart, kept as raw text. The timestamp is never parsed into a
        /// date type.
        /// </summary>
        private string modTs;

        private string repIntvEnd;

        private string repIntvStart;

        private ulong usedAvg;

        private ulong usedLast;

        private ulong usedMax;

        private ulong usedMin;

        private ushort usedSpct;

        private string usedThr;

        private long usedTr;

        private ulong usedTrBase;

        private long usedTtl;

        /// <summary>
        /// Binary 1111, which sets the low four bits. MarkDirty assigns it to dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = (uint)15u;

        /// <summary>
        /// Every property meta passes the display name, the XML attribute name, the CLR type, the
        /// version constant, the access type, two slots that are null here but are 0 and 256 for Dn
        /// and Rn, an optional pattern, a string list and the range "0-4294967295".
        /// </summary>
        public static readonly AciPropertyMeta AllocedAvgMeta = new AciPropertyMeta("AllocedAvg", "allocedAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ }, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta AllocedLastMeta = new AciPropertyMeta("AllocedLast", "allocedLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ }, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta AllocedMaxMeta = new AciPropertyMeta("AllocedMax", "allocedMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ }, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta AllocedMinMeta = new AciPropertyMeta("AllocedMin", "allocedMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ }, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta AllocedSpctMeta = new AciPropertyMeta("AllocedSpct", "allocedSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ }, new string[]{"0-4294967295"});

        /// <summary>
        /// Zero to 57 comma-terminated tokens are followed by an optional last token, so at most 58
        /// tokens can appear. The empty string also matches, because both quantifiers allow zero
        /// repeats.
        /// </summary>
        public static readonly AciPropertyMeta AllocedThrMeta = new AciPropertyMeta("AllocedThr", "allocedThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{ }, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta AllocedTrMeta = new AciPropertyMeta("AllocedTr", "allocedTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ }, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta AllocedTrBaseMeta = new AciPropertyMeta("AllocedTrBase", "allocedTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ }, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta AllocedTtlMeta = new AciPropertyMeta("AllocedTtl", "allocedTtl", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ }, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ }, new string[]{"0-4294967295"});

        /// <summary>
        /// DnMeta and RnMeta are the only metas that pass 0 and 256 in place of the two nulls.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{ }, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ }, new string[]{"0-4294967295"});

        /// <summary>
        /// The pattern is a timestamp in the form yyyy-MM-ddTHH:mm:ss, with optional three-digit
        /// milliseconds and an optional offset that starts with '+'. Unlike RepIntvEndMeta and
        /// RepIntvStartMeta, this meta also lists the names defaultValue and never.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{ "defaultValue","never" }, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{ }, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{ }, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{ }, new string[]{"0-4294967295"});

        /// <summary>
        /// Status is the only property marked ReadWrite. Its pattern allows up to three of created,
        /// modified and deleted, separated by commas.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{ }, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta UsedAvgMeta = new AciPropertyMeta("UsedAvg", "usedAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ }, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta UsedLastMeta = new AciPropertyMeta("UsedLast", "usedLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ }, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta UsedMaxMeta = new AciPropertyMeta("UsedMax", "usedMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ }, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta UsedMinMeta = new AciPropertyMeta("UsedMin", "usedMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ }, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta UsedSpctMeta = new AciPropertyMeta("UsedSpct", "usedSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ }, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta UsedThrMeta = new AciPropertyMeta("UsedThr", "usedThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{ }, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta UsedTrMeta = new AciPropertyMeta("UsedTr", "usedTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ }, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta UsedTrBaseMeta = new AciPropertyMeta("UsedTrBase", "usedTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ }, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta UsedTtlMeta = new AciPropertyMeta("UsedTtl", "usedTtl", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ }, new string[]{"0-4294967295"});

        /// <summary>
        /// Lists 26 property metas: 9 for each of the two statistic groups plus Cnt, Dn,
        /// LastCollOffset, ModTs, RepIntvEnd, RepIntvStart, Rn and Status. The object as a whole is
        /// marked OutputOnly.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("ProcProcMem1w", "procProcMem1w", "CDprocProcMem1w", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{ }, new string[]{ "admin","ops" }, new AciPropertyMeta[]{ AllocedAvgMeta, AllocedLastMeta, AllocedMaxMeta, AllocedMinMeta, AllocedSpctMeta, AllocedThrMeta, AllocedTrMeta, AllocedTrBaseMeta, AllocedTtlMeta, CntMeta, DnMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, UsedAvgMeta, UsedLastMeta, UsedMaxMeta, UsedMinMeta, UsedSpctMeta, UsedThrMeta, UsedTrMeta, UsedTrBaseMeta, UsedTtlMeta });

        /// <summary>
        /// Leaves every numeric field at 0 and every string field at null until LoadFromXml runs.
        /// </summary>
        public ProcProcMem1w()
        {
        }

        /// <summary>
        /// Links in both directions: the parent is recorded on this object, then this object is
        /// added to the parent's collection. A null pMo causes an exception by the AddManagedObject
        /// call at the latest.
        /// </summary>
        public ProcProcMem1w(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Assigns the mask outright instead of OR-ing it, so any other bits set in dirtyMask0 are
        /// cleared.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Like every statistic property below, this one has a getter but no setter, so its value
        /// changes only when LoadFromXml parses the matching attribute.
        /// </summary>
        public ulong AllocedAvg
        {
            get
            {
                return allocedAvg;
            }

        }
        public ulong AllocedLast
        {
            get
            {
                return allocedLast;
            }

        }
        public ulong AllocedMax
        {
            get
            {
                return allocedMax;
            }

        }
        public ulong AllocedMin
        {
            get
            {
                return allocedMin;
            }

        }
        public ushort AllocedSpct
        {
            get
            {
                return allocedSpct;
            }

        }
        public string AllocedThr
        {
            get
            {
                return allocedThr;
            }

        }
        public long AllocedTr
        {
            get
            {
                return allocedTr;
            }

        }
        public ulong AllocedTrBase
        {
            get
            {
                return allocedTrBase;
            }

        }
        public long AllocedTtl
        {
            get
            {
                return allocedTtl;
            }

        }
        /// <summary>
        /// This is the only property that is not public. Outside code in the same assembly or in
        /// subclasses can still read it, and WriteXml writes it with option All.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }

        }
        public ushort Cnt
        {
            get
            {
                return cnt;
            }

        }
        public uint LastCollOffset
        {
            get
            {
                return lastCollOffset;
            }

        }
        public string ModTs
        {
            get
            {
                return modTs;
            }

        }
        public string RepIntvEnd
        {
            get
            {
                return repIntvEnd;
            }

        }
        public string RepIntvStart
        {
            get
            {
                return repIntvStart;
            }

        }
        public ulong UsedAvg
        {
            get
            {
                return usedAvg;
            }

        }
        public ulong UsedLast
        {
            get
            {
                return usedLast;
            }

        }
        public ulong UsedMax
        {
            get
            {
                return usedMax;
            }

        }
        public ulong UsedMin
        {
            get
            {
                return usedMin;
            }

        }
        public ushort UsedSpct
        {
            get
            {
                return usedSpct;
            }

        }
        public string UsedThr
        {
            get
            {
                return usedThr;
            }

        }
        public long UsedTr
        {
            get
            {
                return usedTr;
            }

        }
        public ulong UsedTrBase
        {
            get
            {
                return usedTrBase;
            }

        }
        public long UsedTtl
        {
            get
            {
                return usedTtl;
            }

        }
        private static Dictionary<string, int> propertyIndex = new Dictionary<string, int>();
        /// <summary>
        /// Unlike the constructor that takes a parent, this does not set the parent of mo. The cast
        /// throws InvalidCastException if mo is not an AciBase.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((AciBase)mo);
        }
        #region Xml
        /// <summary>
        /// Uses "procProcMem1w" as the element name, the same as the XML name in Meta, so
        /// LoadFromXml and ClassFactory see the same tag.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "procProcMem1w", option);
        }

        /// <summary>
        /// With option Dirty, the method returns before writing anything if IsDirty is false. If
        /// the object is dirty, it writes an empty element, because every attribute below is
        /// written only for option All. Any option other than All writes no attributes, but
        /// children are still written.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;

            w.WriteStartElement(localName);
            // XmlConvert formats numbers without culture settings, so the text reads back through
            // the XmlConvert parse calls in LoadFromXml.
            if (option == WriteXmlOption.All) w.WriteAttributeString("allocedAvg", XmlConvert.ToString(allocedAvg));
            if (option == WriteXmlOption.All) w.WriteAttributeString("allocedLast", XmlConvert.ToString(allocedLast));
            if (option == WriteXmlOption.All) w.WriteAttributeString("allocedMax", XmlConvert.ToString(allocedMax));
            if (option == WriteXmlOption.All) w.WriteAttributeString("allocedMin", XmlConvert.ToString(allocedMin));
            if (option == WriteXmlOption.All) w.WriteAttributeString("allocedSpct", XmlConvert.ToString(allocedSpct));
            if (option == WriteXmlOption.All) w.WriteAttributeString("allocedThr", allocedThr);
            if (option == WriteXmlOption.All) w.WriteAttributeString("allocedTr", XmlConvert.ToString(allocedTr));
            if (option == WriteXmlOption.All) w.WriteAttributeString("allocedTrBase", XmlConvert.ToString(allocedTrBase));
            if (option == WriteXmlOption.All) w.WriteAttributeString("allocedTtl", XmlConvert.ToString(allocedTtl));
            if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
            if (option == WriteXmlOption.All) w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
            if (option == WriteXmlOption.All) w.WriteAttributeString("dn", dn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));
            if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);
            if (option == WriteXmlOption.All) w.WriteAttributeString("repIntvEnd", repIntvEnd);
            if (option == WriteXmlOption.All) w.WriteAttributeString("repIntvStart", repIntvStart);
            // When rn is empty and dn is set, the regex removes the longest prefix that ends in
            // '/' and has balanced square brackets before it. For example, "a/b/c[x/y]" gives
            // "c[x/y]", because "a/b/c[x/" leaves '[' unclosed and fails, so the match stops at
            // "a/b/". If no such prefix exists, dn is written unchanged.
            if (option == WriteXmlOption.All) w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("status", status);
            if (option == WriteXmlOption.All) w.WriteAttributeString("usedAvg", XmlConvert.ToString(usedAvg));
            if (option == WriteXmlOption.All) w.WriteAttributeString("usedLast", XmlConvert.ToString(usedLast));
            if (option == WriteXmlOption.All) w.WriteAttributeString("usedMax", XmlConvert.ToString(usedMax));
            if (option == WriteXmlOption.All) w.WriteAttributeString("usedMin", XmlConvert.ToString(usedMin));
            if (option == WriteXmlOption.All) w.WriteAttributeString("usedSpct", XmlConvert.ToString(usedSpct));
            if (option == WriteXmlOption.All) w.WriteAttributeString("usedThr", usedThr);
            if (option == WriteXmlOption.All) w.WriteAttributeString("usedTr", XmlConvert.ToString(usedTr));
            if (option == WriteXmlOption.All) w.WriteAttributeString("usedTrBase", XmlConvert.ToString(usedTrBase));
            if (option == WriteXmlOption.All) w.WriteAttributeString("usedTtl", XmlConvert.ToString(usedTtl));
            // Children are written inside this element after all attributes, and they get the same
            // option, so with option Dirty each child decides for itself whether to write.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Fills the fields from the attributes of the element under the reader, then loads any
        /// nested elements as children until this element's end tag.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Read before moving to the attributes, because IsEmptyElement is false while the
            // reader sits on an attribute node.
            bool b = r.IsEmptyElement;
            // The same handle is passed to every child loaded below.
            SetHandle(Acihandle);
            // Attribute names are matched case-sensitively against the switch labels. Each
            // attribute is handled on its own, so a later duplicate overwrites an earlier value.
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "allocedAvg":
                            // XmlConvert throws on text it cannot parse, such as "-1" or a value
                            // too large for UInt64. The catch then stores the raw text in
                            // xtraProperty, and the field keeps its previous value.
                            this.allocedAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "allocedLast":
                            this.allocedLast = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "allocedMax":
                            this.allocedMax = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "allocedMin":
                            this.allocedMin = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "allocedSpct":
                            this.allocedSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "allocedThr":
                            this.allocedThr = r.Value;
                            break;
                        case "allocedTr":
                            this.allocedTr = System.Xml.XmlConvert.ToInt64(r.Value);
                            break;
                        case "allocedTrBase":
                            this.allocedTrBase = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "allocedTtl":
                            this.allocedTtl = System.Xml.XmlConvert.ToInt64(r.Value);
                            break;
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "cnt":
                            // A count above 65535 overflows ushort and goes to xtraProperty
                            // instead of cnt.
                            this.cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dn":
                            this.dn = r.Value;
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
                            // This uses dn as it stands at this moment. If the rn attribute comes
                            // before dn in the element, dn is still null on a new object, and an
                            // empty rn stays empty. The regex is the same as in WriteXml; the
                            // "a/b/c[x/y]" example there shows what it keeps.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "usedAvg":
                            this.usedAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "usedLast":
                            this.usedLast = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "usedMax":
                            this.usedMax = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "usedMin":
                            this.usedMin = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "usedSpct":
                            this.usedSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "usedThr":
                            this.usedThr = r.Value;
                            break;
                        case "usedTr":
                            this.usedTr = System.Xml.XmlConvert.ToInt64(r.Value);
                            break;
                        case "usedTrBase":
                            this.usedTrBase = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "usedTtl":
                            this.usedTtl = System.Xml.XmlConvert.ToInt64(r.Value);
                            break;
                        default:
                            // Unknown attributes are kept under their name with the first
                            // character made upper case. Dictionary.Add throws on a repeated key,
                            // and the catch below then overwrites the entry.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    };
                }
                catch
                {
                    // This catch handles both failed numeric conversions and duplicate unknown
                    // keys. Writing through the indexer never throws on an existing key, so the
                    // last value wins.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no child or end-tag nodes to read, so reading further
            // here would run into the parent's content.
            if (b)
                return;
            // Only element nodes create children; text, comments and other nodes are skipped. Each
            // child's LoadFromXml reads up to its own end tag, so the first EndElement reached
            // here is this element's own, and that ends the loop.
            while (r.Read())
            {
                if (r.NodeType == System.Xml.XmlNodeType.EndElement)
                    return; if (r.NodeType != System.Xml.XmlNodeType.Element)
                    continue;
                // The local variable child hides the inherited collection, which is why the next
                // line uses this.child. The child is added before it loads, so it remains in the
                // list even if loading it throws.
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            };
        }
        #endregion
        #region Mo Doc

        /// <summary>
        /// Returns the literal text "None" whatever dn holds. With no format arguments,
        /// String.Format only returns the text unchanged.
        /// </summary>
        public string MakePDn()
        {
            return String.Format("None");
        }
        #endregion
    }
}
