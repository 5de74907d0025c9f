/*
 * Models a read-only managed object that holds a set of dropped-byte statistics: unsigned counters
 * (average, cumulative, maximum, minimum, per-period), double rates with their aggregates, ushort
 * percentage fields, comma-separated threshold strings, two trend values, an index and three
 * timestamp strings. LoadFromXml is the only code that assigns these fields. It reads attributes
 * from an XmlReader and then builds nested child objects through ClassFactory. The getters expose
 * the loaded values, and WriteXml writes them back as attributes of one element followed by the
 * children. Static metadata describes each property and the class, and MakeRn rebuilds the
 * relative name from index, so index must be loaded before MakeRn gives a meaningful result.
 */
using System;
using System.Xml;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;
using System.Runtime.CompilerServices;
using Microsoft.CSharp.RuntimeBinder;

namespace Calranex.Aci
{
    /// <summary>
    /// Extends ManagedObject, whose members dn, rn, status, child, xtraProperty, dirtyMask0,
    /// IsDirty and childWriteXml are used here without being declared in this class.
    /// </summary>
    public class EqptIngrStormHist1qtr : ManagedObject
    {
        
        /// <summary>
        /// Every field below starts at its type default (0, 0.0 or null) and changes only when
        /// LoadFromXml sees the matching attribute; the class has no setters.
        /// </summary>
        private string childAction;
        private ushort cnt;
        /// <summary>
        /// Byte counters are ulong and parsed with XmlConvert.ToUInt64, so a negative or fractional
        /// attribute value throws inside LoadFromXml, and the raw text goes to xtraProperty while
        /// this field keeps its previous value.
        /// </summary>
        private ulong dropBytesAvg;
        private ulong dropBytesCum;
        private ulong dropBytesMax;
        private ulong dropBytesMin;
        private ulong dropBytesPer;
        /// <summary>
        /// Rate fields are doubles read and written with XmlConvert, which uses invariant
        /// formatting, so 1.5 round-trips as "1.5" whatever the current culture is.
        /// </summary>
        private double dropBytesRate;
        private double dropBytesRateAvg;
        private double dropBytesRateMax;
        private double dropBytesRateMin;
        private ushort dropBytesRateSpct;
        /// <summary>
        /// Threshold values are kept as raw strings; DropBytesRateThrMeta describes a
        /// comma-separated keyword list, but LoadFromXml stores whatever text arrives.
        /// </summary>
        private string dropBytesRateThr;
        private double dropBytesRateTr;
        private ushort dropBytesSpct;
        private string dropBytesThr;
        /// <summary>
        /// Unlike the other drop-byte counters this trend value is a signed long, so it can hold
        /// negative values such as -200.
        /// </summary>
        private long dropBytesTr;
        /// <summary>
        /// Naming value: MakeRn builds the relative name from it, and IndexMeta is the only
        /// property metadata marked Naming.
        /// </summary>
        private ushort index;
        /// <summary>
        /// Parsed with ToUInt32, so text from 0 to 4294967295 loads; anything outside that range
        /// ends up in xtraProperty instead.
        /// </summary>
        private uint lastCollOffset;
        /// <summary>
        /// Timestamps are stored as text, not DateTime, so nothing converts or checks them on load;
        /// the patterns in ModTsMeta, RepIntvEndMeta and RepIntvStartMeta describe their expected
        /// shape.
        /// </summary>
        private string modTs;
        private string repIntvEnd;
        private string repIntvStart;
        /// <summary>
        /// Four low bits set (binary 1111); MarkDirty copies this whole mask into dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 0xf;
        #region Constructors
        /// <summary>
        /// Creates a detached instance with no parent; its fields get values only through
        /// LoadFromXml.
        /// </summary>
        public EqptIngrStormHist1qtr()
        {
        }
        /// <summary>
        /// Links both ways: it records pMo as the parent and then registers this object with pMo.
        /// pMo must not be null, because the second call dereferences it.
        /// </summary>
        public EqptIngrStormHist1qtr(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        #endregion

        /// <summary>
        /// Overwrites dirtyMask0 with FLD_MASK0 instead of OR-ing bits in, so any bits above the
        /// low four that were held there are cleared.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }
        /// <summary>
        /// The only accessor that is not public; it exposes the childAction attribute read by
        /// LoadFromXml, which has no entry in the Meta property list.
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
                return cnt;
            }
        }
        public ulong DropBytesAvg
        {
            get
            {
                return this.dropBytesAvg;
            }
        }
        public ulong DropBytesCum
        {
            get
            {
                return this.dropBytesCum;
            }
        }
        public ulong DropBytesMax
        {
            get
            {
                return this.dropBytesMax;
            }
        }
        public ulong DropBytesMin
        {
            get
            {
                return this.dropBytesMin;
            }
        }
        public ulong DropBytesPer
        {
            get
            {
                return this.dropBytesPer;
            }
        }
        public double DropBytesRate
        {
            get
            {
                return this.dropBytesRate;
            }
        }
        public double DropBytesRateAvg
        {
            get
            {
                return this.dropBytesRateAvg;
            }
        }
        public double DropBytesRateMax
        {
            get
            {
                return this.dropBytesRateMax;
            }
        }
        public double DropBytesRateMin
        {
            get
            {
                return this.dropBytesRateMin;
            }
        }
        public ushort DropBytesRateSpct
        {
            get
            {
                return this.dropBytesRateSpct;
            }
        }
        public string DropBytesRateThr
        {
            get
            {
                return this.dropBytesRateThr;
            }
        }
        public double DropBytesRateTr
        {
            get
            {
                return this.dropBytesRateTr;
            }
        }
        public ushort DropBytesSpct
        {
            get
            {
                return this.dropBytesSpct;
            }
        }
        public string DropBytesThr
        {
            get
            {
                return this.dropBytesThr;
            }
        }
        public long DropBytesTr
        {
            get
            {
                return this.dropBytesTr;
            }
        }
        /// <summary>
        /// Returns 0 until an index attribute is loaded, and in that case MakeRn yields
        /// "HDeqptIngrStorm1qtr-0".
        /// </summary>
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
#region Meta Information
        /// <summary>
        /// Holds the same single privilege string that is also passed to the Meta constructor
        /// below.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin" };

        /// <summary>
        /// Each AciPropertyMeta pairs the public property name with its XML attribute name, its
        /// .NET type, an access kind and optional bounds, pattern and value lists. LoadFromXml and
        /// WriteXml in this class do not consult them.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {   },new string[] {"0-4294967295"});

        /// <summary>
        /// Dn and Rn are the only entries that pass numeric values, 0 and 256, in the bounds
        /// positions; their fields are inherited, not declared in this class.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)256, null, new string[] {   },new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta DropBytesAvgMeta = new AciPropertyMeta("DropBytesAvg", "dropBytesAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {   },new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta DropBytesCumMeta = new AciPropertyMeta("DropBytesCum", "dropBytesCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {   },new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta DropBytesMaxMeta = new AciPropertyMeta("DropBytesMax", "dropBytesMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {   },new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta DropBytesMinMeta = new AciPropertyMeta("DropBytesMin", "dropBytesMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {   },new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta DropBytesPerMeta = new AciPropertyMeta("DropBytesPer", "dropBytesPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {   },new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta DropBytesRateMeta = new AciPropertyMeta("DropBytesRate", "dropBytesRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {   },new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta DropBytesRateAvgMeta = new AciPropertyMeta("DropBytesRateAvg", "dropBytesRateAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {   },new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta DropBytesRateMaxMeta = new AciPropertyMeta("DropBytesRateMax", "dropBytesRateMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {   },new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta DropBytesRateMinMeta = new AciPropertyMeta("DropBytesRateMin", "dropBytesRateMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {   },new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta DropBytesRateSpctMeta = new AciPropertyMeta("DropBytesRateSpct", "dropBytesRateSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {   },new string[] {"0-4294967295"});

        /// <summary>
        /// The pattern accepts up to 57 keyword-plus-comma groups followed by an optional final
        /// keyword, so "avgMajor,rateHigh" matches, and so does the empty string.
        /// </summary>
        public static readonly AciPropertyMeta DropBytesRateThrMeta = new AciPropertyMeta("DropBytesRateThr", "dropBytesRateThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",new string[] {   },new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta DropBytesRateTrMeta = new AciPropertyMeta("DropBytesRateTr", "dropBytesRateTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {   },new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta DropBytesSpctMeta = new AciPropertyMeta("DropBytesSpct", "dropBytesSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {   },new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta DropBytesThrMeta = new AciPropertyMeta("DropBytesThr", "dropBytesThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",new string[] {   },new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta DropBytesTrMeta = new AciPropertyMeta("DropBytesTr", "dropBytesTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {   },new string[] {"0-4294967295"});

        /// <summary>
        /// The attribute name "index" matches the {index} placeholder in the name template given to
        /// Meta.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {   },new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {   },new string[] {"0-4294967295"});

        /// <summary>
        /// Timestamp pattern: a four-digit year, month 01-12, day 00-31, a literal T, hour 00-23,
        /// then minutes and seconds, with an optional three-digit fraction and an optional +hh:mm
        /// offset. ModTs alone lists the two named values "defaultValue" and "never" in the
        /// following argument.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new string[] { @"defaultValue",@"never" },new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new string[] {   },new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new string[] {   },new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)256, null, new string[] {   },new string[] {"0-4294967295"});

        /// <summary>
        /// Status is the only ReadWrite property; its pattern allows up to three of created,
        /// modified and deleted joined by commas, such as "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",new string[] {   },new string[] {"0-4294967295"});

        /// <summary>
        /// The element name "eqptIngrStormHist1qtr" is the one WriteXml uses, and the
        /// "HDeqptIngrStorm1qtr-{index}" template has the same shape as the string MakeRn formats.
        /// The property array holds 24 entries in alphabetical order of property name.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("EqptIngrStormHist1qtr", "eqptIngrStormHist1qtr", "HDeqptIngrStorm1qtr-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] { "admin" }, new AciPropertyMeta[] { CntMeta, DnMeta, DropBytesAvgMeta, DropBytesCumMeta, DropBytesMaxMeta, DropBytesMinMeta, DropBytesPerMeta, DropBytesRateMeta, DropBytesRateAvgMeta, DropBytesRateMaxMeta, DropBytesRateMinMeta, DropBytesRateSpctMeta, DropBytesRateThrMeta, DropBytesRateTrMeta, DropBytesSpctMeta, DropBytesThrMeta, DropBytesTrMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta }); 
#endregion

        static Dictionary<string, int> propertyIndex;
        /// <summary>
        /// Appends mo to the inherited child list, the same list LoadFromXml fills; unlike the
        /// parent-taking constructor, it does not set a parent on mo.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add(mo);
        }


        /// <summary>
        /// Convenience overload that passes the class's own element name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "eqptIngrStormHist1qtr", option);
        }

        /// <summary>
        /// With WriteXmlOption.All every attribute is written. With any other option no attributes
        /// are written, because each write below is guarded by option == All, so a dirty object in
        /// Dirty mode produces only the bare element and its children.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode an unchanged object writes nothing at all, not even an empty element,
            // and its children are skipped too.
            if(option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            // Opens exactly one element and closes it at the end, so w must be positioned where an
            // element is allowed.
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
            }
            if (option == WriteXmlOption.All) 
            {
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropBytesAvg", XmlConvert.ToString(dropBytesAvg));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropBytesCum", XmlConvert.ToString(dropBytesCum));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropBytesMax", XmlConvert.ToString(dropBytesMax));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropBytesMin", XmlConvert.ToString(dropBytesMin));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropBytesPer", XmlConvert.ToString(dropBytesPer));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropBytesRate", XmlConvert.ToString(dropBytesRate));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropBytesRateAvg", XmlConvert.ToString(dropBytesRateAvg));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropBytesRateMax", XmlConvert.ToString(dropBytesRateMax));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropBytesRateMin", XmlConvert.ToString(dropBytesRateMin));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropBytesRateSpct", XmlConvert.ToString(dropBytesRateSpct));
            }
            if (option == WriteXmlOption.All) 
            {
                w.WriteAttributeString("dropBytesRateThr", dropBytesRateThr);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropBytesRateTr", XmlConvert.ToString(dropBytesRateTr));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropBytesSpct", XmlConvert.ToString(dropBytesSpct));
            }
            if (option == WriteXmlOption.All) 
            {
                w.WriteAttributeString("dropBytesThr", dropBytesThr);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropBytesTr", XmlConvert.ToString(dropBytesTr));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("index", XmlConvert.ToString(index));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));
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
                // When rn was never set but dn is known, the relative name is derived from dn: the
                // balancing-group regex removes everything up to the last '/' outside square
                // brackets. For example, "a/b/HDeqptIngrStorm1qtr-3" gives
                // "HDeqptIngrStorm1qtr-3", while "a/x-[p/q]" gives "x-[p/q]", because the slash
                // inside the brackets leaves the bracket count non-zero. If dn has no such slash,
                // dn is written unchanged.
                w.WriteAttributeString("rn", (String.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option == WriteXmlOption.All) w.WriteAttributeString("status", status);
            // Children are written after all attributes and before the end tag, and the same
            // option is passed on to them.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Reads the reader's current element: first its attributes into fields, then, unless the
        /// element is empty, each nested element as a new child object until the end tag. The
        /// handle is stored first and also passed to every child.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before moving to the attributes, because once the reader sits on an
            // attribute IsEmptyElement no longer describes the element.
            bool empty = r.IsEmptyElement;
            SetHandle(Acihandle);
            // Attributes are handled in document order, which matters for the rn case below.
            while (r.MoveToNextAttribute())
            {
                // Any exception from a conversion or from the default branch is caught per
                // attribute, so one bad value does not stop loading; the typed field keeps its
                // previous value.
                try { 
                switch (r.Name)
                {
                    case "childAction":
                    this.childAction = r.Value;
                    break;
                    case "cnt":
                    // ToUInt16 accepts 0-65535, so a cnt such as "70000" overflows and the catch
                    // routes it to xtraProperty.
                    this.cnt = XmlConvert.ToUInt16(r.Value);
                    break;
                    case "dn":
                    this.dn = r.Value;
                    break;
                    case "dropBytesAvg":
                    this.dropBytesAvg = XmlConvert.ToUInt64(r.Value);
                    break;
                    case "dropBytesCum":
                    this.dropBytesCum = XmlConvert.ToUInt64(r.Value);
                    break;
                    case "dropBytesMax":
                    this.dropBytesMax = XmlConvert.ToUInt64(r.Value);
                    break;
                    case "dropBytesMin":
                    this.dropBytesMin = XmlConvert.ToUInt64(r.Value);
                    break;
                    case "dropBytesPer":
                    this.dropBytesPer = XmlConvert.ToUInt64(r.Value);
                    break;
                    case "dropBytesRate":
                    this.dropBytesRate = XmlConvert.ToDouble(r.Value);
                    break;
                    case "dropBytesRateAvg":
                    this.dropBytesRateAvg = XmlConvert.ToDouble(r.Value);
                    break;
                    case "dropBytesRateMax":
                    this.dropBytesRateMax = XmlConvert.ToDouble(r.Value);
                    break;
                    case "dropBytesRateMin":
                    this.dropBytesRateMin = XmlConvert.ToDouble(r.Value);
                    break;
                    case "dropBytesRateSpct":
                    this.dropBytesRateSpct = XmlConvert.ToUInt16(r.Value);
                    break;
                    case "dropBytesRateThr":
                    this.dropBytesRateThr = r.Value;
                    break;
                    case "dropBytesRateTr":
                    this.dropBytesRateTr = XmlConvert.ToDouble(r.Value);
                    break;
                    case "dropBytesSpct":
                    this.dropBytesSpct = XmlConvert.ToUInt16(r.Value);
                    break;
                    case "dropBytesThr":
                    this.dropBytesThr = r.Value;
                    break;
                    case "dropBytesTr":
                    // Signed parse, so "-5" is accepted here, while the same text fails for the
                    // ulong counters.
                    this.dropBytesTr = XmlConvert.ToInt64(r.Value);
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
                    // Same dn-based derivation as in WriteXml, but it uses dn as loaded so far: if
                    // an empty rn attribute comes before dn in the element, dn has not been read
                    // yet and rn stays empty.
                    this.rn = (String.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                    break;
                    case "status":
                    this.status = r.Value;
                    break;
                    // Attributes without a field are kept in xtraProperty under the name passed
                    // through Utils.FirstCharUpper; if Add throws, the catch below stores the
                    // value through the indexer.
                    default:
                    this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                    break;
                }
                } catch { 
                    // Fallback for both failure paths: the raw, unconverted text is stored, so
                    // after a bad value the typed field and xtraProperty can disagree.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children to read; the reader is left on the last
            // attribute.
            if (empty) return;
            // Each Read advances through the element's content. The loop ends at the first
            // EndElement, which is this element's own end tag only because each child's
            // LoadFromXml consumes its own subtree.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                // Text, whitespace, comments and other non-element nodes are skipped.
                if (r.NodeType != XmlNodeType.Element)
                {                  
                    continue;
                }
                AciBase cApicMo;
				// ClassFactory maps the element name to an object. The child is added to the list
				// before it loads, so it stays in the list even if its own LoadFromXml throws.
				cApicMo = ClassFactory.CreateObject(r.Name);
                child.Add(cApicMo);
				// Passes the same handle down, so the whole subtree shares it.
				cApicMo.LoadFromXml(r, Acihandle);

            }
        }

        /// <summary>
        /// Builds the relative name from index alone, e.g. index 3 gives "HDeqptIngrStorm1qtr-3",
        /// the same shape the rn derivation extracts from a dn.
        /// </summary>
        public override string MakeRn()
        {
            return string.Format("HDeqptIngrStorm1qtr-{0}", index.ToString());
        }

        /// <summary>
        /// Returns the literal text "None" whatever the object's state; string.Format with no
        /// arguments and no braces just returns the format string.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("None");
        }
    }     
}
