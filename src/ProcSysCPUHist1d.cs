/*
 * Holds one read-only record of CPU usage history: idle, kernel and user figures, each with
 * average, maximum, minimum, threshold and further numeric values, plus a count, an index and time
 * strings. Static AciPropertyMeta fields describe each attribute and are gathered into the
 * AciMoMeta Meta, whose name pattern matches MakeRn. Values enter only through LoadFromXml. It
 * copies known XML attributes into private fields, puts unknown or unparsable ones into
 * xtraProperty, and builds child objects through ClassFactory. WriteXml emits the same attributes
 * with XmlConvert formatting, then any children, and the getters expose the fields without
 * setters.
 */
using System;
using System.Collections.Generic;

using System.Xml;

using System.Linq;
using System.Text.RegularExpressions;
using System.Web;
using Calranex.Aci;

namespace Calranex.Aci
{    
    /// <summary>
    /// Derives from ManagedObject. The dn, rn, status, child, xtraProperty and dirtyMask0 members
    /// used below are inherited, not declared here, while the CPU figures live in this class's own
    /// private fields.
    /// </summary>
    public class ProcSysCPUHist1d : ManagedObject
    {   
        
        /// <summary>
        /// Creates an instance with no parent link. Numbers stay 0 and strings null until
        /// LoadFromXml assigns them, since no other member here writes the fields.
        /// </summary>
        public ProcSysCPUHist1d()
        {
        }
        
        public ProcSysCPUHist1d(ManagedObject pMo)
        {
            // The link is made in both directions: the parent is recorded on this object first,
            // then this object registers itself with the parent. A null pMo throws
            // NullReferenceException at the AddManagedObject call, since pMo is dereferenced
            // there.
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        
        /// <summary>
        /// Roles allowed access to this class. The same two names are passed again to Meta, so a
        /// change here must be made there as well.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {"admin","ops"};
        /// <summary>
        /// Read-only metadata for the count. It is typed UInt16 to match the cnt field and the
        /// ToUInt16 parse in LoadFromXml. Like every meta in this class, it is tagged
        /// _VersionMeta.Version102j.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(System.UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,  new string[] {}, new string[] {"0-4294967295"} );
        
        /// <summary>
        /// Gets the distinguished name.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)256, null,  new string[] {}, new string[] {"0-4294967295"} );
        
        /// <summary>
        /// Gets the average idle cpu time.
        /// </summary>
        public static readonly AciPropertyMeta IdleAvgMeta = new AciPropertyMeta("IdleAvg", "idleAvg", typeof(System.Double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,  new string[] {}, new string[] {"0-4294967295"} );
        
        /// <summary>
        /// Gets the maximum idle cpu time.
        /// </summary>
        public static readonly AciPropertyMeta IdleMaxMeta = new AciPropertyMeta("IdleMax", "idleMax", typeof(System.Double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,  new string[] {}, new string[] {"0-4294967295"} );
        
        /// <summary>
        /// Gets the minimum idle cpu time.
        /// </summary>
        public static readonly AciPropertyMeta IdleMinMeta = new AciPropertyMeta("IdleMin", "idleMin", typeof(System.Double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,  new string[] {}, new string[] {"0-4294967295"} );
        
        /// <summary>
        /// IdleSpct, KernelSpct and UserSpct are the UInt16 members of their groups, while the Avg,
        /// Max, Min and Tr members are Double. The parse call in LoadFromXml and the format call in
        /// WriteXml must use the same type as the meta.
        /// </summary>
        public static readonly AciPropertyMeta IdleSpctMeta = new AciPropertyMeta("IdleSpct", "idleSpct", typeof(System.UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,  new string[] {}, new string[] {"0-4294967295"} );
        
        /// <summary>
        /// Gets the idle thresholds.
        /// </summary>
        public static readonly AciPropertyMeta IdleThrMeta = new AciPropertyMeta("IdleThr", "idleThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",  new string[] {}, new string[] {"0-4294967295"} );
        
        public static readonly AciPropertyMeta IdleTrMeta = new AciPropertyMeta("IdleTr", "idleTr", typeof(System.Double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,  new string[] {}, new string[] {"0-4294967295"} );
        
        /// <summary>
        /// The only meta with AccessType.Naming. The index fills the {index} placeholder in Meta's
        /// name pattern and in MakeRn, so two records with equal index produce the same rn.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(System.UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null,  new string[] {}, new string[] {"0-4294967295"} );
        
        /// <summary>
        /// Gets the average percent of time spent in cpu fuctions called from kernel idle loop.
        /// </summary>
        public static readonly AciPropertyMeta KernelAvgMeta = new AciPropertyMeta("KernelAvg", "kernelAvg", typeof(System.Double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,  new string[] {}, new string[] {"0-4294967295"} );
        
        /// <summary>
        /// Gets the maximum percent of time spent in cpu fuctions called from kernel idle loop.
        /// </summary>
        public static readonly AciPropertyMeta KernelMaxMeta = new AciPropertyMeta("KernelMax", "kernelMax", typeof(System.Double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,  new string[] {}, new string[] {"0-4294967295"} );
        
        /// <summary>
        /// Gets the minimum percent of time spent in cpu fuctions called from kernel idle loop.
        /// </summary>
        public static readonly AciPropertyMeta KernelMinMeta = new AciPropertyMeta("KernelMin", "kernelMin", typeof(System.Double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,  new string[] {}, new string[] {"0-4294967295"} );
        
        /// <summary>
        /// UInt16 meta for the kernel group. An XML value above 65535 makes the ToUInt16 parse
        /// throw, and the raw text then lands in xtraProperty instead of the field.
        /// </summary>
        public static readonly AciPropertyMeta KernelSpctMeta = new AciPropertyMeta("KernelSpct", "kernelSpct", typeof(System.UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,  new string[] {}, new string[] {"0-4294967295"} );
        
        /// <summary>
        /// Gets the kernel thresholds.
        /// </summary>
        public static readonly AciPropertyMeta KernelThrMeta = new AciPropertyMeta("KernelThr", "kernelThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",  new string[] {}, new string[] {"0-4294967295"} );
        
        /// <summary>
        /// The three threshold metas share one pattern: a comma-separated list of names from a
        /// fixed set. Up to 57 names may each be followed by a comma, and one optional final name
        /// may follow, so at most 58 names match. The empty string matches, and so does a trailing
        /// comma with no final name, as in "maxLow,avgHigh,".
        /// </summary>
        public static readonly AciPropertyMeta KernelTrMeta = new AciPropertyMeta("KernelTr", "kernelTr", typeof(System.Double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,  new string[] {}, new string[] {"0-4294967295"} );
        
        /// <summary>
        /// Gets the last collection time.
        /// </summary>
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(System.UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,  new string[] {}, new string[] {"0-4294967295"} );
        
        /// <summary>
        /// Gets the modification date and time.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",  new string[] {"defaultValue","never"}, new string[] {"0-4294967295"} );
        
        /// <summary>
        /// Gets the sampling end.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",  new string[] {}, new string[] {"0-4294967295"} );

        /// <summary>
        /// Gets the sampling start.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",  new string[] {}, new string[] {"0-4294967295"} );

        /// <summary>
        /// Gets the relative name.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)256, null,  new string[] {}, new string[] {"0-4294967295"} );
        
        /// <summary>
        /// Gets the status.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",  new string[] {}, new string[] {"0-4294967295"} );
        
        /// <summary>
        /// Gets the average percent of time spent in non-kernel cpu fuctions.
        /// </summary>
        public static readonly AciPropertyMeta UserAvgMeta = new AciPropertyMeta("UserAvg", "userAvg", typeof(System.Double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,  new string[] {}, new string[] {"0-4294967295"} );
        
        /// <summary>
        /// Gets the maximum percent of time spent in non-kernel cpu fuctions.
        /// </summary>
        public static readonly AciPropertyMeta UserMaxMeta = new AciPropertyMeta("UserMax", "userMax", typeof(System.Double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,  new string[] {}, new string[] {"0-4294967295"} );
        
        /// <summary>
        /// Gets the minimum percent of time spent in non-kernel cpu fuctions.
        /// </summary>
        public static readonly AciPropertyMeta UserMinMeta = new AciPropertyMeta("UserMin", "userMin", typeof(System.Double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,  new string[] {}, new string[] {"0-4294967295"} );
        
        public static readonly AciPropertyMeta UserSpctMeta = new AciPropertyMeta("UserSpct", "userSpct", typeof(System.UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,  new string[] {}, new string[] {"0-4294967295"} );
        
        /// <summary>
        /// Gets the user thresholds.
        /// </summary>
        public static readonly AciPropertyMeta UserThrMeta = new AciPropertyMeta("UserThr", "userThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",  new string[] {}, new string[] {"0-4294967295"} );
        
        /// <summary>
        /// Last entry of the alphabetical list that Meta collects. Like the other Tr metas, it is a
        /// read-only Double.
        /// </summary>
        public static readonly AciPropertyMeta UserTrMeta = new AciPropertyMeta("UserTr", "userTr", typeof(System.Double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,  new string[] {}, new string[] {"0-4294967295"} );

        #region ### MO META ###
        /// <summary>
        /// Class-level metadata. The XML name procSysCPUHist1d matches the default element name in
        /// WriteXml, and the rn pattern HDprocSysCPU1d-{index} matches MakeRn. It is marked
        /// OutputOnly and lists the 27 property metas alphabetically. childAction has no meta here,
        /// yet it is still read from and written to XML.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("ProcSysCPUHist1d", "procSysCPUHist1d", "HDprocSysCPU1d-{index}" , _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {},  new string[] {"admin","ops"}, new AciPropertyMeta[] {CntMeta, DnMeta, IdleAvgMeta, IdleMaxMeta, IdleMinMeta, IdleSpctMeta, IdleThrMeta, IdleTrMeta, IndexMeta, KernelAvgMeta, KernelMaxMeta, KernelMinMeta, KernelSpctMeta, KernelThrMeta, KernelTrMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, UserAvgMeta, UserMaxMeta, UserMinMeta, UserSpctMeta, UserThrMeta, UserTrMeta});
        #endregion ### MO META ###
        #region ### AUXILIARY MO META ###        
        /// <summary>
        /// Mask stored by MarkDirty. The value 15 is binary 1111, the four lowest bits of
        /// dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 15u;

        static Dictionary<string,int> propertyIndex;

        /// <summary>
        /// Backing fields, assigned only in LoadFromXml and read by the getters and WriteXml. New
        /// instances hold 0 for numbers and null for strings.
        /// </summary>
        private string childAction;
        private ushort cnt;
        private double idleAvg;
        private double idleMax;
        private double idleMin;
        private ushort idleSpct;
        /// <summary>
        /// Threshold strings are kept as raw text. The name list from the threshold metas is not
        /// checked when they are loaded.
        /// </summary>
        private string idleThr;
        private double idleTr;
        /// <summary>
        /// Naming value. As a ushort it keeps MakeRn results between HDprocSysCPU1d-0 and
        /// HDprocSysCPU1d-65535.
        /// </summary>
        private ushort index;
        private double kernelAvg;
        private double kernelMax;
        private double kernelMin;
        private ushort kernelSpct;
        private string kernelThr;
        private double kernelTr;
        /// <summary>
        /// The only uint field. It is parsed with ToUInt32, so values up to 4294967295 load without
        /// overflow.
        /// </summary>
        private uint lastCollOffset;
        private string modTs;
        private string repIntvEnd;
        private string repIntvStart;
        private double userAvg;
        private double userMax;
        private double userMin;
        private ushort userSpct;
        private string userThr;
        private double userTr;

        #endregion ### AUXILIARY MO META ###

        /// <summary>
        /// Overwrites dirtyMask0 with FLD_MASK0 instead of OR-ing into it, so any higher bit
        /// already set is cleared. WriteXml in WriteXmlOption.Dirty mode checks IsDirty before
        /// writing anything.
        /// </summary>
        public override void MarkDirty()
        {
            this.dirtyMask0 = FLD_MASK0;
        }

        #region ### GETTERS ###
        /// <summary>
        /// Visible within the assembly and to subclasses only. Filled from the childAction
        /// attribute and written back to it.
        /// </summary>
        protected internal string ChildAction
        {
            get { return this.childAction; }
        }

        /// <summary>
        /// Holds the last cnt value parsed with XmlConvert.ToUInt16, or 0 if none was loaded or the
        /// parse failed on a new object.
        /// </summary>
        public ushort Cnt
        {
            get { return this.cnt; }
        }

        public double IdleAvg
        {
            get { return this.idleAvg; }
        }

        public double IdleMax
        {
            get { return this.idleMax; }
        }

        public double IdleMin
        {
            get { return this.idleMin; }
        }

        public ushort IdleSpct
        {
            get { return this.idleSpct; }
        }

        public string IdleThr
        {
            get { return this.idleThr; }
        }

        public double IdleTr
        {
            get { return this.idleTr; }
        }

        /// <summary>
        /// MakeRn reads the same field directly, so this value and the rn suffix always agree.
        /// </summary>
        public ushort Index
        {
            get { return this.index; }
        }

        public double KernelAvg
        {
            get { return this.kernelAvg; }
        }

        public double KernelMax
        {
            get { return this.kernelMax; }
        }

        public double KernelMin
        {
            get { return this.kernelMin; }
        }

        public ushort KernelSpct
        {
            get { return this.kernelSpct; }
        }

        public string KernelThr
        {
            get { return this.kernelThr; }
        }

        public double KernelTr
        {
            get { return this.kernelTr; }
        }

        /// <summary>
        /// Null attribute or failed parse leaves 0 on a new object, the same as a real zero offset.
        /// </summary>
        public uint LastCollOffset
        {
            get { return this.lastCollOffset; }
        }

        /// <summary>
        /// Raw text from the modTs attribute, not checked against ModTsMeta. That pattern expects a
        /// four-digit year, month 01–12, day 00–31, 'T', hour 00–23, two-digit minutes and seconds,
        /// then an optional three-digit fraction and an optional +HH:MM offset. The meta also names
        /// defaultValue and never.
        /// </summary>
        public string ModTs
        {
            get { return this.modTs; }
        }

        public string RepIntvEnd
        {
            get { return this.repIntvEnd; }
        }

        /// <summary>
        /// Start and end strings share ModTsMeta's time pattern but list no named values.
        /// </summary>
        public string RepIntvStart
        {
            get { return this.repIntvStart; }
        }

        public double UserAvg
        {
            get { return this.userAvg; }
        }

        public double UserMax
        {
            get { return this.userMax; }
        }

        public double UserMin
        {
            get { return this.userMin; }
        }

        public ushort UserSpct
        {
            get { return this.userSpct; }
        }

        /// <summary>
        /// Null unless the loaded XML carried a userThr attribute.
        /// </summary>
        public string UserThr
        {
            get { return this.userThr; }
        }

        public double UserTr
        {
            get { return this.userTr; }
        }

        #endregion ### GETTERS ###

        
        /// <summary>
        /// Adds mo to the inherited child collection after casting it to AciBase. An argument of
        /// another type throws InvalidCastException. Unlike the parent-taking constructor, this
        /// sets no parent link on mo.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((AciBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Uses procSysCPUHist1d, the name given in Meta, as the element name.
            WriteXml(w, "procSysCPUHist1d", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In WriteXmlOption.Dirty mode the whole element, children included, is skipped unless
            // IsDirty reports true. Every attribute line below requires option ==
            // WriteXmlOption.All, so a Dirty write of a dirty object emits only the tags and the
            // children.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", this.childAction);
            if (option == WriteXmlOption.All) w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(this.cnt));
            if (option == WriteXmlOption.All) w.WriteAttributeString("dn", this.dn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("idleAvg", System.Xml.XmlConvert.ToString(this.idleAvg));
            if (option == WriteXmlOption.All) w.WriteAttributeString("idleMax", System.Xml.XmlConvert.ToString(this.idleMax));
            if (option == WriteXmlOption.All) w.WriteAttributeString("idleMin", System.Xml.XmlConvert.ToString(this.idleMin));
            if (option == WriteXmlOption.All) w.WriteAttributeString("idleSpct", System.Xml.XmlConvert.ToString(this.idleSpct));
            if (option == WriteXmlOption.All) w.WriteAttributeString("idleThr", this.idleThr);
            if (option == WriteXmlOption.All) w.WriteAttributeString("idleTr", System.Xml.XmlConvert.ToString(this.idleTr));
            if (option == WriteXmlOption.All) w.WriteAttributeString("index", System.Xml.XmlConvert.ToString(this.index));
            if (option == WriteXmlOption.All) w.WriteAttributeString("kernelAvg", System.Xml.XmlConvert.ToString(this.kernelAvg));
            if (option == WriteXmlOption.All) w.WriteAttributeString("kernelMax", System.Xml.XmlConvert.ToString(this.kernelMax));
            if (option == WriteXmlOption.All) w.WriteAttributeString("kernelMin", System.Xml.XmlConvert.ToString(this.kernelMin));
            if (option == WriteXmlOption.All) w.WriteAttributeString("kernelSpct", System.Xml.XmlConvert.ToString(this.kernelSpct));
            if (option == WriteXmlOption.All) w.WriteAttributeString("kernelThr", this.kernelThr);
            if (option == WriteXmlOption.All) w.WriteAttributeString("kernelTr", System.Xml.XmlConvert.ToString(this.kernelTr));
            if (option == WriteXmlOption.All) w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(this.lastCollOffset));
            if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", this.modTs);
            if (option == WriteXmlOption.All) w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
            if (option == WriteXmlOption.All) w.WriteAttributeString("repIntvStart", this.repIntvStart);
            // With rn empty and dn set, the regex removes everything up to the last '/' that lies
            // outside square brackets, leaving dn's final segment. For example,
            // "sys/procsys/HDprocSysCPU1d-3" gives "HDprocSysCPU1d-3", and "a/b-[x/y]" gives
            // "b-[x/y]". If dn has no such slash, nothing matches and dn is written unchanged.
            if (option == WriteXmlOption.All) w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("status", this.status);
            if (option == WriteXmlOption.All) w.WriteAttributeString("userAvg", System.Xml.XmlConvert.ToString(this.userAvg));
            if (option == WriteXmlOption.All) w.WriteAttributeString("userMax", System.Xml.XmlConvert.ToString(this.userMax));
            if (option == WriteXmlOption.All) w.WriteAttributeString("userMin", System.Xml.XmlConvert.ToString(this.userMin));
            if (option == WriteXmlOption.All) w.WriteAttributeString("userSpct", System.Xml.XmlConvert.ToString(this.userSpct));
            if (option == WriteXmlOption.All) w.WriteAttributeString("userThr", this.userThr);
            if (option == WriteXmlOption.All) w.WriteAttributeString("userTr", System.Xml.XmlConvert.ToString(this.userTr));
            // Children come after every attribute because an XmlWriter accepts attributes only
            // while the start tag is open. Once child content is written, a later
            // WriteAttributeString throws InvalidOperationException.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // IsEmptyElement must be read now, while the reader is still on the element node;
            // after MoveToNextAttribute it would be asked about an attribute. True means the
            // element has no content, so the method returns after the attributes.
            bool rdDone = r.IsEmptyElement;
            // Stored before any parsing. The same Acihandle, possibly the default null, is also
            // handed to every child created below.
            SetHandle(Acihandle);
            // Visits each attribute once. Fields whose attributes are absent keep their current
            // values.
            while (r.MoveToNextAttribute())
            {
                // Each attribute gets its own try, so one bad value does not stop the loop. For
                // example, XmlConvert.ToUInt16 throws FormatException on "abc" and
                // OverflowException on "70000". The catch then stores the raw text in
                // xtraProperty, and the field keeps its previous value.
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "cnt":
                            this.cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "idleAvg":
                            this.idleAvg = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "idleMax":
                            this.idleMax = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "idleMin":
                            this.idleMin = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "idleSpct":
                            this.idleSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "idleThr":
                            this.idleThr = r.Value;
                            break;
                        case "idleTr":
                            this.idleTr = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "index":
                            this.index = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "kernelAvg":
                            this.kernelAvg = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "kernelMax":
                            this.kernelMax = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "kernelMin":
                            this.kernelMin = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "kernelSpct":
                            this.kernelSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "kernelThr":
                            this.kernelThr = r.Value;
                            break;
                        case "kernelTr":
                            this.kernelTr = System.Xml.XmlConvert.ToDouble(r.Value);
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
                            // An empty rn is replaced by the last top-level segment of dn, as in
                            // WriteXml. This works only if dn was read earlier in the attribute
                            // order; if dn comes later or is absent, rn stays empty.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "userAvg":
                            this.userAvg = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "userMax":
                            this.userMax = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "userMin":
                            this.userMin = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "userSpct":
                            this.userSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "userThr":
                            this.userThr = r.Value;
                            break;
                        case "userTr":
                            this.userTr = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        default:
                            // Names outside the list go into xtraProperty under a key built by
                            // Utils.FirstCharUpper(r.Name). If Add throws, as a dictionary does
                            // for a key already present, the catch stores the value through the
                            // indexer and replaces the old entry.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Builds the key the same way as the default branch, so a failed known
                    // attribute and an unknown one are stored under keys of the same form.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has neither children nor an end tag to consume.
            if (rdDone)
            { 
                return;
            }
            // Reads the element's content and skips text, whitespace and other non-element nodes.
            // The loop ends at the first EndElement it meets. That is this element's own end tag
            // whenever each child, like this method, stops at its own end tag.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    return;
                if (r.NodeType != XmlNodeType.Element)
                    continue;
                // ClassFactory.CreateObject maps the child element name to an object, and the
                // result is cast to AciBase. The child is added to this.child before it is loaded,
                // so it appears in the collection even if its own loading throws.
                AciBase my_acibase = (AciBase)ClassFactory.CreateObject(r.Name);
                this.child.Add(my_acibase);
                // The reader still sits on the child's start tag, so the child reads its own
                // attributes and content with the same handle.
                my_acibase.LoadFromXml(r, Acihandle);
            }
        }

        public override string MakeRn()
        {
            // Builds the relative name from index alone. For example, index 7 gives
            // "HDprocSysCPU1d-7", the same shape as Meta's name pattern.
            return string.Format("HDprocSysCPU1d-{0}",this.index.ToString());
        }
        
        public string MakePDn()
        {
            // The format string has no placeholders and the argument array is empty, so the result
            // is always "sys/procsys", whatever the object's fields hold.
            return string.Format(@"sys/procsys", new object[]{});
        }
    }
}
