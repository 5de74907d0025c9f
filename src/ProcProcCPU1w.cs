namespace Calranex.Aci {
using System;
using System.Collections.Generic;
using System.Xml;
using System.Text.RegularExpressions;
using System.Linq;

/// <summary>
/// Read-only weekly processor statistics for one process. Values are filled only by LoadFromXml,
/// since every property has a getter and no setter. The same values are written back out by
/// WriteXml under the same attribute names.
/// </summary>
public class ProcProcCPU1w : ManagedObject {
    private double avgExecAvg;

    /// <summary>
    /// The average runtime usage percentage, per periodic snapshot time within reporting interval at the procSysCPU1w level (<a href="../mit/controller-infra-version-4_1_0_20151219015320/api.html#Calranex.Mit.System.ProcessStat@cpu1w.avgExecAvg">reference</a>).
    /// </summary>
    public double AvgExecAvg {
        get {
            return this.avgExecAvg;
        }
    }

    private double avgExecLast;

    /// <summary>
    /// The last aggregated runtime usage percentage, within reporting interval at the procSysCPU1w level (<a href="../mit/controller-infra-version-4_1_0_20151219015320/api.html#Calranex.Mit.System.ProcessStat@cpu1w.avgExecLast">reference</a>).
    /// </summary>
    public double AvgExecLast {
        get {
            return this.avgExecLast;
        }
    }

    /// <summary>
    /// Stored as a double, although the metadata range reads 0 to 4294967295.
    /// </summary>
    private double avgExecMax;

    /// <summary>
    /// The maximum runtime usage percentage, per periodic snapshot time within reporting interval at the procSysCPU1w level (<a href="../mit/controller-infra-version-4_1_0_20151219015320/api.html#Calranex.Mit.System.ProcessStat@cpu1w.avgExecMax">reference</a>).
    /// </summary>
    public double AvgExecMax {
        get {
            return this.avgExecMax;
        }
    }

    private double avgExecMin;

    /// <summary>
    /// The minimum runtime usage percentage, per periodic snapshot time within reporting interval at the procSysCPU1w level (<a href="../mit/controller-infra-version-4_1_0_20151219015320/api.html#Calranex.Mit.System.ProcessStat@cpu1w.avgExecMin">reference</a>).
    /// </summary>
    public double AvgExecMin {
        get {
            return this.avgExecMin;
        }
    }

    private ushort avgExecSpct;

    /// <summary>
    /// The average period represented as a percentage of the total collection interval at the procSysCPU1w level (<a href="../mit/controller-infra-version-4_1_0_20151219015320/api.html#Calranex.Mit.System.ProcessStat@cpu1w.avgExecSpct">reference</a>).
    /// </summary>
    public ushort AvgExecSpct {
        get {
            return this.avgExecSpct;
        }
    }

    private string avgExecThr;

    /// <summary>
    /// The average exec stats of thresholded value at the procSysCPU1w level. Possible values are "defaultValue", "unspecified", "level1Alert", "level2Alert", "level3Alert", and "level4Alert". (<a href="../mit/controller-infra-version-4_1_0_20151219015320/api.html#Calranex.Mit.System.ProcessStat@cpu1w.avgExecThr">reference</a>).
    /// </summary>
    public string AvgExecThr {
        get {
            return this.avgExecThr;
        }
    }

    private double avgExecTr;

    /// <summary>
    /// The average run-time usage per the current trend interval at the procSysCPU1w level (<a href="../mit/controller-infra-version-4_1_0_20151219015320/api.html#Calranex.Mit.System.ProcessStat@cpu1w.avgExecTr">reference</a>).
    /// </summary>
    public double AvgExecTr {
        get {
            return this.avgExecTr;
        }
    }

    private double avgExecTrBase;

    /// <summary>
    /// The average exec run time at the beginning of the current trend interval at the procSysCPU1w level (<a href="../mit/controller-infra-version-4_1_0_20151219015320/api.html#Calranex.Mit.System.ProcessStat@cpu1w.avgExecTrBase">reference</a>).
    /// </summary>
    public double AvgExecTrBase {
        get {
            return this.avgExecTrBase;
        }
    }

    private double avgExecTtl;

    /// <summary>
    /// The average cumulative run time consumed within reporting interval at the procSysCPU1w level (<a href="../mit/controller-infra-version-4_1_0_20151219015320/api.html#Calranex.Mit.System.ProcessStat@cpu1w.avgExecTtl">reference</a>).
    /// </summary>
    public double AvgExecTtl {
        get {
            return this.avgExecTtl;
        }
    }

    private string childAction;

    /// <summary>
    /// This is an internal property, used by the ACI framework to implement the REST API command syntax and is not normally used by SDK users.
    /// </summary>
    protected internal string ChildAction {
        get {
            return this.childAction;
        }
    }

    private ushort cnt;

    /// <summary>
    /// The number of daily aggregated intervals at the procSysCPU1w level (<a href="../mit/controller-infra-version-4_1_0_20151219015320/api.html#Calranex.Mit.System.ProcessStat@cpu1w.cnt">reference</a>).
    /// </summary>
    public ushort Cnt {
        get {
            return this.cnt;
        }
    }

    private ulong invokedAvg;

    /// <summary>
    /// The average number of computing unit invocations, per periodic snapshot time within reporting interval at the procSysCPU1w level (<a href="../mit/controller-infra-version-4_1_0_20151219015320/api.html#Calranex.Mit.System.ProcessStat@cpu1w.invokedAvg">reference</a>).
    /// </summary>
    public ulong InvokedAvg {
        get {
            return this.invokedAvg;
        }
    }

    private ulong invokedLast;

    /// <summary>
    /// The last aggregated number of computing unit invocations, per periodic snapshot time at the procSysCPU1w level (<a href="../mit/controller-infra-version-4_1_0_20151219015320/api.html#Calranex.Mit.System.ProcessStat@cpu1w.invokedLast">reference</a>).
    /// </summary>
    public ulong InvokedLast {
        get {
            return this.invokedLast;
        }
    }

    private ulong invokedMax;

    /// <summary>
    /// The maximum number of computing unit invocations, per periodic snapshot time within reporting interval at the procSysCPU1w level (<a href="../mit/controller-infra-version-4_1_0_20151219015320/api.html#Calranex.Mit.System.ProcessStat@cpu1w.invokedMax">reference</a>).
    /// </summary>
    public ulong InvokedMax {
        get {
            return this.invokedMax;
        }
    }

    private ulong invokedMin;

    /// <summary>
    /// The minimum number of computing unit invocations, per periodic snapshot time within reporting interval at the procSysCPU1w level (<a href="../mit/controller-infra-version-4_1_0_20151219015320/api.html#Calranex.Mit.System.ProcessStat@cpu1w.invokedMin">reference</a>).
    /// </summary>
    public ulong InvokedMin {
        get {
            return this.invokedMin;
        }
    }

    private ushort invokedSpct;

    /// <summary>
    /// The average period represented as a percentage of the total collection interval at the procSysCPU1w level (<a href="../mit/controller-infra-version-4_1_0_20151219015320/api.html#Calranex.Mit.System.ProcessStat@cpu1w.invokedSpct">reference</a>).
    /// </summary>
    public ushort InvokedSpct {
        get {
            return this.invokedSpct;
        }
    }

    private string invokedThr;

    /// <summary>
    /// The average invoke stats of thresholded value at the procSysCPU1w level. Possible values are "defaultValue", "unspecified", "level1Alert", "level2Alert", "level3Alert", and "level4Alert". (<a href="../mit/controller-infra-version-4_1_0_20151219015320/api.html#Calranex.Mit.System.ProcessStat@cpu1w.invokedThr">reference</a>).
    /// </summary>
    public string InvokedThr {
        get {
            return this.invokedThr;
        }
    }

    private long invokedTr;

    /// <summary>
    /// The number of computing unit invocations per the current trend interval at the procSysCPU1w level (<a href="../mit/controller-infra-version-4_1_0_20151219015320/api.html#Calranex.Mit.System.ProcessStat@cpu1w.invokedTr">reference</a>).
    /// </summary>
    public long InvokedTr {
        get {
            return this.invokedTr;
        }
    }

    private ulong invokedTrBase;

    /// <summary>
    /// The number of computing unit invocations at the beginning of the current trend interval at the procSysCPU1w level (<a href="../mit/controller-infra-version-4_1_0_20151219015320/api.html#Calranex.Mit.System.ProcessStat@cpu1w.invokedTrBase">reference</a>).
    /// </summary>
    public ulong InvokedTrBase {
        get {
            return this.invokedTrBase;
        }
    }

    private long invokedTtl;

    /// <summary>
    /// The cumulative computing unit invocations within reporting interval at the procSysCPU1w level (<a href="../mit/controller-infra-version-4_1_0_20151219015320/api.html#Calranex.Mit.System.ProcessStat@cpu1w.invokedTtl">reference</a>).
    /// </summary>
    public long InvokedTtl {
        get {
            return this.invokedTtl;
        }
    }

    /// <summary>
    /// The metadata lists the same range, 0 to 4294967295, for every property, whatever its type.
    /// </summary>
    private uint lastCollOffset;

    /// <summary>
    /// The time when the last collection ended. Local offset is used. (<a href="../mit/controller-infra-version-4_1_0_20151219015320/api.html#Calranex.Mit.System.ProcessStat@cpu1w.lastCollOffset">reference</a>).
    /// </summary>
    public uint LastCollOffset {
        get {
            return this.lastCollOffset;
        }
    }

    private double maxExecAvg;

    /// <summary>
    /// The average of maximum runtime usage percentage per-periodic snapshot, per reporting interval at the procSysCPU1w level (<a href="../mit/controller-infra-version-4_1_0_20151219015320/api.html#Calranex.Mit.System.ProcessStat@cpu1w.maxExecAvg">reference</a>).
    /// </summary>
    public double MaxExecAvg {
        get {
            return this.maxExecAvg;
        }
    }

    private double maxExecLast;

    /// <summary>
    /// The last aggregated runtime usage percentage, per periodic snapshot time at the procSysCPU1w level (<a href="../mit/controller-infra-version-4_1_0_20151219015320/api.html#Calranex.Mit.System.ProcessStat@cpu1w.maxExecLast">reference</a>).
    /// </summary>
    public double MaxExecLast {
        get {
            return this.maxExecLast;
        }
    }

    private double maxExecMax;

    /// <summary>
    /// The maximum of maximum runtime usage percentage per-periodic snapshot, within reporting interval at the procSysCPU1w level (<a href="../mit/controller-infra-version-4_1_0_20151219015320/api.html#Calranex.Mit.System.ProcessStat@cpu1w.maxExecMax">reference</a>).
    /// </summary>
    public double MaxExecMax {
        get {
            return this.maxExecMax;
        }
    }

    private double maxExecMin;

    /// <summary>
    /// The minimum of maximum runtime usage percentage, per periodic snapshot within reporting interval at the procSysCPU1w level (<a href="../mit/controller-infra-version-4_1_0_20151219015320/api.html#Calranex.Mit.System.ProcessStat@cpu1w.maxExecMin">reference</a>).
    /// </summary>
    public double MaxExecMin {
        get {
            return this.maxExecMin;
        }
    }

    private ushort maxExecSpct;

    /// <summary>
    /// The average period represented as a percentage of the total collection interval at the procSysCPU1w level (<a href="../mit/controller-infra-version-4_1_0_20151219015320/api.html#Calranex.Mit.System.ProcessStat@cpu1w.maxExecSpct">reference</a>).
    /// </summary>
    public ushort MaxExecSpct {
        get {
            return this.maxExecSpct;
        }
    }

    private string maxExecThr;

    /// <summary>
    /// The maximum exec stats of thresholded value at the procSysCPU1w level. Possible values are "defaultValue", "unspecified", "level1Alert", "level2Alert", "level3Alert", and "level4Alert". (<a href="../mit/controller-infra-version-4_1_0_20151219015320/api.html#Calranex.Mit.System.ProcessStat@cpu1w.maxExecThr">reference</a>).
    /// </summary>
    public string MaxExecThr {
        get {
            return this.maxExecThr;
        }
    }

    private double maxExecTr;

    /// <summary>
    /// The maximum run-time usage per the current trend interval at the procSysCPU1w level (<a href="../mit/controller-infra-version-4_1_0_20151219015320/api.html#Calranex.Mit.System.ProcessStat@cpu1w.maxExecTr">reference</a>).
    /// </summary>
    public double MaxExecTr {
        get {
            return this.maxExecTr;
        }
    }

    private double maxExecTrBase;

    /// <summary>
    /// The maximum exec run time at the beginning of the current trend interval at the procSysCPU1w level (<a href="../mit/controller-infra-version-4_1_0_20151219015320/api.html#Calranex.Mit.System.ProcessStat@cpu1w.maxExecTrBase">reference</a>).
    /// </summary>
    public double MaxExecTrBase {
        get {
            return this.maxExecTrBase;
        }
    }

    private double maxExecTtl;

    /// <summary>
    /// The cumulative run time consumed within reporting interval at the procSysCPU1w level (<a href="../mit/controller-infra-version-4_1_0_20151219015320/api.html#Calranex.Mit.System.ProcessStat@cpu1w.maxExecTtl">reference</a>).
    /// </summary>
    public double MaxExecTtl {
        get {
            return this.maxExecTtl;
        }
    }

    /// <summary>
    /// The metadata pattern takes four-digit year, month, day, 'T', hours, minutes and seconds. It
    /// allows optional milliseconds and an optional offset written with '+' only, and it lists
    /// "never" as a default name.
    /// </summary>
    private string modTs;

    /// <summary>
    /// When the last modification happened. (<a href="../mit/controller-infra-version-4_1_0_20151219015320/api.html#Calranex.Mit.System.ProcessStat@cpu1w.modTs">reference</a>).
    /// </summary>
    public string ModTs {
        get {
            return this.modTs;
        }
    }

    /// <summary>
    /// Same time pattern as modTs, with no named defaults.
    /// </summary>
    private string repIntvEnd;

    /// <summary>
    /// The reporting end time of the collection. Local offset is used. (<a href="../mit/controller-infra-version-4_1_0_20151219015320/api.html#Calranex.Mit.System.ProcessStat@cpu1w.repIntvEnd">reference</a>).
    /// </summary>
    public string RepIntvEnd {
        get {
            return this.repIntvEnd;
        }
    }

    private string repIntvStart;

    /// <summary>
    /// The reporting start time of the collection. Local offset is used. (<a href="../mit/controller-infra-version-4_1_0_20151219015320/api.html#Calranex.Mit.System.ProcessStat@cpu1w.repIntvStart">reference</a>).
    /// </summary>
    public string RepIntvStart {
        get {
            return this.repIntvStart;
        }
    }

    private double totalExecAvg;

    /// <summary>
    /// The average total run-time usage percentage, per periodic snapshot time within reporting interval at the procSysCPU1w level (<a href="../mit/controller-infra-version-4_1_0_20151219015320/api.html#Calranex.Mit.System.ProcessStat@cpu1w.totalExecAvg">reference</a>).
    /// </summary>
    public double TotalExecAvg {
        get {
            return this.totalExecAvg;
        }
    }

    private double totalExecLast;

    /// <summary>
    /// The last aggregated total runtime usage percentage, within reporting interval at the procSysCPU1w level (<a href="../mit/controller-infra-version-4_1_0_20151219015320/api.html#Calranex.Mit.System.ProcessStat@cpu1w.totalExecLast">reference</a>).
    /// </summary>
    public double TotalExecLast {
        get {
            return this.totalExecLast;
        }
    }

    private double totalExecMax;

    /// <summary>
    /// The maximum total run-time usage percentage, per periodic snapshot time within reporting interval at the procSysCPU1w level (<a href="../mit/controller-infra-version-4_1_0_20151219015320/api.html#Calranex.Mit.System.ProcessStat@cpu1w.totalExecMax">reference</a>).
    /// </summary>
    public double TotalExecMax {
        get {
            return this.totalExecMax;
        }
    }

    private double totalExecMin;

    /// <summary>
    /// The minimum total run-time usage percentage, per periodic snapshot time within reporting interval at the procSysCPU1w level (<a href="../mit/controller-infra-version-4_1_0_20151219015320/api.html#Calranex.Mit.System.ProcessStat@cpu1w.totalExecMin">reference</a>).
    /// </summary>
    public double TotalExecMin {
        get {
            return this.totalExecMin;
        }
    }

    private ushort totalExecSpct;

    /// <summary>
    /// The average period represented as a percentage of the total collection interval at the procSysCPU1w level (<a href="../mit/controller-infra-version-4_1_0_20151219015320/api.html#Calranex.Mit.System.ProcessStat@cpu1w.totalExecSpct">reference</a>).
    /// </summary>
    public ushort TotalExecSpct {
        get {
            return this.totalExecSpct;
        }
    }

    private string totalExecThr;

    /// <summary>
    /// The average total exec stats of thresholded value at the procSysCPU1w level. Possible values are "defaultValue", "unspecified", "level1Alert", "level2Alert", "level3Alert", and "level4Alert". (<a href="../mit/controller-infra-version-4_1_0_20151219015320/api.html#Calranex.Mit.System.ProcessStat@cpu1w.totalExecThr">reference</a>).
    /// </summary>
    public string TotalExecThr {
        get {
            return this.totalExecThr;
        }
    }

    private double totalExecTr;

    /// <summary>
    /// The average total run-time usage per the current trend interval at the procSysCPU1w level (<a href="../mit/controller-infra-version-4_1_0_20151219015320/api.html#Calranex.Mit.System.ProcessStat@cpu1w.totalExecTr">reference</a>).
    /// </summary>
    public double TotalExecTr {
        get {
            return this.totalExecTr;
        }
    }

    private double totalExecTrBase;

    /// <summary>
    /// The average total exec run time at the beginning of the current trend interval at the procSysCPU1w level (<a href="../mit/controller-infra-version-4_1_0_20151219015320/api.html#Calranex.Mit.System.ProcessStat@cpu1w.totalExecTrBase">reference</a>).
    /// </summary>
    public double TotalExecTrBase {
        get {
            return this.totalExecTrBase;
        }
    }

    private double totalExecTtl;

    /// <summary>
    /// The average total cumulative run time consumed within reporting interval at the procSysCPU1w level (<a href="../mit/controller-infra-version-4_1_0_20151219015320/api.html#Calranex.Mit.System.ProcessStat@cpu1w.totalExecTtl">reference</a>).
    /// </summary>
    public double TotalExecTtl {
        get {
            return this.totalExecTtl;
        }
    }

    private double usageAvg;

    /// <summary>
    /// The average runtime utilization percentage, per periodic snapshot time within reporting interval at the procSysCPU1w level (<a href="../mit/controller-infra-version-4_1_0_20151219015320/api.html#Calranex.Mit.System.ProcessStat@cpu1w.usageAvg">reference</a>).
    /// </summary>
    public double UsageAvg {
        get {
            return this.usageAvg;
        }
    }

    private double usageLast;

    /// <summary>
    /// The last aggregated runtime utilization percentage, within reporting interval at the procSysCPU1w level (<a href="../mit/controller-infra-version-4_1_0_20151219015320/api.html#Calranex.Mit.System.ProcessStat@cpu1w.usageLast">reference</a>).
    /// </summary>
    public double UsageLast {
        get {
            return this.usageLast;
        }
    }

    private double usageMax;

    /// <summary>
    /// The maximum runtime utilization percentage, per periodic snapshot time within reporting interval at the procSysCPU1w level (<a href="../mit/controller-infra-version-4_1_0_20151219015320/api.html#Calranex.Mit.System.ProcessStat@cpu1w.usageMax">reference</a>).
    /// </summary>
    public double UsageMax {
        get {
            return this.usageMax;
        }
    }

    private double usageMin;

    /// <summary>
    /// The minimum runtime utilization percentage, per periodic snapshot time within reporting interval at the procSysCPU1w level (<a href="../mit/controller-infra-version-4_1_0_20151219015320/api.html#Calranex.Mit.System.ProcessStat@cpu1w.usageMin">reference</a>).
    /// </summary>
    public double UsageMin {
        get {
            return this.usageMin;
        }
    }

    private ushort usageSpct;

    /// <summary>
    /// The average period represented as a percentage of the total collection interval at the procSysCPU1w level (<a href="../mit/controller-infra-version-4_1_0_20151219015320/api.html#Calranex.Mit.System.ProcessStat@cpu1w.usageSpct">reference</a>).
    /// </summary>
    public ushort UsageSpct {
        get {
            return this.usageSpct;
        }
    }

    private string usageThr;

    /// <summary>
    /// The average usage stats of thresholded value at the procSysCPU1w level. Possible values are "defaultValue", "unspecified", "level1Alert", "level2Alert", "level3Alert", and "level4Alert". (<a href="../mit/controller-infra-version-4_1_0_20151219015320/api.html#Calranex.Mit.System.ProcessStat@cpu1w.usageThr">reference</a>).
    /// </summary>
    public string UsageThr {
        get {
            return this.usageThr;
        }
    }

    private double usageTr;

    /// <summary>
    /// The average run-time utilization per the current trend interval at the procSysCPU1w level (<a href="../mit/controller-infra-version-4_1_0_20151219015320/api.html#Calranex.Mit.System.ProcessStat@cpu1w.usageTr">reference</a>).
    /// </summary>
    public double UsageTr {
        get {
            return this.usageTr;
        }
    }

    private double usageTrBase;

    /// <summary>
    /// The average usage run time at the beginning of the current trend interval at the procSysCPU1w level (<a href="../mit/controller-infra-version-4_1_0_20151219015320/api.html#Calranex.Mit.System.ProcessStat@cpu1w.usageTrBase">reference</a>).
    /// </summary>
    public double UsageTrBase {
        get {
            return this.usageTrBase;
        }
    }

    private double usageTtl;

    /// <summary>
    /// The average cumulative run time consumed within reporting interval at the procSysCPU1w level (<a href="../mit/controller-infra-version-4_1_0_20151219015320/api.html#Calranex.Mit.System.ProcessStat@cpu1w.usageTtl">reference</a>).
    /// </summary>
    public double UsageTtl {
        get {
            return this.usageTtl;
        }
    }

    /// <summary>
    /// The same two privilege names as in the class metadata.
    /// </summary>
    public static string[] AccessPrivilege = new string[]{"admin", "ops"};
    /// <summary>
    /// This is class procProcCPU1w metadata
    /// </summary>
    public static readonly AciPropertyMeta AvgExecAvgMeta = new AciPropertyMeta("AvgExecAvg", "avgExecAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
    /// <summary>
    /// This is class procProcCPU1w metadata
    /// </summary>
    public static readonly AciPropertyMeta AvgExecLastMeta = new AciPropertyMeta("AvgExecLast", "avgExecLast", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
    /// <summary>
    /// This is class procProcCPU1w metadata
    /// </summary>
    public static readonly AciPropertyMeta AvgExecMaxMeta = new AciPropertyMeta("AvgExecMax", "avgExecMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
    /// <summary>
    /// This is class procProcCPU1w metadata
    /// </summary>
    public static readonly AciPropertyMeta AvgExecMinMeta = new AciPropertyMeta("AvgExecMin", "avgExecMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
    /// <summary>
    /// This is class procProcCPU1w metadata
    /// </summary>
    public static readonly AciPropertyMeta AvgExecSpctMeta = new AciPropertyMeta("AvgExecSpct", "avgExecSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
    /// <summary>
    /// This is class procProcCPU1w metadata
    /// </summary>
    public static readonly AciPropertyMeta AvgExecThrMeta = new AciPropertyMeta("AvgExecThr", "avgExecThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[]{"0-4294967295"});
    /// <summary>
    /// This is class procProcCPU1w metadata
    /// </summary>
    public static readonly AciPropertyMeta AvgExecTrMeta = new AciPropertyMeta("AvgExecTr", "avgExecTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
    /// <summary>
    /// This is class procProcCPU1w metadata
    /// </summary>
    public static readonly AciPropertyMeta AvgExecTrBaseMeta = new AciPropertyMeta("AvgExecTrBase", "avgExecTrBase", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
    /// <summary>
    /// This is class procProcCPU1w metadata
    /// </summary>
    public static readonly AciPropertyMeta AvgExecTtlMeta = new AciPropertyMeta("AvgExecTtl", "avgExecTtl", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
    /// <summary>
    /// This is class procProcCPU1w metadata
    /// </summary>
    public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
    /// <summary>
    /// This is class procProcCPU1w metadata
    /// </summary>
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)0, 256, null, new string[]{}, new string[]{"0-4294967295"});
    /// <summary>
    /// This is class procProcCPU1w metadata
    /// </summary>
    public static readonly AciPropertyMeta InvokedAvgMeta = new AciPropertyMeta("InvokedAvg", "invokedAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
    /// <summary>
    /// This is class procProcCPU1w metadata
    /// </summary>
    public static readonly AciPropertyMeta InvokedLastMeta = new AciPropertyMeta("InvokedLast", "invokedLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
    /// <summary>
    /// This is class procProcCPU1w metadata
    /// </summary>
    public static readonly AciPropertyMeta InvokedMaxMeta = new AciPropertyMeta("InvokedMax", "invokedMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
    /// <summary>
    /// This is class procProcCPU1w metadata
    /// </summary>
    public static readonly AciPropertyMeta InvokedMinMeta = new AciPropertyMeta("InvokedMin", "invokedMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
    /// <summary>
    /// This is class procProcCPU1w metadata
    /// </summary>
    public static readonly AciPropertyMeta InvokedSpctMeta = new AciPropertyMeta("InvokedSpct", "invokedSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
    /// <summary>
    /// This is class procProcCPU1w metadata
    /// </summary>
    public static readonly AciPropertyMeta InvokedThrMeta = new AciPropertyMeta("InvokedThr", "invokedThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[]{"0-4294967295"});
    /// <summary>
    /// This is class procProcCPU1w metadata
    /// </summary>
    public static readonly AciPropertyMeta InvokedTrMeta = new AciPropertyMeta("InvokedTr", "invokedTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
    /// <summary>
    /// This is class procProcCPU1w metadata
    /// </summary>
    public static readonly AciPropertyMeta InvokedTrBaseMeta = new AciPropertyMeta("InvokedTrBase", "invokedTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
    /// <summary>
    /// This is class procProcCPU1w metadata
    /// </summary>
    public static readonly AciPropertyMeta InvokedTtlMeta = new AciPropertyMeta("InvokedTtl", "invokedTtl", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
    /// <summary>
    /// This is class procProcCPU1w metadata
    /// </summary>
    public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
    /// <summary>
    /// This is class procProcCPU1w metadata
    /// </summary>
    public static readonly AciPropertyMeta MaxExecAvgMeta = new AciPropertyMeta("MaxExecAvg", "maxExecAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
    /// <summary>
    /// This is class procProcCPU1w metadata
    /// </summary>
    public static readonly AciPropertyMeta MaxExecLastMeta = new AciPropertyMeta("MaxExecLast", "maxExecLast", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
    /// <summary>
    /// This is class procProcCPU1w metadata
    /// </summary>
    public static readonly AciPropertyMeta MaxExecMaxMeta = new AciPropertyMeta("MaxExecMax", "maxExecMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
    /// <summary>
    /// This is class procProcCPU1w metadata
    /// </summary>
    public static readonly AciPropertyMeta MaxExecMinMeta = new AciPropertyMeta("MaxExecMin", "maxExecMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
    /// <summary>
    /// This is class procProcCPU1w metadata
    /// </summary>
    public static readonly AciPropertyMeta MaxExecSpctMeta = new AciPropertyMeta("MaxExecSpct", "maxExecSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
    /// <summary>
    /// This is class procProcCPU1w metadata
    /// </summary>
    public static readonly AciPropertyMeta MaxExecThrMeta = new AciPropertyMeta("MaxExecThr", "maxExecThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[]{"0-4294967295"});
    /// <summary>
    /// This is class procProcCPU1w metadata
    /// </summary>
    public static readonly AciPropertyMeta MaxExecTrMeta = new AciPropertyMeta("MaxExecTr", "maxExecTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
    /// <summary>
    /// This is class procProcCPU1w metadata
    /// </summary>
    public static readonly AciPropertyMeta MaxExecTrBaseMeta = new AciPropertyMeta("MaxExecTrBase", "maxExecTrBase", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
    /// <summary>
    /// This is class procProcCPU1w metadata
    /// </summary>
    public static readonly AciPropertyMeta MaxExecTtlMeta = new AciPropertyMeta("MaxExecTtl", "maxExecTtl", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
    /// <summary>
    /// This is class procProcCPU1w metadata
    /// </summary>
    public  static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"});
    /// <summary>
    /// This is class procProcCPU1w metadata
    /// </summary>
    public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[]{}, new string[]{"0-4294967295"});
    /// <summary>
    /// This is class procProcCPU1w metadata
    /// </summary>
    public  static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[]{}, new string[]{"0-4294967295"});
    /// <summary>
    /// This is class procProcCPU1w metadata
    /// </summary>
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)0, 256, null, new string[]{}, new string[]{"0-4294967295"});
    /// <summary>
    /// This is class procProcCPU1w metadata
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});
    /// <summary>
    /// This is class procProcCPU1w metadata
    /// </summary>
    public static readonly AciPropertyMeta TotalExecAvgMeta = new AciPropertyMeta("TotalExecAvg", "totalExecAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
    /// <summary>
    /// This is class procProcCPU1w metadata
    /// </summary>
    public static readonly AciPropertyMeta TotalExecLastMeta = new AciPropertyMeta("TotalExecLast", "totalExecLast", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
    /// <summary>
    /// This is class procProcCPU1w metadata
    /// </summary>
    public static readonly AciPropertyMeta TotalExecMaxMeta = new AciPropertyMeta("TotalExecMax", "totalExecMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
    /// <summary>
    /// This is class procProcCPU1w metadata
    /// </summary>
    public static readonly AciPropertyMeta TotalExecMinMeta = new AciPropertyMeta("TotalExecMin", "totalExecMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
    /// <summary>
    /// This is class procProcCPU1w metadata
    /// </summary>
    public static readonly AciPropertyMeta TotalExecSpctMeta = new AciPropertyMeta("TotalExecSpct", "totalExecSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
    /// <summary>
    /// This is class procProcCPU1w metadata
    /// </summary>
    public static readonly AciPropertyMeta TotalExecThrMeta = new AciPropertyMeta("TotalExecThr", "totalExecThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[]{"0-4294967295"});
    /// <summary>
    /// This is class procProcCPU1w metadata
    /// </summary>
    public static readonly AciPropertyMeta TotalExecTrMeta = new AciPropertyMeta("TotalExecTr", "totalExecTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
    /// <summary>
    /// This is class procProcCPU1w metadata
    /// </summary>
    public static readonly AciPropertyMeta TotalExecTrBaseMeta = new AciPropertyMeta("TotalExecTrBase", "totalExecTrBase", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
    /// <summary>
    /// This is class procProcCPU1w metadata
    /// </summary>
    public static readonly AciPropertyMeta TotalExecTtlMeta = new AciPropertyMeta("TotalExecTtl", "totalExecTtl", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
    /// <summary>
    /// This is class procProcCPU1w metadata
    /// </summary>
    public static readonly AciPropertyMeta UsageAvgMeta = new AciPropertyMeta("UsageAvg", "usageAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
    /// <summary>
    /// This is class procProcCPU1w metadata
    /// </summary>
    public static readonly AciPropertyMeta UsageLastMeta = new AciPropertyMeta("UsageLast", "usageLast", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
    /// <summary>
    /// This is class procProcCPU1w metadata
    /// </summary>
    public static readonly AciPropertyMeta UsageMaxMeta = new AciPropertyMeta("UsageMax", "usageMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
    /// <summary>
    /// This is class procProcCPU1w metadata
    /// </summary>
    public static readonly AciPropertyMeta UsageMinMeta = new AciPropertyMeta("UsageMin", "usageMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
    /// <summary>
    /// This is class procProcCPU1w metadata
    /// </summary>
    public static readonly AciPropertyMeta UsageSpctMeta = new AciPropertyMeta("UsageSpct", "usageSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
    /// <summary>
    /// This is class procProcCPU1w metadata
    /// </summary>
    public static readonly AciPropertyMeta UsageThrMeta = new AciPropertyMeta("UsageThr", "usageThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[]{"0-4294967295"});
    /// <summary>
    /// This is class procProcCPU1w metadata
    /// </summary>
    public static readonly AciPropertyMeta UsageTrMeta = new AciPropertyMeta("UsageTr", "usageTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
    /// <summary>
    /// This is class procProcCPU1w metadata
    /// </summary>
    public static readonly AciPropertyMeta UsageTrBaseMeta = new AciPropertyMeta("UsageTrBase", "usageTrBase", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
    /// <summary>
    /// This is class procProcCPU1w metadata
    /// </summary>
    public static readonly AciPropertyMeta UsageTtlMeta = new AciPropertyMeta("UsageTtl", "usageTtl", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

    /// <summary>
    /// Class metadata. It is output only, readable by admin and ops, and lists all 53 property
    /// descriptors in the same alphabetical order as the position table below.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("ProcProcCPU1w", "procProcCPU1w", "CDprocProcCPU1w", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[]{"admin", "ops"}, new AciPropertyMeta[]{AvgExecAvgMeta, AvgExecLastMeta, AvgExecMaxMeta, AvgExecMinMeta, AvgExecSpctMeta, AvgExecThrMeta, AvgExecTrMeta, AvgExecTrBaseMeta, AvgExecTtlMeta, CntMeta, DnMeta, InvokedAvgMeta, InvokedLastMeta, InvokedMaxMeta, InvokedMinMeta, InvokedSpctMeta, InvokedThrMeta, InvokedTrMeta, InvokedTrBaseMeta, InvokedTtlMeta, LastCollOffsetMeta, MaxExecAvgMeta, MaxExecLastMeta, MaxExecMaxMeta, MaxExecMinMeta, MaxExecSpctMeta, MaxExecThrMeta, MaxExecTrMeta, MaxExecTrBaseMeta, MaxExecTtlMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, TotalExecAvgMeta, TotalExecLastMeta, TotalExecMaxMeta, TotalExecMinMeta, TotalExecSpctMeta, TotalExecThrMeta, TotalExecTrMeta, TotalExecTrBaseMeta, TotalExecTtlMeta, UsageAvgMeta, UsageLastMeta, UsageMaxMeta, UsageMinMeta, UsageSpctMeta, UsageThrMeta, UsageTrMeta, UsageTrBaseMeta, UsageTtlMeta});

    /// <summary>
    /// Property name to position. Each number equals that property's position in the Meta property
    /// array, AvgExecAvg 0 through UsageTtl 52. Adding or reordering a property in one list
    /// requires the same change in the other.
    /// </summary>
    private static Dictionary<string, int> propertyIndex = new Dictionary<string, int> {{"AvgExecAvg", 0}, {"AvgExecLast", 1}, {"AvgExecMax", 2}, {"AvgExecMin", 3}, {"AvgExecSpct", 4}, {"AvgExecThr", 5}, {"AvgExecTr", 6}, {"AvgExecTrBase", 7}, {"AvgExecTtl", 8}, {"Cnt", 9}, {"Dn", 10}, {"InvokedAvg", 11}, {"InvokedLast", 12}, {"InvokedMax", 13}, {"InvokedMin", 14}, {"InvokedSpct", 15}, {"InvokedThr", 16}, {"InvokedTr", 17}, {"InvokedTrBase", 18}, {"InvokedTtl", 19}, {"LastCollOffset", 20}, {"MaxExecAvg", 21}, {"MaxExecLast", 22}, {"MaxExecMax", 23}, {"MaxExecMin", 24}, {"MaxExecSpct", 25}, {"MaxExecThr", 26}, {"MaxExecTr", 27}, {"MaxExecTrBase", 28}, {"MaxExecTtl", 29}, {"ModTs", 30}, {"RepIntvEnd", 31}, {"RepIntvStart", 32}, {"Rn", 33}, {"Status", 34}, {"TotalExecAvg", 35}, {"TotalExecLast", 36}, {"TotalExecMax", 37}, {"TotalExecMin", 38}, {"TotalExecSpct", 39}, {"TotalExecThr", 40}, {"TotalExecTr", 41}, {"TotalExecTrBase", 42}, {"TotalExecTtl", 43}, {"UsageAvg", 44}, {"UsageLast", 45}, {"UsageMax", 46}, {"UsageMin", 47}, {"UsageSpct", 48}, {"UsageThr", 49}, {"UsageTr", 50}, {"UsageTrBase", 51}, {"UsageTtl", 52}, };
    /// <summary>
    /// Creates an object with no parent. dn, rn and all statistics stay at their defaults until
    /// LoadFromXml.
    /// </summary>
    public ProcProcCPU1w() {
    }

    /// <summary>
    /// The parent link is set before this object is added to the parent's children. Any code
    /// reached from AddManagedObject can then already see its parent.
    /// </summary>
    public ProcProcCPU1w(ManagedObject pMo) {
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }

    /// <summary>
    /// The value 15 sets the low four bits of the first dirty mask.
    /// </summary>
    private const uint FLD_MASK0 = 15u;
    /// <summary>
    /// Marks the object dirty by replacing the first mask with the four-bit value above, not by
    /// adding bits to it.
    /// </summary>
    public override void MarkDirty() {
        dirtyMask0 = FLD_MASK0;
    }

    /// <summary>
    /// create and insert child Mo. This is an internal method used by classes generated from model.
    /// Users do not need to use this method for building tree. Use generated methods.
    /// </summary>
    public void AddChild(ManagedObject mo) {
        // The cast throws InvalidCastException if the object passed in is not an AciBase.
        child.Add((AciBase)mo);
    }

    /// <summary>
    /// Write the object out as xml
    /// </summary>
    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
        // The element is always named procProcCPU1w unless the overload with an explicit name is
        // used.
        WriteXml(w, "procProcCPU1w", option);
    }

    /// <summary>
    /// Write the object out as xml
    /// </summary>
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
        // With the Dirty option an object that is not dirty writes nothing at all, not even its
        // element or its children. Every attribute below is guarded by All, so a dirty object
        // written with any other option gets only its element and its children.
        if (option == WriteXmlOption.Dirty && !IsDirty()) {
            return;
        }
        // The element is opened only after the dirty check, so skipping writes nothing at all.
        w.WriteStartElement(localName);

        // Each attribute is guarded on its own, so a single field can be left out without changing
        // the others.
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("avgExecAvg", XmlConvert.ToString(this.avgExecAvg));
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("avgExecLast", XmlConvert.ToString(this.avgExecLast));
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("avgExecMax", XmlConvert.ToString(this.avgExecMax));
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("avgExecMin", XmlConvert.ToString(this.avgExecMin));
        }
        if (option == WriteXmlOption.All)
        {
            // Percent fields are ushort. On load, values outside 0 to 65535 or with a sign fail
            // conversion and go to the extra-property store.
            w.WriteAttributeString("avgExecSpct", XmlConvert.ToString(this.avgExecSpct));
        }
        if (option == WriteXmlOption.All)
        {
            // A null threshold string is written by XmlWriter as an empty attribute. Loading it
            // back gives an empty string, not null.
            w.WriteAttributeString("avgExecThr", this.avgExecThr);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("avgExecTr", XmlConvert.ToString(this.avgExecTr));
        }
        // The trend base is written next to the trend value, so the two can be compared in the
        // output.
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("avgExecTrBase", XmlConvert.ToString(this.avgExecTrBase));
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("avgExecTtl", XmlConvert.ToString(this.avgExecTtl));
        }
        if (option == WriteXmlOption.All)
        {
            // childAction is written like the other attributes but has no public getter; it is
            // read back from the attribute of the same name.
            w.WriteAttributeString("childAction", this.childAction);
        }
        if (option == WriteXmlOption.All)
        {
            // cnt is written as a plain integer using invariant formatting.
            w.WriteAttributeString("cnt", XmlConvert.ToString(this.cnt));
        }
        if (option == WriteXmlOption.All)
        {
            // dn is written before rn. A reader that walks attributes in written order therefore
            // has dn when it reaches rn, which the rn fallback on load needs.
            w.WriteAttributeString("dn", this.dn);
        }
        if (option == WriteXmlOption.All)
        {
            // Unsigned counts are written in full without scaling, so values above 4294967295
            // still appear exactly.
            w.WriteAttributeString("invokedAvg", XmlConvert.ToString(this.invokedAvg));
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("invokedLast", XmlConvert.ToString(this.invokedLast));
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("invokedMax", XmlConvert.ToString(this.invokedMax));
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("invokedMin", XmlConvert.ToString(this.invokedMin));
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("invokedSpct", XmlConvert.ToString(this.invokedSpct));
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("invokedThr", this.invokedThr);
        }
        if (option == WriteXmlOption.All)
        {
            // The trend count is signed and read with ToInt64, so a leading minus is accepted. The
            // matching base count is unsigned and rejects it.
            w.WriteAttributeString("invokedTr", XmlConvert.ToString(this.invokedTr));
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("invokedTrBase", XmlConvert.ToString(this.invokedTrBase));
        }
        if (option == WriteXmlOption.All)
        {
            // The cumulative count is signed, while the average, last, minimum and maximum counts
            // are unsigned. Values above 9223372036854775807 fail to load here but would load in
            // those fields.
            w.WriteAttributeString("invokedTtl", XmlConvert.ToString(this.invokedTtl));
        }
        if (option == WriteXmlOption.All)
        {
            // Read with ToUInt32, so 0 to 4294967295 is accepted.
            w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(this.lastCollOffset));
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("maxExecAvg", XmlConvert.ToString(this.maxExecAvg));
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("maxExecLast", XmlConvert.ToString(this.maxExecLast));
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("maxExecMax", XmlConvert.ToString(this.maxExecMax));
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("maxExecMin", XmlConvert.ToString(this.maxExecMin));
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("maxExecSpct", XmlConvert.ToString(this.maxExecSpct));
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("maxExecThr", this.maxExecThr);
        }
        if (option == WriteXmlOption.All)
        {
            // Maximum trend values are written with the same double format as the averages.
            w.WriteAttributeString("maxExecTr", XmlConvert.ToString(this.maxExecTr));
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("maxExecTrBase", XmlConvert.ToString(this.maxExecTrBase));
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("maxExecTtl", XmlConvert.ToString(this.maxExecTtl));
        }
        if (option == WriteXmlOption.All)
        {
            // modTs is written exactly as stored; a null value becomes an empty attribute.
            w.WriteAttributeString("modTs", this.modTs);
        }
        if (option == WriteXmlOption.All)
        {
            // The interval end is written before the start because attributes follow alphabetical
            // order.
            w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("repIntvStart", this.repIntvStart);
        }
        if (option == WriteXmlOption.All)
        {
            // An empty rn is written as the last path segment of dn. The pattern removes up to the
            // final slash, so "x/y/z" is written as "z". With both rn and dn empty, rn is written
            // unchanged.
            w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : this.rn);
        }
        if (option == WriteXmlOption.All)
        {
            // Status is written even though other code may set it, because it is guarded by the
            // same All check as the read-only fields.
            w.WriteAttributeString("status", this.status);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("totalExecAvg", XmlConvert.ToString(this.totalExecAvg));
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("totalExecLast", XmlConvert.ToString(this.totalExecLast));
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("totalExecMax", XmlConvert.ToString(this.totalExecMax));
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("totalExecMin", XmlConvert.ToString(this.totalExecMin));
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("totalExecSpct", XmlConvert.ToString(this.totalExecSpct));
        }
        if (option == WriteXmlOption.All)
        {
            // A threshold list is written as stored, commas included.
            w.WriteAttributeString("totalExecThr", this.totalExecThr);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("totalExecTr", XmlConvert.ToString(this.totalExecTr));
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("totalExecTrBase", XmlConvert.ToString(this.totalExecTrBase));
        }
        if (option == WriteXmlOption.All)
        {
            // This attribute is the last numeric field of the totals group; the usage group
            // follows in alphabetical order, matching the metadata order.
            w.WriteAttributeString("totalExecTtl", XmlConvert.ToString(this.totalExecTtl));
        }
        if (option == WriteXmlOption.All)
        {
            // The usage figures are written with the same invariant number format as the execution
            // figures.
            w.WriteAttributeString("usageAvg", XmlConvert.ToString(this.usageAvg));
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("usageLast", XmlConvert.ToString(this.usageLast));
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("usageMax", XmlConvert.ToString(this.usageMax));
        }
        if (option == WriteXmlOption.All)
        {
            // Minimum usage is written even when it is zero, since All writes every attribute
            // regardless of value.
            w.WriteAttributeString("usageMin", XmlConvert.ToString(this.usageMin));
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("usageSpct", XmlConvert.ToString(this.usageSpct));
        }
        if (option == WriteXmlOption.All)
        {
            // The usage threshold, like the other thresholds, is written even when null.
            w.WriteAttributeString("usageThr", this.usageThr);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("usageTr", XmlConvert.ToString(this.usageTr));
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("usageTrBase", XmlConvert.ToString(this.usageTrBase));
        }
        if (option == WriteXmlOption.All)
        {
            // The last attribute comes before the children, because XmlWriter requires attributes
            // to be written before any child content.
            w.WriteAttributeString("usageTtl", XmlConvert.ToString(this.usageTtl));
        }
        // Children are written with the same option as this object, so with Dirty each child
        // decides for itself whether to appear.
        childWriteXml(w, option);
        // The end tag is written after the children, so they are nested inside this element.
        w.WriteEndElement();
    }

    /// <summary>
    /// Loads a procProcCPU1w from XML 
    /// </summary>
    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
        // This must be read before the attribute loop. Once MoveToNextAttribute has moved the
        // reader onto an attribute, IsEmptyElement no longer describes the element, so reading it
        // later would always report false.
        var isEmpty = r.IsEmptyElement;
        // The handle is set before any attribute or child is read, so it is in place even if a
        // later step throws.
        SetHandle(Acihandle);
        
        // The attributes are visited in document order, which matters for the rn fallback that
        // reads dn.
        while (r.MoveToNextAttribute()) {
            // The try covers one attribute at a time, so one bad value does not stop the rest from
            // loading.
            try {
                // The attribute names are matched exactly and case-sensitively, so "AvgExecAvg"
                // with a capital A falls to the default case.
                switch (r.Name) {
                case "avgExecAvg":
                    // Each attribute sets only its own field. Fields whose attributes are absent
                    // keep their defaults, which is zero for numbers and null for strings.
                    this.avgExecAvg = XmlConvert.ToDouble(r.Value);

                    break;
                // Attributes may appear in any order; apart from rn, the result does not depend on
                // that order.
                case "avgExecLast":
                    // The "last" fields hold a single aggregated reading, stored and written back
                    // exactly like the averages.
                    this.avgExecLast = XmlConvert.ToDouble(r.Value);

                    break;
                case "avgExecMax":
                    this.avgExecMax = XmlConvert.ToDouble(r.Value);

                    break;
                case "avgExecMin":
                    this.avgExecMin = XmlConvert.ToDouble(r.Value);

                    break;
                case "avgExecSpct":
                    // A value such as "50" loads as 50. A value such as "50.5" fails ToUInt16 and
                    // goes to the extra-property store.
                    this.avgExecSpct = XmlConvert.ToUInt16(r.Value);

                    break;
                case "avgExecThr":
                    // Threshold strings are stored without checking them against the pattern in
                    // the metadata.
                    this.avgExecThr = r.Value;

                    break;
                case "avgExecTr":
                    this.avgExecTr = XmlConvert.ToDouble(r.Value);

                    break;
                case "avgExecTrBase":
                    this.avgExecTrBase = XmlConvert.ToDouble(r.Value);

                    break;
                case "avgExecTtl":
                    this.avgExecTtl = XmlConvert.ToDouble(r.Value);

                    break;
                // childAction is read but not checked here.
                case "childAction":
                    this.childAction = r.Value;

                    break;
                case "cnt":
                    // cnt is a ushort, so at most 65535 intervals can be represented.
                    this.cnt = XmlConvert.ToUInt16(r.Value);

                    break;
                case "dn":
                    // dn is stored as given; nothing here checks it against the 256-character
                    // limit in its metadata.
                    this.dn = r.Value;

                    break;
                case "invokedAvg":
                    // Unsigned 64-bit counts reject negative values, which then go to the
                    // extra-property store.
                    this.invokedAvg = XmlConvert.ToUInt64(r.Value);

                    break;
                case "invokedLast":
                    this.invokedLast = XmlConvert.ToUInt64(r.Value);

                    break;
                case "invokedMax":
                    // Minimum and maximum are loaded independently; nothing here checks that the
                    // minimum does not exceed the maximum.
                    this.invokedMax = XmlConvert.ToUInt64(r.Value);

                    break;
                case "invokedMin":
                    this.invokedMin = XmlConvert.ToUInt64(r.Value);

                    break;
                case "invokedSpct":
                    // The same ushort limits apply here as to the other percent fields.
                    this.invokedSpct = XmlConvert.ToUInt16(r.Value);

                    break;
                case "invokedThr":
                    this.invokedThr = r.Value;

                    break;
                case "invokedTr":
                    // Trend values are taken as given; nothing here checks them against their base
                    // values or recomputes them.
                    this.invokedTr = XmlConvert.ToInt64(r.Value);

                    break;
                case "invokedTrBase":
                    this.invokedTrBase = XmlConvert.ToUInt64(r.Value);

                    break;
                case "invokedTtl":
                    this.invokedTtl = XmlConvert.ToInt64(r.Value);

                    break;
                case "lastCollOffset":
                    // This offset is stored as a plain number and is not checked against the
                    // interval start or end times.
                    this.lastCollOffset = XmlConvert.ToUInt32(r.Value);

                    break;
                case "maxExecAvg":
                    // The maximum-execution group repeats the average-execution layout field for
                    // field, so the attribute names differ only in their prefix.
                    this.maxExecAvg = XmlConvert.ToDouble(r.Value);

                    break;
                case "maxExecLast":
                    this.maxExecLast = XmlConvert.ToDouble(r.Value);

                    break;
                case "maxExecMax":
                    this.maxExecMax = XmlConvert.ToDouble(r.Value);

                    break;
                case "maxExecMin":
                    this.maxExecMin = XmlConvert.ToDouble(r.Value);

                    break;
                case "maxExecSpct":
                    this.maxExecSpct = XmlConvert.ToUInt16(r.Value);

                    break;
                case "maxExecThr":
                    // The maximum threshold is kept apart from the average threshold; each is
                    // loaded only from its own attribute.
                    this.maxExecThr = r.Value;

                    break;
                case "maxExecTr":
                    this.maxExecTr = XmlConvert.ToDouble(r.Value);

                    break;
                case "maxExecTrBase":
                    this.maxExecTrBase = XmlConvert.ToDouble(r.Value);

                    break;
                case "maxExecTtl":
                    this.maxExecTtl = XmlConvert.ToDouble(r.Value);

                    break;
                case "modTs":
                    // Time strings are stored as read. The format pattern in the metadata is not
                    // applied on load.
                    this.modTs = r.Value;

                    break;
                case "repIntvEnd":
                    // The end time is stored as read, including any offset.
                    this.repIntvEnd = r.Value;

                    break;
                case "repIntvStart":
                    // The interval start and end are independent strings, and nothing checks that
                    // the start comes before the end.
                    this.repIntvStart = r.Value;

                    break;
                case "rn":
                    // An empty rn is rebuilt from dn by removing everything up to the last slash.
                    // For example, dn "a/b/c" gives rn "c". This only works if dn was read earlier
                    // in the same attribute loop; when rn comes first, the empty value is kept as
                    // read.
                    this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : r.Value;


                    break;
                case "status":
                    // Status is the only property whose metadata marks it read-write. Here it is
                    // loaded like any other string.
                    this.status = r.Value;

                    break;
                case "totalExecAvg":
                    // The totals group follows the same average, last, maximum, minimum, percent,
                    // threshold, trend, base and cumulative order as the other groups.
                    this.totalExecAvg = XmlConvert.ToDouble(r.Value);

                    break;
                case "totalExecLast":
                    this.totalExecLast = XmlConvert.ToDouble(r.Value);

                    break;
                case "totalExecMax":
                    this.totalExecMax = XmlConvert.ToDouble(r.Value);

                    break;
                case "totalExecMin":
                    this.totalExecMin = XmlConvert.ToDouble(r.Value);

                    break;
                case "totalExecSpct":
                    this.totalExecSpct = XmlConvert.ToUInt16(r.Value);

                    break;
                case "totalExecThr":
                    this.totalExecThr = r.Value;

                    break;
                // The trend fields are doubles here, while the trend counts above are 64-bit
                // integers.
                case "totalExecTr":
                    this.totalExecTr = XmlConvert.ToDouble(r.Value);

                    break;
                case "totalExecTrBase":
                    this.totalExecTrBase = XmlConvert.ToDouble(r.Value);

                    break;
                case "totalExecTtl":
                    this.totalExecTtl = XmlConvert.ToDouble(r.Value);

                    break;
                case "usageAvg":
                    // The usage group completes the same pattern; all its numeric fields are
                    // doubles except the percent, which is a ushort.
                    this.usageAvg = XmlConvert.ToDouble(r.Value);

                    break;
                case "usageLast":
                    this.usageLast = XmlConvert.ToDouble(r.Value);

                    break;
                case "usageMax":
                    this.usageMax = XmlConvert.ToDouble(r.Value);

                    break;
                case "usageMin":
                    this.usageMin = XmlConvert.ToDouble(r.Value);

                    break;
                // As with the other percent fields, a value above 65535 does not load into the
                // field.
                case "usageSpct":
                    this.usageSpct = XmlConvert.ToUInt16(r.Value);

                    break;
                case "usageThr":
                    this.usageThr = r.Value;

                    break;
                case "usageTr":
                    this.usageTr = XmlConvert.ToDouble(r.Value);

                    break;
                case "usageTrBase":
                    this.usageTrBase = XmlConvert.ToDouble(r.Value);

                    break;
                case "usageTtl":
                    // This is the final named attribute; anything later falls through to the
                    // default case.
                    this.usageTtl = XmlConvert.ToDouble(r.Value);

                    break;
                default:
                    // Attributes with no matching field are kept with the first character
                    // upper-cased rather than being dropped.
                    xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                    break;
                }
            }
            catch {
                // If a value fails to convert, for example "abc" for a double or "70000" for a
                // ushort, the field keeps its earlier value. The raw text goes into the
                // extra-property store under the capitalised attribute name instead of stopping
                // the load.
                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
        }
        // A self-closing element has no end tag. Reading on from here would consume the following
        // sibling nodes as if they were this object's children.
        if (isEmpty) {
          // The reader is left on the element's last attribute, so the caller must move on from
          // there.
          return;
        }
        // This reads until this element's end tag. Text, whitespace and comments are skipped, and
        // each child element is built by name and loads itself. A child's own LoadFromXml must
        // stop on its own end tag, or this loop would end early or read the wrong nodes.
        while (r.Read()) {
            // The first end tag met is taken as this element's own, because every child element
            // has already been read through to its end by its own load.
            if (r.NodeType == XmlNodeType.EndElement) {
                // The reader is left on this element's end tag, so the caller's next Read moves
                // past it.
                return;
            }
            // Only element nodes create children; anything else between them is ignored.
            if (r.NodeType != XmlNodeType.Element) {
                // Skipping here also covers whitespace between child elements, so pretty-printed
                // XML loads the same as compact XML.
                continue;
            }
            // The element name alone chooses the child's type. Its name must match a class name
            // the factory knows.
            AciBase child = ClassFactory.CreateObject(r.Name);
            // The child is added to the list before it loads, so a child whose load throws is
            // still in the list, partly filled.
            this.child.Add(child);
            // The same handle given to this object is passed to every child, so the whole loaded
            // subtree shares it.
            child.LoadFromXml(r, Acihandle);
        }
    }
    /// <summary>
    /// Method returns the distinguished name of the object.
    /// </summary>
    /// <returns>Distinguished name of the object as string</returns>
    public string MakePDn() {
        // Returns a fixed string and does not use dn or rn.
        return String.Format("None");
    }
}
}
