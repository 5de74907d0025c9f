/*
 * Holds one read-only record of a process's memory history: minimum, maximum and average figures,
 * plus Spct, Thr and Tr values, for both allocated and used memory, along with a count, an index,
 * a collection offset and a reporting interval. LoadFromXml is the only shown code that sets these
 * fields. It copies them from an element's attributes, keeps values that fail conversion (and
 * names it does not know) in xtraProperty, and then builds any nested elements as children through
 * ClassFactory. WriteXml writes the same attributes back and then the children. The static
 * property metadata and Meta describe each attribute's XML name, type, access and pattern, and the
 * rn template that MakeRn fills from index.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci {
    /// <summary>
    /// Process Memory History largest,smallest,average memory used by a process 
    /// </summary>
    public class ProcProcMemHist1w : ManagedObject  {
        /// <summary>
        /// Leaves every field at its default (zero numbers, null strings) and attaches no parent.
        /// </summary>
        public ProcProcMemHist1w() {
        }

        /// <summary>
        /// Links both ways in a fixed order: the parent is recorded on this object first, and then
        /// this object is registered with the parent. A null pMo fails no later than the
        /// AddManagedObject call, with a NullReferenceException.
        /// </summary>
        public ProcProcMemHist1w(ManagedObject pMo)
        {
           SetParentManagedObject(pMo);
           pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Replaces dirtyMask0 outright with FLD_MASK0 rather than OR-ing into it. In the shown
        /// code, a Dirty-mode WriteXml only asks IsDirty whether to write at all, so the exact bits
        /// matter only to code that reads them.
        /// </summary>
        public override void MarkDirty() {
           dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// The alloced* and used* fields form two parallel sets of six with matching types: ulong
        /// for the average, maximum and minimum, ushort for Spct, string for Thr and long for Tr.
        /// Each set has a getter only, so LoadFromXml is the only shown writer.
        /// </summary>
        private ulong allocedAvg;

        public ulong AllocedAvg
        {
            get { return allocedAvg; } }

        private ulong allocedMax;

        public ulong AllocedMax
        {
            get { return allocedMax; } }

        private ulong allocedMin;

        public ulong AllocedMin
        {
            get { return allocedMin; } }

        /// <summary>
        /// As a ushort this holds 0 to 65535. A larger attribute value fails conversion in
        /// LoadFromXml and leaves this field unchanged.
        /// </summary>
        private ushort allocedSpct;

        public ushort AllocedSpct
        {
            get { return allocedSpct; } }

        /// <summary>
        /// Kept exactly as the attribute text, with no check against the pattern in AllocedThrMeta
        /// on load.
        /// </summary>
        private string allocedThr;

        public string AllocedThr
        {
            get { return allocedThr; } }

        /// <summary>
        /// Signed, unlike the other numeric fields here, so a negative attribute value such as
        /// "-12" loads into it.
        /// </summary>
        private long allocedTr;

        public long AllocedTr
        {
            get { return allocedTr; } }

        /// <summary>
        /// Read and written as an attribute like the others, but it has no AciPropertyMeta entry in
        /// Meta's property list, and its getter is not public.
        /// </summary>
        private string childAction;

        protected internal string ChildAction
        {
            get { return childAction; } }

        private ushort cnt;

        public ushort Cnt
        {
            get { return cnt; } }

        /// <summary>
        /// The naming value. MakeRn turns it into this object's rn, and Meta's rn template names it
        /// as {index}.
        /// </summary>
        private ushort index;

        public ushort Index
        {
            get { return index; } }

        private uint lastCollOffset;

        public uint LastCollOffset
        {
            get { return lastCollOffset; } }

        /// <summary>
        /// Timestamps in this class stay as strings in the form given by their metadata patterns;
        /// they are never parsed into a date type here.
        /// </summary>
        private string modTs;

        public string ModTs
        {
            get { return modTs; } }

        private string repIntvEnd;

        public string RepIntvEnd
        {
            get { return repIntvEnd; } }

        private string repIntvStart;

        public string RepIntvStart
        {
            get { return repIntvStart; } }

        private ulong usedAvg;

        public ulong UsedAvg
        {
            get { return usedAvg; } }

        private ulong usedMax;

        public ulong UsedMax
        {
            get { return usedMax; } }

        private ulong usedMin;

        public ulong UsedMin
        {
            get { return usedMin; } }

        private ushort usedSpct;

        public ushort UsedSpct
        {
            get { return usedSpct; } }

        private string usedThr;

        public string UsedThr
        {
            get { return usedThr; } }

        private long usedTr;

        public long UsedTr
        {
            get { return usedTr; } }

        /// <summary>
        /// The explicit cast throws InvalidCastException for an argument that is not an AciBase,
        /// before anything is added.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((AciBase)mo);
        }

        /// <summary>
        /// The same two privileges are listed in accessPrivilege of Meta; the two lists are
        /// separate arrays and must be kept equal by hand.
        /// </summary>
        public static string[] AccessPrivilege = {
            "admin", 
            "ops", 
        };

        #region Property Meta
        /// <summary>
        /// Each property metadata object ties a property name to its XML attribute, CLR type,
        /// minimum version and access kind. Every entry in this class carries the same range text
        /// "0-4294967295", including the string-typed ones, so the range does not follow the CLR
        /// type.
        /// </summary>
        public static readonly AciPropertyMeta AllocedAvgMeta = new AciPropertyMeta(
            name:               "AllocedAvg", 
            xmlAttribute:       "allocedAvg", 
            type:               typeof(ulong), 
            minVersion:         _VersionMeta.Version102j, 
            access:             AciPropertyMeta.AccessType.ReadOnly, 
            minLength:          null, 
            maxLength:          null, 
            pattern:            null, 
            valueSet:           new string [] { 
            },
            range:              new string [] { 
                "0-4294967295"
            }
        );

        public static readonly AciPropertyMeta AllocedMaxMeta = new AciPropertyMeta(
            name:               "AllocedMax", 
            xmlAttribute:       "allocedMax", 
            type:               typeof(ulong), 
            minVersion:         _VersionMeta.Version102j, 
            access:             AciPropertyMeta.AccessType.ReadOnly, 
            minLength:          null, 
            maxLength:          null, 
            pattern:            null, 
            valueSet:           new string [] { 
            },
            range:              new string [] { 
                "0-4294967295"
            }
        );

        public static readonly AciPropertyMeta AllocedMinMeta = new AciPropertyMeta(
            name:               "AllocedMin", 
            xmlAttribute:       "allocedMin", 
            type:               typeof(ulong), 
            minVersion:         _VersionMeta.Version102j, 
            access:             AciPropertyMeta.AccessType.ReadOnly, 
            minLength:          null, 
            maxLength:          null, 
            pattern:            null, 
            valueSet:           new string [] { 
            },
            range:              new string [] { 
                "0-4294967295"
            }
        );

        /// <summary>
        /// The metadata range reaches 4294967295, but the field is a ushort, so LoadFromXml only
        /// accepts up to 65535 for it.
        /// </summary>
        public static readonly AciPropertyMeta AllocedSpctMeta = new AciPropertyMeta(
            name:               "AllocedSpct", 
            xmlAttribute:       "allocedSpct", 
            type:               typeof(ushort), 
            minVersion:         _VersionMeta.Version102j, 
            access:             AciPropertyMeta.AccessType.ReadOnly, 
            minLength:          null, 
            maxLength:          null, 
            pattern:            null, 
            valueSet:           new string [] { 
            },
            range:              new string [] { 
                "0-4294967295"
            }
        );

        /// <summary>
        /// The pattern describes a comma-separated list of up to 58 names. There are 57 optional
        /// "name," repeats and one optional final name, each drawn from defaultValue, unspecified,
        /// and the 56 pairs of min, max, avg, trend, rate, cumulative, periodic or lastReading with
        /// Warn, Crit, Minor, Major, Low, High or Recovering. For example, "maxCrit,avgWarn"
        /// matches as one repeat plus the final name.
        /// </summary>
        public static readonly AciPropertyMeta AllocedThrMeta = new AciPropertyMeta(
            name:               "AllocedThr", 
            xmlAttribute:       "allocedThr", 
            type:               typeof(string), 
            minVersion:         _VersionMeta.Version102j, 
            access:             AciPropertyMeta.AccessType.ReadOnly, 
            minLength:          null, 
            maxLength:          null, 
            pattern:            "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", 
            valueSet:           new string [] { 
            },
            range:              new string [] { 
                "0-4294967295"
            }
        );

        public static readonly AciPropertyMeta AllocedTrMeta = new AciPropertyMeta(
            name:               "AllocedTr", 
            xmlAttribute:       "allocedTr", 
            type:               typeof(long), 
            minVersion:         _VersionMeta.Version102j, 
            access:             AciPropertyMeta.AccessType.ReadOnly, 
            minLength:          null, 
            maxLength:          null, 
            pattern:            null, 
            valueSet:           new string [] { 
            },
            range:              new string [] { 
                "0-4294967295"
            }
        );

        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta(
            name:               "Cnt", 
            xmlAttribute:       "cnt", 
            type:               typeof(ushort), 
            minVersion:         _VersionMeta.Version102j, 
            access:             AciPropertyMeta.AccessType.ReadOnly, 
            minLength:          null, 
            maxLength:          null, 
            pattern:            null, 
            valueSet:           new string [] { 
            },
            range:              new string [] { 
                "0-4294967295"
            }
        );

        /// <summary>
        /// dn, rn and status have metadata here, but their fields are not declared in this class.
        /// WriteXml and LoadFromXml use the inherited ones, and both names are limited to 0 to 256
        /// characters.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta(
            name:               "Dn", 
            xmlAttribute:       "dn", 
            type:               typeof(string), 
            minVersion:         _VersionMeta.Version102j, 
            access:             AciPropertyMeta.AccessType.ReadOnly, 
            minLength:          0, 
            maxLength:          256, 
            pattern:            null, 
            valueSet:           new string [] { 
            },
            range:              new string [] { 
                "0-4294967295"
            }
        );

        /// <summary>
        /// The only property with Naming access. Its value fills the {index} placeholder of Meta's
        /// rn template, as MakeRn does.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta(
            name:               "Index", 
            xmlAttribute:       "index", 
            type:               typeof(ushort), 
            minVersion:         _VersionMeta.Version102j, 
            access:             AciPropertyMeta.AccessType.Naming, 
            minLength:          null, 
            maxLength:          null, 
            pattern:            null, 
            valueSet:           new string [] { 
            },
            range:              new string [] { 
                "0-4294967295"
            }
        );

        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta(
            name:               "LastCollOffset", 
            xmlAttribute:       "lastCollOffset", 
            type:               typeof(uint), 
            minVersion:         _VersionMeta.Version102j, 
            access:             AciPropertyMeta.AccessType.ReadOnly, 
            minLength:          null, 
            maxLength:          null, 
            pattern:            null, 
            valueSet:           new string [] { 
            },
            range:              new string [] { 
                "0-4294967295"
            }
        );

        /// <summary>
        /// The pattern is a four-digit year, month 01 to 12, day 00 to 31, hour 00 to 23, minutes
        /// and seconds. These may be followed by a three-digit fraction and a "+hh:mm" offset; only
        /// a plus sign is allowed there. The two valueSet names are accepted as alternatives to a
        /// timestamp.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta(
            name:               "ModTs", 
            xmlAttribute:       "modTs", 
            type:               typeof(string), 
            minVersion:         _VersionMeta.Version102j, 
            access:             AciPropertyMeta.AccessType.ReadOnly, 
            minLength:          null, 
            maxLength:          null, 
            pattern:            "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", 
            valueSet:           new string [] { 
                "defaultValue", 
                "never", 
            },
            range:              new string [] { 
                "0-4294967295"
            }
        );

        /// <summary>
        /// The same timestamp pattern as ModTsMeta, but with no named alternatives in valueSet.
        /// RepIntvStartMeta below is identical apart from its names.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta(
            name:               "RepIntvEnd", 
            xmlAttribute:       "repIntvEnd", 
            type:               typeof(string), 
            minVersion:         _VersionMeta.Version102j, 
            access:             AciPropertyMeta.AccessType.ReadOnly, 
            minLength:          null, 
            maxLength:          null, 
            pattern:            "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", 
            valueSet:           new string [] { 
            },
            range:              new string [] { 
                "0-4294967295"
            }
        );

        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta(
            name:               "RepIntvStart", 
            xmlAttribute:       "repIntvStart", 
            type:               typeof(string), 
            minVersion:         _VersionMeta.Version102j, 
            access:             AciPropertyMeta.AccessType.ReadOnly, 
            minLength:          null, 
            maxLength:          null, 
            pattern:            "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", 
            valueSet:           new string [] { 
            },
            range:              new string [] { 
                "0-4294967295"
            }
        );

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta(
            name:               "Rn", 
            xmlAttribute:       "rn", 
            type:               typeof(string), 
            minVersion:         _VersionMeta.Version102j, 
            access:             AciPropertyMeta.AccessType.ReadOnly, 
            minLength:          0, 
            maxLength:          256, 
            pattern:            null, 
            valueSet:           new string [] { 
            },
            range:              new string [] { 
                "0-4294967295"
            }
        );

        /// <summary>
        /// The only ReadWrite property of this class. Its pattern allows up to three of created,
        /// modified and deleted, separated by commas, for example "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta(
            name:               "Status", 
            xmlAttribute:       "status", 
            type:               typeof(string), 
            minVersion:         _VersionMeta.Version102j, 
            access:             AciPropertyMeta.AccessType.ReadWrite, 
            minLength:          null, 
            maxLength:          null, 
            pattern:            "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", 
            valueSet:           new string [] { 
            },
            range:              new string [] { 
                "0-4294967295"
            }
        );

        /// <summary>
        /// The used* metadata entries mirror the alloced* ones field for field, including the Thr
        /// pattern and the signed long type for Tr.
        /// </summary>
        public static readonly AciPropertyMeta UsedAvgMeta = new AciPropertyMeta(
            name:               "UsedAvg", 
            xmlAttribute:       "usedAvg", 
            type:               typeof(ulong), 
            minVersion:         _VersionMeta.Version102j, 
            access:             AciPropertyMeta.AccessType.ReadOnly, 
            minLength:          null, 
            maxLength:          null, 
            pattern:            null, 
            valueSet:           new string [] { 
            },
            range:              new string [] { 
                "0-4294967295"
            }
        );

        public static readonly AciPropertyMeta UsedMaxMeta = new AciPropertyMeta(
            name:               "UsedMax", 
            xmlAttribute:       "usedMax", 
            type:               typeof(ulong), 
            minVersion:         _VersionMeta.Version102j, 
            access:             AciPropertyMeta.AccessType.ReadOnly, 
            minLength:          null, 
            maxLength:          null, 
            pattern:            null, 
            valueSet:           new string [] { 
            },
            range:              new string [] { 
                "0-4294967295"
            }
        );

        public static readonly AciPropertyMeta UsedMinMeta = new AciPropertyMeta(
            name:               "UsedMin", 
            xmlAttribute:       "usedMin", 
            type:               typeof(ulong), 
            minVersion:         _VersionMeta.Version102j, 
            access:             AciPropertyMeta.AccessType.ReadOnly, 
            minLength:          null, 
            maxLength:          null, 
            pattern:            null, 
            valueSet:           new string [] { 
            },
            range:              new string [] { 
                "0-4294967295"
            }
        );

        public static readonly AciPropertyMeta UsedSpctMeta = new AciPropertyMeta(
            name:               "UsedSpct", 
            xmlAttribute:       "usedSpct", 
            type:               typeof(ushort), 
            minVersion:         _VersionMeta.Version102j, 
            access:             AciPropertyMeta.AccessType.ReadOnly, 
            minLength:          null, 
            maxLength:          null, 
            pattern:            null, 
            valueSet:           new string [] { 
            },
            range:              new string [] { 
                "0-4294967295"
            }
        );

        /// <summary>
        /// The same 58-name list pattern as AllocedThrMeta, kept as a separate copy.
        /// </summary>
        public static readonly AciPropertyMeta UsedThrMeta = new AciPropertyMeta(
            name:               "UsedThr", 
            xmlAttribute:       "usedThr", 
            type:               typeof(string), 
            minVersion:         _VersionMeta.Version102j, 
            access:             AciPropertyMeta.AccessType.ReadOnly, 
            minLength:          null, 
            maxLength:          null, 
            pattern:            "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", 
            valueSet:           new string [] { 
            },
            range:              new string [] { 
                "0-4294967295"
            }
        );

        public static readonly AciPropertyMeta UsedTrMeta = new AciPropertyMeta(
            name:               "UsedTr", 
            xmlAttribute:       "usedTr", 
            type:               typeof(long), 
            minVersion:         _VersionMeta.Version102j, 
            access:             AciPropertyMeta.AccessType.ReadOnly, 
            minLength:          null, 
            maxLength:          null, 
            pattern:            null, 
            valueSet:           new string [] { 
            },
            range:              new string [] { 
                "0-4294967295"
            }
        );

        /// <summary>
        /// Describes the class as a whole. Its XML tag is the element name the short WriteXml
        /// overload writes, and its rn template matches MakeRn's output. It lists 21 properties in
        /// alphabetical order, with childAction absent. childClassId is empty, although LoadFromXml
        /// still builds a child for any nested element it meets.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta(
            classId:            "ProcProcMemHist1w", 
            xmlTag:             "procProcMemHist1w", 
            rn:                 "HDprocProcMem1w-{index}", 
            minVersion:         _VersionMeta.Version102j, 
            accessType:         AciMoMeta.AccessType.OutputOnly, 
            childClassId:       new string [] { 
            },
            accessPrivilege:    new string [] { 
                "admin", 
                "ops", 
            },
            propertyMeta:       new AciPropertyMeta [] {
                AllocedAvgMeta, 
                AllocedMaxMeta, 
                AllocedMinMeta, 
                AllocedSpctMeta, 
                AllocedThrMeta, 
                AllocedTrMeta, 
                CntMeta, 
                DnMeta, 
                IndexMeta, 
                LastCollOffsetMeta, 
                ModTsMeta, 
                RepIntvEndMeta, 
                RepIntvStartMeta, 
                RnMeta, 
                StatusMeta, 
                UsedAvgMeta, 
                UsedMaxMeta, 
                UsedMinMeta, 
                UsedSpctMeta, 
                UsedThrMeta, 
                UsedTrMeta, 
            }
        );
        #endregion

        #region Rudder Meta
        private static Dictionary<string, int> propertyIndex;

        #endregion

        /// <summary>
        /// The binary value 1111, so the four lowest bits are set. MarkDirty copies the whole mask
        /// into dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 15u;

        /// <summary>
        /// Fixes the element name to the tag named in Meta and passes the option through unchanged.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "procProcMemHist1w", option);
        }

        /// <summary>
        /// Writes the start tag, then the attributes in alphabetical order, then the children, then
        /// the end tag. Attributes must come before childWriteXml because XmlWriter cannot add
        /// attributes to an element once child content has been written.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // In Dirty mode an object that is not dirty writes nothing at all, not even an empty
            // element.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;
            w.WriteStartElement(localName);
            // Every attribute is guarded by this same test. Under any option other than All, a
            // written element therefore carries no attributes, only its children.
            if (option == WriteXmlOption.All) {
                // XmlConvert formats numbers culture-invariantly, so an allocedAvg of 1048576 is
                // written as "1048576" with no group separators.
                w.WriteAttributeString("allocedAvg", XmlConvert.ToString(allocedAvg));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("allocedMax", XmlConvert.ToString(allocedMax));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("allocedMin", XmlConvert.ToString(allocedMin));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("allocedSpct", XmlConvert.ToString(allocedSpct));
            }
            if (option == WriteXmlOption.All) {
                // String attributes are written exactly as held, with no pattern check.
                w.WriteAttributeString("allocedThr", allocedThr);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("allocedTr", XmlConvert.ToString(allocedTr));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
            }
            if (option == WriteXmlOption.All) {
                // dn is written as held. Only rn has a fallback derived from another field.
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
                w.WriteAttributeString("repIntvEnd", repIntvEnd);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("repIntvStart", repIntvStart);
            }
            if (option == WriteXmlOption.All) {
                // The same fallback as on load: with rn empty and dn
                // "topology/pod-1/HDprocProcMem1w-3" the written rn is "HDprocProcMem1w-3".
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("status", status);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("usedAvg", XmlConvert.ToString(usedAvg));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("usedMax", XmlConvert.ToString(usedMax));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("usedMin", XmlConvert.ToString(usedMin));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("usedSpct", XmlConvert.ToString(usedSpct));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("usedThr", usedThr);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("usedTr", XmlConvert.ToString(usedTr));
            }
            // The same option is passed to the children, so each child decides for itself what a
            // Dirty write means.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        /// <summary>
        /// Reads all attributes of the current element into fields, then reads nested elements as
        /// children, and returns with the reader on this element's end tag, or on its last
        /// attribute if the element was self-closing.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Captured before the attribute loop, because IsEmptyElement is false once the reader
            // sits on an attribute node.
            bool isEmpty = r.IsEmptyElement;
            // The handle is set before any child is loaded, and the same Acihandle is passed down
            // to every child.
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                // The try covers one attribute at a time, so a single bad value does not stop the
                // remaining attributes from loading.
                try {
                        switch (r.Name) {

                    case "allocedAvg":
                        // XmlConvert.ToUInt64 accepts only unsigned integer text. A value such as
                        // "-1" or "1.5" throws and is handled by the catch.
                        this.allocedAvg = XmlConvert.ToUInt64(r.Value); 
                        break;

                    case "allocedMax":
                        this.allocedMax = XmlConvert.ToUInt64(r.Value); 
                        break;

                    case "allocedMin":
                        this.allocedMin = XmlConvert.ToUInt64(r.Value); 
                        break;

                    case "allocedSpct":
                        // For example, allocedSpct="70000" exceeds the ushort maximum of 65535.
                        // The conversion throws, the catch stores the text as an extra property,
                        // and the field keeps its earlier value, which is 0 on a new object.
                        this.allocedSpct = XmlConvert.ToUInt16(r.Value); 
                        break;

                    case "allocedThr":
                        this.allocedThr = r.Value; 
                        break;

                    case "allocedTr":
                        // ToInt64 accepts a leading minus sign, so "-12" loads as -12.
                        this.allocedTr = XmlConvert.ToInt64(r.Value); 
                        break;

                    case "childAction":
                        this.childAction = r.Value; 
                        break;

                    case "cnt":
                        this.cnt = XmlConvert.ToUInt16(r.Value); 
                        break;

                    case "dn":
                        // rn's fallback below reads this field, so it only works when the dn
                        // attribute comes before rn in the element.
                        this.dn = r.Value; 
                        break;

                    case "index":
                        this.index = XmlConvert.ToUInt16(r.Value); 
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
                        // An empty rn is derived from dn by removing everything up to the last "/"
                        // that is not inside square brackets. The balancing group d counts open
                        // brackets, and (?(d)(?!)) rejects a "/" while any bracket is still open.
                        // For example, dn "a/b-[x/y]" gives rn "b-[x/y]". A dn with no such "/"
                        // does not match and is copied whole.
                        this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; 
                        break;

                    case "status":
                        this.status = r.Value; 
                        break;

                    case "usedAvg":
                        this.usedAvg = XmlConvert.ToUInt64(r.Value); 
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

                    default:
                        // Unknown attributes are kept under a key made from the name by
                        // Utils.FirstCharUpper. Add is used here, so if it throws, for instance on
                        // a repeated key, the catch stores the value with the indexer instead.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;

                        }
                    } catch (Exception) {
                        // Any exception from a conversion or from Add ends up here. The raw text
                        // is stored, overwriting any earlier entry under the same key, and the
                        // field it was meant for is left unchanged.
                        xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                    }
            }
            // A self-closing element has no children and no end tag. Returning here stops the Read
            // loop from consuming the parent's following nodes as if they were this element's
            // children.
            if (isEmpty){
                return;
            }
            // Assumes each child's LoadFromXml leaves the reader on that child's last node. Under
            // that assumption, the first EndElement seen at this level is this element's own end
            // tag, and the method returns there.
            while (r.Read())
            {
              if (r.NodeType == XmlNodeType.EndElement) {
                  return;
              }
               // Text, whitespace, comments and other non-element nodes between children are
               // skipped.
               if (r.NodeType != XmlNodeType.Element) {
                   continue;
               }
               // The child's type comes only from the element name. It is added to the list before
               // it loads, so a child whose LoadFromXml throws still remains in the list.
               AciBase aciBase = ClassFactory.CreateObject(r.Name);
               child.Add(aciBase);
               aciBase.LoadFromXml(r, Acihandle);
           }
        }

        /// <summary>
        /// Builds the rn from index alone, so an index of 3 gives "HDprocProcMem1w-3", the same
        /// result as the dn fallback example above. Because index is a ushort, the longest result
        /// is "HDprocProcMem1w-65535".
        /// </summary>
        public override string MakeRn() {
  
            return string.Format("HDprocProcMem1w-{0}", index.ToString());
    
         }
        /// <summary>
        /// Returns the fixed text "None" whatever the object's state. string.Format with no
        /// arguments returns its format text unchanged, since it contains no braces.
        /// </summary>
        public string MakePDn() {
  
            return string.Format("None");
    
         }
    }
}
