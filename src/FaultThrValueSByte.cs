/*
 * Models one managed object, named thrValSByte-{propId}, that carries two sbyte numbers, thrValue
 * and value, plus string attributes without setters and a ushort uid, and converts it to and from
 * XML. LoadFromXml copies each attribute into a field and sends unknown or unconvertible ones to
 * the inherited xtraProperty collection. It then builds a child object for every nested element.
 * WriteXml emits the same attributes in a fixed order, then the extra properties, then the
 * children. The ThrValue and Value setters and MarkDirty set bits in dirtyMask0, and a Dirty write
 * emits only attributes whose bit is set.
 */
using System;
using System.Linq;
using System.Xml;
using System.Text.RegularExpressions;
namespace Calranex.Aci {
/// <summary>
/// Derives from ManagedObject and uses its dn, rn, status, child, xtraProperty and dirtyMask0
/// members directly rather than declaring its own. It adds propId as the naming attribute and two
/// sbyte values, thrValue and value, which the type limits to -128 through 127.
/// </summary>
public class FaultThrValueSByte : ManagedObject {
    /// <summary>
    /// Has no setter, so in this file only LoadFromXml fills it, with the raw attribute text.
    /// WriteXml writes it back only under WriteXmlOption.All.
    /// </summary>
    protected internal string ChildAction { get { return childAction; } }
    /// <summary>
    /// LcOwn and ModTs, like ChildAction, have no setter and no dirty bit. They are filled by
    /// LoadFromXml and emitted only under WriteXmlOption.All, never in a Dirty write.
    /// </summary>
    public string LcOwn { get { return lcOwn; } }
    public string ModTs { get { return modTs; } }
    /// <summary>
    /// PropId has no setter even though it forms the relative name. Its bit FLD_MASK0_PROPID is set
    /// in this file by MarkDirty alone, so a Dirty write includes propId after MarkDirty but not
    /// after a lone ThrValue or Value assignment.
    /// </summary>
    public string PropId { get { return propId; } }
    /// <summary>
    /// The setter ORs the thrValue bit into dirtyMask0 before storing. Any assignment therefore
    /// makes a later Dirty write include thrValue, even one that stores the value already held. The
    /// OR keeps bits that earlier setters set.
    /// </summary>
    public sbyte ThrValue { get { return thrValue; } set { dirtyMask0 |= FaultThrValueSByte.FLD_MASK0_THRVALUE; thrValue = value; } }
    /// <summary>
    /// Uid is a ushort, so LoadFromXml's XmlConvert.ToUInt16 accepts 0 through 65535. Any other
    /// text for uid ends up in xtraProperty through the catch.
    /// </summary>
    public ushort Uid { get { return uid; } }
    /// <summary>
    /// In the getter, value names the field. In the setter, value is the incoming argument, which
    /// is why the assignment needs this.value to reach the field. Setting it marks bit 0x40 in the
    /// same way ThrValue marks 0x20.
    /// </summary>
    public sbyte Value { get { return value; } set { dirtyMask0 |= FaultThrValueSByte.FLD_MASK0_VALUE; this.value = value; } }

    /// <summary>
    /// Holds a single entry. Unlike the metadata fields that follow, it is not readonly, and no
    /// method in this class reads it.
    /// </summary>
    public static string[] AccessPrivilege = new string[] {
        ""
    };
    /// <summary>
    /// Each AciPropertyMeta receives the property name, its XML attribute name, the CLR type, a
    /// version constant, an access type, two further arguments, a pattern, a list of named values
    /// and a range list. Dn and Rn are the only metas here passing 0 and 256 as the two further
    /// arguments; every other one passes null twice.
    /// </summary>
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {
    }, new string[] {
        "0-4294967295"
    });

    /// <summary>
    /// Lists six named values for lcOwn. LoadFromXml does not compare the incoming text with them
    /// and stores any string as it arrives.
    /// </summary>
    public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
        "defaultValue", 
        "implicit", 
        "local", 
        "policy", 
        "replica", 
        "resolveOnBehalf"
    }, new string[] {
        "0-4294967295"
    });

    /// <summary>
    /// The pattern describes a timestamp laid out as year-month-dayThour:minute:second. It takes a
    /// four-digit year, month 01 to 12, day 00 to 31, hour 00 to 23, and minutes and seconds 00 to
    /// 59. An optional dot with three digits and an optional +hh:mm offset may follow; only a plus
    /// sign is accepted before the offset. The named values defaultValue and never are listed
    /// beside it.
    /// </summary>
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {
        "defaultValue", 
        "never"
    }, new string[] {
        "0-4294967295"
    });

    /// <summary>
    /// PropIdMeta is the only meta with AccessType.Naming, which matches the {propId} placeholder
    /// in Meta's name template and the format MakeRn uses. Its list enumerates the accepted
    /// identifiers, including defaultValue and unspecified. LoadFromXml still stores propId without
    /// checking it against this list.
    /// </summary>
    public static readonly AciPropertyMeta PropIdMeta = new AciPropertyMeta("PropId", "propId", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {
        "actrlRuleHitAgEgrPktsCum", 
        "actrlRuleHitAgEgrPktsPer", 
        "actrlRuleHitAgEgrPktsRate", 
        "actrlRuleHitAgEgrPktsTr", 
        "actrlRuleHitAgIngrPktsCum", 
        "actrlRuleHitAgIngrPktsPer", 
        "actrlRuleHitAgIngrPktsRate", 
        "actrlRuleHitAgIngrPktsTr", 
        "actrlRuleHitEgrPktsAvg", 
        "actrlRuleHitEgrPktsCum", 
        "actrlRuleHitEgrPktsLast", 
        "actrlRuleHitEgrPktsMax", 
        "actrlRuleHitEgrPktsMin", 
        "actrlRuleHitEgrPktsPer", 
        "actrlRuleHitEgrPktsRate", 
        "actrlRuleHitEgrPktsTr", 
        "actrlRuleHitIngrPktsAvg", 
        "actrlRuleHitIngrPktsCum", 
        "actrlRuleHitIngrPktsLast", 
        "actrlRuleHitIngrPktsMax", 
        "actrlRuleHitIngrPktsMin", 
        "actrlRuleHitIngrPktsPer", 
        "actrlRuleHitIngrPktsRate", 
        "actrlRuleHitIngrPktsTr", 
        "actrlRuleHitPartEgrPktsAvg", 
        "actrlRuleHitPartEgrPktsCum", 
        "actrlRuleHitPartEgrPktsLast", 
        "actrlRuleHitPartEgrPktsMax", 
        "actrlRuleHitPartEgrPktsMin", 
        "actrlRuleHitPartEgrPktsPer", 
        "actrlRuleHitPartEgrPktsRate", 
        "actrlRuleHitPartEgrPktsTr", 
        "actrlRuleHitPartIngrPktsAvg", 
        "actrlRuleHitPartIngrPktsCum", 
        "actrlRuleHitPartIngrPktsLast", 
        "actrlRuleHitPartIngrPktsMax", 
        "actrlRuleHitPartIngrPktsMin", 
        "actrlRuleHitPartIngrPktsPer", 
        "actrlRuleHitPartIngrPktsRate", 
        "actrlRuleHitPartIngrPktsTr", 
        "compHostStatsCpuUsageAvg", 
        "compHostStatsCpuUsageLast", 
        "compHostStatsCpuUsageMax", 
        "compHostStatsCpuUsageMin", 
        "compHostStatsCpuUsageTr", 
        "compHostStatsMemUsageAvg", 
        "compHostStatsMemUsageLast", 
        "compHostStatsMemUsageMax", 
        "compHostStatsMemUsageMin", 
        "compHostStatsMemUsageTr", 
        "compRcvdBytesUsageAvg", 
        "compRcvdBytesUsageLast", 
        "compRcvdBytesUsageMax", 
        "compRcvdBytesUsageMin", 
        "compRcvdBytesUsageTr", 
        "compRcvdErrPktsDropAvg", 
        "compRcvdErrPktsDropCum", 
        "compRcvdErrPktsDropLast", 
        "compRcvdErrPktsDropMax", 
        "compRcvdErrPktsDropMin", 
        "compRcvdErrPktsDropPer", 
        "compRcvdErrPktsDropRate", 
        "compRcvdErrPktsDropTr", 
        "compRcvdErrPktsErrorAvg", 
        "compRcvdErrPktsErrorCum", 
        "compRcvdErrPktsErrorLast", 
        "compRcvdErrPktsErrorMax", 
        "compRcvdErrPktsErrorMin", 
        "compRcvdErrPktsErrorPer", 
        "compRcvdErrPktsErrorRate", 
        "compRcvdErrPktsErrorTr", 
        "compRcvdPktsBcastAvg", 
        "compRcvdPktsBcastCum", 
        "compRcvdPktsBcastLast", 
        "compRcvdPktsBcastMax", 
        "compRcvdPktsBcastMin", 
        "compRcvdPktsBcastPer", 
        "compRcvdPktsBcastRate", 
        "compRcvdPktsBcastTr", 
        "compRcvdPktsMcastAvg", 
        "compRcvdPktsMcastCum", 
        "compRcvdPktsMcastLast", 
        "compRcvdPktsMcastMax", 
        "compRcvdPktsMcastMin", 
        "compRcvdPktsMcastPer", 
        "compRcvdPktsMcastRate", 
        "compRcvdPktsMcastTr", 
        "compRcvdPktsTotalAvg", 
        "compRcvdPktsTotalCum", 
        "compRcvdPktsTotalLast", 
        "compRcvdPktsTotalMax", 
        "compRcvdPktsTotalMin", 
        "compRcvdPktsTotalPer", 
        "compRcvdPktsTotalRate", 
        "compRcvdPktsTotalTr", 
        "compTrnsmtdBytesUsageAvg", 
        "compTrnsmtdBytesUsageLast", 
        "compTrnsmtdBytesUsageMax", 
        "compTrnsmtdBytesUsageMin", 
        "compTrnsmtdBytesUsageTr", 
        "compTrnsmtdErrPktsDropAvg", 
        "compTrnsmtdErrPktsDropCum", 
        "compTrnsmtdErrPktsDropLast", 
        "compTrnsmtdErrPktsDropMax", 
        "compTrnsmtdErrPktsDropMin", 
        "compTrnsmtdErrPktsDropPer", 
        "compTrnsmtdErrPktsDropRate", 
        "compTrnsmtdErrPktsDropTr", 
        "compTrnsmtdErrPktsErrorAvg", 
        "compTrnsmtdErrPktsErrorCum", 
        "compTrnsmtdErrPktsErrorLast", 
        "compTrnsmtdErrPktsErrorMax", 
        "compTrnsmtdErrPktsErrorMin", 
        "compTrnsmtdErrPktsErrorPer", 
        "compTrnsmtdErrPktsErrorRate", 
        "compTrnsmtdErrPktsErrorTr", 
        "compTrnsmtdPktsBcastAvg", 
        "compTrnsmtdPktsBcastCum", 
        "compTrnsmtdPktsBcastLast", 
        "compTrnsmtdPktsBcastMax", 
        "compTrnsmtdPktsBcastMin", 
        "compTrnsmtdPktsBcastPer", 
        "compTrnsmtdPktsBcastRate", 
        "compTrnsmtdPktsBcastTr", 
        "compTrnsmtdPktsMcastAvg", 
        "compTrnsmtdPktsMcastCum", 
        "compTrnsmtdPktsMcastLast", 
        "compTrnsmtdPktsMcastMax", 
        "compTrnsmtdPktsMcastMin", 
        "compTrnsmtdPktsMcastPer", 
        "compTrnsmtdPktsMcastRate", 
        "compTrnsmtdPktsMcastTr", 
        "compTrnsmtdPktsTotalAvg", 
        "compTrnsmtdPktsTotalCum", 
        "compTrnsmtdPktsTotalLast", 
        "compTrnsmtdPktsTotalMax", 
        "compTrnsmtdPktsTotalMin", 
        "compTrnsmtdPktsTotalPer", 
        "compTrnsmtdPktsTotalRate", 
        "compTrnsmtdPktsTotalTr", 
        "coppAllowBytesAvg", 
        "coppAllowBytesCum", 
        "coppAllowBytesLast", 
        "coppAllowBytesMax", 
        "coppAllowBytesMin", 
        "coppAllowBytesPer", 
        "coppAllowBytesRate", 
        "coppAllowBytesRateAvg", 
        "coppAllowBytesRateLast", 
        "coppAllowBytesRateMax", 
        "coppAllowBytesRateMin", 
        "coppAllowBytesRateTr", 
        "coppAllowBytesTr", 
        "coppAllowPktsAvg", 
        "coppAllowPktsCum", 
        "coppAllowPktsLast", 
        "coppAllowPktsMax", 
        "coppAllowPktsMin", 
        "coppAllowPktsPer", 
        "coppAllowPktsRate", 
        "coppAllowPktsRateAvg", 
        "coppAllowPktsRateLast", 
        "coppAllowPktsRateMax", 
        "coppAllowPktsRateMin", 
        "coppAllowPktsRateTr", 
        "coppAllowPktsTr", 
        "coppDropBytesAvg", 
        "coppDropBytesCum", 
        "coppDropBytesLast", 
        "coppDropBytesMax", 
        "coppDropBytesMin", 
        "coppDropBytesPer", 
        "coppDropBytesRate", 
        "coppDropBytesRateAvg", 
        "coppDropBytesRateLast", 
        "coppDropBytesRateMax", 
        "coppDropBytesRateMin", 
        "coppDropBytesRateTr", 
        "coppDropBytesTr", 
        "coppDropPktsAvg", 
        "coppDropPktsCum", 
        "coppDropPktsLast", 
        "coppDropPktsMax", 
        "coppDropPktsMin", 
        "coppDropPktsPer", 
        "coppDropPktsRate", 
        "coppDropPktsRateAvg", 
        "coppDropPktsRateLast", 
        "coppDropPktsRateMax", 
        "coppDropPktsRateMin", 
        "coppDropPktsRateTr", 
        "coppDropPktsTr", 
        "defaultValue", 
        "eqptEgrBytesFloodAvg", 
        "eqptEgrBytesFloodCum", 
        "eqptEgrBytesFloodLast", 
        "eqptEgrBytesFloodMax", 
        "eqptEgrBytesFloodMin", 
        "eqptEgrBytesFloodPer", 
        "eqptEgrBytesFloodRate", 
        "eqptEgrBytesFloodTr", 
        "eqptEgrBytesMulticastAvg", 
        "eqptEgrBytesMulticastCum", 
        "eqptEgrBytesMulticastLast", 
        "eqptEgrBytesMulticastMax", 
        "eqptEgrBytesMulticastMin", 
        "eqptEgrBytesMulticastPer", 
        "eqptEgrBytesMulticastRate", 
        "eqptEgrBytesMulticastRateAvg", 
        "eqptEgrBytesMulticastRateLast", 
        "eqptEgrBytesMulticastRateMax", 
        "eqptEgrBytesMulticastRateMin", 
        "eqptEgrBytesMulticastRateTr", 
        "eqptEgrBytesMulticastTr", 
        "eqptEgrBytesUnicastAvg", 
        "eqptEgrBytesUnicastCum", 
        "eqptEgrBytesUnicastLast", 
        "eqptEgrBytesUnicastMax", 
        "eqptEgrBytesUnicastMin", 
        "eqptEgrBytesUnicastPer", 
        "eqptEgrBytesUnicastRate", 
        "eqptEgrBytesUnicastRateAvg", 
        "eqptEgrBytesUnicastRateLast", 
        "eqptEgrBytesUnicastRateMax", 
        "eqptEgrBytesUnicastRateMin", 
        "eqptEgrBytesUnicastRateTr", 
        "eqptEgrBytesUnicastTr", 
        "eqptEgrDropPktsAfdWredAvg", 
        "eqptEgrDropPktsAfdWredCum", 
        "eqptEgrDropPktsAfdWredLast", 
        "eqptEgrDropPktsAfdWredMax", 
        "eqptEgrDropPktsAfdWredMin", 
        "eqptEgrDropPktsAfdWredPer", 
        "eqptEgrDropPktsAfdWredRate", 
        "eqptEgrDropPktsAfdWredTr", 
        "eqptEgrDropPktsBufferAvg", 
        "eqptEgrDropPktsBufferCum", 
        "eqptEgrDropPktsBufferLast", 
        "eqptEgrDropPktsBufferMax", 
        "eqptEgrDropPktsBufferMin", 
        "eqptEgrDropPktsBufferPer", 
        "eqptEgrDropPktsBufferRate", 
        "eqptEgrDropPktsBufferTr", 
        "eqptEgrDropPktsErrorAvg", 
        "eqptEgrDropPktsErrorCum", 
        "eqptEgrDropPktsErrorLast", 
        "eqptEgrDropPktsErrorMax", 
        "eqptEgrDropPktsErrorMin", 
        "eqptEgrDropPktsErrorPer", 
        "eqptEgrDropPktsErrorRate", 
        "eqptEgrDropPktsErrorTr", 
        "eqptEgrPktsFloodAvg", 
        "eqptEgrPktsFloodCum", 
        "eqptEgrPktsFloodLast", 
        "eqptEgrPktsFloodMax", 
        "eqptEgrPktsFloodMin", 
        "eqptEgrPktsFloodPer", 
        "eqptEgrPktsFloodRate", 
        "eqptEgrPktsFloodTr", 
        "eqptEgrPktsMulticastAvg", 
        "eqptEgrPktsMulticastCum", 
        "eqptEgrPktsMulticastLast", 
        "eqptEgrPktsMulticastMax", 
        "eqptEgrPktsMulticastMin", 
        "eqptEgrPktsMulticastPer", 
        "eqptEgrPktsMulticastRate", 
        "eqptEgrPktsMulticastTr", 
        "eqptEgrPktsUnicastAvg", 
        "eqptEgrPktsUnicastCum", 
        "eqptEgrPktsUnicastLast", 
        "eqptEgrPktsUnicastMax", 
        "eqptEgrPktsUnicastMin", 
        "eqptEgrPktsUnicastPer", 
        "eqptEgrPktsUnicastRate", 
        "eqptEgrPktsUnicastTr", 
        "eqptEgrTotalBytesAvg", 
        "eqptEgrTotalBytesCum", 
        "eqptEgrTotalBytesLast", 
        "eqptEgrTotalBytesMax", 
        "eqptEgrTotalBytesMin", 
        "eqptEgrTotalBytesPer", 
        "eqptEgrTotalBytesRate", 
        "eqptEgrTotalBytesRateAvg", 
        "eqptEgrTotalBytesRateLast", 
        "eqptEgrTotalBytesRateMax", 
        "eqptEgrTotalBytesRateMin", 
        "eqptEgrTotalBytesRateTr", 
        "eqptEgrTotalBytesTr", 
        "eqptEgrTotalPktsAvg", 
        "eqptEgrTotalPktsCum", 
        "eqptEgrTotalPktsLast", 
        "eqptEgrTotalPktsMax", 
        "eqptEgrTotalPktsMin", 
        "eqptEgrTotalPktsPer", 
        "eqptEgrTotalPktsRate", 
        "eqptEgrTotalPktsRateAvg", 
        "eqptEgrTotalPktsRateLast", 
        "eqptEgrTotalPktsRateMax", 
        "eqptEgrTotalPktsRateMin", 
        "eqptEgrTotalPktsRateTr", 
        "eqptEgrTotalPktsTr", 
        "eqptEgrTotalUtilAvg", 
        "eqptEgrTotalUtilLast", 
        "eqptEgrTotalUtilMax", 
        "eqptEgrTotalUtilMin", 
        "eqptEgrTotalUtilTr", 
        "eqptFanStatsPwmAvg", 
        "eqptFanStatsPwmLast", 
        "eqptFanStatsPwmMax", 
        "eqptFanStatsPwmMin", 
        "eqptFanStatsPwmTr", 
        "eqptFanStatsSpeedAvg", 
        "eqptFanStatsSpeedLast", 
        "eqptFanStatsSpeedMax", 
        "eqptFanStatsSpeedMin", 
        "eqptFanStatsSpeedTr", 
        "eqptFruPowerDrawnAvg", 
        "eqptFruPowerDrawnLast", 
        "eqptFruPowerDrawnMax", 
        "eqptFruPowerDrawnMin", 
        "eqptFruPowerDrawnTr", 
        "eqptIngrBytesFloodAvg", 
        "eqptIngrBytesFloodCum", 
        "eqptIngrBytesFloodLast", 
        "eqptIngrBytesFloodMax", 
        "eqptIngrBytesFloodMin", 
        "eqptIngrBytesFloodPer", 
        "eqptIngrBytesFloodRate", 
        "eqptIngrBytesFloodTr", 
        "eqptIngrBytesMulticastAvg", 
        "eqptIngrBytesMulticastCum", 
        "eqptIngrBytesMulticastLast", 
        "eqptIngrBytesMulticastMax", 
        "eqptIngrBytesMulticastMin", 
        "eqptIngrBytesMulticastPer", 
        "eqptIngrBytesMulticastRate", 
        "eqptIngrBytesMulticastRateAvg", 
        "eqptIngrBytesMulticastRateLast", 
        "eqptIngrBytesMulticastRateMax", 
        "eqptIngrBytesMulticastRateMin", 
        "eqptIngrBytesMulticastRateTr", 
        "eqptIngrBytesMulticastTr", 
        "eqptIngrBytesUnicastAvg", 
        "eqptIngrBytesUnicastCum", 
        "eqptIngrBytesUnicastLast", 
        "eqptIngrBytesUnicastMax", 
        "eqptIngrBytesUnicastMin", 
        "eqptIngrBytesUnicastPer", 
        "eqptIngrBytesUnicastRate", 
        "eqptIngrBytesUnicastRateAvg", 
        "eqptIngrBytesUnicastRateLast", 
        "eqptIngrBytesUnicastRateMax", 
        "eqptIngrBytesUnicastRateMin", 
        "eqptIngrBytesUnicastRateTr", 
        "eqptIngrBytesUnicastTr", 
        "eqptIngrDropPktsBufferAvg", 
        "eqptIngrDropPktsBufferCum", 
        "eqptIngrDropPktsBufferLast", 
        "eqptIngrDropPktsBufferMax", 
        "eqptIngrDropPktsBufferMin", 
        "eqptIngrDropPktsBufferPer", 
        "eqptIngrDropPktsBufferRate", 
        "eqptIngrDropPktsBufferTr", 
        "eqptIngrDropPktsErrorAvg", 
        "eqptIngrDropPktsErrorCum", 
        "eqptIngrDropPktsErrorLast", 
        "eqptIngrDropPktsErrorMax", 
        "eqptIngrDropPktsErrorMin", 
        "eqptIngrDropPktsErrorPer", 
        "eqptIngrDropPktsErrorRate", 
        "eqptIngrDropPktsErrorTr", 
        "eqptIngrDropPktsForwardingAvg", 
        "eqptIngrDropPktsForwardingCum", 
        "eqptIngrDropPktsForwardingLast", 
        "eqptIngrDropPktsForwardingMax", 
        "eqptIngrDropPktsForwardingMin", 
        "eqptIngrDropPktsForwardingPer", 
        "eqptIngrDropPktsForwardingRate", 
        "eqptIngrDropPktsForwardingTr", 
        "eqptIngrDropPktsLbAvg", 
        "eqptIngrDropPktsLbCum", 
        "eqptIngrDropPktsLbLast", 
        "eqptIngrDropPktsLbMax", 
        "eqptIngrDropPktsLbMin", 
        "eqptIngrDropPktsLbPer", 
        "eqptIngrDropPktsLbRate", 
        "eqptIngrDropPktsLbTr", 
        "eqptIngrPktsFloodAvg", 
        "eqptIngrPktsFloodCum", 
        "eqptIngrPktsFloodLast", 
        "eqptIngrPktsFloodMax", 
        "eqptIngrPktsFloodMin", 
        "eqptIngrPktsFloodPer", 
        "eqptIngrPktsFloodRate", 
        "eqptIngrPktsFloodTr", 
        "eqptIngrPktsMulticastAvg", 
        "eqptIngrPktsMulticastCum", 
        "eqptIngrPktsMulticastLast", 
        "eqptIngrPktsMulticastMax", 
        "eqptIngrPktsMulticastMin", 
        "eqptIngrPktsMulticastPer", 
        "eqptIngrPktsMulticastRate", 
        "eqptIngrPktsMulticastTr", 
        "eqptIngrPktsUnicastAvg", 
        "eqptIngrPktsUnicastCum", 
        "eqptIngrPktsUnicastLast", 
        "eqptIngrPktsUnicastMax", 
        "eqptIngrPktsUnicastMin", 
        "eqptIngrPktsUnicastPer", 
        "eqptIngrPktsUnicastRate", 
        "eqptIngrPktsUnicastTr", 
        "eqptIngrStormDropBytesAvg", 
        "eqptIngrStormDropBytesCum", 
        "eqptIngrStormDropBytesLast", 
        "eqptIngrStormDropBytesMax", 
        "eqptIngrStormDropBytesMin", 
        "eqptIngrStormDropBytesPer", 
        "eqptIngrStormDropBytesRate", 
        "eqptIngrStormDropBytesRateAvg", 
        "eqptIngrStormDropBytesRateLast", 
        "eqptIngrStormDropBytesRateMax", 
        "eqptIngrStormDropBytesRateMin", 
        "eqptIngrStormDropBytesRateTr", 
        "eqptIngrStormDropBytesTr", 
        "eqptIngrTotalBytesAvg", 
        "eqptIngrTotalBytesCum", 
        "eqptIngrTotalBytesLast", 
        "eqptIngrTotalBytesMax", 
        "eqptIngrTotalBytesMin", 
        "eqptIngrTotalBytesPer", 
        "eqptIngrTotalBytesRate", 
        "eqptIngrTotalBytesRateAvg", 
        "eqptIngrTotalBytesRateLast", 
        "eqptIngrTotalBytesRateMax", 
        "eqptIngrTotalBytesRateMin", 
        "eqptIngrTotalBytesRateTr", 
        "eqptIngrTotalBytesTr", 
        "eqptIngrTotalPktsAvg", 
        "eqptIngrTotalPktsCum", 
        "eqptIngrTotalPktsLast", 
        "eqptIngrTotalPktsMax", 
        "eqptIngrTotalPktsMin", 
        "eqptIngrTotalPktsPer", 
        "eqptIngrTotalPktsRate", 
        "eqptIngrTotalPktsRateAvg", 
        "eqptIngrTotalPktsRateLast", 
        "eqptIngrTotalPktsRateMax", 
        "eqptIngrTotalPktsRateMin", 
        "eqptIngrTotalPktsRateTr", 
        "eqptIngrTotalPktsTr", 
        "eqptIngrTotalUtilAvg", 
        "eqptIngrTotalUtilLast", 
        "eqptIngrTotalUtilMax", 
        "eqptIngrTotalUtilMin", 
        "eqptIngrTotalUtilTr", 
        "eqptIngrUnkBytesUnclassifiedAvg", 
        "eqptIngrUnkBytesUnclassifiedCum", 
        "eqptIngrUnkBytesUnclassifiedLast", 
        "eqptIngrUnkBytesUnclassifiedMax", 
        "eqptIngrUnkBytesUnclassifiedMin", 
        "eqptIngrUnkBytesUnclassifiedPer", 
        "eqptIngrUnkBytesUnclassifiedRate", 
        "eqptIngrUnkBytesUnclassifiedTr", 
        "eqptIngrUnkBytesUnicastAvg", 
        "eqptIngrUnkBytesUnicastCum", 
        "eqptIngrUnkBytesUnicastLast", 
        "eqptIngrUnkBytesUnicastMax", 
        "eqptIngrUnkBytesUnicastMin", 
        "eqptIngrUnkBytesUnicastPer", 
        "eqptIngrUnkBytesUnicastRate", 
        "eqptIngrUnkBytesUnicastTr", 
        "eqptIngrUnkPktsUnclassifiedAvg", 
        "eqptIngrUnkPktsUnclassifiedCum", 
        "eqptIngrUnkPktsUnclassifiedLast", 
        "eqptIngrUnkPktsUnclassifiedMax", 
        "eqptIngrUnkPktsUnclassifiedMin", 
        "eqptIngrUnkPktsUnclassifiedPer", 
        "eqptIngrUnkPktsUnclassifiedRate", 
        "eqptIngrUnkPktsUnclassifiedTr", 
        "eqptIngrUnkPktsUnicastAvg", 
        "eqptIngrUnkPktsUnicastCum", 
        "eqptIngrUnkPktsUnicastLast", 
        "eqptIngrUnkPktsUnicastMax", 
        "eqptIngrUnkPktsUnicastMin", 
        "eqptIngrUnkPktsUnicastPer", 
        "eqptIngrUnkPktsUnicastRate", 
        "eqptIngrUnkPktsUnicastTr", 
        "eqptPsPowerDrawnAvg", 
        "eqptPsPowerDrawnLast", 
        "eqptPsPowerDrawnMax", 
        "eqptPsPowerDrawnMin", 
        "eqptPsPowerDrawnTr", 
        "eqptPsPowerSuppliedAvg", 
        "eqptPsPowerSuppliedLast", 
        "eqptPsPowerSuppliedMax", 
        "eqptPsPowerSuppliedMin", 
        "eqptPsPowerSuppliedTr", 
        "eqptTempCurrentAvg", 
        "eqptTempCurrentLast", 
        "eqptTempCurrentMax", 
        "eqptTempCurrentMin", 
        "eqptTempCurrentTr", 
        "eqptTempNormalizedAvg", 
        "eqptTempNormalizedLast", 
        "eqptTempNormalizedMax", 
        "eqptTempNormalizedMin", 
        "eqptTempNormalizedTr", 
        "eqptcapacityBDEntryNormalizedAvg", 
        "eqptcapacityBDEntryNormalizedLast", 
        "eqptcapacityBDEntryNormalizedMax", 
        "eqptcapacityBDEntryNormalizedMin", 
        "eqptcapacityBDEntryNormalizedTr", 
        "eqptcapacityL2EntryNormalizedAvg", 
        "eqptcapacityL2EntryNormalizedLast", 
        "eqptcapacityL2EntryNormalizedMax", 
        "eqptcapacityL2EntryNormalizedMin", 
        "eqptcapacityL2EntryNormalizedTr", 
        "eqptcapacityL3EntryNormalizedAvg", 
        "eqptcapacityL3EntryNormalizedLast", 
        "eqptcapacityL3EntryNormalizedMax", 
        "eqptcapacityL3EntryNormalizedMin", 
        "eqptcapacityL3EntryNormalizedTr", 
        "eqptcapacityMcastEntryNormalizedAvg", 
        "eqptcapacityMcastEntryNormalizedLast", 
        "eqptcapacityMcastEntryNormalizedMax", 
        "eqptcapacityMcastEntryNormalizedMin", 
        "eqptcapacityMcastEntryNormalizedTr", 
        "eqptcapacityPolEntryNormalizedAvg", 
        "eqptcapacityPolEntryNormalizedLast", 
        "eqptcapacityPolEntryNormalizedMax", 
        "eqptcapacityPolEntryNormalizedMin", 
        "eqptcapacityPolEntryNormalizedTr", 
        "fabricAcDropExcessDropPktAvg", 
        "fabricAcDropExcessDropPktCum", 
        "fabricAcDropExcessDropPktLast", 
        "fabricAcDropExcessDropPktMax", 
        "fabricAcDropExcessDropPktMin", 
        "fabricAcDropExcessDropPktPer", 
        "fabricAcDropExcessDropPktPercentageAvg", 
        "fabricAcDropExcessDropPktPercentageLast", 
        "fabricAcDropExcessDropPktPercentageMax", 
        "fabricAcDropExcessDropPktPercentageMin", 
        "fabricAcDropExcessDropPktPercentageTr", 
        "fabricAcDropExcessDropPktRate", 
        "fabricAcDropExcessDropPktTr", 
        "fabricAcDropExcessExcessPktAvg", 
        "fabricAcDropExcessExcessPktCum", 
        "fabricAcDropExcessExcessPktLast", 
        "fabricAcDropExcessExcessPktMax", 
        "fabricAcDropExcessExcessPktMin", 
        "fabricAcDropExcessExcessPktPer", 
        "fabricAcDropExcessExcessPktPercentageAvg", 
        "fabricAcDropExcessExcessPktPercentageLast", 
        "fabricAcDropExcessExcessPktPercentageMax", 
        "fabricAcDropExcessExcessPktPercentageMin", 
        "fabricAcDropExcessExcessPktPercentageTr", 
        "fabricAcDropExcessExcessPktRate", 
        "fabricAcDropExcessExcessPktTr", 
        "fabricAcTxRxRxPktAvg", 
        "fabricAcTxRxRxPktCum", 
        "fabricAcTxRxRxPktLast", 
        "fabricAcTxRxRxPktMax", 
        "fabricAcTxRxRxPktMin", 
        "fabricAcTxRxRxPktPer", 
        "fabricAcTxRxRxPktRate", 
        "fabricAcTxRxRxPktTr", 
        "fabricAcTxRxTxPktAvg", 
        "fabricAcTxRxTxPktCum", 
        "fabricAcTxRxTxPktLast", 
        "fabricAcTxRxTxPktMax", 
        "fabricAcTxRxTxPktMin", 
        "fabricAcTxRxTxPktPer", 
        "fabricAcTxRxTxPktRate", 
        "fabricAcTxRxTxPktTr", 
        "fabricNodeHealthHealthAvg", 
        "fabricNodeHealthHealthLast", 
        "fabricNodeHealthHealthMax", 
        "fabricNodeHealthHealthMin", 
        "fabricNodeHealthHealthTr", 
        "fabricOverallHealthHealthAvg", 
        "fabricOverallHealthHealthLast", 
        "fabricOverallHealthHealthMax", 
        "fabricOverallHealthHealthMin", 
        "fabricOverallHealthHealthTr", 
        "fvOverallHealthHealthAvg", 
        "fvOverallHealthHealthLast", 
        "fvOverallHealthHealthMax", 
        "fvOverallHealthHealthMin", 
        "fvOverallHealthHealthTr", 
        "infraClusterStatsA2uCountAvg", 
        "infraClusterStatsA2uCountCum", 
        "infraClusterStatsA2uCountLast", 
        "infraClusterStatsA2uCountMax", 
        "infraClusterStatsA2uCountMin", 
        "infraClusterStatsA2uCountPer", 
        "infraClusterStatsA2uCountRate", 
        "infraClusterStatsA2uCountTr", 
        "infraClusterStatsUTimeAvg", 
        "infraClusterStatsUTimeLast", 
        "infraClusterStatsUTimeMax", 
        "infraClusterStatsUTimeMin", 
        "infraClusterStatsUTimeTr", 
        "infraReplicaStatsPersTAvg", 
        "infraReplicaStatsPersTCum", 
        "infraReplicaStatsPersTLast", 
        "infraReplicaStatsPersTMax", 
        "infraReplicaStatsPersTMin", 
        "infraReplicaStatsPersTPer", 
        "infraReplicaStatsPersTRate", 
        "infraReplicaStatsPersTTr", 
        "infraReplicaStatsReplTAvg", 
        "infraReplicaStatsReplTCum", 
        "infraReplicaStatsReplTLast", 
        "infraReplicaStatsReplTMax", 
        "infraReplicaStatsReplTMin", 
        "infraReplicaStatsReplTPer", 
        "infraReplicaStatsReplTRate", 
        "infraReplicaStatsReplTTr", 
        "isisFtagTreeStatsAvgAvgPenaltyAvg", 
        "isisFtagTreeStatsAvgAvgPenaltyCum", 
        "isisFtagTreeStatsAvgAvgPenaltyLast", 
        "isisFtagTreeStatsAvgAvgPenaltyMax", 
        "isisFtagTreeStatsAvgAvgPenaltyMin", 
        "isisFtagTreeStatsAvgAvgPenaltyPer", 
        "isisFtagTreeStatsAvgAvgPenaltyRate", 
        "isisFtagTreeStatsAvgAvgPenaltyTr", 
        "isisFtagTreeStatsAvgMaxPenaltyAvg", 
        "isisFtagTreeStatsAvgMaxPenaltyCum", 
        "isisFtagTreeStatsAvgMaxPenaltyLast", 
        "isisFtagTreeStatsAvgMaxPenaltyMax", 
        "isisFtagTreeStatsAvgMaxPenaltyMin", 
        "isisFtagTreeStatsAvgMaxPenaltyPer", 
        "isisFtagTreeStatsAvgMaxPenaltyRate", 
        "isisFtagTreeStatsAvgMaxPenaltyTr", 
        "isisFtagTreeStatsCurAvgPenaltyAvg", 
        "isisFtagTreeStatsCurAvgPenaltyCum", 
        "isisFtagTreeStatsCurAvgPenaltyLast", 
        "isisFtagTreeStatsCurAvgPenaltyMax", 
        "isisFtagTreeStatsCurAvgPenaltyMin", 
        "isisFtagTreeStatsCurAvgPenaltyPer", 
        "isisFtagTreeStatsCurAvgPenaltyRate", 
        "isisFtagTreeStatsCurAvgPenaltyTr", 
        "isisFtagTreeStatsCurMaxPenaltyAvg", 
        "isisFtagTreeStatsCurMaxPenaltyCum", 
        "isisFtagTreeStatsCurMaxPenaltyLast", 
        "isisFtagTreeStatsCurMaxPenaltyMax", 
        "isisFtagTreeStatsCurMaxPenaltyMin", 
        "isisFtagTreeStatsCurMaxPenaltyPer", 
        "isisFtagTreeStatsCurMaxPenaltyRate", 
        "isisFtagTreeStatsCurMaxPenaltyTr", 
        "isisTreeCalcNodeStatsLeafCountAvg", 
        "isisTreeCalcNodeStatsLeafCountCum", 
        "isisTreeCalcNodeStatsLeafCountLast", 
        "isisTreeCalcNodeStatsLeafCountMax", 
        "isisTreeCalcNodeStatsLeafCountMin", 
        "isisTreeCalcNodeStatsLeafCountPer", 
        "isisTreeCalcNodeStatsLeafCountRate", 
        "isisTreeCalcNodeStatsLeafCountTr", 
        "isisTreeCalcNodeStatsSpineCountAvg", 
        "isisTreeCalcNodeStatsSpineCountCum", 
        "isisTreeCalcNodeStatsSpineCountLast", 
        "isisTreeCalcNodeStatsSpineCountMax", 
        "isisTreeCalcNodeStatsSpineCountMin", 
        "isisTreeCalcNodeStatsSpineCountPer", 
        "isisTreeCalcNodeStatsSpineCountRate", 
        "isisTreeCalcNodeStatsSpineCountTr", 
        "isisTreeCalcStatsAvgCalcEffAvg", 
        "isisTreeCalcStatsAvgCalcEffCum", 
        "isisTreeCalcStatsAvgCalcEffLast", 
        "isisTreeCalcStatsAvgCalcEffMax", 
        "isisTreeCalcStatsAvgCalcEffMin", 
        "isisTreeCalcStatsAvgCalcEffPer", 
        "isisTreeCalcStatsAvgCalcEffRate", 
        "isisTreeCalcStatsAvgCalcEffTr", 
        "isisTreeCalcStatsCalcEffAvg", 
        "isisTreeCalcStatsCalcEffCum", 
        "isisTreeCalcStatsCalcEffLast", 
        "isisTreeCalcStatsCalcEffMax", 
        "isisTreeCalcStatsCalcEffMin", 
        "isisTreeCalcStatsCalcEffPer", 
        "isisTreeCalcStatsCalcEffRate", 
        "isisTreeCalcStatsCalcEffTr", 
        "isisTreeCalcStatsRunsAvg", 
        "isisTreeCalcStatsRunsCum", 
        "isisTreeCalcStatsRunsLast", 
        "isisTreeCalcStatsRunsMax", 
        "isisTreeCalcStatsRunsMin", 
        "isisTreeCalcStatsRunsPer", 
        "isisTreeCalcStatsRunsRate", 
        "isisTreeCalcStatsRunsTr", 
        "l2IngrBytesAgDropCum", 
        "l2IngrBytesAgDropPer", 
        "l2IngrBytesAgDropRate", 
        "l2IngrBytesAgDropTr", 
        "l2IngrBytesAgFloodCum", 
        "l2IngrBytesAgFloodPer", 
        "l2IngrBytesAgFloodRate", 
        "l2IngrBytesAgFloodTr", 
        "l2IngrBytesAgMulticastCum", 
        "l2IngrBytesAgMulticastPer", 
        "l2IngrBytesAgMulticastRate", 
        "l2IngrBytesAgMulticastTr", 
        "l2IngrBytesAgUnicastCum", 
        "l2IngrBytesAgUnicastPer", 
        "l2IngrBytesAgUnicastRate", 
        "l2IngrBytesAgUnicastTr", 
        "l2IngrBytesDropAvg", 
        "l2IngrBytesDropCum", 
        "l2IngrBytesDropLast", 
        "l2IngrBytesDropMax", 
        "l2IngrBytesDropMin", 
        "l2IngrBytesDropPer", 
        "l2IngrBytesDropRate", 
        "l2IngrBytesDropTr", 
        "l2IngrBytesFloodAvg", 
        "l2IngrBytesFloodCum", 
        "l2IngrBytesFloodLast", 
        "l2IngrBytesFloodMax", 
        "l2IngrBytesFloodMin", 
        "l2IngrBytesFloodPer", 
        "l2IngrBytesFloodRate", 
        "l2IngrBytesFloodTr", 
        "l2IngrBytesMulticastAvg", 
        "l2IngrBytesMulticastCum", 
        "l2IngrBytesMulticastLast", 
        "l2IngrBytesMulticastMax", 
        "l2IngrBytesMulticastMin", 
        "l2IngrBytesMulticastPer", 
        "l2IngrBytesMulticastRate", 
        "l2IngrBytesMulticastTr", 
        "l2IngrBytesPartDropAvg", 
        "l2IngrBytesPartDropCum", 
        "l2IngrBytesPartDropLast", 
        "l2IngrBytesPartDropMax", 
        "l2IngrBytesPartDropMin", 
        "l2IngrBytesPartDropPer", 
        "l2IngrBytesPartDropRate", 
        "l2IngrBytesPartDropTr", 
        "l2IngrBytesPartFloodAvg", 
        "l2IngrBytesPartFloodCum", 
        "l2IngrBytesPartFloodLast", 
        "l2IngrBytesPartFloodMax", 
        "l2IngrBytesPartFloodMin", 
        "l2IngrBytesPartFloodPer", 
        "l2IngrBytesPartFloodRate", 
        "l2IngrBytesPartFloodTr", 
        "l2IngrBytesPartMulticastAvg", 
        "l2IngrBytesPartMulticastCum", 
        "l2IngrBytesPartMulticastLast", 
        "l2IngrBytesPartMulticastMax", 
        "l2IngrBytesPartMulticastMin", 
        "l2IngrBytesPartMulticastPer", 
        "l2IngrBytesPartMulticastRate", 
        "l2IngrBytesPartMulticastTr", 
        "l2IngrBytesPartUnicastAvg", 
        "l2IngrBytesPartUnicastCum", 
        "l2IngrBytesPartUnicastLast", 
        "l2IngrBytesPartUnicastMax", 
        "l2IngrBytesPartUnicastMin", 
        "l2IngrBytesPartUnicastPer", 
        "l2IngrBytesPartUnicastRate", 
        "l2IngrBytesPartUnicastTr", 
        "l2IngrBytesUnicastAvg", 
        "l2IngrBytesUnicastCum", 
        "l2IngrBytesUnicastLast", 
        "l2IngrBytesUnicastMax", 
        "l2IngrBytesUnicastMin", 
        "l2IngrBytesUnicastPer", 
        "l2IngrBytesUnicastRate", 
        "l2IngrBytesUnicastTr", 
        "l2IngrPktsAgDropCum", 
        "l2IngrPktsAgDropPer", 
        "l2IngrPktsAgDropRate", 
        "l2IngrPktsAgDropTr", 
        "l2IngrPktsAgFloodCum", 
        "l2IngrPktsAgFloodPer", 
        "l2IngrPktsAgFloodRate", 
        "l2IngrPktsAgFloodTr", 
        "l2IngrPktsAgMulticastCum", 
        "l2IngrPktsAgMulticastPer", 
        "l2IngrPktsAgMulticastRate", 
        "l2IngrPktsAgMulticastTr", 
        "l2IngrPktsAgUnicastCum", 
        "l2IngrPktsAgUnicastPer", 
        "l2IngrPktsAgUnicastRate", 
        "l2IngrPktsAgUnicastTr", 
        "l2IngrPktsDropAvg", 
        "l2IngrPktsDropCum", 
        "l2IngrPktsDropLast", 
        "l2IngrPktsDropMax", 
        "l2IngrPktsDropMin", 
        "l2IngrPktsDropPer", 
        "l2IngrPktsDropRate", 
        "l2IngrPktsDropTr", 
        "l2IngrPktsFloodAvg", 
        "l2IngrPktsFloodCum", 
        "l2IngrPktsFloodLast", 
        "l2IngrPktsFloodMax", 
        "l2IngrPktsFloodMin", 
        "l2IngrPktsFloodPer", 
        "l2IngrPktsFloodRate", 
        "l2IngrPktsFloodTr", 
        "l2IngrPktsMulticastAvg", 
        "l2IngrPktsMulticastCum", 
        "l2IngrPktsMulticastLast", 
        "l2IngrPktsMulticastMax", 
        "l2IngrPktsMulticastMin", 
        "l2IngrPktsMulticastPer", 
        "l2IngrPktsMulticastRate", 
        "l2IngrPktsMulticastTr", 
        "l2IngrPktsPartDropAvg", 
        "l2IngrPktsPartDropCum", 
        "l2IngrPktsPartDropLast", 
        "l2IngrPktsPartDropMax", 
        "l2IngrPktsPartDropMin", 
        "l2IngrPktsPartDropPer", 
        "l2IngrPktsPartDropRate", 
        "l2IngrPktsPartDropTr", 
        "l2IngrPktsPartFloodAvg", 
        "l2IngrPktsPartFloodCum", 
        "l2IngrPktsPartFloodLast", 
        "l2IngrPktsPartFloodMax", 
        "l2IngrPktsPartFloodMin", 
        "l2IngrPktsPartFloodPer", 
        "l2IngrPktsPartFloodRate", 
        "l2IngrPktsPartFloodTr", 
        "l2IngrPktsPartMulticastAvg", 
        "l2IngrPktsPartMulticastCum", 
        "l2IngrPktsPartMulticastLast", 
        "l2IngrPktsPartMulticastMax", 
        "l2IngrPktsPartMulticastMin", 
        "l2IngrPktsPartMulticastPer", 
        "l2IngrPktsPartMulticastRate", 
        "l2IngrPktsPartMulticastTr", 
        "l2IngrPktsPartUnicastAvg", 
        "l2IngrPktsPartUnicastCum", 
        "l2IngrPktsPartUnicastLast", 
        "l2IngrPktsPartUnicastMax", 
        "l2IngrPktsPartUnicastMin", 
        "l2IngrPktsPartUnicastPer", 
        "l2IngrPktsPartUnicastRate", 
        "l2IngrPktsPartUnicastTr", 
        "l2IngrPktsUnicastAvg", 
        "l2IngrPktsUnicastCum", 
        "l2IngrPktsUnicastLast", 
        "l2IngrPktsUnicastMax", 
        "l2IngrPktsUnicastMin", 
        "l2IngrPktsUnicastPer", 
        "l2IngrPktsUnicastRate", 
        "l2IngrPktsUnicastTr", 
        "memoryUtilPercentageAvg", 
        "memoryUtilPercentageLast", 
        "memoryUtilPercentageMax", 
        "memoryUtilPercentageMin", 
        "memoryUtilPercentageTr", 
        "memoryUtilUsedAvg", 
        "memoryUtilUsedLast", 
        "memoryUtilUsedMax", 
        "memoryUtilUsedMin", 
        "memoryUtilUsedTr", 
        "opflexIDEpBcastPktsRxAvg", 
        "opflexIDEpBcastPktsRxCum", 
        "opflexIDEpBcastPktsRxLast", 
        "opflexIDEpBcastPktsRxMax", 
        "opflexIDEpBcastPktsRxMin", 
        "opflexIDEpBcastPktsRxPer", 
        "opflexIDEpBcastPktsRxRate", 
        "opflexIDEpBcastPktsRxTr", 
        "opflexIDEpBcastPktsTxAvg", 
        "opflexIDEpBcastPktsTxCum", 
        "opflexIDEpBcastPktsTxLast", 
        "opflexIDEpBcastPktsTxMax", 
        "opflexIDEpBcastPktsTxMin", 
        "opflexIDEpBcastPktsTxPer", 
        "opflexIDEpBcastPktsTxRate", 
        "opflexIDEpBcastPktsTxTr", 
        "opflexIDEpRxBytesBytesAvg", 
        "opflexIDEpRxBytesBytesCum", 
        "opflexIDEpRxBytesBytesLast", 
        "opflexIDEpRxBytesBytesMax", 
        "opflexIDEpRxBytesBytesMin", 
        "opflexIDEpRxBytesBytesPer", 
        "opflexIDEpRxBytesBytesRate", 
        "opflexIDEpRxBytesBytesTr", 
        "opflexIDEpRxPktsDropAvg", 
        "opflexIDEpRxPktsDropCum", 
        "opflexIDEpRxPktsDropLast", 
        "opflexIDEpRxPktsDropMax", 
        "opflexIDEpRxPktsDropMin", 
        "opflexIDEpRxPktsDropPer", 
        "opflexIDEpRxPktsDropRate", 
        "opflexIDEpRxPktsDropTr", 
        "opflexIDEpRxPktsMcastAvg", 
        "opflexIDEpRxPktsMcastCum", 
        "opflexIDEpRxPktsMcastLast", 
        "opflexIDEpRxPktsMcastMax", 
        "opflexIDEpRxPktsMcastMin", 
        "opflexIDEpRxPktsMcastPer", 
        "opflexIDEpRxPktsMcastRate", 
        "opflexIDEpRxPktsMcastTr", 
        "opflexIDEpRxPktsPktsAvg", 
        "opflexIDEpRxPktsPktsCum", 
        "opflexIDEpRxPktsPktsLast", 
        "opflexIDEpRxPktsPktsMax", 
        "opflexIDEpRxPktsPktsMin", 
        "opflexIDEpRxPktsPktsPer", 
        "opflexIDEpRxPktsPktsRate", 
        "opflexIDEpRxPktsPktsTr", 
        "opflexIDEpRxPktsUcastAvg", 
        "opflexIDEpRxPktsUcastCum", 
        "opflexIDEpRxPktsUcastLast", 
        "opflexIDEpRxPktsUcastMax", 
        "opflexIDEpRxPktsUcastMin", 
        "opflexIDEpRxPktsUcastPer", 
        "opflexIDEpRxPktsUcastRate", 
        "opflexIDEpRxPktsUcastTr", 
        "opflexIDEpTxBytesBytesAvg", 
        "opflexIDEpTxBytesBytesCum", 
        "opflexIDEpTxBytesBytesLast", 
        "opflexIDEpTxBytesBytesMax", 
        "opflexIDEpTxBytesBytesMin", 
        "opflexIDEpTxBytesBytesPer", 
        "opflexIDEpTxBytesBytesRate", 
        "opflexIDEpTxBytesBytesTr", 
        "opflexIDEpTxPktsDropAvg", 
        "opflexIDEpTxPktsDropCum", 
        "opflexIDEpTxPktsDropLast", 
        "opflexIDEpTxPktsDropMax", 
        "opflexIDEpTxPktsDropMin", 
        "opflexIDEpTxPktsDropPer", 
        "opflexIDEpTxPktsDropRate", 
        "opflexIDEpTxPktsDropTr", 
        "opflexIDEpTxPktsMcastAvg", 
        "opflexIDEpTxPktsMcastCum", 
        "opflexIDEpTxPktsMcastLast", 
        "opflexIDEpTxPktsMcastMax", 
        "opflexIDEpTxPktsMcastMin", 
        "opflexIDEpTxPktsMcastPer", 
        "opflexIDEpTxPktsMcastRate", 
        "opflexIDEpTxPktsMcastTr", 
        "opflexIDEpTxPktsPktsAvg", 
        "opflexIDEpTxPktsPktsCum", 
        "opflexIDEpTxPktsPktsLast", 
        "opflexIDEpTxPktsPktsMax", 
        "opflexIDEpTxPktsPktsMin", 
        "opflexIDEpTxPktsPktsPer", 
        "opflexIDEpTxPktsPktsRate", 
        "opflexIDEpTxPktsPktsTr", 
        "opflexIDEpTxPktsUcastAvg", 
        "opflexIDEpTxPktsUcastCum", 
        "opflexIDEpTxPktsUcastLast", 
        "opflexIDEpTxPktsUcastMax", 
        "opflexIDEpTxPktsUcastMin", 
        "opflexIDEpTxPktsUcastPer", 
        "opflexIDEpTxPktsUcastRate", 
        "opflexIDEpTxPktsUcastTr", 
        "procCPUCurrentAvg", 
        "procCPUCurrentLast", 
        "procCPUCurrentMax", 
        "procCPUCurrentMin", 
        "procCPUCurrentTr", 
        "procMemCurrentAvg", 
        "procMemCurrentLast", 
        "procMemCurrentMax", 
        "procMemCurrentMin", 
        "procMemCurrentTr", 
        "procProcCPUAvgExecAvg", 
        "procProcCPUAvgExecLast", 
        "procProcCPUAvgExecMax", 
        "procProcCPUAvgExecMin", 
        "procProcCPUAvgExecTr", 
        "procProcCPUInvokedAvg", 
        "procProcCPUInvokedLast", 
        "procProcCPUInvokedMax", 
        "procProcCPUInvokedMin", 
        "procProcCPUInvokedTr", 
        "procProcCPUMaxExecAvg", 
        "procProcCPUMaxExecLast", 
        "procProcCPUMaxExecMax", 
        "procProcCPUMaxExecMin", 
        "procProcCPUMaxExecTr", 
        "procProcCPUTotalExecAvg", 
        "procProcCPUTotalExecLast", 
        "procProcCPUTotalExecMax", 
        "procProcCPUTotalExecMin", 
        "procProcCPUTotalExecTr", 
        "procProcCPUUsageAvg", 
        "procProcCPUUsageLast", 
        "procProcCPUUsageMax", 
        "procProcCPUUsageMin", 
        "procProcCPUUsageTr", 
        "procProcMemAllocedAvg", 
        "procProcMemAllocedLast", 
        "procProcMemAllocedMax", 
        "procProcMemAllocedMin", 
        "procProcMemAllocedTr", 
        "procProcMemUsedAvg", 
        "procProcMemUsedLast", 
        "procProcMemUsedMax", 
        "procProcMemUsedMin", 
        "procProcMemUsedTr", 
        "procSysCPUIdleAvg", 
        "procSysCPUIdleLast", 
        "procSysCPUIdleMax", 
        "procSysCPUIdleMin", 
        "procSysCPUIdleTr", 
        "procSysCPUKernelAvg", 
        "procSysCPUKernelLast", 
        "procSysCPUKernelMax", 
        "procSysCPUKernelMin", 
        "procSysCPUKernelTr", 
        "procSysCPUUserAvg", 
        "procSysCPUUserLast", 
        "procSysCPUUserMax", 
        "procSysCPUUserMin", 
        "procSysCPUUserTr", 
        "procSysLoadLoadAverage15mAvg", 
        "procSysLoadLoadAverage15mLast", 
        "procSysLoadLoadAverage15mMax", 
        "procSysLoadLoadAverage15mMin", 
        "procSysLoadLoadAverage15mTr", 
        "procSysLoadLoadAverage1mAvg", 
        "procSysLoadLoadAverage1mLast", 
        "procSysLoadLoadAverage1mMax", 
        "procSysLoadLoadAverage1mMin", 
        "procSysLoadLoadAverage1mTr", 
        "procSysLoadLoadAverage5mAvg", 
        "procSysLoadLoadAverage5mLast", 
        "procSysLoadLoadAverage5mMax", 
        "procSysLoadLoadAverage5mMin", 
        "procSysLoadLoadAverage5mTr", 
        "procSysLoadRunProcAvg", 
        "procSysLoadRunProcLast", 
        "procSysLoadRunProcMax", 
        "procSysLoadRunProcMin", 
        "procSysLoadRunProcTr", 
        "procSysLoadTotalProcAvg", 
        "procSysLoadTotalProcLast", 
        "procSysLoadTotalProcMax", 
        "procSysLoadTotalProcMin", 
        "procSysLoadTotalProcTr", 
        "procSysMemFreeAvg", 
        "procSysMemFreeLast", 
        "procSysMemFreeMax", 
        "procSysMemFreeMin", 
        "procSysMemFreeTr", 
        "procSysMemTotalAvg", 
        "procSysMemTotalLast", 
        "procSysMemTotalMax", 
        "procSysMemTotalMin", 
        "procSysMemTotalTr", 
        "procSysMemUsedAvg", 
        "procSysMemUsedLast", 
        "procSysMemUsedMax", 
        "procSysMemUsedMin", 
        "procSysMemUsedTr", 
        "qosmEgrPktsDropAvg", 
        "qosmEgrPktsDropCum", 
        "qosmEgrPktsDropLast", 
        "qosmEgrPktsDropMax", 
        "qosmEgrPktsDropMin", 
        "qosmEgrPktsDropPer", 
        "qosmEgrPktsDropRate", 
        "qosmEgrPktsDropTr", 
        "qosmIngrPktsAdmitAvg", 
        "qosmIngrPktsAdmitCum", 
        "qosmIngrPktsAdmitLast", 
        "qosmIngrPktsAdmitMax", 
        "qosmIngrPktsAdmitMin", 
        "qosmIngrPktsAdmitPer", 
        "qosmIngrPktsAdmitRate", 
        "qosmIngrPktsAdmitTr", 
        "qosmIngrPktsDropAvg", 
        "qosmIngrPktsDropCum", 
        "qosmIngrPktsDropLast", 
        "qosmIngrPktsDropMax", 
        "qosmIngrPktsDropMin", 
        "qosmIngrPktsDropPer", 
        "qosmIngrPktsDropRate", 
        "qosmIngrPktsDropTr", 
        "unspecified", 
        "vnsRxPktsRxdropsAvg", 
        "vnsRxPktsRxdropsCum", 
        "vnsRxPktsRxdropsLast", 
        "vnsRxPktsRxdropsMax", 
        "vnsRxPktsRxdropsMin", 
        "vnsRxPktsRxdropsPer", 
        "vnsRxPktsRxdropsRate", 
        "vnsRxPktsRxdropsTr", 
        "vnsRxPktsRxerrorsAvg", 
        "vnsRxPktsRxerrorsCum", 
        "vnsRxPktsRxerrorsLast", 
        "vnsRxPktsRxerrorsMax", 
        "vnsRxPktsRxerrorsMin", 
        "vnsRxPktsRxerrorsPer", 
        "vnsRxPktsRxerrorsRate", 
        "vnsRxPktsRxerrorsTr", 
        "vnsRxPktsRxpacketsAvg", 
        "vnsRxPktsRxpacketsCum", 
        "vnsRxPktsRxpacketsLast", 
        "vnsRxPktsRxpacketsMax", 
        "vnsRxPktsRxpacketsMin", 
        "vnsRxPktsRxpacketsPer", 
        "vnsRxPktsRxpacketsRate", 
        "vnsRxPktsRxpacketsTr", 
        "vnsTxPktsTxdropsAvg", 
        "vnsTxPktsTxdropsCum", 
        "vnsTxPktsTxdropsLast", 
        "vnsTxPktsTxdropsMax", 
        "vnsTxPktsTxdropsMin", 
        "vnsTxPktsTxdropsPer", 
        "vnsTxPktsTxdropsRate", 
        "vnsTxPktsTxdropsTr", 
        "vnsTxPktsTxerrorsAvg", 
        "vnsTxPktsTxerrorsCum", 
        "vnsTxPktsTxerrorsLast", 
        "vnsTxPktsTxerrorsMax", 
        "vnsTxPktsTxerrorsMin", 
        "vnsTxPktsTxerrorsPer", 
        "vnsTxPktsTxerrorsRate", 
        "vnsTxPktsTxerrorsTr", 
        "vnsTxPktsTxpacketsAvg", 
        "vnsTxPktsTxpacketsCum", 
        "vnsTxPktsTxpacketsLast", 
        "vnsTxPktsTxpacketsMax", 
        "vnsTxPktsTxpacketsMin", 
        "vnsTxPktsTxpacketsPer", 
        "vnsTxPktsTxpacketsRate", 
        "vnsTxPktsTxpacketsTr"
    }, new string[] {
        "0-4294967295"
    });

    /// <summary>
    /// Rn shares Dn's ReadOnly access and its 0 and 256 arguments. WriteXml may write a value
    /// derived from dn in place of this field when the field is empty.
    /// </summary>
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {
    }, new string[] {
        "0-4294967295"
    });

    /// <summary>
    /// Status is ReadWrite. The pattern allows up to three of created, modified or deleted joined
    /// by commas, for example created,modified or deleted.
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {
    }, new string[] {
        "0-4294967295"
    });

    /// <summary>
    /// ThrValueMeta and ValueMeta carry typeof(sbyte) and ReadWrite access; these are the two
    /// properties with setters in this class.
    /// </summary>
    public static readonly AciPropertyMeta ThrValueMeta = new AciPropertyMeta("ThrValue", "thrValue", typeof(sbyte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {
    }, new string[] {
        "0-4294967295"
    });

    /// <summary>
    /// UidMeta gives typeof(ushort) and ReadOnly access, which matches the getter-only Uid property
    /// and the ToUInt16 conversion in LoadFromXml.
    /// </summary>
    public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
    }, new string[] {
        "0-4294967295"
    });

    /// <summary>
    /// Its ReadWrite access matches the Value setter, which sets FLD_MASK0_VALUE before storing.
    /// </summary>
    public static readonly AciPropertyMeta ValueMeta = new AciPropertyMeta("Value", "value", typeof(sbyte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {
    }, new string[] {
        "0-4294967295"
    });

    /// <summary>
    /// Holds the class-level metadata. The XML element name faultThrValueSByte is also used by the
    /// one-argument WriteXml. The naming template thrValSByte-{propId} turns propId
    /// eqptTempCurrentAvg into thrValSByte-eqptTempCurrentAvg, the same string MakeRn builds. The
    /// property list holds the nine metas in alphabetical order, and childAction has none of its
    /// own.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("FaultThrValueSByte", "faultThrValueSByte", "thrValSByte-{propId}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] {
    }, new string[] {
        ""
    }, new AciPropertyMeta[] {
        DnMeta, 
        LcOwnMeta, 
        ModTsMeta, 
        PropIdMeta, 
        RnMeta, 
        StatusMeta, 
        ThrValueMeta, 
        UidMeta, 
        ValueMeta
    });

    /// <summary>
    /// Backing fields assigned directly by LoadFromXml. The dn, rn and status members used beside
    /// them are not declared in this class.
    /// </summary>
    private string childAction;
    private string lcOwn;
    private string modTs;
    private string propId;
    /// <summary>
    /// The sbyte fields and uid start at 0. An object that was never loaded or set writes
    /// thrValue="0" and value="0" under any option other than Dirty, unless xtraProperty holds
    /// matching keys.
    /// </summary>
    private sbyte thrValue;
    private ushort uid;
    private sbyte value;
    /// <summary>
    /// Bits 0x10, 0x20 and 0x40 of dirtyMask0 mark propId, thrValue and value. WriteXml tests the
    /// lower four bits as literals: 1 for dn, 2 for rn, 4 for status and 8 for the extra
    /// properties.
    /// </summary>
    private const uint FLD_MASK0_PROPID = 0x00000010;
    private const uint FLD_MASK0_THRVALUE = 0x00000020;
    private const uint FLD_MASK0_VALUE = 0x00000040;

    /// <summary>
    /// The union of all seven bits: 0x01|0x02|0x04|0x08|0x10|0x20|0x40 = 0x7F, which is 127.
    /// </summary>
    private const uint FLD_MASK0 = 0x0000007F;

    /// <summary>
    /// Creates a detached object with every field at its default. No parent is set and no list
    /// receives it. LoadFromXml or the setters fill it afterwards.
    /// </summary>
    public FaultThrValueSByte() {
    }

    /// <summary>
    /// Links both ways: the new object records pMo as its parent and is then appended to pMo
    /// through AddManagedObject. A null pMo makes the pMo.AddManagedObject call throw
    /// NullReferenceException.
    /// </summary>
    public FaultThrValueSByte(ManagedObject pMo) {
        // The parent is set first, so the object already refers to pMo by the time pMo's
        // AddManagedObject receives it.
        this.SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }

    /// <summary>
    /// Assigns rather than ORs, so all seven bits become set whatever was there before. After this,
    /// and provided IsDirty() reports true, a Dirty write includes dn, propId, rn, status,
    /// thrValue, value and the extra properties. It still omits childAction, lcOwn, modTs and uid,
    /// which only WriteXmlOption.All emits.
    /// </summary>
    public override void MarkDirty() {
        this.dirtyMask0 = FaultThrValueSByte.FLD_MASK0;
    }

    /// <summary>
    /// Appends mo to this object's child list. Unlike the parent constructor it does not call
    /// SetParentManagedObject on mo, and no null or duplicate check happens here.
    /// </summary>
    public void AddChild(ManagedObject mo) {
        this.child.Add(mo);
    }
    



    /// <summary>
    /// Supplies the class's element name faultThrValueSByte and leaves all the work to the overload
    /// below.
    /// </summary>
    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
        this.WriteXml(w, "faultThrValueSByte", option);
    }
    
    /// <summary>
    /// Writes one element: fixed attributes in alphabetical order, then the extra properties, then
    /// children, then the end tag. Three kinds of test appear. option == All guards attributes that
    /// have no dirty bit. option != Dirty or a dirty bit guards tracked ones. An xtraProperty key
    /// check also guards the three numeric fields.
    /// </summary>
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
        // In Dirty mode, an object for which IsDirty() is false writes nothing, not even its
        // children, because the return comes before the start tag and before childWriteXml.
        if ((option == WriteXmlOption.Dirty)  &&  (!IsDirty())) {
            return;
        }
        w.WriteStartElement(localName);
        // childAction, lcOwn, modTs and uid have no dirty bit and are written only under
        // WriteXmlOption.All. Any other option except Dirty omits them while still writing dn,
        // propId, rn, status, thrValue and value.
        if(option == WriteXmlOption.All) {
            w.WriteAttributeString("childAction", this.childAction);
        }
        // Bit 1 stands for dn. Outside Dirty mode the first operand is true, so dn is written
        // without looking at the mask.
        if ((option != WriteXmlOption.Dirty)  || ((dirtyMask0 & 1ul) != 0)) {
            w.WriteAttributeString("dn", this.dn);
        }
        if(option == WriteXmlOption.All) {
            w.WriteAttributeString("lcOwn", this.lcOwn);
        }
        if(option == WriteXmlOption.All) {
            w.WriteAttributeString("modTs", this.modTs);
        }
        // propId follows the same rule as dn, using bit 0x10.
        if ((option != WriteXmlOption.Dirty)  || ((dirtyMask0 & FaultThrValueSByte.FLD_MASK0_PROPID) != 0)) {
            w.WriteAttributeString("propId", this.propId);
        }
        // Bit 2 controls rn in Dirty mode.
        if ((option != WriteXmlOption.Dirty)  || ((dirtyMask0 & 2ul) != 0)) {
            // When rn is empty but dn is set, the pattern strips everything up to the last slash.
            // For dn "a/b/thrValSByte-eqptTempCurrentAvg" the attribute becomes
            // "thrValSByte-eqptTempCurrentAvg". A dn without a slash is written unchanged. The rn
            // field itself is left as it was.
            w.WriteAttributeString("rn", ((String.IsNullOrEmpty(this.rn))  &&  (!String.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : this.rn));
        }
        // Bit 4 controls status. In this file status has no setter, so that bit is set here only
        // by MarkDirty.
        if ((option != WriteXmlOption.Dirty)  || ((dirtyMask0 & 4ul) != 0)) {
            w.WriteAttributeString("status", this.status);
        }
        // Skipped when xtraProperty holds ThrValue. LoadFromXml puts the raw text there when
        // XmlConvert.ToSByte throws; for example, thrValue="200" overflows sbyte's -128..127 and
        // leaves the typed field unchanged. The extra-property loop below then writes the stored
        // text, and the typed field is not written beside it.
        if (((option != WriteXmlOption.Dirty)  || ((dirtyMask0 & FaultThrValueSByte.FLD_MASK0_THRVALUE) != 0)) && !xtraProperty.ContainsKey("ThrValue")) {
            // XmlConvert.ToString gives the invariant decimal form, so -5 is written as "-5".
            w.WriteAttributeString("thrValue", XmlConvert.ToString(this.thrValue));
        }
        // uid has no dirty bit, so it appears only under All. Like the sbyte fields, it gives way
        // to a Uid entry in xtraProperty, which LoadFromXml creates when the text is not a number
        // from 0 to 65535.
        if(option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) {
            w.WriteAttributeString("uid", XmlConvert.ToString(this.uid));
        }
        // Same rule as thrValue, with bit 0x40 and the key Value.
        if (((option != WriteXmlOption.Dirty)  || ((dirtyMask0 & FaultThrValueSByte.FLD_MASK0_VALUE) != 0)) && !xtraProperty.ContainsKey("Value")) {
            w.WriteAttributeString("value", XmlConvert.ToString(this.value));
        }
        // Bit 8 gates the extra properties as a group, so a Dirty write includes either all of
        // them or none. If bit 0x20 is set, bit 8 is not, and xtraProperty holds ThrValue, then
        // neither the typed thrValue nor the raw one is written.
        if ((option != WriteXmlOption.Dirty)  || ((dirtyMask0 & 8ul) != 0)) {
            foreach(string key in this.xtraProperty.Keys) {
                // Each key goes through Utils.FirstCharLower on the way out, the counterpart of
                // the Utils.FirstCharUpper applied when LoadFromXml stored it.
                w.WriteAttributeString(Utils.FirstCharLower(key), this.xtraProperty[key]);
            }
        }
        // Children are written inside this element, before WriteEndElement, and childWriteXml
        // receives the same option.
        childWriteXml(w, option);
        // Closes the element opened above. On the Dirty early return neither the start nor this
        // call runs, so they stay paired.
        w.WriteEndElement();
    }

    
    /// <summary>
    /// Reads one element from r: attributes into fields, then child elements up to the matching end
    /// tag. Fields are assigned directly, not through the ThrValue and Value setters, so loading
    /// sets no dirty bits and clears none. A later Dirty write therefore reflects only setter calls
    /// or MarkDirty.
    /// </summary>
    public override void LoadFromXml(System.Xml.XmlReader r, Calranex.Aci.AciHandle Acihandle = null) {
        // IsEmptyElement has to be read before MoveToNextAttribute, because it is false once the
        // reader sits on an attribute. Checking it later would treat a self-closing element as
        // having content and read past its end.
        bool isEmpty = r.IsEmptyElement;
        // The handle is stored before any child is created, and the same handle is passed to each
        // child's LoadFromXml below.
        this.SetHandle(Acihandle);
        // Attributes are handled in document order, so the rn fallback below sees dn only if the
        // dn attribute came earlier in the element.
        while (r.MoveToNextAttribute()) {
            // The try covers every case, so a failed conversion or a throwing Add affects only the
            // current attribute, and the loop moves on to the next one.
            try {
                switch (r.Name) {
                    case "childAction":
                        // childAction and the other plain string attributes are stored verbatim,
                        // with no check against their meta lists or patterns.
                        this.childAction = r.Value;
                        break;
                    case "dn":
                        // Setting dn here is what lets an empty rn attribute that comes later be
                        // derived from it.
                        this.dn = r.Value;
                        break;
                    case "lcOwn":
                        this.lcOwn = r.Value;
                        break;
                    case "modTs":
                        this.modTs = r.Value;
                        break;
                    case "propId":
                        this.propId = r.Value;
                        break;
                    case "rn":
                        // An empty rn attribute is replaced by the part of dn after the last slash
                        // that lies outside square brackets; the balancing groups track bracket
                        // depth, so dn "a/b-[x/y]" gives "b-[x/y]". If rn comes before dn, the
                        // test sees whatever dn held before this call, and the empty value is
                        // usually kept.
                        this.rn = ((String.IsNullOrEmpty(r.Value))  &&  (!String.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : r.Value);
                        break;
                    case "status":
                        // The status text is kept verbatim and is not matched against StatusMeta's
                        // pattern.
                        this.status = r.Value;
                        break;
                    case "thrValue":
                        // XmlConvert.ToSByte throws for text that is outside -128..127 or not an
                        // integer, for example "128" or "abc". The catch then keeps the raw text
                        // in xtraProperty, and thrValue keeps its previous value.
                        this.thrValue = XmlConvert.ToSByte(r.Value);
                        break;
                    case "uid":
                        // ToUInt16 rejects negatives and values above 65535, such as "-1" or
                        // "70000", and sends the text to the catch.
                        this.uid = XmlConvert.ToUInt16(r.Value);
                        break;
                    case "value":
                        this.value = XmlConvert.ToSByte(r.Value);
                        break;
                    default:
                        // An attribute without its own case goes to xtraProperty under its name
                        // with the first character passed through Utils.FirstCharUpper. Add is
                        // used here, so if it throws, for example on a key already present, the
                        // catch stores the value through the indexer instead.
                        this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
            } catch {
                // Any exception from a case lands here, and the raw attribute text is kept under
                // the upper-first key. WriteXml can emit it again, and the key checks there keep
                // the typed numeric field from being written in addition.
                this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }            
        }
        // An empty element has no children or end tag to consume. Returning here leaves the reader
        // on its last attribute for the caller to advance.
        if(isEmpty) {
            return;
        }
        // Each Read moves one node forward. The first EndElement met here is taken as this
        // element's own end tag, which holds only if each child's LoadFromXml consumes its whole
        // subtree, as this method does.
        while (r.Read()) {
            if (r.NodeType == System.Xml.XmlNodeType.EndElement) {
                break;
            }
            // Text, whitespace, comments and other non-element nodes between children are skipped.
            if (r.NodeType != XmlNodeType.Element) {
                continue;
            }
            // ClassFactory picks the child object by element name. It is added to child before it
            // loads and is then handed the same reader and handle.
            AciBase aciBase = ClassFactory.CreateObject(r.Name);
            this.child.Add(aciBase);
            aciBase.LoadFromXml(r, Acihandle);
        }
    }

    /// <summary>
    /// Builds the relative name from propId, so propId eqptFanStatsSpeedMax gives
    /// thrValSByte-eqptFanStatsSpeedMax. string.Format renders a null propId as empty, which gives
    /// thrValSByte- alone.
    /// </summary>
    public override string MakeRn() {
        return string.Format("thrValSByte-{0}", this.propId);
    }



    /// <summary>
    /// Returns the fixed text None, whatever the object holds. The format string has no
    /// placeholders, so string.Format returns it unchanged.
    /// </summary>
    public string MakePDn() {
        return string.Format("None");
    }



}
}
