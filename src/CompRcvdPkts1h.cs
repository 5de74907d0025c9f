/*
 * Holds one read-only snapshot of received-packet statistics in three parallel groups (broadcast,
 * multicast and total), each with the same set of figures, plus interval timestamps and naming
 * fields. Values enter only through LoadFromXml, which copies an element's attributes into private
 * fields and then builds and loads child objects through ClassFactory. WriteXml sends the same
 * attributes back out under the element name compRcvdPkts1h, then hands child output to the
 * inherited childWriteXml. The static AciPropertyMeta fields describe each attribute and are
 * gathered into Meta, in the same order WriteXml uses, except childAction, which has no meta. The
 * dn, rn and status values, the child list, xtraProperty and dirtyMask0 come from ManagedObject.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Xml;
using System.Xml.Serialization;

namespace Calranex.Aci {
    /// <summary>
    /// Callers can only read the statistic properties. The backing fields are private and only
    /// LoadFromXml assigns them, so an instance is filled by parsing XML, not by setting
    /// properties.
    /// </summary>
    public class CompRcvdPkts1h: ManagedObject {
        /// <summary>
        /// Leaves every numeric field at zero and every string field null, with no parent link,
        /// until LoadFromXml fills it.
        /// </summary>
        public CompRcvdPkts1h() {}

        /// <summary>
        /// Sets the parent link first and then registers this object with pMo, so the parent
        /// relation exists before the parent's collection holds it. A null pMo cannot complete,
        /// because AddManagedObject is called on it.
        /// </summary>
        public CompRcvdPkts1h(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Assigns the whole FLD_MASK0 value to dirtyMask0 instead of OR-ing in single bits. Any
        /// bit outside that mask that was set before is cleared by this call.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

		
		
		/// <summary>
		/// Each meta pairs the PascalCase property name with the camelCase attribute name that
		/// WriteXml and LoadFromXml spell out by hand. If a name here or in either method changes
		/// alone, the attribute falls to the default branch of LoadFromXml and lands in
		/// xtraProperty instead of the field.
		/// </summary>
		public static readonly AciPropertyMeta BcastAvgMeta = new AciPropertyMeta("BcastAvg", "bcastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"} ); 
		private ulong bcastAvg;
		public ulong BcastAvg {
			get {
				return bcastAvg;
			}
		}

		
		
		public static readonly AciPropertyMeta BcastBaseMeta = new AciPropertyMeta("BcastBase", "bcastBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"} ); 
		private ulong bcastBase;
		public ulong BcastBase {
			get {
				return bcastBase;
			}
		}

		
		
		public static readonly AciPropertyMeta BcastCumMeta = new AciPropertyMeta("BcastCum", "bcastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"} ); 
		private ulong bcastCum;
		public ulong BcastCum {
			get {
				return bcastCum;
			}
		}

		
		
		public static readonly AciPropertyMeta BcastLastMeta = new AciPropertyMeta("BcastLast", "bcastLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"} ); 
		private ulong bcastLast;
		public ulong BcastLast {
			get {
				return bcastLast;
			}
		}

		
		
		public static readonly AciPropertyMeta BcastMaxMeta = new AciPropertyMeta("BcastMax", "bcastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"} ); 
		private ulong bcastMax;
		public ulong BcastMax {
			get {
				return bcastMax;
			}
		}

		
		
		public static readonly AciPropertyMeta BcastMinMeta = new AciPropertyMeta("BcastMin", "bcastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"} ); 
		private ulong bcastMin;
		public ulong BcastMin {
			get {
				return bcastMin;
			}
		}

		
		
		public static readonly AciPropertyMeta BcastPerMeta = new AciPropertyMeta("BcastPer", "bcastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"} ); 
		private ulong bcastPer;
		public ulong BcastPer {
			get {
				return bcastPer;
			}
		}

		
		
		public static readonly AciPropertyMeta BcastRateMeta = new AciPropertyMeta("BcastRate", "bcastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"} ); 
		private double bcastRate;
		public double BcastRate {
			get {
				return bcastRate;
			}
		}

		
		
		/// <summary>
		/// Typed ushort, so XmlConvert.ToUInt16 accepts only 0 to 65535. A value such as "70000"
		/// throws an overflow error in LoadFromXml. The catch then stores "70000" in xtraProperty
		/// under the key built from "bcastSpct", and this field keeps its previous value.
		/// </summary>
		public static readonly AciPropertyMeta BcastSpctMeta = new AciPropertyMeta("BcastSpct", "bcastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"} ); 
		private ushort bcastSpct;
		public ushort BcastSpct {
			get {
				return bcastSpct;
			}
		}

		
		
		/// <summary>
		/// The pattern accepts a comma-separated list drawn from the fixed names: up to 57 "name,"
		/// pieces and then at most one more name. For example, "avgMajor,rateHigh" matches, a
		/// trailing comma such as "maxLow," matches, and the empty string also matches because both
		/// parts may repeat zero times.
		/// </summary>
		public static readonly AciPropertyMeta BcastThrMeta = new AciPropertyMeta("BcastThr", "bcastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[]{"0-4294967295"} ); 
		private string bcastThr;
		public string BcastThr {
			get {
				return bcastThr;
			}
		}

		
		
		/// <summary>
		/// The only signed field in the bcast group, parsed with XmlConvert.ToInt64. An attribute
		/// value "-3" loads here, while the same text on a ulong field such as bcastTrBase fails to
		/// parse and goes to xtraProperty.
		/// </summary>
		public static readonly AciPropertyMeta BcastTrMeta = new AciPropertyMeta("BcastTr", "bcastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"} ); 
		private long bcastTr;
		public long BcastTr {
			get {
				return bcastTr;
			}
		}

		
		
		public static readonly AciPropertyMeta BcastTrBaseMeta = new AciPropertyMeta("BcastTrBase", "bcastTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"} ); 
		private ulong bcastTrBase;
		public ulong BcastTrBase {
			get {
				return bcastTrBase;
			}
		}

		/// <summary>
		/// Has no AciPropertyMeta and is missing from Meta's property array. LoadFromXml and
		/// WriteXml still read and write it like the other attributes, and its getter is protected
		/// internal rather than public.
		/// </summary>
		private string childAction;
		protected internal string ChildAction {
			get {
				return childAction;
			}
		}
		
		
		/// <summary>
		/// Typed ushort, so the loader accepts counts only up to 65535. A larger value is kept as
		/// raw text in xtraProperty, and cnt is left unchanged.
		/// </summary>
		public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"} ); 
		private ushort cnt;
		public ushort Cnt {
			get {
				return cnt;
			}
		}

		
		
		/// <summary>
		/// No backing field is declared here, because dn is inherited from ManagedObject. This meta
		/// and RnMeta pass 0u and 256u where the statistic metas pass null.
		/// </summary>
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[]{}, new string[]{"0-4294967295"} ); 

		
		
		/// <summary>
		/// Parsed with XmlConvert.ToUInt32, so a negative or non-numeric value fails to parse and
		/// goes to xtraProperty. In that case the field keeps its prior value, which is zero on a
		/// fresh object.
		/// </summary>
		public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"} ); 
		private uint lastCollOffset;
		public uint LastCollOffset {
			get {
				return lastCollOffset;
			}
		}

		
		
		/// <summary>
		/// The mcast group mirrors the bcast group type for type: ulong for Avg, Base, Cum, Last,
		/// Max, Min, Per and TrBase, double for Rate, ushort for Spct, string for Thr and long for
		/// Tr.
		/// </summary>
		public static readonly AciPropertyMeta McastAvgMeta = new AciPropertyMeta("McastAvg", "mcastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"} ); 
		private ulong mcastAvg;
		public ulong McastAvg {
			get {
				return mcastAvg;
			}
		}

		
		
		public static readonly AciPropertyMeta McastBaseMeta = new AciPropertyMeta("McastBase", "mcastBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"} ); 
		private ulong mcastBase;
		public ulong McastBase {
			get {
				return mcastBase;
			}
		}

		
		
		public static readonly AciPropertyMeta McastCumMeta = new AciPropertyMeta("McastCum", "mcastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"} ); 
		private ulong mcastCum;
		public ulong McastCum {
			get {
				return mcastCum;
			}
		}

		
		
		public static readonly AciPropertyMeta McastLastMeta = new AciPropertyMeta("McastLast", "mcastLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"} ); 
		private ulong mcastLast;
		public ulong McastLast {
			get {
				return mcastLast;
			}
		}

		
		
		public static readonly AciPropertyMeta McastMaxMeta = new AciPropertyMeta("McastMax", "mcastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"} ); 
		private ulong mcastMax;
		public ulong McastMax {
			get {
				return mcastMax;
			}
		}

		
		
		public static readonly AciPropertyMeta McastMinMeta = new AciPropertyMeta("McastMin", "mcastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"} ); 
		private ulong mcastMin;
		public ulong McastMin {
			get {
				return mcastMin;
			}
		}

		
		
		public static readonly AciPropertyMeta McastPerMeta = new AciPropertyMeta("McastPer", "mcastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"} ); 
		private ulong mcastPer;
		public ulong McastPer {
			get {
				return mcastPer;
			}
		}

		
		
		/// <summary>
		/// Double, like BcastRate and TotalRate. WriteXml writes it with XmlConvert.ToString, so
		/// values such as infinity survive a write and reload as "INF".
		/// </summary>
		public static readonly AciPropertyMeta McastRateMeta = new AciPropertyMeta("McastRate", "mcastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"} ); 
		private double mcastRate;
		public double McastRate {
			get {
				return mcastRate;
			}
		}

		
		
		public static readonly AciPropertyMeta McastSpctMeta = new AciPropertyMeta("McastSpct", "mcastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"} ); 
		private ushort mcastSpct;
		public ushort McastSpct {
			get {
				return mcastSpct;
			}
		}

		
		
		/// <summary>
		/// Uses the same name list and comma pattern as BcastThrMeta and TotalThrMeta. A change to
		/// the accepted names has to be made in all three places.
		/// </summary>
		public static readonly AciPropertyMeta McastThrMeta = new AciPropertyMeta("McastThr", "mcastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[]{"0-4294967295"} ); 
		private string mcastThr;
		public string McastThr {
			get {
				return mcastThr;
			}
		}

		
		
		public static readonly AciPropertyMeta McastTrMeta = new AciPropertyMeta("McastTr", "mcastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"} ); 
		private long mcastTr;
		public long McastTr {
			get {
				return mcastTr;
			}
		}

		
		
		public static readonly AciPropertyMeta McastTrBaseMeta = new AciPropertyMeta("McastTrBase", "mcastTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"} ); 
		private ulong mcastTrBase;
		public ulong McastTrBase {
			get {
				return mcastTrBase;
			}
		}

		
		
		/// <summary>
		/// The pattern describes a timestamp with a four-digit year, a month from 01 to 12, a
		/// two-digit day up to 31, "T", an hour from 00 to 23, minutes and seconds. After that come
		/// an optional three-digit fraction and an optional offset written only with "+". ModTsMeta
		/// alone also lists "defaultValue" and "never" in the array that is empty for the interval
		/// metas.
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"} ); 
		private string modTs;
		public string ModTs {
			get {
				return modTs;
			}
		}

		
		
		/// <summary>
		/// Same timestamp pattern as ModTsMeta but with an empty list after it. The field is a
		/// plain string, and LoadFromXml stores the attribute text without checking it against this
		/// pattern.
		/// </summary>
		public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{}, new string[]{"0-4294967295"} ); 
		private string repIntvEnd;
		public string RepIntvEnd {
			get {
				return repIntvEnd;
			}
		}

		
		
		public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{}, new string[]{"0-4294967295"} ); 
		private string repIntvStart;
		public string RepIntvStart {
			get {
				return repIntvStart;
			}
		}

		
		
		/// <summary>
		/// The rn value is inherited, not declared here. WriteXml derives it from dn when it is
		/// empty, while MakeRn always returns a fixed text.
		/// </summary>
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[]{}, new string[]{"0-4294967295"} ); 

		
		
		/// <summary>
		/// The only ReadWrite meta in this class. The pattern allows up to three of created,
		/// modified and deleted, separated by commas (for example "created,modified"), and it also
		/// matches the empty string.
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"} );
		
		
		/// <summary>
		/// The total group uses the same layout and types as the bcast and mcast groups, so the
		/// three groups can be read side by side field for field.
		/// </summary>
		public static readonly AciPropertyMeta TotalAvgMeta = new AciPropertyMeta("TotalAvg", "totalAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"} ); 
		private ulong totalAvg;
		public ulong TotalAvg {
			get {
				return totalAvg;
			}
		}

		
		
		public static readonly AciPropertyMeta TotalBaseMeta = new AciPropertyMeta("TotalBase", "totalBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"} ); 
		private ulong totalBase;
		public ulong TotalBase {
			get {
				return totalBase;
			}
		}

		
		
		public static readonly AciPropertyMeta TotalCumMeta = new AciPropertyMeta("TotalCum", "totalCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"} ); 
		private ulong totalCum;
		public ulong TotalCum {
			get {
				return totalCum;
			}
		}

		
		
		public static readonly AciPropertyMeta TotalLastMeta = new AciPropertyMeta("TotalLast", "totalLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"} ); 
		private ulong totalLast;
		public ulong TotalLast {
			get {
				return totalLast;
			}
		}

		
		
		public static readonly AciPropertyMeta TotalMaxMeta = new AciPropertyMeta("TotalMax", "totalMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"} ); 
		private ulong totalMax;
		public ulong TotalMax {
			get {
				return totalMax;
			}
		}

		
		
		public static readonly AciPropertyMeta TotalMinMeta = new AciPropertyMeta("TotalMin", "totalMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"} ); 
		private ulong totalMin;
		public ulong TotalMin {
			get {
				return totalMin;
			}
		}

		
		
		public static readonly AciPropertyMeta TotalPerMeta = new AciPropertyMeta("TotalPer", "totalPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"} ); 
		private ulong totalPer;
		public ulong TotalPer {
			get {
				return totalPer;
			}
		}

		
		
		public static readonly AciPropertyMeta TotalRateMeta = new AciPropertyMeta("TotalRate", "totalRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"} ); 
		private double totalRate;
		public double TotalRate {
			get {
				return totalRate;
			}
		}

		
		
		public static readonly AciPropertyMeta TotalSpctMeta = new AciPropertyMeta("TotalSpct", "totalSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"} ); 
		private ushort totalSpct;
		public ushort TotalSpct {
			get {
				return totalSpct;
			}
		}

		
		
		/// <summary>
		/// Same comma-list pattern as the other two Thr metas. The value is stored and written as a
		/// raw string, with no check against this pattern in LoadFromXml.
		/// </summary>
		public static readonly AciPropertyMeta TotalThrMeta = new AciPropertyMeta("TotalThr", "totalThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[]{"0-4294967295"} ); 
		private string totalThr;
		public string TotalThr {
			get {
				return totalThr;
			}
		}

		
		
		/// <summary>
		/// Signed, like BcastTr and McastTr, and parsed with XmlConvert.ToInt64, so negative text
		/// such as "-12" loads here.
		/// </summary>
		public static readonly AciPropertyMeta TotalTrMeta = new AciPropertyMeta("TotalTr", "totalTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"} ); 
		private long totalTr;
		public long TotalTr {
			get {
				return totalTr;
			}
		}

		
		
		public static readonly AciPropertyMeta TotalTrBaseMeta = new AciPropertyMeta("TotalTrBase", "totalTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"} ); 
		private ulong totalTrBase;
		public ulong TotalTrBase {
			get {
				return totalTrBase;
			}
		}

        /// <summary>
        /// Appends mo to the inherited child list without checking for duplicates and without
        /// setting mo's parent link. This differs from the constructor that takes a parent, which
        /// sets both sides.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add(mo);
        }

        /// <summary>
        /// Writes under the fixed element name compRcvdPkts1h, which matches the second argument of
        /// Meta. The overload that takes localName writes the same content under another element
        /// name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "compRcvdPkts1h", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // With WriteXmlOption.Dirty on an object that is not dirty, nothing is written, not
            // even an empty element.
            if (option == WriteXmlOption.Dirty && !IsDirty()) return;
			w.WriteStartElement(localName);
			 // Each attribute is guarded by option == WriteXmlOption.All. Any other option that
			 // gets past the dirty check produces the element and its children without these
			 // attributes.
			 if (option == WriteXmlOption.All) {
				// XmlConvert.ToString writes numbers in a culture-independent form, so the
				// matching XmlConvert parser in LoadFromXml reads them back unchanged. For
				// example, 1500 becomes "1500" whatever the thread culture is.
				w.WriteAttributeString("bcastAvg", XmlConvert.ToString(bcastAvg));
			}

			 if (option == WriteXmlOption.All) {
				w.WriteAttributeString("bcastBase", XmlConvert.ToString(bcastBase));
			}

			 if (option == WriteXmlOption.All) {
				w.WriteAttributeString("bcastCum", XmlConvert.ToString(bcastCum));
			}

			 if (option == WriteXmlOption.All) {
				w.WriteAttributeString("bcastLast", XmlConvert.ToString(bcastLast));
			}

			 if (option == WriteXmlOption.All) {
				w.WriteAttributeString("bcastMax", XmlConvert.ToString(bcastMax));
			}

			 if (option == WriteXmlOption.All) {
				w.WriteAttributeString("bcastMin", XmlConvert.ToString(bcastMin));
			}

			 if (option == WriteXmlOption.All) {
				w.WriteAttributeString("bcastPer", XmlConvert.ToString(bcastPer));
			}

			 if (option == WriteXmlOption.All) {
				w.WriteAttributeString("bcastRate", XmlConvert.ToString(bcastRate));
			}

			 if (option == WriteXmlOption.All) {
				w.WriteAttributeString("bcastSpct", XmlConvert.ToString(bcastSpct));
			}

			 if (option == WriteXmlOption.All) {
				// String fields are written as they are. A field never loaded is null, and the
				// writer then emits the attribute with an empty value.
				w.WriteAttributeString("bcastThr", bcastThr);
			}

			 if (option == WriteXmlOption.All) {
				w.WriteAttributeString("bcastTr", XmlConvert.ToString(bcastTr));
			}

			 if (option == WriteXmlOption.All) {
				w.WriteAttributeString("bcastTrBase", XmlConvert.ToString(bcastTrBase));
			}

			 if (option == WriteXmlOption.All) {
				// Written only under All, like the other attributes, even though childAction has
				// no entry in Meta.
				w.WriteAttributeString("childAction", childAction);
			}

			 if (option == WriteXmlOption.All) {
				w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
			}

			 if (option == WriteXmlOption.All) {
				// The inherited dn value. The rn attribute below falls back to it.
				w.WriteAttributeString("dn", dn);
			}

			 if (option == WriteXmlOption.All) {
				w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));
			}

			 if (option == WriteXmlOption.All) {
				w.WriteAttributeString("mcastAvg", XmlConvert.ToString(mcastAvg));
			}

			 if (option == WriteXmlOption.All) {
				w.WriteAttributeString("mcastBase", XmlConvert.ToString(mcastBase));
			}

			 if (option == WriteXmlOption.All) {
				w.WriteAttributeString("mcastCum", XmlConvert.ToString(mcastCum));
			}

			 if (option == WriteXmlOption.All) {
				w.WriteAttributeString("mcastLast", XmlConvert.ToString(mcastLast));
			}

			 if (option == WriteXmlOption.All) {
				w.WriteAttributeString("mcastMax", XmlConvert.ToString(mcastMax));
			}

			 if (option == WriteXmlOption.All) {
				w.WriteAttributeString("mcastMin", XmlConvert.ToString(mcastMin));
			}

			 if (option == WriteXmlOption.All) {
				w.WriteAttributeString("mcastPer", XmlConvert.ToString(mcastPer));
			}

			 if (option == WriteXmlOption.All) {
				w.WriteAttributeString("mcastRate", XmlConvert.ToString(mcastRate));
			}

			 if (option == WriteXmlOption.All) {
				w.WriteAttributeString("mcastSpct", XmlConvert.ToString(mcastSpct));
			}

			 if (option == WriteXmlOption.All) {
				w.WriteAttributeString("mcastThr", mcastThr);
			}

			 if (option == WriteXmlOption.All) {
				w.WriteAttributeString("mcastTr", XmlConvert.ToString(mcastTr));
			}

			 if (option == WriteXmlOption.All) {
				w.WriteAttributeString("mcastTrBase", XmlConvert.ToString(mcastTrBase));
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
				// When rn is empty and dn is set, the regex strips dn up to its last "/" that is
				// outside square brackets. The balancing groups count "[" and "]", and the
				// conditional rejects a slash while a bracket is open. For example, dn
				// "uni/tn-a/ap-[x/y]" gives "ap-[x/y]", and a dn with no top-level slash is
				// written unchanged.
				w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			}

			 if (option == WriteXmlOption.All) {
				// The inherited status value, the only attribute whose meta is ReadWrite.
				w.WriteAttributeString("status", status);
			}

			 if (option == WriteXmlOption.All) {
				w.WriteAttributeString("totalAvg", XmlConvert.ToString(totalAvg));
			}

			 if (option == WriteXmlOption.All) {
				w.WriteAttributeString("totalBase", XmlConvert.ToString(totalBase));
			}

			 if (option == WriteXmlOption.All) {
				w.WriteAttributeString("totalCum", XmlConvert.ToString(totalCum));
			}

			 if (option == WriteXmlOption.All) {
				w.WriteAttributeString("totalLast", XmlConvert.ToString(totalLast));
			}

			 if (option == WriteXmlOption.All) {
				w.WriteAttributeString("totalMax", XmlConvert.ToString(totalMax));
			}

			 if (option == WriteXmlOption.All) {
				w.WriteAttributeString("totalMin", XmlConvert.ToString(totalMin));
			}

			 if (option == WriteXmlOption.All) {
				w.WriteAttributeString("totalPer", XmlConvert.ToString(totalPer));
			}

			 if (option == WriteXmlOption.All) {
				w.WriteAttributeString("totalRate", XmlConvert.ToString(totalRate));
			}

			 if (option == WriteXmlOption.All) {
				w.WriteAttributeString("totalSpct", XmlConvert.ToString(totalSpct));
			}

			 if (option == WriteXmlOption.All) {
				w.WriteAttributeString("totalThr", totalThr);
			}

			 if (option == WriteXmlOption.All) {
				w.WriteAttributeString("totalTr", XmlConvert.ToString(totalTr));
			}

			 if (option == WriteXmlOption.All) {
				w.WriteAttributeString("totalTrBase", XmlConvert.ToString(totalTrBase));
			}

			
            // Children are written after every attribute because XmlWriter accepts attributes only
            // before any child content. Moving an attribute write below this call would make the
            // writer throw InvalidOperationException.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Reads attributes first and then child elements, leaving the reader on this element's end
        /// tag, or on the element itself when it is self-closing. A caller can therefore go on
        /// reading sibling nodes.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
			// Captured before the attribute loop, because once the reader is on an attribute,
			// IsEmptyElement reports false.
			bool empty = r.IsEmptyElement;
            // Stored before any parsing. The same Acihandle is passed to each child's LoadFromXml
            // as well.
            SetHandle(Acihandle);
			// Each attribute is handled in its own try block, so one bad value does not stop the
			// rest from loading.
			while (r.MoveToNextAttribute()) {
				try {
					switch (r.Name) {
					
						case "bcastAvg":
							// The numeric cases assign only after a successful parse. A value that
							// fails to parse, or is out of range, leaves the field as it was and
							// goes to the catch below.
							bcastAvg = XmlConvert.ToUInt64(r.Value);
							break;
						
						case "bcastBase":
							bcastBase = XmlConvert.ToUInt64(r.Value);
							break;
						
						case "bcastCum":
							bcastCum = XmlConvert.ToUInt64(r.Value);
							break;
						
						case "bcastLast":
							bcastLast = XmlConvert.ToUInt64(r.Value);
							break;
						
						case "bcastMax":
							bcastMax = XmlConvert.ToUInt64(r.Value);
							break;
						
						case "bcastMin":
							bcastMin = XmlConvert.ToUInt64(r.Value);
							break;
						
						case "bcastPer":
							bcastPer = XmlConvert.ToUInt64(r.Value);
							break;
						
						case "bcastRate":
							bcastRate = XmlConvert.ToDouble(r.Value);
							break;
						
						case "bcastSpct":
							bcastSpct = XmlConvert.ToUInt16(r.Value);
							break;
						
						case "bcastThr":
							bcastThr = r.Value;
							break;
						
						case "bcastTr":
							bcastTr = XmlConvert.ToInt64(r.Value);
							break;
						
						case "bcastTrBase":
							bcastTrBase = XmlConvert.ToUInt64(r.Value);
							break;
						
						case "childAction":
							childAction = r.Value;
							break;
						
						case "cnt":
							cnt = XmlConvert.ToUInt16(r.Value);
							break;
						
						case "dn":
							dn = r.Value;
							break;
						
						case "lastCollOffset":
							lastCollOffset = XmlConvert.ToUInt32(r.Value);
							break;
						
						case "mcastAvg":
							mcastAvg = XmlConvert.ToUInt64(r.Value);
							break;
						
						case "mcastBase":
							mcastBase = XmlConvert.ToUInt64(r.Value);
							break;
						
						case "mcastCum":
							mcastCum = XmlConvert.ToUInt64(r.Value);
							break;
						
						case "mcastLast":
							mcastLast = XmlConvert.ToUInt64(r.Value);
							break;
						
						case "mcastMax":
							mcastMax = XmlConvert.ToUInt64(r.Value);
							break;
						
						case "mcastMin":
							mcastMin = XmlConvert.ToUInt64(r.Value);
							break;
						
						case "mcastPer":
							mcastPer = XmlConvert.ToUInt64(r.Value);
							break;
						
						case "mcastRate":
							mcastRate = XmlConvert.ToDouble(r.Value);
							break;
						
						case "mcastSpct":
							mcastSpct = XmlConvert.ToUInt16(r.Value);
							break;
						
						case "mcastThr":
							mcastThr = r.Value;
							break;
						
						case "mcastTr":
							mcastTr = XmlConvert.ToInt64(r.Value);
							break;
						
						case "mcastTrBase":
							mcastTrBase = XmlConvert.ToUInt64(r.Value);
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
							// Uses dn only if the dn attribute was read before this one. If rn
							// comes first in the element, or dn is absent, an empty rn value stays
							// empty.
							rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
							break;
						
						case "status":
							status = r.Value;
							break;
						
						case "totalAvg":
							totalAvg = XmlConvert.ToUInt64(r.Value);
							break;
						
						case "totalBase":
							totalBase = XmlConvert.ToUInt64(r.Value);
							break;
						
						case "totalCum":
							totalCum = XmlConvert.ToUInt64(r.Value);
							break;
						
						case "totalLast":
							totalLast = XmlConvert.ToUInt64(r.Value);
							break;
						
						case "totalMax":
							totalMax = XmlConvert.ToUInt64(r.Value);
							break;
						
						case "totalMin":
							totalMin = XmlConvert.ToUInt64(r.Value);
							break;
						
						case "totalPer":
							totalPer = XmlConvert.ToUInt64(r.Value);
							break;
						
						case "totalRate":
							totalRate = XmlConvert.ToDouble(r.Value);
							break;
						
						case "totalSpct":
							totalSpct = XmlConvert.ToUInt16(r.Value);
							break;
						
						case "totalThr":
							totalThr = r.Value;
							break;
						
						case "totalTr":
							totalTr = XmlConvert.ToInt64(r.Value);
							break;
						
						case "totalTrBase":
							totalTrBase = XmlConvert.ToUInt64(r.Value);
							break;
						
                        default:
                            // Unknown attributes are kept under a key built by
                            // Utils.FirstCharUpper. If the key is already present, Add throws and
                            // the catch overwrites it through the indexer, so the last duplicate
                            // wins.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
					}
				}
				catch {
                    // Also reached on parse failures. The raw text is kept under the
                    // property-style key, for example "TotalCum" for a bad totalCum, and no
                    // exception reaches the caller.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			// A self-closing element has no content and no end tag. Reading on would consume the
			// parent's following siblings as if they were children.
			if (empty) return ;
			// Read moves from the last attribute to the first content node. Each child's
			// LoadFromXml consumes nodes through its own end tag, so the first EndElement seen
			// here closes this element.
			while (r.Read()) {
				if (r.NodeType == XmlNodeType.EndElement)  return ;
                // Text, whitespace and comment nodes between children are skipped.
                if (r.NodeType != XmlNodeType.Element) continue ;

                // The child is added to the list before it loads, so it is already present if its
                // own LoadFromXml throws partway through.
                AciBase child_ = ClassFactory.CreateObject(r.Name);
                child.Add(child_);
                child_.LoadFromXml(r, Acihandle);
            }
        }
		
		/// <summary>
		/// Holds the same single privilege that Meta lists. The two are separate arrays, so
		/// changing one does not change the other.
		/// </summary>
		public static string[] AccessPrivilege = new string[]{ "admin" };
		/// <summary>
		/// Returns a constant whatever the fields hold. The value matches the third argument of
		/// Meta, while WriteXml derives its rn fallback from dn instead.
		/// </summary>
		public override string MakeRn() {
			
			return "CDcompRcvdPkts1h";
		}

		public string MakePDn() {
			return String.Format("None");
		}

		/// <summary>
		/// Gathers the property metas in the same order WriteXml writes the attributes, leaving out
		/// childAction. The class is marked OutputOnly, and every meta except StatusMeta is
		/// ReadOnly.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("CompRcvdPkts1h", "compRcvdPkts1h", "CDcompRcvdPkts1h", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[]{ "admin" }, new AciPropertyMeta[]{ BcastAvgMeta, BcastBaseMeta, BcastCumMeta, BcastLastMeta, BcastMaxMeta, BcastMinMeta, BcastPerMeta, BcastRateMeta, BcastSpctMeta, BcastThrMeta, BcastTrMeta, BcastTrBaseMeta, CntMeta, DnMeta, LastCollOffsetMeta, McastAvgMeta, McastBaseMeta, McastCumMeta, McastLastMeta, McastMaxMeta, McastMinMeta, McastPerMeta, McastRateMeta, McastSpctMeta, McastThrMeta, McastTrMeta, McastTrBaseMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, TotalAvgMeta, TotalBaseMeta, TotalCumMeta, TotalLastMeta, TotalMaxMeta, TotalMinMeta, TotalPerMeta, TotalRateMeta, TotalSpctMeta, TotalThrMeta, TotalTrMeta, TotalTrBaseMeta });

        /// <summary>
        /// MarkDirty copies this whole value into dirtyMask0.
        /// </summary>
        private const UInt32 FLD_MASK0 = 0xFU;

        private static Dictionary<string, int> propertyIndexMap = null;
    }
}
