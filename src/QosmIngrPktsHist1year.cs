/*
 * Defines a read-only record of ingress packet history for a one-year interval, holding admitted
 * and dropped packet statistics, and converts it to and from XML for the ACI object model. Each
 * statistic is a private field with a getter, paired with a static AciPropertyMeta, and all of
 * these are listed in the class-level Meta. LoadFromXml fills the fields from an element's
 * attributes and then builds child objects from nested elements through ClassFactory. WriteXml
 * writes the same attributes back, along with the children, and MakeRn builds the relative name
 * from the index field. MarkDirty and the Dirty write option decide whether anything is written at
 * all.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.CompilerServices;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
    /// <summary>
    /// Only LoadFromXml assigns the statistic fields, since every public property has a getter and
    /// no setter. This matches the ReadOnly access type on their metadata and the OutputOnly access
    /// type on Meta.
    /// </summary>
    public class QosmIngrPktsHist1year : ManagedObject
    {
        /// <summary>
        /// The new modifier hides the base class member of the same name. Code that reaches this
        /// array through a ManagedObject reference gets the base array, not this one. The same two
        /// privileges appear again in Meta.
        /// </summary>
        public static new String[] AccessPrivilege = new String[] { "access-qos", "admin" };
        /// <summary>
        /// 15 is binary 1111, so the four low bits are set. MarkDirty is the only place this
        /// constant is used.
        /// </summary>
        private const uint FLD_MASK0 = 15u;
        /// <summary>
        /// The admit fields and the drop fields further down form two parallel sets with the same
        /// suffixes and types: Avg, Cum, Max, Min and Per are UInt64, Rate is double, Spct is
        /// UInt16, Thr is string and Tr is long.
        /// </summary>
        private UInt64 admitAvg;
        public UInt64 AdmitAvg
        {
            get
            {
                return admitAvg;
            }
        }

        /// <summary>
        /// The arguments are, in order: the property name, the XML attribute name, the field type,
        /// the version, the access type, two slots that are null here, a pattern slot that is null
        /// here, an empty list and a one-entry range list. All other property metadata in the class
        /// follows this same layout.
        /// </summary>
        public static readonly AciPropertyMeta AdmitAvgMeta = new
            AciPropertyMeta(
                "AdmitAvg",
                "admitAvg",
                typeof(UInt64),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly,
                null,
                null,
                null,
                new string[] {  },
                new string[] { "0-4294967295" }
                );

        private UInt64 admitCum;
        public UInt64 AdmitCum
        {
            get
            {
                return admitCum;
            }
        }

        public static readonly AciPropertyMeta AdmitCumMeta = new
            AciPropertyMeta(
                "AdmitCum",
                "admitCum",
                typeof(UInt64),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly,
                null,
                null,
                null,
                new string[] {  },
                new string[] { "0-4294967295" }
                );

        private UInt64 admitMax;
        public UInt64 AdmitMax
        {
            get
            {
                return admitMax;
            }
        }

        public static readonly AciPropertyMeta AdmitMaxMeta = new
            AciPropertyMeta(
                "AdmitMax",
                "admitMax",
                typeof(UInt64),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly,
                null,
                null,
                null,
                new string[] {  },
                new string[] { "0-4294967295" }
                );

        private UInt64 admitMin;
        public UInt64 AdmitMin
        {
            get
            {
                return admitMin;
            }
        }

        public static readonly AciPropertyMeta AdmitMinMeta = new
            AciPropertyMeta(
                "AdmitMin",
                "admitMin",
                typeof(UInt64),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly,
                null,
                null,
                null,
                new string[] {  },
                new string[] { "0-4294967295" }
                );

        private UInt64 admitPer;
        public UInt64 AdmitPer
        {
            get
            {
                return admitPer;
            }
        }

        public static readonly AciPropertyMeta AdmitPerMeta = new
            AciPropertyMeta(
                "AdmitPer",
                "admitPer",
                typeof(UInt64),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly,
                null,
                null,
                null,
                new string[] {  },
                new string[] { "0-4294967295" }
                );

        private double admitRate;
        public double AdmitRate
        {
            get
            {
                return admitRate;
            }
        }

        public static readonly AciPropertyMeta AdmitRateMeta = new
            AciPropertyMeta(
                "AdmitRate",
                "admitRate",
                typeof(double),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly,
                null,
                null,
                null,
                new string[] {  },
                new string[] { "0-4294967295" }
                );

        /// <summary>
        /// A UInt16 field, so a loaded value above 65535 fails to parse. The field then keeps its
        /// earlier value, and the text goes to xtraProperty.
        /// </summary>
        private UInt16 admitSpct;
        public UInt16 AdmitSpct
        {
            get
            {
                return admitSpct;
            }
        }

        public static readonly AciPropertyMeta AdmitSpctMeta = new
            AciPropertyMeta(
                "AdmitSpct",
                "admitSpct",
                typeof(UInt16),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly,
                null,
                null,
                null,
                new string[] {  },
                new string[] { "0-4294967295" }
                );

        /// <summary>
        /// Holds the raw attribute text unchanged. LoadFromXml does not check it against the
        /// pattern in AdmitThrMeta.
        /// </summary>
        private string admitThr;
        public string AdmitThr
        {
            get
            {
                return admitThr;
            }
        }

        /// <summary>
        /// The pattern allows a comma-separated list of threshold names: up to 57 names each
        /// followed by a comma, then one optional final name, so at most 58 names in all. For
        /// example, "maxCrit,avgWarn" fits the pattern, and so does an empty string.
        /// </summary>
        public static readonly AciPropertyMeta AdmitThrMeta = new
            AciPropertyMeta(
                "AdmitThr",
                "admitThr",
                typeof(string),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly,
                null,
                null,
                @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",
                new string[] {  },
                new string[] { "0-4294967295" }
                );

        /// <summary>
        /// A signed long, unlike the unsigned Avg/Cum/Max/Min/Per counters. It is parsed with
        /// XmlConvert.ToInt64, so negative values load without error.
        /// </summary>
        private long admitTr;
        public long AdmitTr
        {
            get
            {
                return admitTr;
            }
        }

        public static readonly AciPropertyMeta AdmitTrMeta = new
            AciPropertyMeta(
                "AdmitTr",
                "admitTr",
                typeof(long),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly,
                null,
                null,
                null,
                new string[] {  },
                new string[] { "0-4294967295" }
                );

        /// <summary>
        /// Has no AciPropertyMeta and is absent from Meta's property list, yet WriteXml and
        /// LoadFromXml both handle it as an attribute. Only code in the same assembly or in
        /// subclasses can read it.
        /// </summary>
        private string childAction;
        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }
        }

        /// <summary>
        /// Parsed with XmlConvert.ToUInt16, so the same 65535 limit applies as for the Spct fields.
        /// </summary>
        private UInt16 cnt;
        public UInt16 Cnt
        {
            get
            {
                return cnt;
            }
        }

        public static readonly AciPropertyMeta CntMeta = new
            AciPropertyMeta(
                "Cnt",
                "cnt",
                typeof(UInt16),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly,
                null,
                null,
                null,
                new string[] {  },
                new string[] { "0-4294967295" }
                );

        /// <summary>
        /// DnMeta and RnMeta are the only property metadata here with values in the two slots after
        /// the access type, 0u and 256u. Every other property has null in both.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new
            AciPropertyMeta(
                "Dn",
                "dn",
                typeof(string),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly,
                0u,
                256u,
                null,
                new string[] {  },
                new string[] { "0-4294967295" }
                );

        /// <summary>
        /// The drop statistics mirror the admit statistics one for one in type, metadata and XML
        /// handling. Any change to one set usually needs the same change in the other.
        /// </summary>
        private UInt64 dropAvg;
        public UInt64 DropAvg
        {
            get
            {
                return dropAvg;
            }
        }

        public static readonly AciPropertyMeta DropAvgMeta = new
            AciPropertyMeta(
                "DropAvg",
                "dropAvg",
                typeof(UInt64),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly,
                null,
                null,
                null,
                new string[] {  },
                new string[] { "0-4294967295" }
                );

        private UInt64 dropCum;
        public UInt64 DropCum
        {
            get
            {
                return dropCum;
            }
        }

        public static readonly AciPropertyMeta DropCumMeta = new
            AciPropertyMeta(
                "DropCum",
                "dropCum",
                typeof(UInt64),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly,
                null,
                null,
                null,
                new string[] {  },
                new string[] { "0-4294967295" }
                );

        private UInt64 dropMax;
        public UInt64 DropMax
        {
            get
            {
                return dropMax;
            }
        }

        public static readonly AciPropertyMeta DropMaxMeta = new
            AciPropertyMeta(
                "DropMax",
                "dropMax",
                typeof(UInt64),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly,
                null,
                null,
                null,
                new string[] {  },
                new string[] { "0-4294967295" }
                );

        private UInt64 dropMin;
        public UInt64 DropMin
        {
            get
            {
                return dropMin;
            }
        }

        public static readonly AciPropertyMeta DropMinMeta = new
            AciPropertyMeta(
                "DropMin",
                "dropMin",
                typeof(UInt64),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly,
                null,
                null,
                null,
                new string[] {  },
                new string[] { "0-4294967295" }
                );

        private UInt64 dropPer;
        public UInt64 DropPer
        {
            get
            {
                return dropPer;
            }
        }

        public static readonly AciPropertyMeta DropPerMeta = new
            AciPropertyMeta(
                "DropPer",
                "dropPer",
                typeof(UInt64),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly,
                null,
                null,
                null,
                new string[] {  },
                new string[] { "0-4294967295" }
                );

        private double dropRate;
        public double DropRate
        {
            get
            {
                return dropRate;
            }
        }

        public static readonly AciPropertyMeta DropRateMeta = new
            AciPropertyMeta(
                "DropRate",
                "dropRate",
                typeof(double),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly,
                null,
                null,
                null,
                new string[] {  },
                new string[] { "0-4294967295" }
                );

        private UInt16 dropSpct;
        public UInt16 DropSpct
        {
            get
            {
                return dropSpct;
            }
        }

        public static readonly AciPropertyMeta DropSpctMeta = new
            AciPropertyMeta(
                "DropSpct",
                "dropSpct",
                typeof(UInt16),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly,
                null,
                null,
                null,
                new string[] {  },
                new string[] { "0-4294967295" }
                );

        private string dropThr;
        public string DropThr
        {
            get
            {
                return dropThr;
            }
        }

        /// <summary>
        /// Uses the same threshold-name list pattern as AdmitThrMeta, up to 58 comma-separated
        /// names or an empty string.
        /// </summary>
        public static readonly AciPropertyMeta DropThrMeta = new
            AciPropertyMeta(
                "DropThr",
                "dropThr",
                typeof(string),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly,
                null,
                null,
                @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",
                new string[] {  },
                new string[] { "0-4294967295" }
                );

        private long dropTr;
        public long DropTr
        {
            get
            {
                return dropTr;
            }
        }

        public static readonly AciPropertyMeta DropTrMeta = new
            AciPropertyMeta(
                "DropTr",
                "dropTr",
                typeof(long),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly,
                null,
                null,
                null,
                new string[] {  },
                new string[] { "0-4294967295" }
                );

        /// <summary>
        /// This value is the naming key. MakeRn puts it into the relative name, so two sibling
        /// objects with the same index would get the same rn.
        /// </summary>
        private UInt16 index;
        public UInt16 Index
        {
            get
            {
                return index;
            }
        }

        /// <summary>
        /// The only property in this class with AccessType.Naming. This matches the {index}
        /// placeholder in the rn pattern given to Meta.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new
            AciPropertyMeta(
                "Index",
                "index",
                typeof(UInt16),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.Naming,
                null,
                null,
                null,
                new string[] {  },
                new string[] { "0-4294967295" }
                );

        /// <summary>
        /// A UInt32 field, read with XmlConvert.ToUInt32. An attribute value above 4294967295 or
        /// below zero fails to parse.
        /// </summary>
        private UInt32 lastCollOffset;
        public UInt32 LastCollOffset
        {
            get
            {
                return lastCollOffset;
            }
        }

        public static readonly AciPropertyMeta LastCollOffsetMeta = new
            AciPropertyMeta(
                "LastCollOffset",
                "lastCollOffset",
                typeof(UInt32),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly,
                null,
                null,
                null,
                new string[] {  },
                new string[] { "0-4294967295" }
                );

        private string modTs;
        public string ModTs
        {
            get
            {
                return modTs;
            }
        }

        /// <summary>
        /// The pattern describes a timestamp such as 2000-01-31T23:59:59.123+05:30. The
        /// milliseconds and the offset are optional, and only a plus-sign offset is allowed. Unlike
        /// the other timestamp metadata, this one also lists the words defaultValue and never.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new
            AciPropertyMeta(
                "ModTs",
                "modTs",
                typeof(string),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly,
                null,
                null,
                @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
                new string[] { "defaultValue", "never",  },
                new string[] { "0-4294967295" }
                );

        private string repIntvEnd;
        public string RepIntvEnd
        {
            get
            {
                return repIntvEnd;
            }
        }

        /// <summary>
        /// RepIntvEnd and RepIntvStart use the same timestamp pattern as ModTs, without the extra
        /// words. Loading stores their text as given.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new
            AciPropertyMeta(
                "RepIntvEnd",
                "repIntvEnd",
                typeof(string),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly,
                null,
                null,
                @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
                new string[] {  },
                new string[] { "0-4294967295" }
                );

        private string repIntvStart;
        public string RepIntvStart
        {
            get
            {
                return repIntvStart;
            }
        }

        public static readonly AciPropertyMeta RepIntvStartMeta = new
            AciPropertyMeta(
                "RepIntvStart",
                "repIntvStart",
                typeof(string),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly,
                null,
                null,
                @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
                new string[] {  },
                new string[] { "0-4294967295" }
                );

        /// <summary>
        /// Describes the rn member that MakeRn builds and that LoadFromXml and WriteXml can derive
        /// from dn.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new
            AciPropertyMeta(
                "Rn",
                "rn",
                typeof(string),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly,
                0u,
                256u,
                null,
                new string[] {  },
                new string[] { "0-4294967295" }
                );

        /// <summary>
        /// The only property here with ReadWrite access. The pattern allows up to three of created,
        /// modified and deleted, separated by commas.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new
            AciPropertyMeta(
                "Status",
                "status",
                typeof(string),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadWrite,
                null,
                null,
                @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
                new string[] {  },
                new string[] { "0-4294967295" }
                );


        /// <summary>
        /// The arguments are the class name, the XML element name, the rn pattern, the version,
        /// OutputOnly access, an empty list, the privileges, and the property metadata. The rn
        /// pattern "HDqosmIngrPkts1year-{index}" is the same format that MakeRn fills in.
        /// </summary>
        public static readonly AciMoMeta Meta = new
            AciMoMeta(
                "QosmIngrPktsHist1year",
                "qosmIngrPktsHist1year",
                "HDqosmIngrPkts1year-{index}",
                _VersionMeta.Version102j,
                AciMoMeta.AccessType.OutputOnly,
                new string[] {},
                new string[] {  "access-qos", "admin" },
                new AciPropertyMeta[] {
                    AdmitAvgMeta,
                    AdmitCumMeta,
                    AdmitMaxMeta,
                    AdmitMinMeta,
                    AdmitPerMeta,
                    AdmitRateMeta,
                    AdmitSpctMeta,
                    AdmitThrMeta,
                    AdmitTrMeta,
                    CntMeta,
                    DnMeta,
                    DropAvgMeta,
                    DropCumMeta,
                    DropMaxMeta,
                    DropMinMeta,
                    DropPerMeta,
                    DropRateMeta,
                    DropSpctMeta,
                    DropThrMeta,
                    DropTrMeta,
                    IndexMeta,
                    LastCollOffsetMeta,
                    ModTsMeta,
                    RepIntvEndMeta,
                    RepIntvStartMeta,
                    RnMeta,
                    StatusMeta
                 }
                );



        /// <summary>
        /// Leaves every field at its default: zero for numbers and null for strings. Values come
        /// from a later LoadFromXml.
        /// </summary>
        public QosmIngrPktsHist1year()
        {
        }

        /// <summary>
        /// Attaches the new object under pMo. A null pMo causes an exception at the
        /// AddManagedObject call.
        /// </summary>
        public QosmIngrPktsHist1year(ManagedObject pMo)
        {
            // The parent link is set before the object is added to the parent's collection, so the
            // parent only ever sees it with its parent already assigned.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Assigns FLD_MASK0 rather than ORing it in, so any other bits already in dirtyMask0 are
        /// cleared and the four low bits are set.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = (FLD_MASK0);
        }


        /// <summary>
        /// Unlike the parent-taking constructor, this only appends to the child list and does not
        /// set mo's parent.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }


        /// <summary>
        /// Uses qosmIngrPktsHist1year as the element name, the same XML name given in Meta.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "qosmIngrPktsHist1year", option);
        }

        /// <summary>
        /// Each attribute is written only when option is All. With any other option, the element
        /// holds no attributes, only the children written by childWriteXml.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // With the Dirty option and a clean object, the method returns before writing
            // anything, including the children. A dirty object under Dirty gets an element with no
            // attributes.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            // Attributes follow in alphabetical order of their XML names, the same order as the
            // cases in LoadFromXml.
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("admitAvg", XmlConvert.ToString((UInt64)admitAvg));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("admitCum", XmlConvert.ToString((UInt64)admitCum));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("admitMax", XmlConvert.ToString((UInt64)admitMax));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("admitMin", XmlConvert.ToString((UInt64)admitMin));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("admitPer", XmlConvert.ToString((UInt64)admitPer));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("admitRate", XmlConvert.ToString((double)admitRate));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("admitSpct", XmlConvert.ToString((UInt16)admitSpct));
            }
            if (option == WriteXmlOption.All)
            {
                // A string field that was never loaded is null. It is passed to
                // WriteAttributeString as it is.
                w.WriteAttributeString("admitThr", admitThr);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("admitTr", XmlConvert.ToString((long)admitTr));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("cnt", XmlConvert.ToString((UInt16)cnt));
            }
            if (option == WriteXmlOption.All)
            {
                // dn, rn and status are written from members that this class uses but does not
                // declare.
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropAvg", XmlConvert.ToString((UInt64)dropAvg));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropCum", XmlConvert.ToString((UInt64)dropCum));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropMax", XmlConvert.ToString((UInt64)dropMax));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropMin", XmlConvert.ToString((UInt64)dropMin));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropPer", XmlConvert.ToString((UInt64)dropPer));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropRate", XmlConvert.ToString((double)dropRate));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropSpct", XmlConvert.ToString((UInt16)dropSpct));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropThr", dropThr);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropTr", XmlConvert.ToString((long)dropTr));
            }
            if (option == WriteXmlOption.All)
            {
                // The index value written here is the same one MakeRn uses for the relative name.
                w.WriteAttributeString("index", XmlConvert.ToString((UInt16)index));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lastCollOffset", XmlConvert.ToString((UInt32)lastCollOffset));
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
                // When rn is empty and dn is not, the written rn is dn with everything up to and
                // including the last slash outside square brackets removed. This field is left
                // unchanged. For example, "topology/pod-1/node-101/sys/HDqosmIngrPkts1year-0"
                // gives "HDqosmIngrPkts1year-0", and "uni/tn-a/x-[p/q]" gives "x-[p/q]" because
                // the slash inside brackets is skipped. If dn has no such slash, the regex does
                // not match and dn is written whole.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", status);
            }

            // Children are written with the same option before the end tag, so they nest inside
            // this element.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader to be on this object's start element. Attributes are read first, then
        /// nested elements until the matching end tag.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Must be read before moving to the attributes. Once the reader is on an attribute,
            // IsEmptyElement describes that attribute node and is false.
            bool isRefresh = r.IsEmptyElement;
            // The handle is stored before any attribute is parsed, and the same handle is passed
            // down to every child loaded later.
            SetHandle(Acihandle);
            // After this loop the reader stays on the last attribute. The next Read moves on to
            // the element's content.
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Each case overwrites only its own field. Fields whose attributes are absent
                    // keep the values they had before, so loading into a used object mixes old and
                    // new values.
                    switch (r.Name)
                    {
                        case "admitAvg":
                            // XmlConvert.ToUInt64 rejects a minus sign and decimals. Values such
                            // as "-1" or "1.5" fail here and are handled by the catch block.
                            this.admitAvg = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "admitCum":
                            this.admitCum = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "admitMax":
                            this.admitMax = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "admitMin":
                            this.admitMin = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "admitPer":
                            this.admitPer = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "admitRate":
                            // For example, "1.5E3" loads as 1500. Text such as "abc" fails to
                            // parse and goes to the catch block.
                            this.admitRate = XmlConvert.ToDouble(r.Value);
                            break;

                        case "admitSpct":
                            this.admitSpct = XmlConvert.ToUInt16(r.Value);
                            break;

                        case "admitThr":
                            this.admitThr = r.Value;
                            break;

                        case "admitTr":
                            this.admitTr = XmlConvert.ToInt64(r.Value);
                            break;

                        case "childAction":
                            this.childAction = r.Value;
                            break;

                        case "cnt":
                            this.cnt = XmlConvert.ToUInt16(r.Value);
                            break;

                        case "dn":
                            // dn is set here so that a later rn attribute can be derived from it.
                            // Only attributes that come before rn on the element are seen this
                            // way.
                            this.dn = r.Value;
                            break;

                        case "dropAvg":
                            this.dropAvg = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "dropCum":
                            this.dropCum = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "dropMax":
                            this.dropMax = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "dropMin":
                            this.dropMin = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "dropPer":
                            this.dropPer = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "dropRate":
                            this.dropRate = XmlConvert.ToDouble(r.Value);
                            break;

                        case "dropSpct":
                            this.dropSpct = XmlConvert.ToUInt16(r.Value);
                            break;

                        case "dropThr":
                            this.dropThr = r.Value;
                            break;

                        case "dropTr":
                            this.dropTr = XmlConvert.ToInt64(r.Value);
                            break;

                        case "index":
                            // The index must fit UInt16. For example, "70000" fails to parse, so
                            // index keeps its old value and MakeRn still uses that old value.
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
                            // When the rn attribute is empty and a dn is already known, rn is
                            // taken from the text after the last slash outside square brackets in
                            // dn, as in WriteXml. The dn used is whatever this object held when rn
                            // was reached. If the dn attribute comes after rn, this uses the
                            // earlier dn, or keeps the empty value if there was none.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;

                        case "status":
                            this.status = r.Value;
                            break;

                        default:
                            // Attributes with no matching case are kept by name, with the first
                            // letter changed to a capital, so for example "foo" is stored as
                            // "Foo".
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Any attribute whose value fails to parse, for example a number out of range
                    // for its field type or text that is not a number, is kept as a string in
                    // xtraProperty under its name with the first letter in capitals. The field
                    // keeps its earlier value, and loading carries on with the next attribute.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }

            }
            // A self-closing element has no content and no end tag. Reading on would consume nodes
            // that belong to the parent or to siblings.
            if (isRefresh)
            {
                return;
            }


            // Exceptions thrown inside this loop, including those from child loading, are not
            // caught in this method.
            while (r.Read())
            {
                // Stops at the first end tag this loop reads and leaves the reader on it. The
                // caller's reading then continues from there.
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                // Text, whitespace, comments and other non-element nodes between the children are
                // skipped.
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }

                // The element name alone chooses which class is created, so any child type known
                // to ClassFactory can appear under this object.
                AciBase _ChildObj = ClassFactory.CreateObject(r.Name);
                // The child is added to the list before it loads. If its loading throws, it stays
                // in the list, partly filled.
                child.Add(_ChildObj);
                // The child reads its own attributes and content from the same reader. After it
                // returns, this loop continues with the next sibling node.
                _ChildObj.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Fills the rn pattern from Meta with the current index. For example, index 3 gives
        /// "HDqosmIngrPkts1year-3". Loading a new index changes the result, and the class never
        /// stores it.
        /// </summary>
        public override string MakeRn()
        {
            return string.Format("HDqosmIngrPkts1year-{0}", index.ToString());
        }

        /// <summary>
        /// Always returns the literal text None, because the format string only inserts that
        /// constant.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("{0}", "None");
        }


    }

}
