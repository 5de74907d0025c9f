/*
 * Models one read-only statistics record as a managed object. It holds counters, timestamps and
 * nine values (Avg, Last, Max, Min, Spct, Thr, Tr, TrBase, Ttl) for each of the prefixes
 * loadAverage1m, loadAverage5m, loadAverage15m, runProc and totalProc. Static AciPropertyMeta
 * entries describe every exposed property, and the class-level Meta gathers them. Data enters
 * through LoadFromXml, which maps XML attributes onto private fields, parks unknown or unparsable
 * attributes in xtraProperty and recursively builds child objects. WriteXml emits the same
 * attribute names and then delegates child output to childWriteXml, so the reader, the writer, the
 * fields and the metadata must be kept in step when a property is added or renamed.
 */
using System.Xml;

namespace Calranex.Aci {
/// <summary>
/// The members dn, rn, status, child, xtraProperty and dirtyMask0 are used here but not declared
/// here, so they come from the base type chain and are shared with the base class's own logic.
/// </summary>
public class ProcSysLoad1qtr :ManagedObject {

	/// <summary>
	/// Leaves every numeric field at zero and every string field at null, and sets no parent link;
	/// LoadFromXml is what fills the object afterwards.
	/// </summary>
	public ProcSysLoad1qtr() {
	}

	/// <summary>
	/// The parent link is set before the object registers itself in the parent's children, so the
	/// parent sees an already-linked child. A null pMo makes the second call throw a
	/// NullReferenceException.
	/// </summary>
	public ProcSysLoad1qtr(ManagedObject pMo) {
		this.SetParentManagedObject(pMo);
		pMo.AddManagedObject(this);
	}

	/// <summary>
	/// Assigns rather than ORs, so after this call dirtyMask0 holds exactly the bits of FLD_MASK0
	/// and any other bits that were set are cleared.
	/// </summary>
	public override void MarkDirty() {
		this.dirtyMask0 = FLD_MASK0;
	}

	/// <summary>
	/// This array is public, static and not readonly, so callers can replace or mutate it; Meta
	/// below receives its own separate array with the same two entries, so changes here do not
	/// reach Meta.
	/// </summary>
	public static string[] AccessPrivilege =  new string[]{ "admin", "ops"};
	/// <summary>
	/// Each property entry pairs the PascalCase property name with the camelCase attribute name
	/// used in WriteXml and LoadFromXml, plus the CLR type of the backing field. Cnt is declared as
	/// ushort, matching the field and the ToUInt16 parse, while the range string passed last is the
	/// same "0-4294967295" for every entry in this class.
	/// </summary>
	public static readonly AciPropertyMeta CntMeta =  new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{  }, new string[]{ "0-4294967295" });
	/// <summary>
	/// DnMeta and RnMeta are the only property entries that pass 0 and 256 in the sixth and seventh
	/// positions; every other entry passes null there.
	/// </summary>
	public static readonly AciPropertyMeta DnMeta =  new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{  }, new string[]{ "0-4294967295" });
	public static readonly AciPropertyMeta LastCollOffsetMeta =  new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{  }, new string[]{ "0-4294967295" });
	public static readonly AciPropertyMeta LoadAverage15mAvgMeta =  new AciPropertyMeta("LoadAverage15mAvg", "loadAverage15mAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{  }, new string[]{ "0-4294967295" });
	public static readonly AciPropertyMeta LoadAverage15mLastMeta =  new AciPropertyMeta("LoadAverage15mLast", "loadAverage15mLast", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{  }, new string[]{ "0-4294967295" });
	public static readonly AciPropertyMeta LoadAverage15mMaxMeta =  new AciPropertyMeta("LoadAverage15mMax", "loadAverage15mMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{  }, new string[]{ "0-4294967295" });
	public static readonly AciPropertyMeta LoadAverage15mMinMeta =  new AciPropertyMeta("LoadAverage15mMin", "loadAverage15mMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{  }, new string[]{ "0-4294967295" });
	public static readonly AciPropertyMeta LoadAverage15mSpctMeta =  new AciPropertyMeta("LoadAverage15mSpct", "loadAverage15mSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{  }, new string[]{ "0-4294967295" });
	/// <summary>
	/// The pattern admits a comma-separated list of up to 58 tokens from the fixed vocabulary, for
	/// example "maxCrit,avgWarn"; because both repetition counts allow zero, an empty string also
	/// fits the pattern. The field itself is stored as raw text and is not checked against this
	/// pattern anywhere in this class.
	/// </summary>
	public static readonly AciPropertyMeta LoadAverage15mThrMeta =  new AciPropertyMeta("LoadAverage15mThr", "loadAverage15mThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{  }, new string[]{ "0-4294967295" });
	public static readonly AciPropertyMeta LoadAverage15mTrMeta =  new AciPropertyMeta("LoadAverage15mTr", "loadAverage15mTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{  }, new string[]{ "0-4294967295" });
	public static readonly AciPropertyMeta LoadAverage15mTrBaseMeta =  new AciPropertyMeta("LoadAverage15mTrBase", "loadAverage15mTrBase", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{  }, new string[]{ "0-4294967295" });
	public static readonly AciPropertyMeta LoadAverage15mTtlMeta =  new AciPropertyMeta("LoadAverage15mTtl", "loadAverage15mTtl", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{  }, new string[]{ "0-4294967295" });
	public static readonly AciPropertyMeta LoadAverage1mAvgMeta =  new AciPropertyMeta("LoadAverage1mAvg", "loadAverage1mAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{  }, new string[]{ "0-4294967295" });
	public static readonly AciPropertyMeta LoadAverage1mLastMeta =  new AciPropertyMeta("LoadAverage1mLast", "loadAverage1mLast", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{  }, new string[]{ "0-4294967295" });
	public static readonly AciPropertyMeta LoadAverage1mMaxMeta =  new AciPropertyMeta("LoadAverage1mMax", "loadAverage1mMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{  }, new string[]{ "0-4294967295" });
	public static readonly AciPropertyMeta LoadAverage1mMinMeta =  new AciPropertyMeta("LoadAverage1mMin", "loadAverage1mMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{  }, new string[]{ "0-4294967295" });
	public static readonly AciPropertyMeta LoadAverage1mSpctMeta =  new AciPropertyMeta("LoadAverage1mSpct", "loadAverage1mSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{  }, new string[]{ "0-4294967295" });
	/// <summary>
	/// Same threshold vocabulary and list pattern as LoadAverage15mThrMeta, applied to the 1m
	/// value.
	/// </summary>
	public static readonly AciPropertyMeta LoadAverage1mThrMeta =  new AciPropertyMeta("LoadAverage1mThr", "loadAverage1mThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{  }, new string[]{ "0-4294967295" });
	public static readonly AciPropertyMeta LoadAverage1mTrMeta =  new AciPropertyMeta("LoadAverage1mTr", "loadAverage1mTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{  }, new string[]{ "0-4294967295" });
	public static readonly AciPropertyMeta LoadAverage1mTrBaseMeta =  new AciPropertyMeta("LoadAverage1mTrBase", "loadAverage1mTrBase", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{  }, new string[]{ "0-4294967295" });
	public static readonly AciPropertyMeta LoadAverage1mTtlMeta =  new AciPropertyMeta("LoadAverage1mTtl", "loadAverage1mTtl", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{  }, new string[]{ "0-4294967295" });
	public static readonly AciPropertyMeta LoadAverage5mAvgMeta =  new AciPropertyMeta("LoadAverage5mAvg", "loadAverage5mAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{  }, new string[]{ "0-4294967295" });
	public static readonly AciPropertyMeta LoadAverage5mLastMeta =  new AciPropertyMeta("LoadAverage5mLast", "loadAverage5mLast", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{  }, new string[]{ "0-4294967295" });
	public static readonly AciPropertyMeta LoadAverage5mMaxMeta =  new AciPropertyMeta("LoadAverage5mMax", "loadAverage5mMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{  }, new string[]{ "0-4294967295" });
	public static readonly AciPropertyMeta LoadAverage5mMinMeta =  new AciPropertyMeta("LoadAverage5mMin", "loadAverage5mMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{  }, new string[]{ "0-4294967295" });
	public static readonly AciPropertyMeta LoadAverage5mSpctMeta =  new AciPropertyMeta("LoadAverage5mSpct", "loadAverage5mSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{  }, new string[]{ "0-4294967295" });
	/// <summary>
	/// Same threshold vocabulary and list pattern as LoadAverage15mThrMeta, applied to the 5m
	/// value.
	/// </summary>
	public static readonly AciPropertyMeta LoadAverage5mThrMeta =  new AciPropertyMeta("LoadAverage5mThr", "loadAverage5mThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{  }, new string[]{ "0-4294967295" });
	public static readonly AciPropertyMeta LoadAverage5mTrMeta =  new AciPropertyMeta("LoadAverage5mTr", "loadAverage5mTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{  }, new string[]{ "0-4294967295" });
	public static readonly AciPropertyMeta LoadAverage5mTrBaseMeta =  new AciPropertyMeta("LoadAverage5mTrBase", "loadAverage5mTrBase", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{  }, new string[]{ "0-4294967295" });
	public static readonly AciPropertyMeta LoadAverage5mTtlMeta =  new AciPropertyMeta("LoadAverage5mTtl", "loadAverage5mTtl", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{  }, new string[]{ "0-4294967295" });
	/// <summary>
	/// The pattern takes a four-digit year, month 01-12, a two-digit day, "T", hour 00-23, minutes
	/// and seconds 00-59, an optional three-digit fraction after a dot and an optional "+hh:mm"
	/// offset. ModTsMeta is the only entry whose ninth argument is non-empty, listing
	/// "defaultValue" and "never".
	/// </summary>
	public static readonly AciPropertyMeta ModTsMeta =  new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{ "defaultValue", "never", }, new string[]{ "0-4294967295" });
	/// <summary>
	/// Uses the same timestamp pattern as ModTsMeta, but with an empty ninth-argument list.
	/// </summary>
	public static readonly AciPropertyMeta RepIntvEndMeta =  new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{  }, new string[]{ "0-4294967295" });
	public static readonly AciPropertyMeta RepIntvStartMeta =  new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{  }, new string[]{ "0-4294967295" });
	/// <summary>
	/// RnMeta must stay in line with the rn fallback in WriteXml and LoadFromXml, which can derive
	/// rn from dn when rn is empty.
	/// </summary>
	public static readonly AciPropertyMeta RnMeta =  new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{  }, new string[]{ "0-4294967295" });
	public static readonly AciPropertyMeta RunProcAvgMeta =  new AciPropertyMeta("RunProcAvg", "runProcAvg", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{  }, new string[]{ "0-4294967295" });
	public static readonly AciPropertyMeta RunProcLastMeta =  new AciPropertyMeta("RunProcLast", "runProcLast", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{  }, new string[]{ "0-4294967295" });
	public static readonly AciPropertyMeta RunProcMaxMeta =  new AciPropertyMeta("RunProcMax", "runProcMax", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{  }, new string[]{ "0-4294967295" });
	public static readonly AciPropertyMeta RunProcMinMeta =  new AciPropertyMeta("RunProcMin", "runProcMin", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{  }, new string[]{ "0-4294967295" });
	public static readonly AciPropertyMeta RunProcSpctMeta =  new AciPropertyMeta("RunProcSpct", "runProcSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{  }, new string[]{ "0-4294967295" });
	/// <summary>
	/// Same threshold vocabulary and list pattern as LoadAverage15mThrMeta, applied to runProc.
	/// </summary>
	public static readonly AciPropertyMeta RunProcThrMeta =  new AciPropertyMeta("RunProcThr", "runProcThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{  }, new string[]{ "0-4294967295" });
	/// <summary>
	/// Tr is declared int (signed), while the other runProc counters are uint and Ttl is long; the
	/// field types and the XmlConvert parse calls match these declarations.
	/// </summary>
	public static readonly AciPropertyMeta RunProcTrMeta =  new AciPropertyMeta("RunProcTr", "runProcTr", typeof(int), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{  }, new string[]{ "0-4294967295" });
	public static readonly AciPropertyMeta RunProcTrBaseMeta =  new AciPropertyMeta("RunProcTrBase", "runProcTrBase", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{  }, new string[]{ "0-4294967295" });
	public static readonly AciPropertyMeta RunProcTtlMeta =  new AciPropertyMeta("RunProcTtl", "runProcTtl", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{  }, new string[]{ "0-4294967295" });
	/// <summary>
	/// Status is the only property entry here with ReadWrite access; all others are ReadOnly.
	/// </summary>
	public static readonly AciPropertyMeta StatusMeta =  new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{  }, new string[]{ "0-4294967295" });
	public static readonly AciPropertyMeta TotalProcAvgMeta =  new AciPropertyMeta("TotalProcAvg", "totalProcAvg", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{  }, new string[]{ "0-4294967295" });
	public static readonly AciPropertyMeta TotalProcLastMeta =  new AciPropertyMeta("TotalProcLast", "totalProcLast", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{  }, new string[]{ "0-4294967295" });
	public static readonly AciPropertyMeta TotalProcMaxMeta =  new AciPropertyMeta("TotalProcMax", "totalProcMax", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{  }, new string[]{ "0-4294967295" });
	public static readonly AciPropertyMeta TotalProcMinMeta =  new AciPropertyMeta("TotalProcMin", "totalProcMin", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{  }, new string[]{ "0-4294967295" });
	public static readonly AciPropertyMeta TotalProcSpctMeta =  new AciPropertyMeta("TotalProcSpct", "totalProcSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{  }, new string[]{ "0-4294967295" });
	/// <summary>
	/// Same threshold vocabulary and list pattern as LoadAverage15mThrMeta, applied to totalProc.
	/// </summary>
	public static readonly AciPropertyMeta TotalProcThrMeta =  new AciPropertyMeta("TotalProcThr", "totalProcThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{  }, new string[]{ "0-4294967295" });
	public static readonly AciPropertyMeta TotalProcTrMeta =  new AciPropertyMeta("TotalProcTr", "totalProcTr", typeof(int), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{  }, new string[]{ "0-4294967295" });
	public static readonly AciPropertyMeta TotalProcTrBaseMeta =  new AciPropertyMeta("TotalProcTrBase", "totalProcTrBase", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{  }, new string[]{ "0-4294967295" });
	public static readonly AciPropertyMeta TotalProcTtlMeta =  new AciPropertyMeta("TotalProcTtl", "totalProcTtl", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{  }, new string[]{ "0-4294967295" });
	/// <summary>
	/// Lists 53 property entries in the same order as the attributes in WriteXml. The childAction
	/// field has no entry here even though it is read and written as an attribute, so anything
	/// driven by Meta will not see it.
	/// </summary>
	public static readonly AciMoMeta Meta =  new AciMoMeta("ProcSysLoad1qtr", "procSysLoad1qtr", "CDprocSysLoad1qtr", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{ }, new string[]{ "admin", "ops"}, new AciPropertyMeta[]{ CntMeta, DnMeta, LastCollOffsetMeta, LoadAverage15mAvgMeta, LoadAverage15mLastMeta, LoadAverage15mMaxMeta, LoadAverage15mMinMeta, LoadAverage15mSpctMeta, LoadAverage15mThrMeta, LoadAverage15mTrMeta, LoadAverage15mTrBaseMeta, LoadAverage15mTtlMeta, LoadAverage1mAvgMeta, LoadAverage1mLastMeta, LoadAverage1mMaxMeta, LoadAverage1mMinMeta, LoadAverage1mSpctMeta, LoadAverage1mThrMeta, LoadAverage1mTrMeta, LoadAverage1mTrBaseMeta, LoadAverage1mTtlMeta, LoadAverage5mAvgMeta, LoadAverage5mLastMeta, LoadAverage5mMaxMeta, LoadAverage5mMinMeta, LoadAverage5mSpctMeta, LoadAverage5mThrMeta, LoadAverage5mTrMeta, LoadAverage5mTrBaseMeta, LoadAverage5mTtlMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, RunProcAvgMeta, RunProcLastMeta, RunProcMaxMeta, RunProcMinMeta, RunProcSpctMeta, RunProcThrMeta, RunProcTrMeta, RunProcTrBaseMeta, RunProcTtlMeta, StatusMeta, TotalProcAvgMeta, TotalProcLastMeta, TotalProcMaxMeta, TotalProcMinMeta, TotalProcSpctMeta, TotalProcThrMeta, TotalProcTrMeta, TotalProcTrBaseMeta, TotalProcTtlMeta, });
	/// <summary>
	/// Read from and written to the "childAction" attribute but exposed only through the protected
	/// internal ChildAction property.
	/// </summary>
	private string childAction;
	/// <summary>
	/// A ushort, so LoadFromXml can accept values only up to 65535; larger text fails to parse and
	/// is diverted to xtraProperty.
	/// </summary>
	private ushort cnt;
	private uint lastCollOffset;
	/// <summary>
	/// Each load-average window keeps nine values: Avg, Last, Max, Min, Tr, TrBase and Ttl as
	/// double, Spct as ushort and Thr as a raw comma-separated string.
	/// </summary>
	private double loadAverage15mAvg;
	private double loadAverage15mLast;
	private double loadAverage15mMax;
	private double loadAverage15mMin;
	private ushort loadAverage15mSpct;
	private string loadAverage15mThr;
	private double loadAverage15mTr;
	private double loadAverage15mTrBase;
	private double loadAverage15mTtl;
	private double loadAverage1mAvg;
	private double loadAverage1mLast;
	private double loadAverage1mMax;
	private double loadAverage1mMin;
	private ushort loadAverage1mSpct;
	private string loadAverage1mThr;
	private double loadAverage1mTr;
	private double loadAverage1mTrBase;
	private double loadAverage1mTtl;
	private double loadAverage5mAvg;
	private double loadAverage5mLast;
	private double loadAverage5mMax;
	private double loadAverage5mMin;
	private ushort loadAverage5mSpct;
	private string loadAverage5mThr;
	private double loadAverage5mTr;
	private double loadAverage5mTrBase;
	private double loadAverage5mTtl;
	/// <summary>
	/// The three timestamp fields are kept as the raw attribute text; nothing here parses or
	/// validates them.
	/// </summary>
	private string modTs;
	private string repIntvEnd;
	private string repIntvStart;
	/// <summary>
	/// The runProc and totalProc blocks use uint for Avg, Last, Max, Min and TrBase, ushort for
	/// Spct, int for Tr and long for Ttl, and their parse calls in LoadFromXml follow the same
	/// types.
	/// </summary>
	private uint runProcAvg;
	private uint runProcLast;
	private uint runProcMax;
	private uint runProcMin;
	private ushort runProcSpct;
	private string runProcThr;
	private int runProcTr;
	private uint runProcTrBase;
	private long runProcTtl;
	private uint totalProcAvg;
	private uint totalProcLast;
	private uint totalProcMax;
	private uint totalProcMin;
	private ushort totalProcSpct;
	private string totalProcThr;
	private int totalProcTr;
	private uint totalProcTrBase;
	private long totalProcTtl;
	/// <summary>
	/// The value MarkDirty copies into dirtyMask0.
	/// </summary>
	private const uint FLD_MASK0 = 0x0fU;

	/// <summary>
	/// This is the only property that is not public; the getters in this class have no setters, so
	/// the fields change only inside LoadFromXml.
	/// </summary>
	protected internal string ChildAction {
		get { return this.childAction; }

	}

	/// <summary>
	/// Returns 0 if no "cnt" attribute was loaded or if parsing it failed.
	/// </summary>
	public ushort Cnt {
		get { return this.cnt; }

	}

	public uint LastCollOffset {
		get { return this.lastCollOffset; }

	}

	/// <summary>
	/// The double-valued getters return 0.0 until a matching attribute has been parsed; a value
	/// that failed to parse leaves the previous value in place.
	/// </summary>
	public double LoadAverage15mAvg {
		get { return this.loadAverage15mAvg; }

	}

	public double LoadAverage15mLast {
		get { return this.loadAverage15mLast; }

	}

	public double LoadAverage15mMax {
		get { return this.loadAverage15mMax; }

	}

	public double LoadAverage15mMin {
		get { return this.loadAverage15mMin; }

	}

	public ushort LoadAverage15mSpct {
		get { return this.loadAverage15mSpct; }

	}

	/// <summary>
	/// Returns the raw list text, or null if the attribute never appeared.
	/// </summary>
	public string LoadAverage15mThr {
		get { return this.loadAverage15mThr; }

	}

	public double LoadAverage15mTr {
		get { return this.loadAverage15mTr; }

	}

	public double LoadAverage15mTrBase {
		get { return this.loadAverage15mTrBase; }

	}

	public double LoadAverage15mTtl {
		get { return this.loadAverage15mTtl; }

	}

	public double LoadAverage1mAvg {
		get { return this.loadAverage1mAvg; }

	}

	public double LoadAverage1mLast {
		get { return this.loadAverage1mLast; }

	}

	public double LoadAverage1mMax {
		get { return this.loadAverage1mMax; }

	}

	public double LoadAverage1mMin {
		get { return this.loadAverage1mMin; }

	}

	public ushort LoadAverage1mSpct {
		get { return this.loadAverage1mSpct; }

	}

	public string LoadAverage1mThr {
		get { return this.loadAverage1mThr; }

	}

	public double LoadAverage1mTr {
		get { return this.loadAverage1mTr; }

	}

	public double LoadAverage1mTrBase {
		get { return this.loadAverage1mTrBase; }

	}

	public double LoadAverage1mTtl {
		get { return this.loadAverage1mTtl; }

	}

	public double LoadAverage5mAvg {
		get { return this.loadAverage5mAvg; }

	}

	public double LoadAverage5mLast {
		get { return this.loadAverage5mLast; }

	}

	public double LoadAverage5mMax {
		get { return this.loadAverage5mMax; }

	}

	public double LoadAverage5mMin {
		get { return this.loadAverage5mMin; }

	}

	public ushort LoadAverage5mSpct {
		get { return this.loadAverage5mSpct; }

	}

	public string LoadAverage5mThr {
		get { return this.loadAverage5mThr; }

	}

	public double LoadAverage5mTr {
		get { return this.loadAverage5mTr; }

	}

	public double LoadAverage5mTrBase {
		get { return this.loadAverage5mTrBase; }

	}

	public double LoadAverage5mTtl {
		get { return this.loadAverage5mTtl; }

	}

	/// <summary>
	/// Returns the attribute text unchanged, for example with or without a fraction or offset,
	/// exactly as received.
	/// </summary>
	public string ModTs {
		get { return this.modTs; }

	}

	public string RepIntvEnd {
		get { return this.repIntvEnd; }

	}

	public string RepIntvStart {
		get { return this.repIntvStart; }

	}

	public uint RunProcAvg {
		get { return this.runProcAvg; }

	}

	public uint RunProcLast {
		get { return this.runProcLast; }

	}

	public uint RunProcMax {
		get { return this.runProcMax; }

	}

	public uint RunProcMin {
		get { return this.runProcMin; }

	}

	public ushort RunProcSpct {
		get { return this.runProcSpct; }

	}

	public string RunProcThr {
		get { return this.runProcThr; }

	}

	/// <summary>
	/// Unlike the other runProc getters this can be negative, because the field is parsed with
	/// ToInt32.
	/// </summary>
	public int RunProcTr {
		get { return this.runProcTr; }

	}

	public uint RunProcTrBase {
		get { return this.runProcTrBase; }

	}

	/// <summary>
	/// Ttl is long, so totals above the uint range still parse.
	/// </summary>
	public long RunProcTtl {
		get { return this.runProcTtl; }

	}

	public uint TotalProcAvg {
		get { return this.totalProcAvg; }

	}

	public uint TotalProcLast {
		get { return this.totalProcLast; }

	}

	public uint TotalProcMax {
		get { return this.totalProcMax; }

	}

	public uint TotalProcMin {
		get { return this.totalProcMin; }

	}

	public ushort TotalProcSpct {
		get { return this.totalProcSpct; }

	}

	public string TotalProcThr {
		get { return this.totalProcThr; }

	}

	public int TotalProcTr {
		get { return this.totalProcTr; }

	}

	public uint TotalProcTrBase {
		get { return this.totalProcTrBase; }

	}

	public long TotalProcTtl {
		get { return this.totalProcTtl; }

	}

	/// <summary>
	/// Casts to AciBase before adding, so passing a ManagedObject that is not an AciBase throws
	/// InvalidCastException. Unlike the second constructor, this does not set any parent link on
	/// mo.
	/// </summary>
	public void AddChild(ManagedObject mo) {
		child.Add((AciBase) mo);
	}

        /// <summary>
        /// Fixes the element name to "procSysLoad1qtr", which matches the second argument of Meta,
        /// and forwards the option unchanged.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
                this.WriteXml(w, "procSysLoad1qtr", option);
        }
        
        
        
        /// <summary>
        /// Writes one element with an attribute per field, then the children, then the end tag.
        /// Under the Dirty option, a clean object writes nothing at all. A dirty object writes a
        /// bare element with children, because every attribute is gated on All.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
			// The early return happens before WriteStartElement, so a skipped object leaves no
			// empty tag in the output.
			if (option == WriteXmlOption.Dirty && !this.IsDirty()) {
				return;
			}
			w.WriteStartElement(localName);
			// Each attribute is gated separately on option == All; any other option value writes
			// no attributes for this object.
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("childAction", this.childAction);
			}
			if (option == WriteXmlOption.All) {
				// XmlConvert formats numbers culture-independently, so a value such as 1.5 is
				// written as "1.5" on every locale, and LoadFromXml's XmlConvert parse reads it
				// back to the same value.
				w.WriteAttributeString("cnt", XmlConvert.ToString(this.cnt));
			}
			if (option == WriteXmlOption.All) {
				// The dn comes from the base class state.
				w.WriteAttributeString("dn", this.dn);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(this.lastCollOffset));
			}
			if (option == WriteXmlOption.All) {
				// Doubles use XmlConvert's forms, so NaN is written as "NaN" and positive infinity
				// as "INF".
				w.WriteAttributeString("loadAverage15mAvg", XmlConvert.ToString(this.loadAverage15mAvg));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("loadAverage15mLast", XmlConvert.ToString(this.loadAverage15mLast));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("loadAverage15mMax", XmlConvert.ToString(this.loadAverage15mMax));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("loadAverage15mMin", XmlConvert.ToString(this.loadAverage15mMin));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("loadAverage15mSpct", XmlConvert.ToString(this.loadAverage15mSpct));
			}
			if (option == WriteXmlOption.All) {
				// The threshold string is written as stored, without checking it against the
				// pattern in LoadAverage15mThrMeta.
				w.WriteAttributeString("loadAverage15mThr", this.loadAverage15mThr);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("loadAverage15mTr", XmlConvert.ToString(this.loadAverage15mTr));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("loadAverage15mTrBase", XmlConvert.ToString(this.loadAverage15mTrBase));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("loadAverage15mTtl", XmlConvert.ToString(this.loadAverage15mTtl));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("loadAverage1mAvg", XmlConvert.ToString(this.loadAverage1mAvg));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("loadAverage1mLast", XmlConvert.ToString(this.loadAverage1mLast));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("loadAverage1mMax", XmlConvert.ToString(this.loadAverage1mMax));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("loadAverage1mMin", XmlConvert.ToString(this.loadAverage1mMin));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("loadAverage1mSpct", XmlConvert.ToString(this.loadAverage1mSpct));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("loadAverage1mThr", this.loadAverage1mThr);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("loadAverage1mTr", XmlConvert.ToString(this.loadAverage1mTr));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("loadAverage1mTrBase", XmlConvert.ToString(this.loadAverage1mTrBase));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("loadAverage1mTtl", XmlConvert.ToString(this.loadAverage1mTtl));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("loadAverage5mAvg", XmlConvert.ToString(this.loadAverage5mAvg));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("loadAverage5mLast", XmlConvert.ToString(this.loadAverage5mLast));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("loadAverage5mMax", XmlConvert.ToString(this.loadAverage5mMax));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("loadAverage5mMin", XmlConvert.ToString(this.loadAverage5mMin));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("loadAverage5mSpct", XmlConvert.ToString(this.loadAverage5mSpct));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("loadAverage5mThr", this.loadAverage5mThr);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("loadAverage5mTr", XmlConvert.ToString(this.loadAverage5mTr));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("loadAverage5mTrBase", XmlConvert.ToString(this.loadAverage5mTrBase));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("loadAverage5mTtl", XmlConvert.ToString(this.loadAverage5mTtl));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("modTs", this.modTs);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("repIntvStart", this.repIntvStart);
			}
			if (option == WriteXmlOption.All) {
				// When rn is empty and dn is not, the written rn is derived from dn. The regex
				// consumes the longest prefix ending in a "/" that lies outside square brackets,
				// tracking depth with a balancing group. For example, "a/b/c" gives "c" and
				// "a/b[x/y]" gives "b[x/y]", because the slash inside the brackets is at depth 1.
				// The stored rn field is not changed.
				w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("runProcAvg", XmlConvert.ToString(this.runProcAvg));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("runProcLast", XmlConvert.ToString(this.runProcLast));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("runProcMax", XmlConvert.ToString(this.runProcMax));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("runProcMin", XmlConvert.ToString(this.runProcMin));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("runProcSpct", XmlConvert.ToString(this.runProcSpct));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("runProcThr", this.runProcThr);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("runProcTr", XmlConvert.ToString(this.runProcTr));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("runProcTrBase", XmlConvert.ToString(this.runProcTrBase));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("runProcTtl", XmlConvert.ToString(this.runProcTtl));
			}
			if (option == WriteXmlOption.All) {
				// Status is written only under All, like every other attribute, even though it is
				// the one ReadWrite property.
				w.WriteAttributeString("status", this.status);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("totalProcAvg", XmlConvert.ToString(this.totalProcAvg));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("totalProcLast", XmlConvert.ToString(this.totalProcLast));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("totalProcMax", XmlConvert.ToString(this.totalProcMax));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("totalProcMin", XmlConvert.ToString(this.totalProcMin));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("totalProcSpct", XmlConvert.ToString(this.totalProcSpct));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("totalProcThr", this.totalProcThr);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("totalProcTr", XmlConvert.ToString(this.totalProcTr));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("totalProcTrBase", XmlConvert.ToString(this.totalProcTrBase));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("totalProcTtl", XmlConvert.ToString(this.totalProcTtl));
			}
			// Children must come after all attributes, since XmlWriter rejects attribute writes
			// once element content has started.
			childWriteXml(w, option);
			// Closes the element opened above, after the children, so the nesting stays balanced.
			w.WriteEndElement();
		}

		/// <summary>
		/// Expects the reader to be positioned on this object's start element. It reads attributes
		/// first, then child elements, up to this element's end tag. Each attribute is handled
		/// independently, so one bad value does not stop the rest from loading.
		/// </summary>
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
			// Captured before moving to the attributes, because once the reader sits on an
			// attribute IsEmptyElement no longer describes the element.
			bool empty = r.IsEmptyElement;
			// The same handle is passed down to every child's LoadFromXml below.
			this.SetHandle(Acihandle);
			// Attributes not present in the XML leave their fields at whatever value they already
			// held, so loading into a reused object can mix old and new values.
			while(r.MoveToNextAttribute()) {
				// Any exception from a conversion or from the default branch lands in the catch
				// below, and the field assignment is skipped.
				try {
					switch (r.Name) {
					
					case "childAction": {
						this.childAction = r.Value;
					}
					break;
					
					case "cnt": {
						// For example, "70000" exceeds the ushort range, so ToUInt16 throws; cnt
						// keeps its previous value and the raw text goes to xtraProperty.
						this.cnt = XmlConvert.ToUInt16(r.Value);
					}
					break;
					
					case "dn": {
						// The rn case reads this.dn, so the outcome for an empty rn attribute
						// depends on whether dn was already seen.
						this.dn = r.Value;
					}
					break;
					
					case "lastCollOffset": {
						this.lastCollOffset = XmlConvert.ToUInt32(r.Value);
					}
					break;
					
					case "loadAverage15mAvg": {
						this.loadAverage15mAvg = XmlConvert.ToDouble(r.Value);
					}
					break;
					
					case "loadAverage15mLast": {
						this.loadAverage15mLast = XmlConvert.ToDouble(r.Value);
					}
					break;
					
					case "loadAverage15mMax": {
						this.loadAverage15mMax = XmlConvert.ToDouble(r.Value);
					}
					break;
					
					case "loadAverage15mMin": {
						this.loadAverage15mMin = XmlConvert.ToDouble(r.Value);
					}
					break;
					
					case "loadAverage15mSpct": {
						this.loadAverage15mSpct = XmlConvert.ToUInt16(r.Value);
					}
					break;
					
					case "loadAverage15mThr": {
						// Stored verbatim, so any comma-separated text, including text outside the
						// threshold vocabulary, is accepted.
						this.loadAverage15mThr = r.Value;
					}
					break;
					
					case "loadAverage15mTr": {
						this.loadAverage15mTr = XmlConvert.ToDouble(r.Value);
					}
					break;
					
					case "loadAverage15mTrBase": {
						this.loadAverage15mTrBase = XmlConvert.ToDouble(r.Value);
					}
					break;
					
					case "loadAverage15mTtl": {
						this.loadAverage15mTtl = XmlConvert.ToDouble(r.Value);
					}
					break;
					
					case "loadAverage1mAvg": {
						this.loadAverage1mAvg = XmlConvert.ToDouble(r.Value);
					}
					break;
					
					case "loadAverage1mLast": {
						this.loadAverage1mLast = XmlConvert.ToDouble(r.Value);
					}
					break;
					
					case "loadAverage1mMax": {
						this.loadAverage1mMax = XmlConvert.ToDouble(r.Value);
					}
					break;
					
					case "loadAverage1mMin": {
						this.loadAverage1mMin = XmlConvert.ToDouble(r.Value);
					}
					break;
					
					case "loadAverage1mSpct": {
						this.loadAverage1mSpct = XmlConvert.ToUInt16(r.Value);
					}
					break;
					
					case "loadAverage1mThr": {
						this.loadAverage1mThr = r.Value;
					}
					break;
					
					case "loadAverage1mTr": {
						this.loadAverage1mTr = XmlConvert.ToDouble(r.Value);
					}
					break;
					
					case "loadAverage1mTrBase": {
						this.loadAverage1mTrBase = XmlConvert.ToDouble(r.Value);
					}
					break;
					
					case "loadAverage1mTtl": {
						this.loadAverage1mTtl = XmlConvert.ToDouble(r.Value);
					}
					break;
					
					case "loadAverage5mAvg": {
						this.loadAverage5mAvg = XmlConvert.ToDouble(r.Value);
					}
					break;
					
					case "loadAverage5mLast": {
						this.loadAverage5mLast = XmlConvert.ToDouble(r.Value);
					}
					break;
					
					case "loadAverage5mMax": {
						this.loadAverage5mMax = XmlConvert.ToDouble(r.Value);
					}
					break;
					
					case "loadAverage5mMin": {
						this.loadAverage5mMin = XmlConvert.ToDouble(r.Value);
					}
					break;
					
					case "loadAverage5mSpct": {
						this.loadAverage5mSpct = XmlConvert.ToUInt16(r.Value);
					}
					break;
					
					case "loadAverage5mThr": {
						this.loadAverage5mThr = r.Value;
					}
					break;
					
					case "loadAverage5mTr": {
						this.loadAverage5mTr = XmlConvert.ToDouble(r.Value);
					}
					break;
					
					case "loadAverage5mTrBase": {
						this.loadAverage5mTrBase = XmlConvert.ToDouble(r.Value);
					}
					break;
					
					case "loadAverage5mTtl": {
						this.loadAverage5mTtl = XmlConvert.ToDouble(r.Value);
					}
					break;
					
					case "modTs": {
						this.modTs = r.Value;
					}
					break;
					
					case "repIntvEnd": {
						this.repIntvEnd = r.Value;
					}
					break;
					
					case "repIntvStart": {
						this.repIntvStart = r.Value;
					}
					break;
					
					case "rn": {
						// An empty rn is derived from dn with the same regex as WriteXml, but only
						// if dn is already set. If the empty rn attribute comes before dn, rn
						// stays empty, because attribute order in the input decides the result.
						this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
					}
					break;
					
					case "runProcAvg": {
						this.runProcAvg = XmlConvert.ToUInt32(r.Value);
					}
					break;
					
					case "runProcLast": {
						this.runProcLast = XmlConvert.ToUInt32(r.Value);
					}
					break;
					
					case "runProcMax": {
						this.runProcMax = XmlConvert.ToUInt32(r.Value);
					}
					break;
					
					case "runProcMin": {
						this.runProcMin = XmlConvert.ToUInt32(r.Value);
					}
					break;
					
					case "runProcSpct": {
						this.runProcSpct = XmlConvert.ToUInt16(r.Value);
					}
					break;
					
					case "runProcThr": {
						this.runProcThr = r.Value;
					}
					break;
					
					case "runProcTr": {
						// ToInt32 accepts a leading minus sign, so negative values such as "-3"
						// load normally here, while the uint fields reject them.
						this.runProcTr = XmlConvert.ToInt32(r.Value);
					}
					break;
					
					case "runProcTrBase": {
						this.runProcTrBase = XmlConvert.ToUInt32(r.Value);
					}
					break;
					
					case "runProcTtl": {
						// ToInt64 lets this total exceed the 4294967295 limit of the uint
						// counters.
						this.runProcTtl = XmlConvert.ToInt64(r.Value);
					}
					break;
					
					case "status": {
						// Status is taken as raw text without checking it against the
						// created/modified/deleted pattern.
						this.status = r.Value;
					}
					break;
					
					case "totalProcAvg": {
						this.totalProcAvg = XmlConvert.ToUInt32(r.Value);
					}
					break;
					
					case "totalProcLast": {
						this.totalProcLast = XmlConvert.ToUInt32(r.Value);
					}
					break;
					
					case "totalProcMax": {
						this.totalProcMax = XmlConvert.ToUInt32(r.Value);
					}
					break;
					
					case "totalProcMin": {
						this.totalProcMin = XmlConvert.ToUInt32(r.Value);
					}
					break;
					
					case "totalProcSpct": {
						this.totalProcSpct = XmlConvert.ToUInt16(r.Value);
					}
					break;
					
					case "totalProcThr": {
						this.totalProcThr = r.Value;
					}
					break;
					
					case "totalProcTr": {
						this.totalProcTr = XmlConvert.ToInt32(r.Value);
					}
					break;
					
					case "totalProcTrBase": {
						this.totalProcTrBase = XmlConvert.ToUInt32(r.Value);
					}
					break;
					
					case "totalProcTtl": {
						this.totalProcTtl = XmlConvert.ToInt64(r.Value);
					}
					break;

                        default:
                            // Unknown attributes are kept under Utils.FirstCharUpper of the
                            // attribute name. If Add throws, for example on a key already present,
                            // the catch below stores the value through the indexer instead.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
					}
				}
				catch {
                        // Parse failures and rejected adds both end here, and the indexer
                        // overwrites any existing entry, so the last value for a given key wins.
                        xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			// A self-closing element has no children and no end tag to wait for, so reading
			// further would consume the parent's nodes.
			if (empty) {
				return;
			}
			// Read moves from the last attribute into the element content. Each child's
			// LoadFromXml consumes through its own end tag, so the next EndElement seen here
			// belongs to this element.
			while (r.Read()) {
				// Returning here leaves the reader on this element's end tag, which is what a
				// parent's loop expects after calling LoadFromXml on it.
				if(r.NodeType == System.Xml.XmlNodeType.EndElement)
					return;
                // Text, whitespace and comment nodes between children are ignored.
                if (r.NodeType != System.Xml.XmlNodeType.Element)
                	continue;
                // The element name chooses the class through ClassFactory; the result is cast to
                // AciBase, which throws if the created object is of another type. The local
                // variable shadows the child field, hence the explicit this.child on the next
                // line.
                AciBase child = (AciBase)ClassFactory.CreateObject(r.Name);
                // The child is added before it is loaded, so it is already in the collection when
                // its own attributes and children are read.
                this.child.Add(child);
                // The handle passed to this method is forwarded, so the whole subtree shares it.
                child.LoadFromXml(r, Acihandle);
			}
		}

		/// <summary>
		/// Returns a fixed parent dn that does not depend on this instance's dn or rn.
		/// </summary>
		public string MakePDn() {

			// With no format arguments and no braces in the text, string.Format returns the text
			// unchanged.
			return string.Format("sys/procsys");
		}
	}
}
