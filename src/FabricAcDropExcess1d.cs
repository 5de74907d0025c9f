/*
 * Holds one record of drop and excess packet counters as typed, read-only fields that are filled
 * from XML attributes and written back out as XML. LoadFromXml goes through the element's
 * attributes and converts each known one with XmlConvert into its field. Unknown or unparsable
 * attributes are kept as raw text in xtraProperty, and nested elements become child objects built
 * by ClassFactory, each of which loads its own subtree. WriteXml emits the fields as attributes
 * only when asked for every value, then passes the same option to childWriteXml for the children.
 * The static AciPropertyMeta fields describe each attribute's type, access and value pattern, and
 * are gathered into the Meta descriptor for the whole object.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Serialization;

namespace Calranex.Aci {
/// <summary>
/// Every public property here only returns its field, and no setter exists, so within this class
/// the fields change only in LoadFromXml. A caller fills an instance by loading XML into it, not by
/// assigning values. The dn, rn, status, child, xtraProperty and dirtyMask0 members used below are
/// not declared here and come from the base class.
/// </summary>
public class FabricAcDropExcess1d : ManagedObject {
    #region Property methods
    /// <summary>
    /// String fields start as null and stay null unless LoadFromXml meets the matching attribute.
    /// WriteXml then passes the field to WriteAttributeString unchanged.
    /// </summary>
    private string childAction;
    /// <summary>
    /// A ushort holds 0 to 65535. XmlConvert.ToUInt16 throws on larger text such as "70000", and
    /// the catch in LoadFromXml then keeps that text in xtraProperty while cnt keeps its previous
    /// value.
    /// </summary>
    private ushort cnt;
    /// <summary>
    /// The drop counters are ulong, so negative text such as "-1" fails to convert and goes to
    /// xtraProperty instead of being stored.
    /// </summary>
    private ulong dropPktAvg;
    private ulong dropPktBase;
    private ulong dropPktCum;
    private ulong dropPktLast;
    private ulong dropPktMax;
    private ulong dropPktMin;
    private ulong dropPktPer;
    /// <summary>
    /// The percentage fields are bytes, 0 to 255, so text outside that range or with a sign fails
    /// in XmlConvert.ToByte. Nothing here limits them to 100.
    /// </summary>
    private byte dropPktPercentageAvg;
    private byte dropPktPercentageLast;
    private byte dropPktPercentageMax;
    private byte dropPktPercentageMin;
    /// <summary>
    /// Stored as ushort, so the same 0 to 65535 limit as cnt applies on load.
    /// </summary>
    private ushort dropPktPercentageSpct;
    /// <summary>
    /// Kept as the raw attribute text. LoadFromXml does not check it against the pattern in
    /// DropPktPercentageThrMeta.
    /// </summary>
    private string dropPktPercentageThr;
    /// <summary>
    /// Unlike the other percentage fields this one is a signed sbyte, -128 to 127. "-5" loads here,
    /// but a value such as "200" overflows and lands in xtraProperty.
    /// </summary>
    private sbyte dropPktPercentageTr;
    private byte dropPktPercentageTrBase;
    /// <summary>
    /// A signed 64-bit value parsed with XmlConvert.ToInt64.
    /// </summary>
    private long dropPktPercentageTtl;
    private double dropPktRate;
    private ushort dropPktSpct;
    private string dropPktThr;
    /// <summary>
    /// Signed long, while dropPktTrBase beside it is an unsigned ulong. Negative text therefore
    /// loads here but fails for the base field.
    /// </summary>
    private long dropPktTr;
    private ulong dropPktTrBase;
    /// <summary>
    /// The excess fields use the same types as the drop fields above, one for one, and follow the
    /// same conversion and failure rules on load.
    /// </summary>
    private ulong excessPktAvg;
    private ulong excessPktBase;
    private ulong excessPktCum;
    private ulong excessPktLast;
    private ulong excessPktMax;
    private ulong excessPktMin;
    private ulong excessPktPer;
    private byte excessPktPercentageAvg;
    private byte excessPktPercentageLast;
    private byte excessPktPercentageMax;
    private byte excessPktPercentageMin;
    private ushort excessPktPercentageSpct;
    private string excessPktPercentageThr;
    private sbyte excessPktPercentageTr;
    private byte excessPktPercentageTrBase;
    private long excessPktPercentageTtl;
    private double excessPktRate;
    private ushort excessPktSpct;
    private string excessPktThr;
    private long excessPktTr;
    private ulong excessPktTrBase;
    /// <summary>
    /// Stored as uint, 0 to 4294967295, the same span the range strings in the meta fields give.
    /// </summary>
    private uint lastCollOffset;
    /// <summary>
    /// These three time values stay as text. Nothing in this class parses them into a date type, so
    /// their format is only described by the patterns in ModTsMeta, RepIntvEndMeta and
    /// RepIntvStartMeta.
    /// </summary>
    private string modTs;
    private string repIntvEnd;
    private string repIntvStart;
    /// <summary>
    /// 15 is binary 1111, the four lowest bits. MarkDirty copies it into dirtyMask0 as a whole.
    /// </summary>
    private const uint FLD_MASK0 = 15u;

    /// <summary>
    /// Holds the same single "admin" entry that the Meta descriptor below receives as its privilege
    /// list.
    /// </summary>
    public static string[] AccessPrivilege = new string[] { "admin", };
    /// <summary>
    /// Leaves every numeric field at zero and every string field at null, with no parent attached.
    /// A later LoadFromXml call fills it.
    /// </summary>
    public FabricAcDropExcess1d() {
        
    }
    /// <summary>
    /// Sets the parent link first and only then adds this object to the parent's list, so the
    /// parent receives an object that already points back to it.
    /// </summary>
    public FabricAcDropExcess1d(ManagedObject pMo) {
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }
    /// <summary>
    /// Unlike the other properties this one is protected internal, so it is visible only to derived
    /// types and to code in the same assembly. WriteXml still writes the value.
    /// </summary>
    protected internal string ChildAction { get { return childAction; } }
    public ushort Cnt { get { return cnt; } }
    
    public ulong DropPktAvg { get { return dropPktAvg; } }
    
    public ulong DropPktBase { get { return dropPktBase; } }
    
    public ulong DropPktCum { get { return dropPktCum; } }
    
    public ulong DropPktLast { get { return dropPktLast; } }
    
    public ulong DropPktMax { get { return dropPktMax; } }
    
    public ulong DropPktMin { get { return dropPktMin; } }
    
    public ulong DropPktPer { get { return dropPktPer; } }
    
    public byte DropPktPercentageAvg { get { return dropPktPercentageAvg; } }
    
    public byte DropPktPercentageLast { get { return dropPktPercentageLast; } }
    
    public byte DropPktPercentageMax { get { return dropPktPercentageMax; } }
    
    public byte DropPktPercentageMin { get { return dropPktPercentageMin; } }
    
    public ushort DropPktPercentageSpct { get { return dropPktPercentageSpct; } }
    
    public string DropPktPercentageThr { get { return dropPktPercentageThr; } }
    
    public sbyte DropPktPercentageTr { get { return dropPktPercentageTr; } }
    
    public byte DropPktPercentageTrBase { get { return dropPktPercentageTrBase; } }
    
    public long DropPktPercentageTtl { get { return dropPktPercentageTtl; } }
    
    public double DropPktRate { get { return dropPktRate; } }
    
    public ushort DropPktSpct { get { return dropPktSpct; } }
    
    public string DropPktThr { get { return dropPktThr; } }
    
    public long DropPktTr { get { return dropPktTr; } }
    
    public ulong DropPktTrBase { get { return dropPktTrBase; } }
    
    public ulong ExcessPktAvg { get { return excessPktAvg; } }
    
    public ulong ExcessPktBase { get { return excessPktBase; } }
    
    public ulong ExcessPktCum { get { return excessPktCum; } }
    
    public ulong ExcessPktLast { get { return excessPktLast; } }
    
    public ulong ExcessPktMax { get { return excessPktMax; } }
    
    public ulong ExcessPktMin { get { return excessPktMin; } }
    
    public ulong ExcessPktPer { get { return excessPktPer; } }
    
    public byte ExcessPktPercentageAvg { get { return excessPktPercentageAvg; } }
    
    public byte ExcessPktPercentageLast { get { return excessPktPercentageLast; } }
    
    public byte ExcessPktPercentageMax { get { return excessPktPercentageMax; } }
    
    public byte ExcessPktPercentageMin { get { return excessPktPercentageMin; } }
    
    public ushort ExcessPktPercentageSpct { get { return excessPktPercentageSpct; } }
    
    public string ExcessPktPercentageThr { get { return excessPktPercentageThr; } }
    
    public sbyte ExcessPktPercentageTr { get { return excessPktPercentageTr; } }
    
    public byte ExcessPktPercentageTrBase { get { return excessPktPercentageTrBase; } }
    
    public long ExcessPktPercentageTtl { get { return excessPktPercentageTtl; } }
    
    public double ExcessPktRate { get { return excessPktRate; } }
    
    public ushort ExcessPktSpct { get { return excessPktSpct; } }
    
    public string ExcessPktThr { get { return excessPktThr; } }
    
    public long ExcessPktTr { get { return excessPktTr; } }
    
    public ulong ExcessPktTrBase { get { return excessPktTrBase; } }
    
    public uint LastCollOffset { get { return lastCollOffset; } }
    
    public string ModTs { get { return modTs; } }
    
    public string RepIntvEnd { get { return repIntvEnd; } }
    
    public string RepIntvStart { get { return repIntvStart; } }
    
    /// <summary>
    /// Each meta pairs the property name with the exact attribute name that LoadFromXml and
    /// WriteXml use, so renaming an attribute means changing the switch case, the WriteXml call and
    /// this string together. All metas in this class pass the same version value and the same
    /// single range string.
    /// </summary>
    public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    /// <summary>
    /// DnMeta and RnMeta are the only metas that pass 0 and 256 in the two slots the others leave
    /// null.
    /// </summary>
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)256, null, new string[] {  }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta DropPktAvgMeta = new AciPropertyMeta("DropPktAvg", "dropPktAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta DropPktBaseMeta = new AciPropertyMeta("DropPktBase", "dropPktBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta DropPktCumMeta = new AciPropertyMeta("DropPktCum", "dropPktCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta DropPktLastMeta = new AciPropertyMeta("DropPktLast", "dropPktLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta DropPktMaxMeta = new AciPropertyMeta("DropPktMax", "dropPktMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta DropPktMinMeta = new AciPropertyMeta("DropPktMin", "dropPktMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta DropPktPerMeta = new AciPropertyMeta("DropPktPer", "dropPktPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    /// <summary>
    /// The type given to each meta matches its field's type here, byte for the percentage values,
    /// so a change to a field's type should be made in its meta as well.
    /// </summary>
    public static readonly AciPropertyMeta DropPktPercentageAvgMeta = new AciPropertyMeta("DropPktPercentageAvg", "dropPktPercentageAvg", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta DropPktPercentageLastMeta = new AciPropertyMeta("DropPktPercentageLast", "dropPktPercentageLast", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta DropPktPercentageMaxMeta = new AciPropertyMeta("DropPktPercentageMax", "dropPktPercentageMax", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta DropPktPercentageMinMeta = new AciPropertyMeta("DropPktPercentageMin", "dropPktPercentageMin", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta DropPktPercentageSpctMeta = new AciPropertyMeta("DropPktPercentageSpct", "dropPktPercentageSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    /// <summary>
    /// The pattern accepts up to 57 comma-terminated names followed by at most one more name
    /// without a comma, so a list holds at most 58 names. Because both parts may repeat zero times,
    /// the empty string also matches. The same pattern text appears in DropPktThrMeta,
    /// ExcessPktPercentageThrMeta and ExcessPktThrMeta.
    /// </summary>
    public static readonly AciPropertyMeta DropPktPercentageThrMeta = new AciPropertyMeta("DropPktPercentageThr", "dropPktPercentageThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295" });
    /// <summary>
    /// Declared as sbyte to match the signed field, which differs from the byte used by the other
    /// percentage metas.
    /// </summary>
    public static readonly AciPropertyMeta DropPktPercentageTrMeta = new AciPropertyMeta("DropPktPercentageTr", "dropPktPercentageTr", typeof(sbyte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta DropPktPercentageTrBaseMeta = new AciPropertyMeta("DropPktPercentageTrBase", "dropPktPercentageTrBase", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta DropPktPercentageTtlMeta = new AciPropertyMeta("DropPktPercentageTtl", "dropPktPercentageTtl", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta DropPktRateMeta = new AciPropertyMeta("DropPktRate", "dropPktRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta DropPktSpctMeta = new AciPropertyMeta("DropPktSpct", "dropPktSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta DropPktThrMeta = new AciPropertyMeta("DropPktThr", "dropPktThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta DropPktTrMeta = new AciPropertyMeta("DropPktTr", "dropPktTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta DropPktTrBaseMeta = new AciPropertyMeta("DropPktTrBase", "dropPktTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta ExcessPktAvgMeta = new AciPropertyMeta("ExcessPktAvg", "excessPktAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta ExcessPktBaseMeta = new AciPropertyMeta("ExcessPktBase", "excessPktBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta ExcessPktCumMeta = new AciPropertyMeta("ExcessPktCum", "excessPktCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta ExcessPktLastMeta = new AciPropertyMeta("ExcessPktLast", "excessPktLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta ExcessPktMaxMeta = new AciPropertyMeta("ExcessPktMax", "excessPktMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta ExcessPktMinMeta = new AciPropertyMeta("ExcessPktMin", "excessPktMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta ExcessPktPerMeta = new AciPropertyMeta("ExcessPktPer", "excessPktPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta ExcessPktPercentageAvgMeta = new AciPropertyMeta("ExcessPktPercentageAvg", "excessPktPercentageAvg", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta ExcessPktPercentageLastMeta = new AciPropertyMeta("ExcessPktPercentageLast", "excessPktPercentageLast", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta ExcessPktPercentageMaxMeta = new AciPropertyMeta("ExcessPktPercentageMax", "excessPktPercentageMax", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta ExcessPktPercentageMinMeta = new AciPropertyMeta("ExcessPktPercentageMin", "excessPktPercentageMin", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta ExcessPktPercentageSpctMeta = new AciPropertyMeta("ExcessPktPercentageSpct", "excessPktPercentageSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta ExcessPktPercentageThrMeta = new AciPropertyMeta("ExcessPktPercentageThr", "excessPktPercentageThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta ExcessPktPercentageTrMeta = new AciPropertyMeta("ExcessPktPercentageTr", "excessPktPercentageTr", typeof(sbyte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta ExcessPktPercentageTrBaseMeta = new AciPropertyMeta("ExcessPktPercentageTrBase", "excessPktPercentageTrBase", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta ExcessPktPercentageTtlMeta = new AciPropertyMeta("ExcessPktPercentageTtl", "excessPktPercentageTtl", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta ExcessPktRateMeta = new AciPropertyMeta("ExcessPktRate", "excessPktRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta ExcessPktSpctMeta = new AciPropertyMeta("ExcessPktSpct", "excessPktSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta ExcessPktThrMeta = new AciPropertyMeta("ExcessPktThr", "excessPktThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta ExcessPktTrMeta = new AciPropertyMeta("ExcessPktTr", "excessPktTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta ExcessPktTrBaseMeta = new AciPropertyMeta("ExcessPktTrBase", "excessPktTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    /// <summary>
    /// The pattern asks for a four-digit year, a month from 01 to 12, a two-digit day from 00 to
    /// 31, a 'T', an hour from 00 to 23, and minutes and seconds from 00 to 59. After that may come
    /// three fraction digits and an offset written only with '+'. ModTsMeta is the only meta in
    /// this class with a non-empty list in the slot after the pattern, here the names defaultValue
    /// and never.
    /// </summary>
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never", }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] { "0-4294967295" });
    /// <summary>
    /// RnMeta carries the same 0 and 256 slot values as DnMeta.
    /// </summary>
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)256, null, new string[] {  }, new string[] { "0-4294967295" });
    /// <summary>
    /// Status is the only ReadWrite meta in this class. Its pattern allows a comma-separated list
    /// of created, modified and deleted, at most three items.
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });
    #endregion
      /// <summary>
      /// Sets all four low bits of dirtyMask0 at once. This replaces the old mask value instead of
      /// adding bits to it.
      /// </summary>
      public override void MarkDirty() {
         dirtyMask0 = FLD_MASK0;
      }
#region Child Parent methods
    /// <summary>
    /// The explicit cast throws InvalidCastException when mo is a ManagedObject that is not also an
    /// AciBase. In that case nothing is added to the child list.
    /// </summary>
    public void AddChild(ManagedObject mo) { child.Add((AciBase)mo); }
#endregion
       

#region Xml functions
        #region WriteXml methods
        //@Write member functions
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            // Uses "fabricAcDropExcess1d" as the element name, the same XML name given to the Meta
            // descriptor.
            WriteXml(w, "fabricAcDropExcess1d", option);
        }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
           // With the Dirty option and a clean object the method returns before WriteStartElement,
           // so nothing is written at all, not even an empty element and not the children.
           if (option == WriteXmlOption.Dirty && !IsDirty()) return;
            w.WriteStartElement(localName);
            // Each attribute block below checks for the All option, so no attributes are written
            // for any other option. For example, with Dirty on an object after MarkDirty, the
            // output is a bare fabricAcDropExcess1d element holding only what childWriteXml
            // writes.
            if (option == WriteXmlOption.All) {
              w.WriteAttributeString("childAction", childAction);
            }
            if (option == WriteXmlOption.All) {
              // XmlConvert.ToString uses invariant formatting, so the written numbers do not
              // depend on the current thread culture, and LoadFromXml can read them back with the
              // matching XmlConvert parser.
              w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(cnt));
            }
            if (option == WriteXmlOption.All) {
              // Attributes are written in alphabetical order, so dn always comes before rn. That
              // ordering lets LoadFromXml derive a missing rn from dn when this output is read
              // back.
              w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.All) {
              w.WriteAttributeString("dropPktAvg", System.Xml.XmlConvert.ToString(dropPktAvg));
            }
            if (option == WriteXmlOption.All) {
              w.WriteAttributeString("dropPktBase", System.Xml.XmlConvert.ToString(dropPktBase));
            }
            if (option == WriteXmlOption.All) {
              w.WriteAttributeString("dropPktCum", System.Xml.XmlConvert.ToString(dropPktCum));
            }
            if (option == WriteXmlOption.All) {
              w.WriteAttributeString("dropPktLast", System.Xml.XmlConvert.ToString(dropPktLast));
            }
            if (option == WriteXmlOption.All) {
              w.WriteAttributeString("dropPktMax", System.Xml.XmlConvert.ToString(dropPktMax));
            }
            if (option == WriteXmlOption.All) {
              w.WriteAttributeString("dropPktMin", System.Xml.XmlConvert.ToString(dropPktMin));
            }
            if (option == WriteXmlOption.All) {
              w.WriteAttributeString("dropPktPer", System.Xml.XmlConvert.ToString(dropPktPer));
            }
            if (option == WriteXmlOption.All) {
              w.WriteAttributeString("dropPktPercentageAvg", System.Xml.XmlConvert.ToString(dropPktPercentageAvg));
            }
            if (option == WriteXmlOption.All) {
              w.WriteAttributeString("dropPktPercentageLast", System.Xml.XmlConvert.ToString(dropPktPercentageLast));
            }
            if (option == WriteXmlOption.All) {
              w.WriteAttributeString("dropPktPercentageMax", System.Xml.XmlConvert.ToString(dropPktPercentageMax));
            }
            if (option == WriteXmlOption.All) {
              w.WriteAttributeString("dropPktPercentageMin", System.Xml.XmlConvert.ToString(dropPktPercentageMin));
            }
            if (option == WriteXmlOption.All) {
              w.WriteAttributeString("dropPktPercentageSpct", System.Xml.XmlConvert.ToString(dropPktPercentageSpct));
            }
            if (option == WriteXmlOption.All) {
              w.WriteAttributeString("dropPktPercentageThr", dropPktPercentageThr);
            }
            if (option == WriteXmlOption.All) {
              w.WriteAttributeString("dropPktPercentageTr", System.Xml.XmlConvert.ToString(dropPktPercentageTr));
            }
            if (option == WriteXmlOption.All) {
              w.WriteAttributeString("dropPktPercentageTrBase", System.Xml.XmlConvert.ToString(dropPktPercentageTrBase));
            }
            if (option == WriteXmlOption.All) {
              w.WriteAttributeString("dropPktPercentageTtl", System.Xml.XmlConvert.ToString(dropPktPercentageTtl));
            }
            if (option == WriteXmlOption.All) {
              w.WriteAttributeString("dropPktRate", System.Xml.XmlConvert.ToString(dropPktRate));
            }
            if (option == WriteXmlOption.All) {
              w.WriteAttributeString("dropPktSpct", System.Xml.XmlConvert.ToString(dropPktSpct));
            }
            if (option == WriteXmlOption.All) {
              w.WriteAttributeString("dropPktThr", dropPktThr);
            }
            if (option == WriteXmlOption.All) {
              w.WriteAttributeString("dropPktTr", System.Xml.XmlConvert.ToString(dropPktTr));
            }
            if (option == WriteXmlOption.All) {
              w.WriteAttributeString("dropPktTrBase", System.Xml.XmlConvert.ToString(dropPktTrBase));
            }
            if (option == WriteXmlOption.All) {
              w.WriteAttributeString("excessPktAvg", System.Xml.XmlConvert.ToString(excessPktAvg));
            }
            if (option == WriteXmlOption.All) {
              w.WriteAttributeString("excessPktBase", System.Xml.XmlConvert.ToString(excessPktBase));
            }
            if (option == WriteXmlOption.All) {
              w.WriteAttributeString("excessPktCum", System.Xml.XmlConvert.ToString(excessPktCum));
            }
            if (option == WriteXmlOption.All) {
              w.WriteAttributeString("excessPktLast", System.Xml.XmlConvert.ToString(excessPktLast));
            }
            if (option == WriteXmlOption.All) {
              w.WriteAttributeString("excessPktMax", System.Xml.XmlConvert.ToString(excessPktMax));
            }
            if (option == WriteXmlOption.All) {
              w.WriteAttributeString("excessPktMin", System.Xml.XmlConvert.ToString(excessPktMin));
            }
            if (option == WriteXmlOption.All) {
              w.WriteAttributeString("excessPktPer", System.Xml.XmlConvert.ToString(excessPktPer));
            }
            if (option == WriteXmlOption.All) {
              w.WriteAttributeString("excessPktPercentageAvg", System.Xml.XmlConvert.ToString(excessPktPercentageAvg));
            }
            if (option == WriteXmlOption.All) {
              w.WriteAttributeString("excessPktPercentageLast", System.Xml.XmlConvert.ToString(excessPktPercentageLast));
            }
            if (option == WriteXmlOption.All) {
              w.WriteAttributeString("excessPktPercentageMax", System.Xml.XmlConvert.ToString(excessPktPercentageMax));
            }
            if (option == WriteXmlOption.All) {
              w.WriteAttributeString("excessPktPercentageMin", System.Xml.XmlConvert.ToString(excessPktPercentageMin));
            }
            if (option == WriteXmlOption.All) {
              w.WriteAttributeString("excessPktPercentageSpct", System.Xml.XmlConvert.ToString(excessPktPercentageSpct));
            }
            if (option == WriteXmlOption.All) {
              w.WriteAttributeString("excessPktPercentageThr", excessPktPercentageThr);
            }
            if (option == WriteXmlOption.All) {
              w.WriteAttributeString("excessPktPercentageTr", System.Xml.XmlConvert.ToString(excessPktPercentageTr));
            }
            if (option == WriteXmlOption.All) {
              w.WriteAttributeString("excessPktPercentageTrBase", System.Xml.XmlConvert.ToString(excessPktPercentageTrBase));
            }
            if (option == WriteXmlOption.All) {
              w.WriteAttributeString("excessPktPercentageTtl", System.Xml.XmlConvert.ToString(excessPktPercentageTtl));
            }
            if (option == WriteXmlOption.All) {
              w.WriteAttributeString("excessPktRate", System.Xml.XmlConvert.ToString(excessPktRate));
            }
            if (option == WriteXmlOption.All) {
              w.WriteAttributeString("excessPktSpct", System.Xml.XmlConvert.ToString(excessPktSpct));
            }
            if (option == WriteXmlOption.All) {
              w.WriteAttributeString("excessPktThr", excessPktThr);
            }
            if (option == WriteXmlOption.All) {
              w.WriteAttributeString("excessPktTr", System.Xml.XmlConvert.ToString(excessPktTr));
            }
            if (option == WriteXmlOption.All) {
              w.WriteAttributeString("excessPktTrBase", System.Xml.XmlConvert.ToString(excessPktTrBase));
            }
            if (option == WriteXmlOption.All) {
              w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(lastCollOffset));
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
              // When rn is empty and dn is set, the regex drops everything up to the last slash
              // that is not inside square brackets. It tracks depth with a balancing group that
              // rises on '[' and falls on ']'. For dn "a/b[x/y]" the slash inside the brackets is
              // skipped, so rn becomes "b[x/y]". If rn is set, it is written unchanged.
              w.WriteAttributeString("rn", (string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option == WriteXmlOption.All) {
              w.WriteAttributeString("status", status);
            }
                // Children are written after all attributes because XmlWriter does not accept an
                // attribute once child content has started inside the element. The option passes
                // through unchanged, so a Dirty write also filters the children.
                childWriteXml(w, option);
            // If neither attributes nor children were written, XmlWriter closes the element in its
            // short self-closing form.
            w.WriteEndElement();
        }

        //@Load from XML functions
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // IsEmptyElement is read first because it is only true while the reader sits on the
            // element itself. After MoveToNextAttribute it reports false, and an empty element
            // would then be read as if it had children.
            bool isEmpty = r.IsEmptyElement;
            // The same handle is later passed to every child's LoadFromXml, so the whole subtree
            // shares it.
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                // The try covers a single attribute, so a bad value loses only that one conversion
                // and the loop carries on with the next attribute.
                try {
                  switch (r.Name) {
                    case "childAction":
                        childAction = r.Value;
                        break;
                    case "cnt":
                        // For example, cnt="12" stores 12. cnt="abc" throws FormatException and
                        // cnt="70000" throws OverflowException, and both go to the catch below.
                        cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
                        break;
                    case "dn":
                        dn = r.Value;
                        break;
                    case "dropPktAvg":
                        dropPktAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                    case "dropPktBase":
                        dropPktBase = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                    case "dropPktCum":
                        dropPktCum = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                    case "dropPktLast":
                        dropPktLast = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                    case "dropPktMax":
                        dropPktMax = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                    case "dropPktMin":
                        dropPktMin = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                    case "dropPktPer":
                        dropPktPer = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                    case "dropPktPercentageAvg":
                        dropPktPercentageAvg = System.Xml.XmlConvert.ToByte(r.Value);
                        break;
                    case "dropPktPercentageLast":
                        dropPktPercentageLast = System.Xml.XmlConvert.ToByte(r.Value);
                        break;
                    case "dropPktPercentageMax":
                        dropPktPercentageMax = System.Xml.XmlConvert.ToByte(r.Value);
                        break;
                    case "dropPktPercentageMin":
                        dropPktPercentageMin = System.Xml.XmlConvert.ToByte(r.Value);
                        break;
                    case "dropPktPercentageSpct":
                        dropPktPercentageSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                        break;
                    case "dropPktPercentageThr":
                        dropPktPercentageThr = r.Value;
                        break;
                    case "dropPktPercentageTr":
                        // XmlConvert.ToSByte accepts negative text such as "-3", which the byte
                        // fields reject.
                        dropPktPercentageTr = System.Xml.XmlConvert.ToSByte(r.Value);
                        break;
                    case "dropPktPercentageTrBase":
                        dropPktPercentageTrBase = System.Xml.XmlConvert.ToByte(r.Value);
                        break;
                    case "dropPktPercentageTtl":
                        dropPktPercentageTtl = System.Xml.XmlConvert.ToInt64(r.Value);
                        break;
                    case "dropPktRate":
                        dropPktRate = System.Xml.XmlConvert.ToDouble(r.Value);
                        break;
                    case "dropPktSpct":
                        dropPktSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                        break;
                    case "dropPktThr":
                        dropPktThr = r.Value;
                        break;
                    case "dropPktTr":
                        dropPktTr = System.Xml.XmlConvert.ToInt64(r.Value);
                        break;
                    case "dropPktTrBase":
                        dropPktTrBase = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                    case "excessPktAvg":
                        excessPktAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                    case "excessPktBase":
                        excessPktBase = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                    case "excessPktCum":
                        excessPktCum = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                    case "excessPktLast":
                        excessPktLast = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                    case "excessPktMax":
                        excessPktMax = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                    case "excessPktMin":
                        excessPktMin = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                    case "excessPktPer":
                        excessPktPer = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                    case "excessPktPercentageAvg":
                        excessPktPercentageAvg = System.Xml.XmlConvert.ToByte(r.Value);
                        break;
                    case "excessPktPercentageLast":
                        excessPktPercentageLast = System.Xml.XmlConvert.ToByte(r.Value);
                        break;
                    case "excessPktPercentageMax":
                        excessPktPercentageMax = System.Xml.XmlConvert.ToByte(r.Value);
                        break;
                    case "excessPktPercentageMin":
                        excessPktPercentageMin = System.Xml.XmlConvert.ToByte(r.Value);
                        break;
                    case "excessPktPercentageSpct":
                        excessPktPercentageSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                        break;
                    case "excessPktPercentageThr":
                        excessPktPercentageThr = r.Value;
                        break;
                    case "excessPktPercentageTr":
                        excessPktPercentageTr = System.Xml.XmlConvert.ToSByte(r.Value);
                        break;
                    case "excessPktPercentageTrBase":
                        excessPktPercentageTrBase = System.Xml.XmlConvert.ToByte(r.Value);
                        break;
                    case "excessPktPercentageTtl":
                        excessPktPercentageTtl = System.Xml.XmlConvert.ToInt64(r.Value);
                        break;
                    case "excessPktRate":
                        excessPktRate = System.Xml.XmlConvert.ToDouble(r.Value);
                        break;
                    case "excessPktSpct":
                        excessPktSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                        break;
                    case "excessPktThr":
                        excessPktThr = r.Value;
                        break;
                    case "excessPktTr":
                        excessPktTr = System.Xml.XmlConvert.ToInt64(r.Value);
                        break;
                    case "excessPktTrBase":
                        excessPktTrBase = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                    case "lastCollOffset":
                        lastCollOffset = System.Xml.XmlConvert.ToUInt32(r.Value);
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
                        // This only derives rn from dn when dn has already been read, so it
                        // depends on "dn" coming before "rn" in the attribute order. For example,
                        // dn "x/y/z" with an empty rn gives rn "z", because the pattern removes
                        // everything up to and including the last slash.
                        rn = ((string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value);
                        break;
                    case "status":
                        status = r.Value;
                        break;
                    default:
                        // Any attribute name with no case above is kept as text under the key that
                        // Utils.FirstCharUpper makes from the name. The value is not converted.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                }
                catch (Exception e) { 
                    // Reached when a conversion throws, or when Add throws. The raw text is stored
                    // through the indexer, which overwrites any earlier entry for that key, and
                    // the typed field keeps the value it had before.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has no children or end tag, so the method stops here and leaves the
            // reader on its last attribute for the caller.
            if (isEmpty) return;
            while (r.Read()) {
                // Each child consumes its subtree up to its own end tag, so the first EndElement
                // this loop meets is the end of this element.
                if (r.NodeType == XmlNodeType.EndElement) return;
                // Text, whitespace and comment nodes between children are skipped without being
                // stored.
                if (r.NodeType != XmlNodeType.Element) continue;
                // The element name chooses the class that ClassFactory creates. The cast to
                // AciBase throws if the created object is not an AciBase.
                AciBase child = (AciBase) ClassFactory.CreateObject(r.Name);
                // The child joins the list before it loads, so it stays in the list even if its
                // own LoadFromXml throws partway.
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }

        #endregion
        #region  Get Mo path functions
        /// <summary>
        /// Always returns the text "None", whatever dn holds. String.Format with no arguments
        /// returns the format string unchanged.
        /// </summary>
        public string MakePDn()
        {
            return String.Format("None");
        }
        #endregion
#endregion

#region Meta informtion
        /// <summary>
        /// The descriptor is marked OutputOnly and grants access to "admin". It lists the property
        /// metas in alphabetical attribute-name order, the same order WriteXml uses, and each entry
        /// refers to a static field above.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FabricAcDropExcess1d", "fabricAcDropExcess1d", "CDfabricAcDropExcess1d", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] { "admin", }, new AciPropertyMeta[] {
            CntMeta, 
            DnMeta, 
            DropPktAvgMeta, 
            DropPktBaseMeta, 
            DropPktCumMeta, 
            DropPktLastMeta, 
            DropPktMaxMeta, 
            DropPktMinMeta, 
            DropPktPerMeta, 
            DropPktPercentageAvgMeta, 
            DropPktPercentageLastMeta, 
            DropPktPercentageMaxMeta, 
            DropPktPercentageMinMeta, 
            DropPktPercentageSpctMeta, 
            DropPktPercentageThrMeta, 
            DropPktPercentageTrMeta, 
            DropPktPercentageTrBaseMeta, 
            DropPktPercentageTtlMeta, 
            DropPktRateMeta, 
            DropPktSpctMeta, 
            DropPktThrMeta, 
            DropPktTrMeta, 
            DropPktTrBaseMeta, 
            ExcessPktAvgMeta, 
            ExcessPktBaseMeta, 
            ExcessPktCumMeta, 
            ExcessPktLastMeta, 
            ExcessPktMaxMeta, 
            ExcessPktMinMeta, 
            ExcessPktPerMeta, 
            ExcessPktPercentageAvgMeta, 
            ExcessPktPercentageLastMeta, 
            ExcessPktPercentageMaxMeta, 
            ExcessPktPercentageMinMeta, 
            ExcessPktPercentageSpctMeta, 
            ExcessPktPercentageThrMeta, 
            ExcessPktPercentageTrMeta, 
            ExcessPktPercentageTrBaseMeta, 
            ExcessPktPercentageTtlMeta, 
            ExcessPktRateMeta, 
            ExcessPktSpctMeta, 
            ExcessPktThrMeta, 
            ExcessPktTrMeta, 
            ExcessPktTrBaseMeta, 
            LastCollOffsetMeta, 
            ModTsMeta, 
            RepIntvEndMeta, 
            RepIntvStartMeta, 
            RnMeta, 
            StatusMeta, 
        }  );
#endregion
    }
}
