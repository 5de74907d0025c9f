/*
 * Holds one record of numeric and text readings that is filled from an XML element and written
 * back out as one, and can hang under a parent managed object. LoadFromXml copies each attribute
 * into a typed private field, keeps unknown or unparseable attributes as raw text in the inherited
 * xtraProperty store, and then builds every nested element through ClassFactory and loads it
 * recursively. WriteXml emits the fields as attributes in a fixed order, then the children through
 * childWriteXml, and skips the element entirely when the Dirty option finds nothing dirty. The
 * public getters have no setters, so within this class only LoadFromXml assigns the fields; the
 * static metadata describes each property's wire name, type and text pattern.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Text.RegularExpressions;
using System.Linq;

namespace Calranex.Aci {
/// <summary>
/// Managed object whose own state is a flat set of counters, rates, percentages, threshold lists
/// and timestamps. dn, rn, status, child and xtraProperty are not declared here and come from the
/// base class, as do the dirty-mask and child-writing helpers the XML methods call.
/// </summary>
public class EqptIngrTotal1d : ManagedObject {
		
		
		/// <summary>
		/// Leaves every field at its language default (0 for integers, 0.0 for doubles, null for
		/// strings) until LoadFromXml fills it; no parent is linked.
		/// </summary>
		public EqptIngrTotal1d () {
		}
		/// <summary>
		/// Links both ways: the parent is recorded on this object first, then this object registers
		/// itself with the parent, so the parent sees a child whose parent is already set.
		/// </summary>
		public EqptIngrTotal1d (ManagedObject pMo) {
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
		
		/// <summary>
		/// Assigns the class's single mask constant to dirtyMask0 rather than OR-ing it in, so any
		/// earlier bits in that word are replaced.
		/// </summary>
		public override void MarkDirty() {
			dirtyMask0 = FLD_MASK0;
		}

		/// <summary>
		/// Byte readings as unsigned 64-bit values; a loaded value must fit 0 to
		/// 18446744073709551615 or XmlConvert throws and the raw text goes to xtraProperty instead.
		/// </summary>
		private ulong bytesAvg;
		private ulong bytesBase;
		private ulong bytesCum;
		private ulong bytesLast;
		private ulong bytesMax;
		private ulong bytesMin;
		private ulong bytesPer;
		/// <summary>
		/// Rate readings held as doubles; XmlConvert reads and writes them in invariant form,
		/// including the special values "INF", "-INF" and "NaN", so these round-trip unchanged.
		/// </summary>
		private double bytesRate;
		private double bytesRateAvg;
		private double bytesRateLast;
		private double bytesRateMax;
		private double bytesRateMin;
		/// <summary>
		/// Unsigned 16-bit, so a loaded value must lie in 0 to 65535.
		/// </summary>
		private ushort bytesRateSpct;
		/// <summary>
		/// Threshold text kept verbatim as read; it is not checked against the pattern in
		/// BytesRateThrMeta when loaded.
		/// </summary>
		private string bytesRateThr;
		private double bytesRateTr;
		private double bytesRateTrBase;
		private double bytesRateTtl;
		private ushort bytesSpct;
		private string bytesThr;
		/// <summary>
		/// Signed 64-bit, unlike the unsigned bytesTrBase beside it, so it can hold negative values
		/// such as "-5".
		/// </summary>
		private long bytesTr;
		private ulong bytesTrBase;
		/// <summary>
		/// Text read from and written to the "childAction" attribute; exposed only through a
		/// protected internal getter.
		/// </summary>
		private string childAction;
		/// <summary>
		/// Unsigned 16-bit count; "70000" in the XML overflows, leaves the old value in place and
		/// lands in xtraProperty.
		/// </summary>
		private ushort cnt;
		/// <summary>
		/// Unsigned 32-bit, range 0 to 4294967295.
		/// </summary>
		private uint lastCollOffset;
		/// <summary>
		/// Timestamp kept as the raw attribute string, not parsed to a date type, so any text
		/// survives a load and write unchanged.
		/// </summary>
		private string modTs;
		/// <summary>
		/// Packet readings mirror the byte readings above field for field, with the same types and
		/// the same parsing rules.
		/// </summary>
		private ulong pktsAvg;
		private ulong pktsBase;
		private ulong pktsCum;
		private ulong pktsLast;
		private ulong pktsMax;
		private ulong pktsMin;
		private ulong pktsPer;
		private double pktsRate;
		private double pktsRateAvg;
		private double pktsRateLast;
		private double pktsRateMax;
		private double pktsRateMin;
		private ushort pktsRateSpct;
		private string pktsRateThr;
		private double pktsRateTr;
		private double pktsRateTrBase;
		private double pktsRateTtl;
		private ushort pktsSpct;
		private string pktsThr;
		private long pktsTr;
		private ulong pktsTrBase;
		/// <summary>
		/// Interval boundary timestamps, stored as raw strings just like modTs.
		/// </summary>
		private string repIntvEnd;
		private string repIntvStart;
		/// <summary>
		/// Utilization readings as bytes, so only 0 to 255 loads; "256" throws in XmlConvert.ToByte
		/// and is kept as text in xtraProperty.
		/// </summary>
		private byte utilAvg;
		private byte utilLast;
		private byte utilMax;
		private byte utilMin;
		private ushort utilSpct;
		private string utilThr;
		/// <summary>
		/// Signed byte, range -128 to 127, the only 8-bit signed field here.
		/// </summary>
		private sbyte utilTr;
		private byte utilTrBase;
		/// <summary>
		/// Signed 64-bit, wider than the byte-sized util fields around it.
		/// </summary>
		private long utilTtl;
		
		/// <summary>
		/// The mask MarkDirty assigns; it is used nowhere else in this class.
		/// </summary>
		private const uint FLD_MASK0 = 15u;

		/// <summary>
		/// Privilege names as a public static array; the same single value is passed again to the
		/// AciMoMeta below.
		/// </summary>
		public static string[] AccessPrivilege = {"admin"};

		/// <summary>
		/// All getters below return the private field directly, with no conversion or validation.
		/// </summary>
		public ulong BytesAvg {
			get {
				return this.bytesAvg;
			}
		}

		public ulong BytesBase {
			get {
				return this.bytesBase;
			}
		}

		public ulong BytesCum {
			get {
				return this.bytesCum;
			}
		}

		public ulong BytesLast {
			get {
				return this.bytesLast;
			}
		}

		public ulong BytesMax {
			get {
				return this.bytesMax;
			}
		}

		public ulong BytesMin {
			get {
				return this.bytesMin;
			}
		}

		public ulong BytesPer {
			get {
				return this.bytesPer;
			}
		}

		/// <summary>
		/// Rate getters return whatever double was last parsed, which may be NaN or infinity when
		/// the XML held those forms.
		/// </summary>
		public double BytesRate {
			get {
				return this.bytesRate;
			}
		}

		public double BytesRateAvg {
			get {
				return this.bytesRateAvg;
			}
		}

		public double BytesRateLast {
			get {
				return this.bytesRateLast;
			}
		}

		public double BytesRateMax {
			get {
				return this.bytesRateMax;
			}
		}

		public double BytesRateMin {
			get {
				return this.bytesRateMin;
			}
		}

		public ushort BytesRateSpct {
			get {
				return this.bytesRateSpct;
			}
		}

		/// <summary>
		/// Returns null if the attribute never appeared in the loaded XML.
		/// </summary>
		public string BytesRateThr {
			get {
				return this.bytesRateThr;
			}
		}

		public double BytesRateTr {
			get {
				return this.bytesRateTr;
			}
		}

		public double BytesRateTrBase {
			get {
				return this.bytesRateTrBase;
			}
		}

		public double BytesRateTtl {
			get {
				return this.bytesRateTtl;
			}
		}

		public ushort BytesSpct {
			get {
				return this.bytesSpct;
			}
		}

		public string BytesThr {
			get {
				return this.bytesThr;
			}
		}

		/// <summary>
		/// May be negative, unlike BytesTrBase.
		/// </summary>
		public long BytesTr {
			get {
				return this.bytesTr;
			}
		}

		public ulong BytesTrBase {
			get {
				return this.bytesTrBase;
			}
		}

		/// <summary>
		/// Protected internal, unlike the public getters around it, so it is reachable only from
		/// derived types or the same assembly.
		/// </summary>
		protected internal string ChildAction {
			get {
				return this.childAction;
			}
		}

		/// <summary>
		/// Zero until a "cnt" attribute has been loaded.
		/// </summary>
		public ushort Cnt {
			get {
				return this.cnt;
			}
		}

		public uint LastCollOffset {
			get {
				return this.lastCollOffset;
			}
		}

		/// <summary>
		/// Raw text, so callers must parse it themselves if they need a date.
		/// </summary>
		public string ModTs {
			get {
				return this.modTs;
			}
		}

		/// <summary>
		/// Packet getters below follow the same pattern as the byte getters above.
		/// </summary>
		public ulong PktsAvg {
			get {
				return this.pktsAvg;
			}
		}

		public ulong PktsBase {
			get {
				return this.pktsBase;
			}
		}

		public ulong PktsCum {
			get {
				return this.pktsCum;
			}
		}

		public ulong PktsLast {
			get {
				return this.pktsLast;
			}
		}

		public ulong PktsMax {
			get {
				return this.pktsMax;
			}
		}

		public ulong PktsMin {
			get {
				return this.pktsMin;
			}
		}

		public ulong PktsPer {
			get {
				return this.pktsPer;
			}
		}

		public double PktsRate {
			get {
				return this.pktsRate;
			}
		}

		public double PktsRateAvg {
			get {
				return this.pktsRateAvg;
			}
		}

		public double PktsRateLast {
			get {
				return this.pktsRateLast;
			}
		}

		public double PktsRateMax {
			get {
				return this.pktsRateMax;
			}
		}

		public double PktsRateMin {
			get {
				return this.pktsRateMin;
			}
		}

		public ushort PktsRateSpct {
			get {
				return this.pktsRateSpct;
			}
		}

		public string PktsRateThr {
			get {
				return this.pktsRateThr;
			}
		}

		public double PktsRateTr {
			get {
				return this.pktsRateTr;
			}
		}

		public double PktsRateTrBase {
			get {
				return this.pktsRateTrBase;
			}
		}

		public double PktsRateTtl {
			get {
				return this.pktsRateTtl;
			}
		}

		public ushort PktsSpct {
			get {
				return this.pktsSpct;
			}
		}

		public string PktsThr {
			get {
				return this.pktsThr;
			}
		}

		public long PktsTr {
			get {
				return this.pktsTr;
			}
		}

		public ulong PktsTrBase {
			get {
				return this.pktsTrBase;
			}
		}

		public string RepIntvEnd {
			get {
				return this.repIntvEnd;
			}
		}

		public string RepIntvStart {
			get {
				return this.repIntvStart;
			}
		}

		/// <summary>
		/// Byte-sized, so values are 0 to 255.
		/// </summary>
		public byte UtilAvg {
			get {
				return this.utilAvg;
			}
		}

		public byte UtilLast {
			get {
				return this.utilLast;
			}
		}

		public byte UtilMax {
			get {
				return this.utilMax;
			}
		}

		public byte UtilMin {
			get {
				return this.utilMin;
			}
		}

		public ushort UtilSpct {
			get {
				return this.utilSpct;
			}
		}

		public string UtilThr {
			get {
				return this.utilThr;
			}
		}

		/// <summary>
		/// The only signed 8-bit getter; values run from -128 to 127.
		/// </summary>
		public sbyte UtilTr {
			get {
				return this.utilTr;
			}
		}

		public byte UtilTrBase {
			get {
				return this.utilTrBase;
			}
		}

		/// <summary>
		/// Returned as a signed 64-bit value.
		/// </summary>
		public long UtilTtl {
			get {
				return this.utilTtl;
			}
		}

		/// <summary>
		/// Each property meta gives the display name, the XML attribute name, the CLR type, a
		/// version tag and an access type, followed by two optional bounds, an optional pattern, a
		/// list of extra values and a final list; all but StatusMeta are ReadOnly.
		/// </summary>
		public static readonly AciPropertyMeta BytesAvgMeta = new AciPropertyMeta("BytesAvg", "bytesAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {  }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta BytesBaseMeta = new AciPropertyMeta("BytesBase", "bytesBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {  }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta BytesCumMeta = new AciPropertyMeta("BytesCum", "bytesCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {  }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta BytesLastMeta = new AciPropertyMeta("BytesLast", "bytesLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {  }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta BytesMaxMeta = new AciPropertyMeta("BytesMax", "bytesMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {  }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta BytesMinMeta = new AciPropertyMeta("BytesMin", "bytesMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {  }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta BytesPerMeta = new AciPropertyMeta("BytesPer", "bytesPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {  }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta BytesRateMeta = new AciPropertyMeta("BytesRate", "bytesRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {  }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta BytesRateAvgMeta = new AciPropertyMeta("BytesRateAvg", "bytesRateAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {  }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta BytesRateLastMeta = new AciPropertyMeta("BytesRateLast", "bytesRateLast", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {  }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta BytesRateMaxMeta = new AciPropertyMeta("BytesRateMax", "bytesRateMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {  }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta BytesRateMinMeta = new AciPropertyMeta("BytesRateMin", "bytesRateMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {  }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta BytesRateSpctMeta = new AciPropertyMeta("BytesRateSpct", "bytesRateSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {  }, new string[] { "0-4294967295" });
		/// <summary>
		/// Threshold pattern: one to fifty-eight names from the fixed set joined by commas, or the
		/// empty string, e.g. "maxCrit,avgWarn" or "defaultValue".
		/// </summary>
		public static readonly AciPropertyMeta BytesRateThrMeta = new AciPropertyMeta("BytesRateThr", "bytesRateThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta BytesRateTrMeta = new AciPropertyMeta("BytesRateTr", "bytesRateTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {  }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta BytesRateTrBaseMeta = new AciPropertyMeta("BytesRateTrBase", "bytesRateTrBase", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {  }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta BytesRateTtlMeta = new AciPropertyMeta("BytesRateTtl", "bytesRateTtl", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {  }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta BytesSpctMeta = new AciPropertyMeta("BytesSpct", "bytesSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {  }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta BytesThrMeta = new AciPropertyMeta("BytesThr", "bytesThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta BytesTrMeta = new AciPropertyMeta("BytesTr", "bytesTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {  }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta BytesTrBaseMeta = new AciPropertyMeta("BytesTrBase", "bytesTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {  }, new string[] { "0-4294967295" });
		/// <summary>
		/// Metas follow the alphabetical order of the attribute names, which is also the order
		/// WriteXml emits them in.
		/// </summary>
		public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {  }, new string[] { "0-4294967295" });
		/// <summary>
		/// DnMeta and RnMeta are the only metas that pass 0u and 256u in the two bound slots; the
		/// others pass null.
		/// </summary>
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {  }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {  }, new string[] { "0-4294967295" });
		/// <summary>
		/// Timestamp pattern: four-digit year, month 01 to 12, day 00 to 31, "T", hour 00 to 23,
		/// minutes and seconds, then an optional three-digit fraction and an optional "+hh:mm"
		/// offset; this is the only meta listing extra values, "defaultValue" and "never".
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta PktsAvgMeta = new AciPropertyMeta("PktsAvg", "pktsAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {  }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta PktsBaseMeta = new AciPropertyMeta("PktsBase", "pktsBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {  }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta PktsCumMeta = new AciPropertyMeta("PktsCum", "pktsCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {  }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta PktsLastMeta = new AciPropertyMeta("PktsLast", "pktsLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {  }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta PktsMaxMeta = new AciPropertyMeta("PktsMax", "pktsMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {  }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta PktsMinMeta = new AciPropertyMeta("PktsMin", "pktsMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {  }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta PktsPerMeta = new AciPropertyMeta("PktsPer", "pktsPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {  }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta PktsRateMeta = new AciPropertyMeta("PktsRate", "pktsRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {  }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta PktsRateAvgMeta = new AciPropertyMeta("PktsRateAvg", "pktsRateAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {  }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta PktsRateLastMeta = new AciPropertyMeta("PktsRateLast", "pktsRateLast", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {  }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta PktsRateMaxMeta = new AciPropertyMeta("PktsRateMax", "pktsRateMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {  }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta PktsRateMinMeta = new AciPropertyMeta("PktsRateMin", "pktsRateMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {  }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta PktsRateSpctMeta = new AciPropertyMeta("PktsRateSpct", "pktsRateSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {  }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta PktsRateThrMeta = new AciPropertyMeta("PktsRateThr", "pktsRateThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta PktsRateTrMeta = new AciPropertyMeta("PktsRateTr", "pktsRateTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {  }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta PktsRateTrBaseMeta = new AciPropertyMeta("PktsRateTrBase", "pktsRateTrBase", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {  }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta PktsRateTtlMeta = new AciPropertyMeta("PktsRateTtl", "pktsRateTtl", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {  }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta PktsSpctMeta = new AciPropertyMeta("PktsSpct", "pktsSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {  }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta PktsThrMeta = new AciPropertyMeta("PktsThr", "pktsThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta PktsTrMeta = new AciPropertyMeta("PktsTr", "pktsTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {  }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta PktsTrBaseMeta = new AciPropertyMeta("PktsTrBase", "pktsTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {  }, new string[] { "0-4294967295" });
		/// <summary>
		/// The same timestamp pattern as ModTsMeta, with no extra values.
		/// </summary>
		public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {  }, new string[] { "0-4294967295" });
		/// <summary>
		/// The only ReadWrite meta; its pattern allows up to three of created, modified and deleted
		/// joined by commas, e.g. "created,modified".
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, default(uint?), default(uint?), @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta UtilAvgMeta = new AciPropertyMeta("UtilAvg", "utilAvg", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {  }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta UtilLastMeta = new AciPropertyMeta("UtilLast", "utilLast", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {  }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta UtilMaxMeta = new AciPropertyMeta("UtilMax", "utilMax", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {  }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta UtilMinMeta = new AciPropertyMeta("UtilMin", "utilMin", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {  }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta UtilSpctMeta = new AciPropertyMeta("UtilSpct", "utilSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {  }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta UtilThrMeta = new AciPropertyMeta("UtilThr", "utilThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta UtilTrMeta = new AciPropertyMeta("UtilTr", "utilTr", typeof(sbyte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {  }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta UtilTrBaseMeta = new AciPropertyMeta("UtilTrBase", "utilTrBase", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {  }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta UtilTtlMeta = new AciPropertyMeta("UtilTtl", "utilTtl", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {  }, new string[] { "0-4294967295" });
		/// <summary>
		/// Class-level meta binding the short name "eqptIngrTotal1d", which WriteXml also uses as
		/// its default element name, to OutputOnly access, the "admin" privilege and the property
		/// metas in the same alphabetical order.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("EqptIngrTotal1d", "eqptIngrTotal1d", "CDeqptIngrTotal1d", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] { "admin" }, new AciPropertyMeta[] { BytesAvgMeta, BytesBaseMeta, BytesCumMeta, BytesLastMeta, BytesMaxMeta, BytesMinMeta, BytesPerMeta, BytesRateMeta, BytesRateAvgMeta, BytesRateLastMeta, BytesRateMaxMeta, BytesRateMinMeta, BytesRateSpctMeta, BytesRateThrMeta, BytesRateTrMeta, BytesRateTrBaseMeta, BytesRateTtlMeta, BytesSpctMeta, BytesThrMeta, BytesTrMeta, BytesTrBaseMeta, CntMeta, DnMeta, LastCollOffsetMeta, ModTsMeta, PktsAvgMeta, PktsBaseMeta, PktsCumMeta, PktsLastMeta, PktsMaxMeta, PktsMinMeta, PktsPerMeta, PktsRateMeta, PktsRateAvgMeta, PktsRateLastMeta, PktsRateMaxMeta, PktsRateMinMeta, PktsRateSpctMeta, PktsRateThrMeta, PktsRateTrMeta, PktsRateTrBaseMeta, PktsRateTtlMeta, PktsSpctMeta, PktsThrMeta, PktsTrMeta, PktsTrBaseMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, UtilAvgMeta, UtilLastMeta, UtilMaxMeta, UtilMinMeta, UtilSpctMeta, UtilThrMeta, UtilTrMeta, UtilTrBaseMeta, UtilTtlMeta});
		/// <summary>
		/// Static string-to-int map, created empty.
		/// </summary>
		private static Dictionary<string, int> attributeIndex = new Dictionary<string, int> {};
		
		/// <summary>
		/// Appends to the child list only; unlike the parent constructor it sets no parent link on
		/// the added object.
		/// </summary>
		public void AddChild(ManagedObject mo) {
			child.Add(mo); 
		}
		
		
		/// <summary>
		/// Uses "eqptIngrTotal1d" as the element name, matching the name given to Meta.
		/// </summary>
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
			WriteXml(w, "eqptIngrTotal1d", option);
		}
		
		/// <summary>
		/// Writes one element in a fixed order: start tag, attributes, children, end tag, so the
		/// children always appear after every attribute.
		/// </summary>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
			// With Dirty, an object that is not dirty writes nothing at all, not even an empty
			// element.
			if (option == WriteXmlOption.Dirty && !IsDirty()) {
				return;
			}
			// Every attribute write below needs option All; with Dirty on a dirty object, or any
			// other option, the element is written without its own attributes and holds only its
			// children.
			w.WriteStartElement(localName);
			if ((option == WriteXmlOption.All)) {
				// Numbers go through XmlConvert so they use invariant culture and read back with
				// the matching XmlConvert.To methods in LoadFromXml.
				w.WriteAttributeString("bytesAvg", XmlConvert.ToString(bytesAvg));
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("bytesBase", XmlConvert.ToString(bytesBase));
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("bytesCum", XmlConvert.ToString(bytesCum));
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("bytesLast", XmlConvert.ToString(bytesLast));
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("bytesMax", XmlConvert.ToString(bytesMax));
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("bytesMin", XmlConvert.ToString(bytesMin));
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("bytesPer", XmlConvert.ToString(bytesPer));
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("bytesRate", XmlConvert.ToString(bytesRate));
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("bytesRateAvg", XmlConvert.ToString(bytesRateAvg));
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("bytesRateLast", XmlConvert.ToString(bytesRateLast));
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("bytesRateMax", XmlConvert.ToString(bytesRateMax));
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("bytesRateMin", XmlConvert.ToString(bytesRateMin));
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("bytesRateSpct", XmlConvert.ToString(bytesRateSpct));
			}
			if ((option == WriteXmlOption.All)) {
				// String fields are written as stored, with no formatting and no pattern check.
				w.WriteAttributeString("bytesRateThr", bytesRateThr);
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("bytesRateTr", XmlConvert.ToString(bytesRateTr));
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("bytesRateTrBase", XmlConvert.ToString(bytesRateTrBase));
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("bytesRateTtl", XmlConvert.ToString(bytesRateTtl));
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("bytesSpct", XmlConvert.ToString(bytesSpct));
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("bytesThr", bytesThr);
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("bytesTr", XmlConvert.ToString(bytesTr));
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("bytesTrBase", XmlConvert.ToString(bytesTrBase));
			}
			if ((option == WriteXmlOption.All)) {
				// childAction is written under option All just like the public properties.
				w.WriteAttributeString("childAction", childAction);
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
			}
			if ((option == WriteXmlOption.All)) {
				// dn comes from the base class and is written as stored.
				w.WriteAttributeString("dn", dn);
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("modTs", modTs);
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("pktsAvg", XmlConvert.ToString(pktsAvg));
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("pktsBase", XmlConvert.ToString(pktsBase));
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("pktsCum", XmlConvert.ToString(pktsCum));
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("pktsLast", XmlConvert.ToString(pktsLast));
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("pktsMax", XmlConvert.ToString(pktsMax));
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("pktsMin", XmlConvert.ToString(pktsMin));
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("pktsPer", XmlConvert.ToString(pktsPer));
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("pktsRate", XmlConvert.ToString(pktsRate));
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("pktsRateAvg", XmlConvert.ToString(pktsRateAvg));
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("pktsRateLast", XmlConvert.ToString(pktsRateLast));
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("pktsRateMax", XmlConvert.ToString(pktsRateMax));
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("pktsRateMin", XmlConvert.ToString(pktsRateMin));
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("pktsRateSpct", XmlConvert.ToString(pktsRateSpct));
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("pktsRateThr", pktsRateThr);
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("pktsRateTr", XmlConvert.ToString(pktsRateTr));
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("pktsRateTrBase", XmlConvert.ToString(pktsRateTrBase));
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("pktsRateTtl", XmlConvert.ToString(pktsRateTtl));
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("pktsSpct", XmlConvert.ToString(pktsSpct));
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("pktsThr", pktsThr);
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("pktsTr", XmlConvert.ToString(pktsTr));
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("pktsTrBase", XmlConvert.ToString(pktsTrBase));
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("repIntvEnd", repIntvEnd);
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("repIntvStart", repIntvStart);
			}
			if ((option == WriteXmlOption.All)) {
				// When rn is empty but dn is set, the text after the last "/" in dn is written
				// instead. For example, dn "a/b/c" gives rn "c", and a dn with no slash is used
				// whole. When dn is also empty, rn is written as it stands.
				w.WriteAttributeString("rn", ((string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn))? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""):rn));
			}
			if ((option == WriteXmlOption.All)) {
				// status is written as stored, like the other string fields.
				w.WriteAttributeString("status", status);
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("utilAvg", XmlConvert.ToString(utilAvg));
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("utilLast", XmlConvert.ToString(utilLast));
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("utilMax", XmlConvert.ToString(utilMax));
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("utilMin", XmlConvert.ToString(utilMin));
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("utilSpct", XmlConvert.ToString(utilSpct));
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("utilThr", utilThr);
			}
			if ((option == WriteXmlOption.All)) {
				// utilTr is written as a signed value, so negatives appear with a leading minus
				// sign.
				w.WriteAttributeString("utilTr", XmlConvert.ToString(utilTr));
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("utilTrBase", XmlConvert.ToString(utilTrBase));
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("utilTtl", XmlConvert.ToString(utilTtl));
			}
			// Children are written inside this element, after the attributes and before the end
			// tag; the same option is passed down to them.
			childWriteXml(w, option);
			w.WriteEndElement();
		}
		
		/// <summary>
		/// Reads the current element's attributes into fields, then its nested elements into
		/// children; the reader must be positioned on this object's start element when it is
		/// called.
		/// </summary>
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
			// Must be read before moving onto the attributes, because once the reader sits on an
			// attribute node IsEmptyElement no longer describes the element.
			var isEmpty = r.IsEmptyElement;
			// The handle is set before any attribute is read and is handed on to every child
			// created below.
			SetHandle(Acihandle);
			// Visits each attribute once, in document order; an attribute that is absent leaves
			// its field untouched, so loading into a reused object keeps old values.
			while (r.MoveToNextAttribute()) {
				try {
					// Names are matched case-sensitively; anything unmatched falls to the default
					// branch.
					switch (r.Name) {
						case "bytesAvg":
								// Unsigned 64-bit parse; a negative or non-numeric value throws
								// and the catch stores the raw text instead.
								this.bytesAvg = XmlConvert.ToUInt64(r.Value);
								break;
							case "bytesBase":
								this.bytesBase = XmlConvert.ToUInt64(r.Value);
								break;
							case "bytesCum":
								this.bytesCum = XmlConvert.ToUInt64(r.Value);
								break;
							case "bytesLast":
								this.bytesLast = XmlConvert.ToUInt64(r.Value);
								break;
							case "bytesMax":
								this.bytesMax = XmlConvert.ToUInt64(r.Value);
								break;
							case "bytesMin":
								this.bytesMin = XmlConvert.ToUInt64(r.Value);
								break;
							case "bytesPer":
								this.bytesPer = XmlConvert.ToUInt64(r.Value);
								break;
							case "bytesRate":
								// Accepts the same invariant forms XmlConvert.ToString wrote,
								// including "INF" and "NaN".
								this.bytesRate = XmlConvert.ToDouble(r.Value);
								break;
							case "bytesRateAvg":
								this.bytesRateAvg = XmlConvert.ToDouble(r.Value);
								break;
							case "bytesRateLast":
								this.bytesRateLast = XmlConvert.ToDouble(r.Value);
								break;
							case "bytesRateMax":
								this.bytesRateMax = XmlConvert.ToDouble(r.Value);
								break;
							case "bytesRateMin":
								this.bytesRateMin = XmlConvert.ToDouble(r.Value);
								break;
							case "bytesRateSpct":
								// Unsigned 16-bit parse; for example "65536" overflows, the field
								// keeps its old value and the text lands in the catch.
								this.bytesRateSpct = XmlConvert.ToUInt16(r.Value);
								break;
							case "bytesRateThr":
								// Threshold text is stored as is, with no check against the meta
								// pattern.
								this.bytesRateThr = r.Value;
								break;
							case "bytesRateTr":
								this.bytesRateTr = XmlConvert.ToDouble(r.Value);
								break;
							case "bytesRateTrBase":
								this.bytesRateTrBase = XmlConvert.ToDouble(r.Value);
								break;
							case "bytesRateTtl":
								this.bytesRateTtl = XmlConvert.ToDouble(r.Value);
								break;
							case "bytesSpct":
								this.bytesSpct = XmlConvert.ToUInt16(r.Value);
								break;
							case "bytesThr":
								this.bytesThr = r.Value;
								break;
							case "bytesTr":
								// Signed 64-bit parse, so "-3" is accepted here while the unsigned
								// fields would reject it.
								this.bytesTr = XmlConvert.ToInt64(r.Value);
								break;
							case "bytesTrBase":
								this.bytesTrBase = XmlConvert.ToUInt64(r.Value);
								break;
							case "childAction":
								// Strings are taken verbatim, so these cases never throw on the
								// value itself.
								this.childAction = r.Value;
								break;
							case "cnt":
								this.cnt = XmlConvert.ToUInt16(r.Value);
								break;
							case "dn":
								// dn must appear before rn in the attribute order for the rn case
								// below to derive a value from it.
								this.dn = r.Value;
								break;
							case "lastCollOffset":
								this.lastCollOffset = XmlConvert.ToUInt32(r.Value);
								break;
							case "modTs":
								this.modTs = r.Value;
								break;
							case "pktsAvg":
								this.pktsAvg = XmlConvert.ToUInt64(r.Value);
								break;
							case "pktsBase":
								this.pktsBase = XmlConvert.ToUInt64(r.Value);
								break;
							case "pktsCum":
								this.pktsCum = XmlConvert.ToUInt64(r.Value);
								break;
							case "pktsLast":
								this.pktsLast = XmlConvert.ToUInt64(r.Value);
								break;
							case "pktsMax":
								this.pktsMax = XmlConvert.ToUInt64(r.Value);
								break;
							case "pktsMin":
								this.pktsMin = XmlConvert.ToUInt64(r.Value);
								break;
							case "pktsPer":
								this.pktsPer = XmlConvert.ToUInt64(r.Value);
								break;
							case "pktsRate":
								this.pktsRate = XmlConvert.ToDouble(r.Value);
								break;
							case "pktsRateAvg":
								this.pktsRateAvg = XmlConvert.ToDouble(r.Value);
								break;
							case "pktsRateLast":
								this.pktsRateLast = XmlConvert.ToDouble(r.Value);
								break;
							case "pktsRateMax":
								this.pktsRateMax = XmlConvert.ToDouble(r.Value);
								break;
							case "pktsRateMin":
								this.pktsRateMin = XmlConvert.ToDouble(r.Value);
								break;
							case "pktsRateSpct":
								this.pktsRateSpct = XmlConvert.ToUInt16(r.Value);
								break;
							case "pktsRateThr":
								this.pktsRateThr = r.Value;
								break;
							case "pktsRateTr":
								this.pktsRateTr = XmlConvert.ToDouble(r.Value);
								break;
							case "pktsRateTrBase":
								this.pktsRateTrBase = XmlConvert.ToDouble(r.Value);
								break;
							case "pktsRateTtl":
								this.pktsRateTtl = XmlConvert.ToDouble(r.Value);
								break;
							case "pktsSpct":
								this.pktsSpct = XmlConvert.ToUInt16(r.Value);
								break;
							case "pktsThr":
								this.pktsThr = r.Value;
								break;
							case "pktsTr":
								this.pktsTr = XmlConvert.ToInt64(r.Value);
								break;
							case "pktsTrBase":
								this.pktsTrBase = XmlConvert.ToUInt64(r.Value);
								break;
							case "repIntvEnd":
								this.repIntvEnd = r.Value;
								break;
							case "repIntvStart":
								this.repIntvStart = r.Value;
								break;
							case "rn":
								// Same derivation as in WriteXml, but applied only if dn was read
								// earlier in this loop or set before the call. The pattern tracks
								// square brackets with a .NET balancing group, so a slash inside
								// brackets is not a separator: dn "a/b[x/y]" gives rn "b[x/y]".
								this.rn = ((string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn))? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""):r.Value);
								break;
							case "status":
								this.status = r.Value;
								break;
							case "utilAvg":
								// Byte parse: "255" loads, "256" or "-1" throws and goes to the
								// catch.
								this.utilAvg = XmlConvert.ToByte(r.Value);
								break;
							case "utilLast":
								this.utilLast = XmlConvert.ToByte(r.Value);
								break;
							case "utilMax":
								this.utilMax = XmlConvert.ToByte(r.Value);
								break;
							case "utilMin":
								this.utilMin = XmlConvert.ToByte(r.Value);
								break;
							case "utilSpct":
								this.utilSpct = XmlConvert.ToUInt16(r.Value);
								break;
							case "utilThr":
								this.utilThr = r.Value;
								break;
							case "utilTr":
								// Signed byte parse, accepting -128 to 127 only.
								this.utilTr = XmlConvert.ToSByte(r.Value);
								break;
							case "utilTrBase":
								this.utilTrBase = XmlConvert.ToByte(r.Value);
								break;
							case "utilTtl":
								// Signed 64-bit parse, far wider than the byte-sized util fields
								// above.
								this.utilTtl = XmlConvert.ToInt64(r.Value);
								break;
						default:
							// Unknown attribute names are kept as raw text under a key made by
							// Utils.FirstCharUpper from the attribute name; an exception from this
							// Add also goes to the catch.
							xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				}
				catch {
					// Any exception from a case, such as a failed or overflowing conversion, ends
					// here: the field keeps its previous value and the raw text is stored under
					// the indexer, overwriting any earlier entry with the same key, and the loop
					// moves on to the next attribute.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			// A self-closing element has no children and no end tag, so reading further would
			// consume nodes that belong to the parent.
			if (isEmpty) {
				return;
			}
			// Each Read advances past the attributes to the element's content, one node at a time.
			while (r.Read()) {
				// Each child's own LoadFromXml consumes up to its own end tag, so the first
				// EndElement seen at this level closes this object.
				if (r.NodeType == XmlNodeType.EndElement) {
					break;
				}
				// Text, whitespace and comment nodes between children are ignored.
				if (r.NodeType != XmlNodeType.Element) {
					continue;
				}
				// The child type is picked by the element name; it is added to the list before
				// loading, so it is present even if its load later throws.
				AciBase iMo = ClassFactory.CreateObject(r.Name);
				child.Add(iMo);
				// The recursive call starts with the reader on the child's start element, exactly
				// the position this method expects of its caller.
				iMo.LoadFromXml(r, Acihandle);
			}
		}
		
		/// <summary>
		/// Returns the fixed text "None"; the format string has no placeholders, so string.Format
		/// returns it unchanged.
		/// </summary>
		public string MakePDn() {
			return string.Format("None");
		}
	}
	
        
}
