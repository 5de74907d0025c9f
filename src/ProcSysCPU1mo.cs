/*
 * Holds one read-only record of idle, kernel and user counters. It fills the record from the
 * attributes of an XML element and writes it back out as a procSysCPU1mo element, along with any
 * nested child objects. LoadFromXml is the only code here that sets the fields: it parses each
 * attribute into its typed field, keeps unknown or unparsable attributes as raw strings in
 * xtraProperty, then builds each nested element through ClassFactory and adds it to the inherited
 * child list. WriteXml emits attributes only under WriteXmlOption.All, and under
 * WriteXmlOption.Dirty it writes nothing unless IsDirty returns true. MarkDirty sets dirtyMask0 to
 * the four bits of FLD_MASK0, while the static AciPropertyMeta fields and Meta describe each
 * attribute's name, type, access and value pattern.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.ComponentModel;
using System.Text.RegularExpressions;
using System.Runtime.CompilerServices;
using System.Linq.Expressions;
using System.Web;

using Calranex.Aci;

namespace Calranex.Aci    {
	/// <summary>
	/// Derives from ManagedObject and uses dn, rn, status, child, xtraProperty and dirtyMask0
	/// without declaring them here; WriteXml and LoadFromXml read and write these inherited members
	/// directly.
	/// </summary>
	public class ProcSysCPU1mo : ManagedObject	{

		/// <summary>
		/// Leaves the object detached: no parent is recorded and no parent list holds it, and every
		/// field keeps its default (0 or null) until LoadFromXml runs.
		/// </summary>
		public ProcSysCPU1mo()	{
		}

		/// <summary>
		/// Links both ways: the parent is recorded first, then the parent adds this object to its
		/// own list. A null pMo cannot work, since the AddManagedObject call needs an instance.
		/// </summary>
		public ProcSysCPU1mo(ManagedObject pMo)	{
			SetParentManagedObject(pMo);

			pMo.AddManagedObject(this);
		}

		/// <summary>
		/// Has the low four bits set (binary 1111), so MarkDirty sets four flag bits at once rather
		/// than one.
		/// </summary>
		const uint FLD_MASK0 = 0x0000000FU;

		/// <summary>
		/// Lists the same two roles that Meta passes as its privilege array; the two arrays are
		/// separate literals, so a change to one does not reach the other.
		/// </summary>
		public static string[] AccessPrivilege = { "admin", "ops" };
		/// <summary>
		/// Assigns the mask rather than OR-ing into it, so any bit of dirtyMask0 outside the four
		/// in FLD_MASK0 is cleared by this call.
		/// </summary>
		public override void MarkDirty() { dirtyMask0 = FLD_MASK0; }
	
		/// <summary>
		/// Read from and written to XML like the other attributes, but it has no AciPropertyMeta
		/// entry and so is absent from Meta's property list.
		/// </summary>
		protected internal string ChildAction{ get { return childAction; } }

		private string  childAction;

		/// <summary>
		/// Each getter returns its backing field unchanged; none has a setter, so within this class
		/// only LoadFromXml changes these values.
		/// </summary>
		public ushort         Cnt { get {return cnt;} }
		public double         IdleAvg { get {return idleAvg;} }
		public double         IdleLast { get {return idleLast;} }
		public double         IdleMax { get {return idleMax;} }
		public double         IdleMin { get {return idleMin;} }
		public ushort         IdleSpct { get {return idleSpct;} }
		public string         IdleThr { get {return idleThr;} }
		public double         IdleTr { get {return idleTr;} }
		public double         IdleTrBase { get {return idleTrBase;} }
		public double         IdleTtl { get {return idleTtl;} }
		public double         KernelAvg { get {return kernelAvg;} }
		public double         KernelLast { get {return kernelLast;} }
		public double         KernelMax { get {return kernelMax;} }
		public double         KernelMin { get {return kernelMin;} }
		public ushort         KernelSpct { get {return kernelSpct;} }
		public string         KernelThr { get {return kernelThr;} }
		public double         KernelTr { get {return kernelTr;} }
		public double         KernelTrBase { get {return kernelTrBase;} }
		public double         KernelTtl { get {return kernelTtl;} }
		public uint           LastCollOffset { get {return lastCollOffset;} }
		public string         ModTs { get {return modTs;} }
		public string         RepIntvEnd { get {return repIntvEnd;} }
		public string         RepIntvStart { get {return repIntvStart;} }
		public double         UserAvg { get {return userAvg;} }
		public double         UserLast { get {return userLast;} }
		public double         UserMax { get {return userMax;} }
		public double         UserMin { get {return userMin;} }
		public ushort         UserSpct { get {return userSpct;} }
		public string         UserThr { get {return userThr;} }
		public double         UserTr { get {return userTr;} }
		public double         UserTrBase { get {return userTrBase;} }
		public double         UserTtl { get {return userTtl;} }

		/// <summary>
		/// Counts and the Spct values are ushort, so an XML value above 65535 fails to parse;
		/// LoadFromXml then leaves the field as it was and keeps the raw text in xtraProperty.
		/// </summary>
		private ushort        cnt;
		private double        idleAvg;
		private double        idleLast;
		private double        idleMax;
		private double        idleMin;
		private ushort        idleSpct;
		/// <summary>
		/// The three Thr fields are stored as the raw attribute text; nothing here checks them
		/// against the pattern in their meta entries.
		/// </summary>
		private string        idleThr;
		private double        idleTr;
		private double        idleTrBase;
		private double        idleTtl;
		private double        kernelAvg;
		private double        kernelLast;
		private double        kernelMax;
		private double        kernelMin;
		private ushort        kernelSpct;
		private string        kernelThr;
		private double        kernelTr;
		private double        kernelTrBase;
		private double        kernelTtl;
		/// <summary>
		/// A uint, so it accepts 0 to 4294967295 from XML; a negative or larger value fails
		/// XmlConvert.ToUInt32 and falls to the catch in LoadFromXml.
		/// </summary>
		private uint          lastCollOffset;
		/// <summary>
		/// The three timestamp fields stay strings; nothing here parses them as dates, so their
		/// format is whatever the XML supplied.
		/// </summary>
		private string        modTs;
		private string        repIntvEnd;
		private string        repIntvStart;
		private double        userAvg;
		private double        userLast;
		private double        userMax;
		private double        userMin;
		private ushort        userSpct;
		private string        userThr;
		private double        userTr;
		private double        userTrBase;
		private double        userTtl;
		
		/// <summary>
		/// Maps four attribute names (the three Thr fields and lastCollOffset) to fixed integers;
		/// the other attributes have no entry.
		/// </summary>
		private static Dictionary<string, int> propertyIndex = new Dictionary<string, int>() {
			{ "idleThr", 94 },
			{ "kernelThr", 95 },
			{ "lastCollOffset", 96 },
			{ "userThr", 100 },
		};
	
		/// <summary>
		/// Each meta entry pairs the public property name with the XML attribute name, the CLR type
		/// and an access mode; every entry but StatusMeta is ReadOnly, matching the getter-only
		/// properties.
		/// </summary>
		public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[]{ "0-4294967295" });
		/// <summary>
		/// DnMeta and RnMeta alone pass 0 and 256 in the two numeric slots; every other entry
		/// passes null there.
		/// </summary>
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)256, null, new string[] {  }, new string[]{ "0-4294967295" });
		public static readonly AciPropertyMeta IdleAvgMeta = new AciPropertyMeta("IdleAvg", "idleAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[]{ "0-4294967295" });
		public static readonly AciPropertyMeta IdleLastMeta = new AciPropertyMeta("IdleLast", "idleLast", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[]{ "0-4294967295" });
		public static readonly AciPropertyMeta IdleMaxMeta = new AciPropertyMeta("IdleMax", "idleMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[]{ "0-4294967295" });
		public static readonly AciPropertyMeta IdleMinMeta = new AciPropertyMeta("IdleMin", "idleMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[]{ "0-4294967295" });
		public static readonly AciPropertyMeta IdleSpctMeta = new AciPropertyMeta("IdleSpct", "idleSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[]{ "0-4294967295" });
		/// <summary>
		/// The pattern accepts a comma-separated list: up to 57 names each followed by a comma,
		/// then at most one more name with no trailing comma, so 58 names at most. KernelThrMeta
		/// and UserThrMeta repeat the same alternation.
		/// </summary>
		public static readonly AciPropertyMeta IdleThrMeta = new AciPropertyMeta("IdleThr", "idleThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[]{ "0-4294967295" });
		public static readonly AciPropertyMeta IdleTrMeta = new AciPropertyMeta("IdleTr", "idleTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[]{ "0-4294967295" });
		public static readonly AciPropertyMeta IdleTrBaseMeta = new AciPropertyMeta("IdleTrBase", "idleTrBase", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[]{ "0-4294967295" });
		public static readonly AciPropertyMeta IdleTtlMeta = new AciPropertyMeta("IdleTtl", "idleTtl", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[]{ "0-4294967295" });
		public static readonly AciPropertyMeta KernelAvgMeta = new AciPropertyMeta("KernelAvg", "kernelAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[]{ "0-4294967295" });
		public static readonly AciPropertyMeta KernelLastMeta = new AciPropertyMeta("KernelLast", "kernelLast", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[]{ "0-4294967295" });
		public static readonly AciPropertyMeta KernelMaxMeta = new AciPropertyMeta("KernelMax", "kernelMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[]{ "0-4294967295" });
		public static readonly AciPropertyMeta KernelMinMeta = new AciPropertyMeta("KernelMin", "kernelMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[]{ "0-4294967295" });
		public static readonly AciPropertyMeta KernelSpctMeta = new AciPropertyMeta("KernelSpct", "kernelSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[]{ "0-4294967295" });
		public static readonly AciPropertyMeta KernelThrMeta = new AciPropertyMeta("KernelThr", "kernelThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[]{ "0-4294967295" });
		public static readonly AciPropertyMeta KernelTrMeta = new AciPropertyMeta("KernelTr", "kernelTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[]{ "0-4294967295" });
		public static readonly AciPropertyMeta KernelTrBaseMeta = new AciPropertyMeta("KernelTrBase", "kernelTrBase", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[]{ "0-4294967295" });
		public static readonly AciPropertyMeta KernelTtlMeta = new AciPropertyMeta("KernelTtl", "kernelTtl", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[]{ "0-4294967295" });
		public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[]{ "0-4294967295" });
		/// <summary>
		/// Describes a timestamp of a four-digit year, month 01 to 12, a two-digit day, the letter
		/// T, hour 00 to 23, minutes and seconds, then an optional three-digit fraction and an
		/// optional +hh:mm offset. Only this entry lists defaultValue and never in its string
		/// array.
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never"  }, new string[]{ "0-4294967295" });
		public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[]{ "0-4294967295" });
		public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[]{ "0-4294967295" });
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)256, null, new string[] {  }, new string[]{ "0-4294967295" });
		/// <summary>
		/// The only ReadWrite entry; its pattern takes up to three of created, modified and deleted
		/// joined by commas.
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[]{ "0-4294967295" });
		public static readonly AciPropertyMeta UserAvgMeta = new AciPropertyMeta("UserAvg", "userAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[]{ "0-4294967295" });
		public static readonly AciPropertyMeta UserLastMeta = new AciPropertyMeta("UserLast", "userLast", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[]{ "0-4294967295" });
		public static readonly AciPropertyMeta UserMaxMeta = new AciPropertyMeta("UserMax", "userMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[]{ "0-4294967295" });
		public static readonly AciPropertyMeta UserMinMeta = new AciPropertyMeta("UserMin", "userMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[]{ "0-4294967295" });
		public static readonly AciPropertyMeta UserSpctMeta = new AciPropertyMeta("UserSpct", "userSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[]{ "0-4294967295" });
		public static readonly AciPropertyMeta UserThrMeta = new AciPropertyMeta("UserThr", "userThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[]{ "0-4294967295" });
		public static readonly AciPropertyMeta UserTrMeta = new AciPropertyMeta("UserTr", "userTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[]{ "0-4294967295" });
		public static readonly AciPropertyMeta UserTrBaseMeta = new AciPropertyMeta("UserTrBase", "userTrBase", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[]{ "0-4294967295" });
		public static readonly AciPropertyMeta UserTtlMeta = new AciPropertyMeta("UserTtl", "userTtl", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[]{ "0-4294967295" });

		/// <summary>
		/// Ties the element name procSysCPU1mo and the name CDprocSysCPU1mo to the version, the
		/// OutputOnly access type, the admin and ops roles and the property list below. The list
		/// includes Dn, Rn and Status from the base type but not childAction.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("ProcSysCPU1mo", "procSysCPU1mo", "CDprocSysCPU1mo", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] { "admin", "ops" }, new AciPropertyMeta[] {
			CntMeta,
			DnMeta,
			IdleAvgMeta,
			IdleLastMeta,
			IdleMaxMeta,
			IdleMinMeta,
			IdleSpctMeta,
			IdleThrMeta,
			IdleTrMeta,
			IdleTrBaseMeta,
			IdleTtlMeta,
			KernelAvgMeta,
			KernelLastMeta,
			KernelMaxMeta,
			KernelMinMeta,
			KernelSpctMeta,
			KernelThrMeta,
			KernelTrMeta,
			KernelTrBaseMeta,
			KernelTtlMeta,
			LastCollOffsetMeta,
			ModTsMeta,
			RepIntvEndMeta,
			RepIntvStartMeta,
			RnMeta,
			StatusMeta,
			UserAvgMeta,
			UserLastMeta,
			UserMaxMeta,
			UserMinMeta,
			UserSpctMeta,
			UserThrMeta,
			UserTrMeta,
			UserTrBaseMeta,
			UserTtlMeta
		});

#pragma warning disable 429
        /// <summary>
        /// Casts to AciBase before adding, so passing a ManagedObject that is not an AciBase throws
        /// InvalidCastException; unlike the pMo constructor, no parent link is set on mo.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
			child.Add((AciBase)mo);
		}
		
		/// <summary>
		/// Delegates with the fixed element name procSysCPU1mo; callers that need a different tag
		/// use the overload below.
		/// </summary>
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "procSysCPU1mo", option);
        }

		/// <summary>
		/// Writes the start tag, the attributes, the children and then the end tag; childWriteXml
		/// must run between start and end so nested objects land inside this element.
		/// </summary>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// With Dirty, an unchanged object writes nothing at all, not even an empty element. A
			// changed object still gets an element, but since every attribute below is guarded by
			// option == All, it carries no attributes, only whatever childWriteXml emits.
			if (option == WriteXmlOption.Dirty && !IsDirty()) return;

			// Numbers go through XmlConvert.ToString, which ignores the current culture, so 0.5 is
			// written as 0.5 and parses back in LoadFromXml. When rn is empty but dn is not, rn is
			// taken from dn by a regex that removes everything up to the last slash lying outside
			// square brackets. With that rule, dn a/b/c gives c, and a/b[x/y] gives b[x/y] because
			// the balancing group d rejects a slash inside brackets. A dn with no such slash is
			// used whole.
			w.WriteStartElement(localName);

			{ if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction); }
			{ if (option == WriteXmlOption.All) w.WriteAttributeString("cnt", XmlConvert.ToString(cnt)); }
			{ if (option == WriteXmlOption.All) w.WriteAttributeString("dn", dn); }
			{ if (option == WriteXmlOption.All) w.WriteAttributeString("idleAvg", XmlConvert.ToString(idleAvg)); }
			{ if (option == WriteXmlOption.All) w.WriteAttributeString("idleLast", XmlConvert.ToString(idleLast)); }
			{ if (option == WriteXmlOption.All) w.WriteAttributeString("idleMax", XmlConvert.ToString(idleMax)); }
			{ if (option == WriteXmlOption.All) w.WriteAttributeString("idleMin", XmlConvert.ToString(idleMin)); }
			{ if (option == WriteXmlOption.All) w.WriteAttributeString("idleSpct", XmlConvert.ToString(idleSpct)); }
			{ if (option == WriteXmlOption.All) w.WriteAttributeString("idleThr", idleThr); }
			{ if (option == WriteXmlOption.All) w.WriteAttributeString("idleTr", XmlConvert.ToString(idleTr)); }
			{ if (option == WriteXmlOption.All) w.WriteAttributeString("idleTrBase", XmlConvert.ToString(idleTrBase)); }
			{ if (option == WriteXmlOption.All) w.WriteAttributeString("idleTtl", XmlConvert.ToString(idleTtl)); }
			{ if (option == WriteXmlOption.All) w.WriteAttributeString("kernelAvg", XmlConvert.ToString(kernelAvg)); }
			{ if (option == WriteXmlOption.All) w.WriteAttributeString("kernelLast", XmlConvert.ToString(kernelLast)); }
			{ if (option == WriteXmlOption.All) w.WriteAttributeString("kernelMax", XmlConvert.ToString(kernelMax)); }
			{ if (option == WriteXmlOption.All) w.WriteAttributeString("kernelMin", XmlConvert.ToString(kernelMin)); }
			{ if (option == WriteXmlOption.All) w.WriteAttributeString("kernelSpct", XmlConvert.ToString(kernelSpct)); }
			{ if (option == WriteXmlOption.All) w.WriteAttributeString("kernelThr", kernelThr); }
			{ if (option == WriteXmlOption.All) w.WriteAttributeString("kernelTr", XmlConvert.ToString(kernelTr)); }
			{ if (option == WriteXmlOption.All) w.WriteAttributeString("kernelTrBase", XmlConvert.ToString(kernelTrBase)); }
			{ if (option == WriteXmlOption.All) w.WriteAttributeString("kernelTtl", XmlConvert.ToString(kernelTtl)); }
			{ if (option == WriteXmlOption.All) w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset)); }
			{ if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs); }
			{ if (option == WriteXmlOption.All) w.WriteAttributeString("repIntvEnd", repIntvEnd); }
			{ if (option == WriteXmlOption.All) w.WriteAttributeString("repIntvStart", repIntvStart); }
			{ if (option == WriteXmlOption.All) w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn); }
			{ if (option == WriteXmlOption.All) w.WriteAttributeString("status", status); }
			{ if (option == WriteXmlOption.All) w.WriteAttributeString("userAvg", XmlConvert.ToString(userAvg)); }
			{ if (option == WriteXmlOption.All) w.WriteAttributeString("userLast", XmlConvert.ToString(userLast)); }
			{ if (option == WriteXmlOption.All) w.WriteAttributeString("userMax", XmlConvert.ToString(userMax)); }
			{ if (option == WriteXmlOption.All) w.WriteAttributeString("userMin", XmlConvert.ToString(userMin)); }
			{ if (option == WriteXmlOption.All) w.WriteAttributeString("userSpct", XmlConvert.ToString(userSpct)); }
			{ if (option == WriteXmlOption.All) w.WriteAttributeString("userThr", userThr); }
			{ if (option == WriteXmlOption.All) w.WriteAttributeString("userTr", XmlConvert.ToString(userTr)); }
			{ if (option == WriteXmlOption.All) w.WriteAttributeString("userTrBase", XmlConvert.ToString(userTrBase)); }
			{ if (option == WriteXmlOption.All) w.WriteAttributeString("userTtl", XmlConvert.ToString(userTtl)); }

			// Writes nested objects after the attributes and before the end tag, passing the same
			// option on to them.
			childWriteXml(w, option);

			// Closes the element opened above; without it the writer stays one level too deep for
			// whatever the caller writes next.
			w.WriteEndElement();
		}
		
		/// <summary>
		/// Expects the reader on this object's start element. It reads the attributes first, then
		/// turns each nested element into a new child object.
		/// </summary>
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null)
		{
			// Captured before the attribute loop because IsEmptyElement reports false once the
			// reader sits on an attribute, and a self-closing element would then send the child
			// loop reading past its own end.
			Boolean empty = r.IsEmptyElement;
			
			// Hands the handle, which may be null, to SetHandle before any field is read; the same
			// handle goes to each child created below.
			SetHandle(Acihandle);
			// MoveToNextAttribute returns false once no attributes remain and leaves the reader on
			// the last one, so the later Read moves on from there.
			while (r.MoveToNextAttribute())
			{
				// A failure on one attribute does not stop the rest: the field keeps its previous
				// value and the catch keeps the raw text. For example, cnt="70000" overflows
				// ushort, so cnt is unchanged and xtraProperty gets Cnt with 70000.
				try
				{
				switch (r.Name)
				{
				case "childAction": childAction = r.Value; break;
				case "cnt": cnt = XmlConvert.ToUInt16(r.Value); break;
				case "dn": dn = r.Value; break;
				case "idleAvg": idleAvg = XmlConvert.ToDouble(r.Value); break;
				case "idleLast": idleLast = XmlConvert.ToDouble(r.Value); break;
				case "idleMax": idleMax = XmlConvert.ToDouble(r.Value); break;
				case "idleMin": idleMin = XmlConvert.ToDouble(r.Value); break;
				case "idleSpct": idleSpct = XmlConvert.ToUInt16(r.Value); break;
				case "idleThr": idleThr = r.Value; break;
				case "idleTr": idleTr = XmlConvert.ToDouble(r.Value); break;
				case "idleTrBase": idleTrBase = XmlConvert.ToDouble(r.Value); break;
				case "idleTtl": idleTtl = XmlConvert.ToDouble(r.Value); break;
				case "kernelAvg": kernelAvg = XmlConvert.ToDouble(r.Value); break;
				case "kernelLast": kernelLast = XmlConvert.ToDouble(r.Value); break;
				case "kernelMax": kernelMax = XmlConvert.ToDouble(r.Value); break;
				case "kernelMin": kernelMin = XmlConvert.ToDouble(r.Value); break;
				case "kernelSpct": kernelSpct = XmlConvert.ToUInt16(r.Value); break;
				case "kernelThr": kernelThr = r.Value; break;
				case "kernelTr": kernelTr = XmlConvert.ToDouble(r.Value); break;
				case "kernelTrBase": kernelTrBase = XmlConvert.ToDouble(r.Value); break;
				case "kernelTtl": kernelTtl = XmlConvert.ToDouble(r.Value); break;
				case "lastCollOffset": lastCollOffset = XmlConvert.ToUInt32(r.Value); break;
				case "modTs": modTs = r.Value; break;
				case "repIntvEnd": repIntvEnd = r.Value; break;
				case "repIntvStart": repIntvStart = r.Value; break;
				// Uses the same bracket-aware regex as WriteXml to derive rn from dn when the
				// attribute is empty. That only works if dn appeared earlier in this loop; an
				// empty rn read before dn is left empty.
				case "rn": rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; break;
				case "status": status = r.Value; break;
				case "userAvg": userAvg = XmlConvert.ToDouble(r.Value); break;
				case "userLast": userLast = XmlConvert.ToDouble(r.Value); break;
				case "userMax": userMax = XmlConvert.ToDouble(r.Value); break;
				case "userMin": userMin = XmlConvert.ToDouble(r.Value); break;
				case "userSpct": userSpct = XmlConvert.ToUInt16(r.Value); break;
				case "userThr": userThr = r.Value; break;
				case "userTr": userTr = XmlConvert.ToDouble(r.Value); break;
				case "userTrBase": userTrBase = XmlConvert.ToDouble(r.Value); break;
				case "userTtl": userTtl = XmlConvert.ToDouble(r.Value); break;
				// Unknown names are kept as raw strings under the key Utils.FirstCharUpper makes
				// from the attribute name. If Add throws, the catch below stores the same pair
				// through the indexer instead.
				default: xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value); break;
				}}
				catch { xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; }
			}

			// A self-closing element has no content or end tag, so the child loop would otherwise
			// consume nodes belonging to the parent.
			if (empty) return;
			// Each Read moves to the next node inside this element. The loop stops at the first
			// EndElement, which must be this element's own end tag. That holds only if each
			// child's LoadFromXml consumes its own subtree through its end.
			while (r.Read())
			{
				if (r.NodeType == XmlNodeType.EndElement) break;
				// Text, whitespace and comment nodes between children are skipped.
				if (r.NodeType != XmlNodeType.Element) continue;

				// The element name picks the class to create; the entry joins child before it
				// loads, so it stays in the list even if its own load throws.
				AciBase entry = ClassFactory.CreateObject(r.Name);
				child.Add(entry);
				// Recurses with the same reader and handle; on return the reader must sit at the
				// child's end so the next Read reaches the following sibling or this element's end
				// tag.
				entry.LoadFromXml(r,Acihandle);
			}
		} 
		
		/// <summary>
		/// Returns the fixed parent path sys/procsys whatever this object's dn or rn; string.Format
		/// with no placeholders returns the text unchanged.
		/// </summary>
		public string MakePDn()
		{
			return string.Format("sys/procsys");
		}			
#pragma warning restore
    } //End of ProcSysCPU1mo class
} //End of namespace Calranex.Aci
