/*
 * Holds one read-only record of paired memory counters, allocated and used, each with average,
 * last, maximum, minimum, trend and total values, plus a sample count, interval timestamps and
 * threshold strings. Static metadata lists every property with its type, access and validation
 * pattern. LoadFromXml fills the private fields from one element's attributes, sends unknown or
 * unparsable attributes to xtraProperty, and then builds child objects from nested elements
 * through ClassFactory. WriteXml does the reverse: it writes the fields as attributes when the
 * option is All, then the children. Because the fields are private and only LoadFromXml assigns
 * them, the properties always show the values from the last load.
 */
using System;
using System.Xml;
using System.Collections.Generic;

namespace Calranex.Aci
{
    /// <summary>
    /// Relies on members inherited from ManagedObject: dn, rn, status, child, xtraProperty and
    /// dirtyMask0 are read and written here but declared in the base.
    /// </summary>
    public class ProcProcMem1qtr : ManagedObject
    {
        /// <summary>
        /// Nine fields prefixed alloced and nine prefixed used mirror each other one to one, with
        /// the same suffixes and types, and they are loaded and written in the same alphabetical
        /// order.
        /// </summary>
        private ulong allocedAvg;
        private ulong allocedLast;
        private ulong allocedMax;
        private ulong allocedMin;
        private ushort allocedSpct;
        private string allocedThr;
        /// <summary>
        /// The Tr and Ttl fields are signed long while their siblings are ulong, so LoadFromXml
        /// parses them with ToInt64 and a text such as "-5" loads, whereas the same text for an
        /// ulong field fails and lands in xtraProperty.
        /// </summary>
        private long allocedTr;
        private ulong allocedTrBase;
        private long allocedTtl;
        /// <summary>
        /// Has no metadata entry in Meta, yet it is still read from and written to XML like the
        /// other fields.
        /// </summary>
        private string childAction;
        private ushort cnt;
        private uint lastCollOffset;
        /// <summary>
        /// The three timestamp fields keep the raw attribute text and are never parsed into a date
        /// type, so nothing here checks them against the patterns declared in the metadata.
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
        /// Equal to binary 1111, the four low bits; MarkDirty copies it into dirtyMask0 whole.
        /// </summary>
        private const uint FLD_MASK0 = 15U;
        private static Dictionary<string, int> propertyIndex;

        /// <summary>
        /// Lists the same two roles that Meta is built with.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin", "ops" };

        /// <summary>
        /// Each property descriptor passes its display name, field name, CLR type, version and
        /// access kind, followed by optional bounds, a pattern, extra literal values and a range
        /// string that is the same on every property in this class.
        /// </summary>
        public static readonly AciPropertyMeta AllocedAvgMeta = new AciPropertyMeta("AllocedAvg", "allocedAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta AllocedLastMeta = new AciPropertyMeta("AllocedLast", "allocedLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta AllocedMaxMeta = new AciPropertyMeta("AllocedMax", "allocedMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta AllocedMinMeta = new AciPropertyMeta("AllocedMin", "allocedMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta AllocedSpctMeta = new AciPropertyMeta("AllocedSpct", "allocedSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Accepts a comma-separated list of the listed tokens, up to 57 tokens each followed by a
        /// comma and then one optional final token, so "maxCrit,avgWarn" matches as a two-token
        /// value.
        /// </summary>
        public static readonly AciPropertyMeta AllocedThrMeta = new AciPropertyMeta("AllocedThr", "allocedThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta AllocedTrMeta = new AciPropertyMeta("AllocedTr", "allocedTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta AllocedTrBaseMeta = new AciPropertyMeta("AllocedTrBase", "allocedTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta AllocedTtlMeta = new AciPropertyMeta("AllocedTtl", "allocedTtl", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Dn and Rn are the only descriptors that pass the numbers 0U and 256U where all the
        /// others pass null.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0U, 256U, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// The pattern describes year-month-day, a T, then hour:minute:second, with an optional
        /// three-digit fraction and an optional +hh:mm offset; unlike the two interval stamps,
        /// ModTs also lists the literal values "defaultValue" and "never".
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new[] { "defaultValue", "never" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0U, 256U, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Status is the only ReadWrite property; its pattern allows up to three of created,
        /// modified and deleted separated by commas, for example "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta UsedAvgMeta = new AciPropertyMeta("UsedAvg", "usedAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta UsedLastMeta = new AciPropertyMeta("UsedLast", "usedLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta UsedMaxMeta = new AciPropertyMeta("UsedMax", "usedMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta UsedMinMeta = new AciPropertyMeta("UsedMin", "usedMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta UsedSpctMeta = new AciPropertyMeta("UsedSpct", "usedSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta UsedThrMeta = new AciPropertyMeta("UsedThr", "usedThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta UsedTrMeta = new AciPropertyMeta("UsedTr", "usedTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta UsedTrBaseMeta = new AciPropertyMeta("UsedTrBase", "usedTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta UsedTtlMeta = new AciPropertyMeta("UsedTtl", "usedTtl", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Binds the class name, the XML element name, a third name, the version, OutputOnly
        /// access, the roles and 26 property descriptors in alphabetical order; a new property has
        /// to be added to this array as well as to its field, its descriptor, WriteXml and
        /// LoadFromXml.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("ProcProcMem1qtr", "procProcMem1qtr", "CDprocProcMem1qtr", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { "admin", "ops" }, new AciPropertyMeta[] { ProcProcMem1qtr.AllocedAvgMeta, ProcProcMem1qtr.AllocedLastMeta, ProcProcMem1qtr.AllocedMaxMeta, ProcProcMem1qtr.AllocedMinMeta, ProcProcMem1qtr.AllocedSpctMeta, ProcProcMem1qtr.AllocedThrMeta, ProcProcMem1qtr.AllocedTrMeta, ProcProcMem1qtr.AllocedTrBaseMeta, ProcProcMem1qtr.AllocedTtlMeta, ProcProcMem1qtr.CntMeta, ProcProcMem1qtr.DnMeta, ProcProcMem1qtr.LastCollOffsetMeta, ProcProcMem1qtr.ModTsMeta, ProcProcMem1qtr.RepIntvEndMeta, ProcProcMem1qtr.RepIntvStartMeta, ProcProcMem1qtr.RnMeta, ProcProcMem1qtr.StatusMeta, ProcProcMem1qtr.UsedAvgMeta, ProcProcMem1qtr.UsedLastMeta, ProcProcMem1qtr.UsedMaxMeta, ProcProcMem1qtr.UsedMinMeta, ProcProcMem1qtr.UsedSpctMeta, ProcProcMem1qtr.UsedThrMeta, ProcProcMem1qtr.UsedTrMeta, ProcProcMem1qtr.UsedTrBaseMeta, ProcProcMem1qtr.UsedTtlMeta });

        /// <summary>
        /// Leaves every field at its default, 0 or null, and attaches to no parent; the values come
        /// only from a later LoadFromXml.
        /// </summary>
        public ProcProcMem1qtr()
        {
        }

        /// <summary>
        /// The parent link is set first and then the object registers itself with the parent; a
        /// null pMo throws NullReferenceException on the AddManagedObject call.
        /// </summary>
        public ProcProcMem1qtr(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Assigns rather than combines, so any bit in dirtyMask0 above the four low bits is
        /// cleared on each call.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Every public property is getter-only and returns the value from the last LoadFromXml, or
        /// the type default on a fresh instance; callers cannot change the record through this API.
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

        /// <summary>
        /// Returned as the raw comma-separated text; the tokens are not split or checked here.
        /// </summary>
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
        /// Unlike the other properties this getter is protected internal, so only derived types and
        /// code in the same assembly can read it.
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

        /// <summary>
        /// Casts to AciBase, so passing a ManagedObject that is not an AciBase throws
        /// InvalidCastException; unlike the pMo constructor, it does not set the child's parent
        /// link.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((AciBase)mo);
        }

        /// <summary>
        /// Delegates with the fixed element name "procProcMem1qtr", the same name Meta carries as
        /// its second argument.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            this.WriteXml(w, "procProcMem1qtr", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // With the Dirty option and a clean object, nothing at all is written: no element and
            // no children.
            if (option == WriteXmlOption.Dirty && !this.IsDirty())
                return;
            w.WriteStartElement(localName);
            // Every attribute is guarded by the All option, so under Dirty or any other option the
            // element is written with no attributes and only its children follow.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("allocedAvg", XmlConvert.ToString(this.allocedAvg));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("allocedLast", XmlConvert.ToString(this.allocedLast));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("allocedMax", XmlConvert.ToString(this.allocedMax));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("allocedMin", XmlConvert.ToString(this.allocedMin));
            }
            if (option == WriteXmlOption.All)
            {
                // The ushort is widened to int before conversion, which keeps the value: 75
                // becomes "75".
                w.WriteAttributeString("allocedSpct", XmlConvert.ToString((int)this.allocedSpct));
            }
            if (option == WriteXmlOption.All)
            {
                // String fields are written exactly as stored, with no check against the metadata
                // patterns.
                w.WriteAttributeString("allocedThr", this.allocedThr);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("allocedTr", XmlConvert.ToString(this.allocedTr));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("allocedTrBase", XmlConvert.ToString(this.allocedTrBase));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("allocedTtl", XmlConvert.ToString(this.allocedTtl));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("cnt", XmlConvert.ToString((int)this.cnt));
            }
            if (option == WriteXmlOption.All)
            {
                // dn is the inherited field, written as stored.
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(this.lastCollOffset));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("repIntvStart", this.repIntvStart);
            }
            if (option == WriteXmlOption.All)
            {
                // When rn is empty but dn is set, rn is derived for output without being stored.
                // The .NET balancing groups track bracket depth, so the match ends at the last '/'
                // outside brackets: for dn "a/b/proc-[x/y]" the '/' inside the brackets is
                // rejected because depth is 1, the one before "proc-" is accepted, and
                // "proc-[x/y]" is written.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            if (option == WriteXmlOption.All)
            {
                // status is inherited and written as stored.
                w.WriteAttributeString("status", this.status);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("usedAvg", XmlConvert.ToString(this.usedAvg));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("usedLast", XmlConvert.ToString(this.usedLast));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("usedMax", XmlConvert.ToString(this.usedMax));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("usedMin", XmlConvert.ToString(this.usedMin));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("usedSpct", XmlConvert.ToString((int)this.usedSpct));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("usedThr", this.usedThr);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("usedTr", XmlConvert.ToString(this.usedTr));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("usedTrBase", XmlConvert.ToString(this.usedTrBase));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("usedTtl", XmlConvert.ToString(this.usedTtl));
            }
            // Children are written after all attributes because an XmlWriter cannot add attributes
            // to an element once its content has started.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader to be positioned on this element's start tag; attributes are consumed
        /// first, then any nested elements.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before the attribute walk, because once the reader sits on an attribute
            // node IsEmptyElement reports false.
            bool flag = r.IsEmptyElement;
            // The handle is stored even when it is the default null, and the same handle is passed
            // to every child below.
            SetHandle(Acihandle);
            // Visits the attributes in document order, which matters for rn because rn reads dn.
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "allocedAvg":
                            // XmlConvert.ToUInt64 throws on non-numeric, negative or out-of-range
                            // text; the catch below receives that exception.
                            this.allocedAvg = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "allocedLast":
                            this.allocedLast = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "allocedMax":
                            this.allocedMax = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "allocedMin":
                            this.allocedMin = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "allocedSpct":
                            // ToUInt16 overflows for text above 65535, so "70000" leaves
                            // allocedSpct unchanged and goes to xtraProperty as "AllocedSpct".
                            this.allocedSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "allocedThr":
                            this.allocedThr = r.Value;
                            break;
                        case "allocedTr":
                            // ToInt64 accepts a leading minus sign, so negative trend values load
                            // normally.
                            this.allocedTr = XmlConvert.ToInt64(r.Value);
                            break;
                        case "allocedTrBase":
                            this.allocedTrBase = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "allocedTtl":
                            this.allocedTtl = XmlConvert.ToInt64(r.Value);
                            break;
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "cnt":
                            this.cnt = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dn":
                            // Stored raw; the rn case relies on this field already being set when
                            // rn is reached.
                            this.dn = r.Value;
                            break;
                        case "lastCollOffset":
                            this.lastCollOffset = XmlConvert.ToUInt32(r.Value);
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
                            // If rn is empty and dn was read earlier, rn is derived from dn with
                            // the same bracket-aware pattern as WriteXml; if rn comes before dn,
                            // dn is still null and rn stays empty.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "usedAvg":
                            this.usedAvg = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "usedLast":
                            this.usedLast = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "usedMax":
                            this.usedMax = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "usedMin":
                            this.usedMin = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "usedSpct":
                            this.usedSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "usedThr":
                            this.usedThr = r.Value;
                            break;
                        case "usedTr":
                            this.usedTr = XmlConvert.ToInt64(r.Value);
                            break;
                        case "usedTrBase":
                            this.usedTrBase = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "usedTtl":
                            this.usedTtl = XmlConvert.ToInt64(r.Value);
                            break;
                        default:
                            // Unknown attribute names are not rejected but stored with the first
                            // letter upper-cased.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    // Any exception from a case lands here, such as FormatException for
                    // allocedAvg="abc"; the raw text is kept under the upper-cased name, for
                    // example "AllocedAvg", the field keeps its earlier value, and an exception
                    // from the Add in the default branch is retried through indexer assignment.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no content, so the child loop would read past it into the
            // parent's content.
            if (flag)
                return;
            // Read moves past the attributes into content, and text, whitespace and comment nodes
            // are skipped; the loop stops at the first EndElement, relying on each child's
            // LoadFromXml reading through its own end tag, as this method does.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    break;
                if (r.NodeType != XmlNodeType.Element)
                    continue;
                // The element name selects the type to build, and the child is added to the list
                // before it loads its own attributes and descendants with the same handle.
                AciBase aciBase = ClassFactory.CreateObject(r.Name);
                this.child.Add(aciBase);
                aciBase.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Returns the literal "None" whatever dn holds; string.Format with no arguments returns
        /// the format text unchanged.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("None");
        }
    }
}
