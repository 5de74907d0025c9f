/*
 * Holds one set of per-process CPU statistics as a managed object: it is filled from XML
 * attributes and written back out as attributes of a single element. LoadFromXml walks the
 * attributes. It converts each known name into its typed field, and it puts unknown names or
 * values that fail conversion into xtraProperty. It then builds a child object through
 * ClassFactory for each nested element and loads it recursively. The WriteXml overloads write the
 * same attribute names that LoadFromXml recognizes, then hand the rest to childWriteXml. In this
 * class each value field is assigned only inside LoadFromXml; the getters only expose those
 * fields, and the static meta objects describe every property for the wider framework.
 */
namespace Calranex.Aci
{
    using System;
    using System.ComponentModel;
	using System.Text.RegularExpressions;
    using System.Xml;

	/// <summary>
	/// Data reaches this class only through LoadFromXml, since no property has a setter, so a new
	/// value must come in as an attribute of the element being loaded.
	/// </summary>
	public class ProcProcCPU1d : ManagedObject
	{
		/// <summary>
		/// Creates an object with no parent link and no registration anywhere. Every field keeps
		/// its default, 0 for numbers and null for strings, until LoadFromXml runs.
		/// </summary>
		public ProcProcCPU1d()
		{
		}

		/// <summary>
		/// Makes the link in both directions: this object first records pMo as its parent, then pMo
		/// is asked to list this object as one of its own.
		/// </summary>
		public ProcProcCPU1d(ManagedObject pMo)
		{
		   SetParentManagedObject(pMo);
		   // AddManagedObject is called on pMo itself, so a null pMo fails here at the latest.
		   pMo.AddManagedObject(this);
		}

		/// <summary>
		/// Assigns FLD_MASK0 (15, so bits 0 to 3) to dirtyMask0. Because it assigns rather than
		/// ORs, any other bit previously set in dirtyMask0 is cleared by this call.
		/// </summary>
		public override void MarkDirty()
		{
            dirtyMask0 = FLD_MASK0;
        }

		/// <summary>
		/// Holds the same two names as the privilege array passed to Meta below. The two arrays are
		/// separate objects, so editing one leaves the other unchanged.
		/// </summary>
		new public static string[] AccessPrivilege = {"admin","ops"};

		
		#region Property AvgExecAvg
		/// <summary>
		/// The AvgExec, MaxExec, TotalExec and Usage families each hold nine values: Avg, Last,
		/// Max, Min, Spct, Thr, Tr, TrBase and Ttl. In each family Spct is a ushort, Thr a string
		/// and the other seven are doubles.
		/// </summary>
		private double avgExecAvg;
		/// <summary>
		/// Each property meta gives the property name, then the lowercase attribute name used in
		/// XML, then the CLR type. That type has to agree with the field's type and with the
		/// XmlConvert method its case uses in LoadFromXml. The two nullable uint slots and the
		/// pattern are null here, and the last array holds only the range text 0-4294967295.
		/// </summary>
		new public static readonly AciPropertyMeta AvgExecAvgMeta = new AciPropertyMeta("AvgExecAvg", "avgExecAvg", typeof(double),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(Nullable<uint>), default(Nullable<uint>), null, new string[] {  }, new string[] {"0-4294967295"});
		public double AvgExecAvg
		{
			get
			{
				return avgExecAvg;
			}
		}
		#endregion
		
		#region Property AvgExecLast
		private double avgExecLast;
		/// <summary>
		/// Apart from their names, the AvgExec metas differ only in the CLR type and, for Thr, the
		/// pattern. Each carries Version102j and ReadOnly, so copying one as a template means
		/// changing the two name strings and the type together.
		/// </summary>
		new public static readonly AciPropertyMeta AvgExecLastMeta = new AciPropertyMeta("AvgExecLast", "avgExecLast", typeof(double),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(Nullable<uint>), default(Nullable<uint>), null, new string[] {  }, new string[] {"0-4294967295"});
		public double AvgExecLast
		{
			get
			{
				return avgExecLast;
			}
		}
		#endregion
		
		#region Property AvgExecMax
		private double avgExecMax;
		new public static readonly AciPropertyMeta AvgExecMaxMeta = new AciPropertyMeta("AvgExecMax", "avgExecMax", typeof(double),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(Nullable<uint>), default(Nullable<uint>), null, new string[] {  }, new string[] {"0-4294967295"});
		public double AvgExecMax
		{
			get
			{
				return avgExecMax;
			}
		}
		#endregion
		
		#region Property AvgExecMin
		private double avgExecMin;
		new public static readonly AciPropertyMeta AvgExecMinMeta = new AciPropertyMeta("AvgExecMin", "avgExecMin", typeof(double),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(Nullable<uint>), default(Nullable<uint>), null, new string[] {  }, new string[] {"0-4294967295"});
		public double AvgExecMin
		{
			get
			{
				return avgExecMin;
			}
		}
		#endregion
		
		#region Property AvgExecSpct
		/// <summary>
		/// The meta's range text reads 0-4294967295, but the field is a ushort, so LoadFromXml
		/// fills it only for values from 0 to 65535.
		/// </summary>
		private ushort avgExecSpct;
		new public static readonly AciPropertyMeta AvgExecSpctMeta = new AciPropertyMeta("AvgExecSpct", "avgExecSpct", typeof(ushort),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(Nullable<uint>), default(Nullable<uint>), null, new string[] {  }, new string[] {"0-4294967295"});
		public ushort AvgExecSpct
		{
			get
			{
				return avgExecSpct;
			}
		}
		#endregion
		
		#region Property AvgExecThr
		private string avgExecThr;
		/// <summary>
		/// The pattern is a comma-separated list drawn from one fixed vocabulary of threshold
		/// names. It allows up to 57 names each followed by a comma, then at most one more without
		/// a comma, so 58 names at most; since every part is optional, the empty string fits it
		/// too. The other Thr metas repeat the same pattern text, so changing the vocabulary means
		/// editing each copy.
		/// </summary>
		new public static readonly AciPropertyMeta AvgExecThrMeta = new AciPropertyMeta("AvgExecThr", "avgExecThr", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(Nullable<uint>), default(Nullable<uint>), @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] {"0-4294967295"});
		/// <summary>
		/// Returns the raw comma-separated text exactly as loaded, or null if the attribute never
		/// appeared. Nothing here splits it into separate names or checks it against the meta's
		/// pattern.
		/// </summary>
		public string AvgExecThr
		{
			get
			{
				return avgExecThr;
			}
		}
		#endregion
		
		#region Property AvgExecTr
		private double avgExecTr;
		new public static readonly AciPropertyMeta AvgExecTrMeta = new AciPropertyMeta("AvgExecTr", "avgExecTr", typeof(double),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(Nullable<uint>), default(Nullable<uint>), null, new string[] {  }, new string[] {"0-4294967295"});
		public double AvgExecTr
		{
			get
			{
				return avgExecTr;
			}
		}
		#endregion
		
		#region Property AvgExecTrBase
		private double avgExecTrBase;
		new public static readonly AciPropertyMeta AvgExecTrBaseMeta = new AciPropertyMeta("AvgExecTrBase", "avgExecTrBase", typeof(double),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(Nullable<uint>), default(Nullable<uint>), null, new string[] {  }, new string[] {"0-4294967295"});
		public double AvgExecTrBase
		{
			get
			{
				return avgExecTrBase;
			}
		}
		#endregion
		
		#region Property AvgExecTtl
		private double avgExecTtl;
		new public static readonly AciPropertyMeta AvgExecTtlMeta = new AciPropertyMeta("AvgExecTtl", "avgExecTtl", typeof(double),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(Nullable<uint>), default(Nullable<uint>), null, new string[] {  }, new string[] {"0-4294967295"});
		public double AvgExecTtl
		{
			get
			{
				return avgExecTtl;
			}
		}
		#endregion
		
		#region Property ChildAction
		/// <summary>
		/// This field has no meta object and is not in Meta's property list, unlike the other
		/// loaded fields. Even so, LoadFromXml reads it and WriteXml writes it as the childAction
		/// attribute.
		/// </summary>
		private string childAction;
		/// <summary>
		/// Because it is protected internal, only derived classes and code in the same assembly can
		/// read it.
		/// </summary>
		protected internal string ChildAction
		{
			get
			{
				return childAction;
			}
		}
		#endregion
		
		#region Property Cnt
		/// <summary>
		/// Cnt is a ushort, like the Spct fields, so loading a value above 65535 or below 0 throws
		/// in XmlConvert.ToUInt16 and the text goes to xtraProperty.
		/// </summary>
		private ushort cnt;
		new public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(Nullable<uint>), default(Nullable<uint>), null, new string[] {  }, new string[] {"0-4294967295"});
		public ushort Cnt
		{
			get
			{
				return cnt;
			}
		}
		#endregion
		
		#region Property Dn
		/// <summary>
		/// Dn and Rn metas are the only ones that pass 0 and 256 in the two nullable uint slots.
		/// Their values live in inherited dn and rn members, since this class declares no field for
		/// either.
		/// </summary>
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)256, null, new string[] {  }, new string[] {"0-4294967295"});
		#endregion
		
		#region Property InvokedAvg
		/// <summary>
		/// Invoked values are ulong except InvokedTr and InvokedTtl, which are long. A negative
		/// text such as -3 therefore loads into InvokedTr, but for InvokedAvg it makes
		/// XmlConvert.ToUInt64 throw, and the text is stored in xtraProperty instead.
		/// </summary>
		private ulong invokedAvg;
		new public static readonly AciPropertyMeta InvokedAvgMeta = new AciPropertyMeta("InvokedAvg", "invokedAvg", typeof(ulong),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(Nullable<uint>), default(Nullable<uint>), null, new string[] {  }, new string[] {"0-4294967295"});
		public ulong InvokedAvg
		{
			get
			{
				return invokedAvg;
			}
		}
		#endregion
		
		#region Property InvokedLast
		private ulong invokedLast;
		new public static readonly AciPropertyMeta InvokedLastMeta = new AciPropertyMeta("InvokedLast", "invokedLast", typeof(ulong),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(Nullable<uint>), default(Nullable<uint>), null, new string[] {  }, new string[] {"0-4294967295"});
		public ulong InvokedLast
		{
			get
			{
				return invokedLast;
			}
		}
		#endregion
		
		#region Property InvokedMax
		private ulong invokedMax;
		new public static readonly AciPropertyMeta InvokedMaxMeta = new AciPropertyMeta("InvokedMax", "invokedMax", typeof(ulong),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(Nullable<uint>), default(Nullable<uint>), null, new string[] {  }, new string[] {"0-4294967295"});
		public ulong InvokedMax
		{
			get
			{
				return invokedMax;
			}
		}
		#endregion
		
		#region Property InvokedMin
		private ulong invokedMin;
		new public static readonly AciPropertyMeta InvokedMinMeta = new AciPropertyMeta("InvokedMin", "invokedMin", typeof(ulong),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(Nullable<uint>), default(Nullable<uint>), null, new string[] {  }, new string[] {"0-4294967295"});
		public ulong InvokedMin
		{
			get
			{
				return invokedMin;
			}
		}
		#endregion
		
		#region Property InvokedSpct
		/// <summary>
		/// InvokedSpct is a ushort, like the other Spct fields, even though the Invoked counters
		/// beside it are 64-bit.
		/// </summary>
		private ushort invokedSpct;
		new public static readonly AciPropertyMeta InvokedSpctMeta = new AciPropertyMeta("InvokedSpct", "invokedSpct", typeof(ushort),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(Nullable<uint>), default(Nullable<uint>), null, new string[] {  }, new string[] {"0-4294967295"});
		public ushort InvokedSpct
		{
			get
			{
				return invokedSpct;
			}
		}
		#endregion
		
		#region Property InvokedThr
		private string invokedThr;
		new public static readonly AciPropertyMeta InvokedThrMeta = new AciPropertyMeta("InvokedThr", "invokedThr", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(Nullable<uint>), default(Nullable<uint>), @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] {"0-4294967295"});
		public string InvokedThr
		{
			get
			{
				return invokedThr;
			}
		}
		#endregion
		
		#region Property InvokedTr
		/// <summary>
		/// Signed, unlike most Invoked values, so it can hold negative numbers. Its meta names
		/// typeof(long) to match, and LoadFromXml uses XmlConvert.ToInt64 for it.
		/// </summary>
		private long invokedTr;
		new public static readonly AciPropertyMeta InvokedTrMeta = new AciPropertyMeta("InvokedTr", "invokedTr", typeof(long),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(Nullable<uint>), default(Nullable<uint>), null, new string[] {  }, new string[] {"0-4294967295"});
		public long InvokedTr
		{
			get
			{
				return invokedTr;
			}
		}
		#endregion
		
		#region Property InvokedTrBase
		/// <summary>
		/// InvokedTrBase stays unsigned even though InvokedTr is signed, so the two accept
		/// different ranges: -1 loads into InvokedTr but not into InvokedTrBase.
		/// </summary>
		private ulong invokedTrBase;
		new public static readonly AciPropertyMeta InvokedTrBaseMeta = new AciPropertyMeta("InvokedTrBase", "invokedTrBase", typeof(ulong),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(Nullable<uint>), default(Nullable<uint>), null, new string[] {  }, new string[] {"0-4294967295"});
		public ulong InvokedTrBase
		{
			get
			{
				return invokedTrBase;
			}
		}
		#endregion
		
		#region Property InvokedTtl
		private long invokedTtl;
		new public static readonly AciPropertyMeta InvokedTtlMeta = new AciPropertyMeta("InvokedTtl", "invokedTtl", typeof(long),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(Nullable<uint>), default(Nullable<uint>), null, new string[] {  }, new string[] {"0-4294967295"});
		public long InvokedTtl
		{
			get
			{
				return invokedTtl;
			}
		}
		#endregion
		
		#region Property LastCollOffset
		/// <summary>
		/// A uint read with XmlConvert.ToUInt32. This is the one field whose type range matches the
		/// 0-4294967295 text in its meta exactly; 4294967296 overflows.
		/// </summary>
		private uint lastCollOffset;
		new public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(Nullable<uint>), default(Nullable<uint>), null, new string[] {  }, new string[] {"0-4294967295"});
		public uint LastCollOffset
		{
			get
			{
				return lastCollOffset;
			}
		}
		#endregion
		
		#region Property MaxExecAvg
		private double maxExecAvg;
		new public static readonly AciPropertyMeta MaxExecAvgMeta = new AciPropertyMeta("MaxExecAvg", "maxExecAvg", typeof(double),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(Nullable<uint>), default(Nullable<uint>), null, new string[] {  }, new string[] {"0-4294967295"});
		public double MaxExecAvg
		{
			get
			{
				return maxExecAvg;
			}
		}
		#endregion
		
		#region Property MaxExecLast
		private double maxExecLast;
		new public static readonly AciPropertyMeta MaxExecLastMeta = new AciPropertyMeta("MaxExecLast", "maxExecLast", typeof(double),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(Nullable<uint>), default(Nullable<uint>), null, new string[] {  }, new string[] {"0-4294967295"});
		public double MaxExecLast
		{
			get
			{
				return maxExecLast;
			}
		}
		#endregion
		
		#region Property MaxExecMax
		private double maxExecMax;
		new public static readonly AciPropertyMeta MaxExecMaxMeta = new AciPropertyMeta("MaxExecMax", "maxExecMax", typeof(double),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(Nullable<uint>), default(Nullable<uint>), null, new string[] {  }, new string[] {"0-4294967295"});
		public double MaxExecMax
		{
			get
			{
				return maxExecMax;
			}
		}
		#endregion
		
		#region Property MaxExecMin
		private double maxExecMin;
		new public static readonly AciPropertyMeta MaxExecMinMeta = new AciPropertyMeta("MaxExecMin", "maxExecMin", typeof(double),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(Nullable<uint>), default(Nullable<uint>), null, new string[] {  }, new string[] {"0-4294967295"});
		public double MaxExecMin
		{
			get
			{
				return maxExecMin;
			}
		}
		#endregion
		
		#region Property MaxExecSpct
		private ushort maxExecSpct;
		new public static readonly AciPropertyMeta MaxExecSpctMeta = new AciPropertyMeta("MaxExecSpct", "maxExecSpct", typeof(ushort),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(Nullable<uint>), default(Nullable<uint>), null, new string[] {  }, new string[] {"0-4294967295"});
		public ushort MaxExecSpct
		{
			get
			{
				return maxExecSpct;
			}
		}
		#endregion
		
		#region Property MaxExecThr
		private string maxExecThr;
		new public static readonly AciPropertyMeta MaxExecThrMeta = new AciPropertyMeta("MaxExecThr", "maxExecThr", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(Nullable<uint>), default(Nullable<uint>), @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] {"0-4294967295"});
		public string MaxExecThr
		{
			get
			{
				return maxExecThr;
			}
		}
		#endregion
		
		#region Property MaxExecTr
		private double maxExecTr;
		new public static readonly AciPropertyMeta MaxExecTrMeta = new AciPropertyMeta("MaxExecTr", "maxExecTr", typeof(double),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(Nullable<uint>), default(Nullable<uint>), null, new string[] {  }, new string[] {"0-4294967295"});
		public double MaxExecTr
		{
			get
			{
				return maxExecTr;
			}
		}
		#endregion
		
		#region Property MaxExecTrBase
		private double maxExecTrBase;
		new public static readonly AciPropertyMeta MaxExecTrBaseMeta = new AciPropertyMeta("MaxExecTrBase", "maxExecTrBase", typeof(double),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(Nullable<uint>), default(Nullable<uint>), null, new string[] {  }, new string[] {"0-4294967295"});
		public double MaxExecTrBase
		{
			get
			{
				return maxExecTrBase;
			}
		}
		#endregion
		
		#region Property MaxExecTtl
		private double maxExecTtl;
		new public static readonly AciPropertyMeta MaxExecTtlMeta = new AciPropertyMeta("MaxExecTtl", "maxExecTtl", typeof(double),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(Nullable<uint>), default(Nullable<uint>), null, new string[] {  }, new string[] {"0-4294967295"});
		public double MaxExecTtl
		{
			get
			{
				return maxExecTtl;
			}
		}
		#endregion
		
		#region Property ModTs
		private string modTs;
		/// <summary>
		/// The pattern expects a four-digit year, a dash and a month 01 to 12, a dash and a day 00
		/// to 31, a T, and hours 00 to 23. Minutes and seconds run 00 to 59. An optional
		/// three-digit fraction after a dot and an optional offset written only with a plus sign
		/// may follow. ModTs alone lists defaultValue and never among the extra strings; RepIntvEnd
		/// and RepIntvStart leave that array empty.
		/// </summary>
		new public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(Nullable<uint>), default(Nullable<uint>), @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] {"0-4294967295"});
		public string ModTs
		{
			get
			{
				return modTs;
			}
		}
		#endregion
		
		#region Property RepIntvEnd
		/// <summary>
		/// The value is kept as text and never parsed into a date in this class, so any attribute
		/// text loads unchanged whether or not it fits the timestamp pattern.
		/// </summary>
		private string repIntvEnd;
		new public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(Nullable<uint>), default(Nullable<uint>), @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] {"0-4294967295"});
		public string RepIntvEnd
		{
			get
			{
				return repIntvEnd;
			}
		}
		#endregion
		
		#region Property RepIntvStart
		private string repIntvStart;
		new public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(Nullable<uint>), default(Nullable<uint>), @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] {"0-4294967295"});
		public string RepIntvStart
		{
			get
			{
				return repIntvStart;
			}
		}
		#endregion
		
		#region Property Rn
		/// <summary>
		/// Rn shares Dn's 0 and 256 slots. LoadFromXml and WriteXml can derive its value from dn
		/// when rn itself is empty.
		/// </summary>
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)256, null, new string[] {  }, new string[] {"0-4294967295"});
		#endregion
		
		#region Property Status
		/// <summary>
		/// This is the only property meta marked ReadWrite. Its pattern allows up to two
		/// comma-ended entries of created, modified or deleted followed by at most one more, for
		/// example created,modified. The value is held in an inherited status member and is read
		/// and written as the status attribute.
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, default(Nullable<uint>), default(Nullable<uint>), @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] {"0-4294967295"});
		#endregion
		
		#region Property TotalExecAvg
		private double totalExecAvg;
		new public static readonly AciPropertyMeta TotalExecAvgMeta = new AciPropertyMeta("TotalExecAvg", "totalExecAvg", typeof(double),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(Nullable<uint>), default(Nullable<uint>), null, new string[] {  }, new string[] {"0-4294967295"});
		public double TotalExecAvg
		{
			get
			{
				return totalExecAvg;
			}
		}
		#endregion
		
		#region Property TotalExecLast
		private double totalExecLast;
		new public static readonly AciPropertyMeta TotalExecLastMeta = new AciPropertyMeta("TotalExecLast", "totalExecLast", typeof(double),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(Nullable<uint>), default(Nullable<uint>), null, new string[] {  }, new string[] {"0-4294967295"});
		public double TotalExecLast
		{
			get
			{
				return totalExecLast;
			}
		}
		#endregion
		
		#region Property TotalExecMax
		private double totalExecMax;
		new public static readonly AciPropertyMeta TotalExecMaxMeta = new AciPropertyMeta("TotalExecMax", "totalExecMax", typeof(double),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(Nullable<uint>), default(Nullable<uint>), null, new string[] {  }, new string[] {"0-4294967295"});
		public double TotalExecMax
		{
			get
			{
				return totalExecMax;
			}
		}
		#endregion
		
		#region Property TotalExecMin
		private double totalExecMin;
		new public static readonly AciPropertyMeta TotalExecMinMeta = new AciPropertyMeta("TotalExecMin", "totalExecMin", typeof(double),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(Nullable<uint>), default(Nullable<uint>), null, new string[] {  }, new string[] {"0-4294967295"});
		public double TotalExecMin
		{
			get
			{
				return totalExecMin;
			}
		}
		#endregion
		
		#region Property TotalExecSpct
		private ushort totalExecSpct;
		new public static readonly AciPropertyMeta TotalExecSpctMeta = new AciPropertyMeta("TotalExecSpct", "totalExecSpct", typeof(ushort),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(Nullable<uint>), default(Nullable<uint>), null, new string[] {  }, new string[] {"0-4294967295"});
		public ushort TotalExecSpct
		{
			get
			{
				return totalExecSpct;
			}
		}
		#endregion
		
		#region Property TotalExecThr
		private string totalExecThr;
		new public static readonly AciPropertyMeta TotalExecThrMeta = new AciPropertyMeta("TotalExecThr", "totalExecThr", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(Nullable<uint>), default(Nullable<uint>), @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] {"0-4294967295"});
		public string TotalExecThr
		{
			get
			{
				return totalExecThr;
			}
		}
		#endregion
		
		#region Property TotalExecTr
		private double totalExecTr;
		new public static readonly AciPropertyMeta TotalExecTrMeta = new AciPropertyMeta("TotalExecTr", "totalExecTr", typeof(double),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(Nullable<uint>), default(Nullable<uint>), null, new string[] {  }, new string[] {"0-4294967295"});
		public double TotalExecTr
		{
			get
			{
				return totalExecTr;
			}
		}
		#endregion
		
		#region Property TotalExecTrBase
		private double totalExecTrBase;
		new public static readonly AciPropertyMeta TotalExecTrBaseMeta = new AciPropertyMeta("TotalExecTrBase", "totalExecTrBase", typeof(double),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(Nullable<uint>), default(Nullable<uint>), null, new string[] {  }, new string[] {"0-4294967295"});
		public double TotalExecTrBase
		{
			get
			{
				return totalExecTrBase;
			}
		}
		#endregion
		
		#region Property TotalExecTtl
		private double totalExecTtl;
		new public static readonly AciPropertyMeta TotalExecTtlMeta = new AciPropertyMeta("TotalExecTtl", "totalExecTtl", typeof(double),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(Nullable<uint>), default(Nullable<uint>), null, new string[] {  }, new string[] {"0-4294967295"});
		public double TotalExecTtl
		{
			get
			{
				return totalExecTtl;
			}
		}
		#endregion
		
		#region Property UsageAvg
		/// <summary>
		/// Usage has the same nine-value shape and types as the three Exec families. A change to
		/// one family's set usually has to be repeated across all four in fields, metas, the switch
		/// in LoadFromXml and the attribute list in WriteXml.
		/// </summary>
		private double usageAvg;
		new public static readonly AciPropertyMeta UsageAvgMeta = new AciPropertyMeta("UsageAvg", "usageAvg", typeof(double),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(Nullable<uint>), default(Nullable<uint>), null, new string[] {  }, new string[] {"0-4294967295"});
		public double UsageAvg
		{
			get
			{
				return usageAvg;
			}
		}
		#endregion
		
		#region Property UsageLast
		private double usageLast;
		new public static readonly AciPropertyMeta UsageLastMeta = new AciPropertyMeta("UsageLast", "usageLast", typeof(double),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(Nullable<uint>), default(Nullable<uint>), null, new string[] {  }, new string[] {"0-4294967295"});
		public double UsageLast
		{
			get
			{
				return usageLast;
			}
		}
		#endregion
		
		#region Property UsageMax
		private double usageMax;
		new public static readonly AciPropertyMeta UsageMaxMeta = new AciPropertyMeta("UsageMax", "usageMax", typeof(double),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(Nullable<uint>), default(Nullable<uint>), null, new string[] {  }, new string[] {"0-4294967295"});
		public double UsageMax
		{
			get
			{
				return usageMax;
			}
		}
		#endregion
		
		#region Property UsageMin
		private double usageMin;
		new public static readonly AciPropertyMeta UsageMinMeta = new AciPropertyMeta("UsageMin", "usageMin", typeof(double),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(Nullable<uint>), default(Nullable<uint>), null, new string[] {  }, new string[] {"0-4294967295"});
		public double UsageMin
		{
			get
			{
				return usageMin;
			}
		}
		#endregion
		
		#region Property UsageSpct
		private ushort usageSpct;
		new public static readonly AciPropertyMeta UsageSpctMeta = new AciPropertyMeta("UsageSpct", "usageSpct", typeof(ushort),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(Nullable<uint>), default(Nullable<uint>), null, new string[] {  }, new string[] {"0-4294967295"});
		public ushort UsageSpct
		{
			get
			{
				return usageSpct;
			}
		}
		#endregion
		
		#region Property UsageThr
		private string usageThr;
		new public static readonly AciPropertyMeta UsageThrMeta = new AciPropertyMeta("UsageThr", "usageThr", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(Nullable<uint>), default(Nullable<uint>), @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] {"0-4294967295"});
		public string UsageThr
		{
			get
			{
				return usageThr;
			}
		}
		#endregion
		
		#region Property UsageTr
		private double usageTr;
		new public static readonly AciPropertyMeta UsageTrMeta = new AciPropertyMeta("UsageTr", "usageTr", typeof(double),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(Nullable<uint>), default(Nullable<uint>), null, new string[] {  }, new string[] {"0-4294967295"});
		public double UsageTr
		{
			get
			{
				return usageTr;
			}
		}
		#endregion
		
		#region Property UsageTrBase
		private double usageTrBase;
		new public static readonly AciPropertyMeta UsageTrBaseMeta = new AciPropertyMeta("UsageTrBase", "usageTrBase", typeof(double),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(Nullable<uint>), default(Nullable<uint>), null, new string[] {  }, new string[] {"0-4294967295"});
		public double UsageTrBase
		{
			get
			{
				return usageTrBase;
			}
		}
		#endregion
		
		#region Property UsageTtl
		private double usageTtl;
		new public static readonly AciPropertyMeta UsageTtlMeta = new AciPropertyMeta("UsageTtl", "usageTtl", typeof(double),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(Nullable<uint>), default(Nullable<uint>), null, new string[] {  }, new string[] {"0-4294967295"});
		public double UsageTtl
		{
			get
			{
				return usageTtl;
			}
		}
		#endregion
		

		/// <summary>
		/// Describes the class as a whole: its class name, the XML element name procProcCPU1d (the
		/// name WriteXml passes), the further name CDprocProcCPU1d, OutputOnly access, the admin
		/// and ops privileges, and every property meta in alphabetical order. A new property needs
		/// its meta added to this array as well as its case in LoadFromXml and its attribute in
		/// WriteXml, because nothing in this class ties the three together.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("ProcProcCPU1d", "procProcCPU1d", "CDprocProcCPU1d", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { "admin", "ops" }, new AciPropertyMeta[] { AvgExecAvgMeta, AvgExecLastMeta, AvgExecMaxMeta, AvgExecMinMeta, AvgExecSpctMeta, AvgExecThrMeta, AvgExecTrMeta, AvgExecTrBaseMeta, AvgExecTtlMeta, CntMeta, DnMeta, InvokedAvgMeta, InvokedLastMeta, InvokedMaxMeta, InvokedMinMeta, InvokedSpctMeta, InvokedThrMeta, InvokedTrMeta, InvokedTrBaseMeta, InvokedTtlMeta, LastCollOffsetMeta, MaxExecAvgMeta, MaxExecLastMeta, MaxExecMaxMeta, MaxExecMinMeta, MaxExecSpctMeta, MaxExecThrMeta, MaxExecTrMeta, MaxExecTrBaseMeta, MaxExecTtlMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, TotalExecAvgMeta, TotalExecLastMeta, TotalExecMaxMeta, TotalExecMinMeta, TotalExecSpctMeta, TotalExecThrMeta, TotalExecTrMeta, TotalExecTrBaseMeta, TotalExecTtlMeta, UsageAvgMeta, UsageLastMeta, UsageMaxMeta, UsageMinMeta, UsageSpctMeta, UsageThrMeta, UsageTrMeta, UsageTrBaseMeta, UsageTtlMeta });
		/// <summary>
		/// 15 is binary 1111, the low four bits of the 32-bit mask; MarkDirty copies it into
		/// dirtyMask0 whole.
		/// </summary>
		private const UInt32 FLD_MASK0 = (UInt32)15u;
		

		/// <summary>
		/// Appends mo to the child list after casting it to AciBase. An argument that is not an
		/// AciBase throws InvalidCastException, while null passes the cast and is added as a null
		/// entry. Unlike the constructor that takes a parent, this sets no parent link on mo.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
            child.Add((AciBase)mo);
		}



		/// <summary>
		/// Writes xml.
		/// </summary>
		/// <param name="w">Xml writer.</param>
		/// <param name="option">Write option.</param>
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			// Fixes the element name to procProcCPU1d, matching the XML name in Meta, and passes
			// the option through unchanged.
			WriteXml(w, "procProcCPU1d", option);
		}

		/// <summary>
		/// Writes xml.
		/// </summary>
		/// <param name="localName">Name of an element.</param>
		/// <param name="w">Xml writer.</param>
		/// <param name="option">Write option.</param>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// Under Dirty, a clean object writes nothing at all, not even its children. A dirty
			// object passes this check, but every attribute below is gated on All, so under any
			// option other than All the element carries no attributes of its own and only
			// childWriteXml adds content.
			if(option == WriteXmlOption.Dirty && !IsDirty()) return;

			// The start and end calls enclose both the attributes and the child output. Attributes
			// must come before childWriteXml, because an XmlWriter accepts attributes only until
			// element content begins.
			w.WriteStartElement(localName);
			{
				if(option == WriteXmlOption.All)
				{
					w.WriteAttributeString("avgExecAvg", XmlConvert.ToString(avgExecAvg));
				}
				if(option == WriteXmlOption.All)
				{
					w.WriteAttributeString("avgExecLast", XmlConvert.ToString(avgExecLast));
				}
				if(option == WriteXmlOption.All)
				{
					w.WriteAttributeString("avgExecMax", XmlConvert.ToString(avgExecMax));
				}
				if(option == WriteXmlOption.All)
				{
					w.WriteAttributeString("avgExecMin", XmlConvert.ToString(avgExecMin));
				}
				if(option == WriteXmlOption.All)
				{
					w.WriteAttributeString("avgExecSpct", XmlConvert.ToString(avgExecSpct));
				}
				if(option == WriteXmlOption.All)
				{
					// String fields are written as held, with no check against their pattern. One
					// that was never loaded is null and comes out as an empty attribute value.
					w.WriteAttributeString("avgExecThr", avgExecThr);
				}
				if(option == WriteXmlOption.All)
				{
					w.WriteAttributeString("avgExecTr", XmlConvert.ToString(avgExecTr));
				}
				if(option == WriteXmlOption.All)
				{
					w.WriteAttributeString("avgExecTrBase", XmlConvert.ToString(avgExecTrBase));
				}
				if(option == WriteXmlOption.All)
				{
					w.WriteAttributeString("avgExecTtl", XmlConvert.ToString(avgExecTtl));
				}
				if(option == WriteXmlOption.All)
				{
					// childAction is written under All even though it has no meta, so it appears
					// in the output beside the properties that Meta lists.
					w.WriteAttributeString("childAction", childAction);
				}
				if(option == WriteXmlOption.All)
				{
					w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
				}
				if(option == WriteXmlOption.All)
				{
					// dn is written before rn, so a reader that later loads this output meets dn
					// first, which is the order the rn derivation in LoadFromXml needs.
					w.WriteAttributeString("dn", dn);
				}
				if(option == WriteXmlOption.All)
				{
					w.WriteAttributeString("invokedAvg", XmlConvert.ToString(invokedAvg));
				}
				if(option == WriteXmlOption.All)
				{
					w.WriteAttributeString("invokedLast", XmlConvert.ToString(invokedLast));
				}
				if(option == WriteXmlOption.All)
				{
					w.WriteAttributeString("invokedMax", XmlConvert.ToString(invokedMax));
				}
				if(option == WriteXmlOption.All)
				{
					w.WriteAttributeString("invokedMin", XmlConvert.ToString(invokedMin));
				}
				if(option == WriteXmlOption.All)
				{
					w.WriteAttributeString("invokedSpct", XmlConvert.ToString(invokedSpct));
				}
				if(option == WriteXmlOption.All)
				{
					w.WriteAttributeString("invokedThr", invokedThr);
				}
				if(option == WriteXmlOption.All)
				{
					w.WriteAttributeString("invokedTr", XmlConvert.ToString(invokedTr));
				}
				if(option == WriteXmlOption.All)
				{
					w.WriteAttributeString("invokedTrBase", XmlConvert.ToString(invokedTrBase));
				}
				if(option == WriteXmlOption.All)
				{
					w.WriteAttributeString("invokedTtl", XmlConvert.ToString(invokedTtl));
				}
				if(option == WriteXmlOption.All)
				{
					// Numeric fields that were never loaded are written as 0, so the output cannot
					// tell a loaded zero from a missing attribute.
					w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));
				}
				if(option == WriteXmlOption.All)
				{
					w.WriteAttributeString("maxExecAvg", XmlConvert.ToString(maxExecAvg));
				}
				if(option == WriteXmlOption.All)
				{
					w.WriteAttributeString("maxExecLast", XmlConvert.ToString(maxExecLast));
				}
				if(option == WriteXmlOption.All)
				{
					w.WriteAttributeString("maxExecMax", XmlConvert.ToString(maxExecMax));
				}
				if(option == WriteXmlOption.All)
				{
					w.WriteAttributeString("maxExecMin", XmlConvert.ToString(maxExecMin));
				}
				if(option == WriteXmlOption.All)
				{
					w.WriteAttributeString("maxExecSpct", XmlConvert.ToString(maxExecSpct));
				}
				if(option == WriteXmlOption.All)
				{
					w.WriteAttributeString("maxExecThr", maxExecThr);
				}
				if(option == WriteXmlOption.All)
				{
					w.WriteAttributeString("maxExecTr", XmlConvert.ToString(maxExecTr));
				}
				if(option == WriteXmlOption.All)
				{
					w.WriteAttributeString("maxExecTrBase", XmlConvert.ToString(maxExecTrBase));
				}
				if(option == WriteXmlOption.All)
				{
					w.WriteAttributeString("maxExecTtl", XmlConvert.ToString(maxExecTtl));
				}
				if(option == WriteXmlOption.All)
				{
					// Timestamps are written back as the raw strings that were loaded; no date
					// formatting happens here.
					w.WriteAttributeString("modTs", modTs);
				}
				if(option == WriteXmlOption.All)
				{
					w.WriteAttributeString("repIntvEnd", repIntvEnd);
				}
				if(option == WriteXmlOption.All)
				{
					w.WriteAttributeString("repIntvStart", repIntvStart);
				}
				if(option == WriteXmlOption.All)
				{
					// When rn is empty but dn is set, the written rn is derived from dn. The
					// pattern consumes characters from the start while tracking square-bracket
					// depth and may stop only at a slash where every opened bracket has closed;
					// being greedy, it takes the last such slash, and Replace removes everything
					// up to and including it. For dn sys/proc/proc-[a/b], the slash inside the
					// brackets is passed over and proc-[a/b] remains. A dn with no slash outside
					// brackets gives no match, so the whole dn is written. The stored rn field is
					// not changed here.
					w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
				}
				if(option == WriteXmlOption.All)
				{
					// status is written under All like the rest, even though its meta is the only
					// one marked ReadWrite.
					w.WriteAttributeString("status", status);
				}
				if(option == WriteXmlOption.All)
				{
					w.WriteAttributeString("totalExecAvg", XmlConvert.ToString(totalExecAvg));
				}
				if(option == WriteXmlOption.All)
				{
					w.WriteAttributeString("totalExecLast", XmlConvert.ToString(totalExecLast));
				}
				if(option == WriteXmlOption.All)
				{
					w.WriteAttributeString("totalExecMax", XmlConvert.ToString(totalExecMax));
				}
				if(option == WriteXmlOption.All)
				{
					w.WriteAttributeString("totalExecMin", XmlConvert.ToString(totalExecMin));
				}
				if(option == WriteXmlOption.All)
				{
					w.WriteAttributeString("totalExecSpct", XmlConvert.ToString(totalExecSpct));
				}
				if(option == WriteXmlOption.All)
				{
					w.WriteAttributeString("totalExecThr", totalExecThr);
				}
				if(option == WriteXmlOption.All)
				{
					w.WriteAttributeString("totalExecTr", XmlConvert.ToString(totalExecTr));
				}
				if(option == WriteXmlOption.All)
				{
					w.WriteAttributeString("totalExecTrBase", XmlConvert.ToString(totalExecTrBase));
				}
				if(option == WriteXmlOption.All)
				{
					w.WriteAttributeString("totalExecTtl", XmlConvert.ToString(totalExecTtl));
				}
				if(option == WriteXmlOption.All)
				{
					w.WriteAttributeString("usageAvg", XmlConvert.ToString(usageAvg));
				}
				if(option == WriteXmlOption.All)
				{
					w.WriteAttributeString("usageLast", XmlConvert.ToString(usageLast));
				}
				if(option == WriteXmlOption.All)
				{
					w.WriteAttributeString("usageMax", XmlConvert.ToString(usageMax));
				}
				if(option == WriteXmlOption.All)
				{
					w.WriteAttributeString("usageMin", XmlConvert.ToString(usageMin));
				}
				if(option == WriteXmlOption.All)
				{
					w.WriteAttributeString("usageSpct", XmlConvert.ToString(usageSpct));
				}
				if(option == WriteXmlOption.All)
				{
					w.WriteAttributeString("usageThr", usageThr);
				}
				if(option == WriteXmlOption.All)
				{
					w.WriteAttributeString("usageTr", XmlConvert.ToString(usageTr));
				}
				if(option == WriteXmlOption.All)
				{
					w.WriteAttributeString("usageTrBase", XmlConvert.ToString(usageTrBase));
				}
				if(option == WriteXmlOption.All)
				{
					w.WriteAttributeString("usageTtl", XmlConvert.ToString(usageTtl));
				}
				// Runs after all attributes and before WriteEndElement, so child elements nest
				// inside this one, and it receives the same option that this call got.
				childWriteXml(w, option);
			}
			w.WriteEndElement();
		}

		/// <summary>
		/// Loads content from an xml.
		/// </summary>
		/// <param name="r">Xml reader.</param>
		/// <param name="Acihandle">Handle to parent aci.</param>
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null)
		{
			// Captured before the attribute walk, because once the reader sits on an attribute
			// IsEmptyElement reports false. Checking it afterwards would treat a self-closing
			// element as having content, and the loop below would read past its end into the
			// following nodes.
			bool isEmptyElement = r.IsEmptyElement;
			// The handle is set before any attribute is read, and the same handle is later passed
			// to every child in the child loop.
			SetHandle(Acihandle);
			// MoveToNextAttribute steps through the attributes in document order and returns false
			// after the last one. This leaves the reader on the final attribute, from which the
			// Read below moves on to the element's content.
			while(r.MoveToNextAttribute())
			{
				// The try sits inside the loop, so a bad value affects only its own attribute and
				// the walk continues with the next one.
				try
				{
					// Names match exactly and case-sensitively, so an attribute spelled AvgExecAvg
					// with a capital A falls through to the default case.
					switch(r.Name)
					{
						case "avgExecAvg":
							avgExecAvg = XmlConvert.ToDouble(r.Value);
							break;
						case "avgExecLast":
							avgExecLast = XmlConvert.ToDouble(r.Value);
							break;
						case "avgExecMax":
							avgExecMax = XmlConvert.ToDouble(r.Value);
							break;
						case "avgExecMin":
							avgExecMin = XmlConvert.ToDouble(r.Value);
							break;
						case "avgExecSpct":
							avgExecSpct = XmlConvert.ToUInt16(r.Value);
							break;
						case "avgExecThr":
							// Thr strings are stored exactly as given, with no check against the
							// threshold pattern in the meta; an empty attribute gives an empty
							// string, not null.
							avgExecThr = r.Value; 
							break;
						case "avgExecTr":
							avgExecTr = XmlConvert.ToDouble(r.Value);
							break;
						case "avgExecTrBase":
							avgExecTrBase = XmlConvert.ToDouble(r.Value);
							break;
						case "avgExecTtl":
							avgExecTtl = XmlConvert.ToDouble(r.Value);
							break;
						case "childAction":
							childAction = r.Value; 
							break;
						case "cnt":
							// A value such as 70000 overflows the ushort, so it goes to
							// xtraProperty and Cnt keeps its previous value.
							cnt = XmlConvert.ToUInt16(r.Value);
							break;
						case "dn":
							// dn is set here so that a later empty rn attribute can derive from
							// it; the order of attributes in the element decides whether that
							// happens.
							dn = r.Value; 
							break;
						case "invokedAvg":
							// XmlConvert.ToUInt64 rejects negatives and anything above
							// 18446744073709551615, sending such text to xtraProperty.
							invokedAvg = XmlConvert.ToUInt64(r.Value);
							break;
						case "invokedLast":
							invokedLast = XmlConvert.ToUInt64(r.Value);
							break;
						case "invokedMax":
							invokedMax = XmlConvert.ToUInt64(r.Value);
							break;
						case "invokedMin":
							invokedMin = XmlConvert.ToUInt64(r.Value);
							break;
						case "invokedSpct":
							invokedSpct = XmlConvert.ToUInt16(r.Value);
							break;
						case "invokedThr":
							invokedThr = r.Value; 
							break;
						case "invokedTr":
							// Uses ToInt64 because the field is signed, so -3 loads here but would
							// fail for the unsigned Invoked fields.
							invokedTr = XmlConvert.ToInt64(r.Value);
							break;
						case "invokedTrBase":
							invokedTrBase = XmlConvert.ToUInt64(r.Value);
							break;
						case "invokedTtl":
							invokedTtl = XmlConvert.ToInt64(r.Value);
							break;
						case "lastCollOffset":
							// The accepted range is 0 to 4294967295. For example, 4294967296
							// overflows, is caught, and is kept as extra text under
							// LastCollOffset.
							lastCollOffset = XmlConvert.ToUInt32(r.Value);
							break;
						case "maxExecAvg":
							maxExecAvg = XmlConvert.ToDouble(r.Value);
							break;
						case "maxExecLast":
							maxExecLast = XmlConvert.ToDouble(r.Value);
							break;
						case "maxExecMax":
							maxExecMax = XmlConvert.ToDouble(r.Value);
							break;
						case "maxExecMin":
							maxExecMin = XmlConvert.ToDouble(r.Value);
							break;
						case "maxExecSpct":
							maxExecSpct = XmlConvert.ToUInt16(r.Value);
							break;
						case "maxExecThr":
							maxExecThr = r.Value; 
							break;
						case "maxExecTr":
							maxExecTr = XmlConvert.ToDouble(r.Value);
							break;
						case "maxExecTrBase":
							maxExecTrBase = XmlConvert.ToDouble(r.Value);
							break;
						case "maxExecTtl":
							maxExecTtl = XmlConvert.ToDouble(r.Value);
							break;
						case "modTs":
							// Timestamp strings are stored raw, so a value that does not fit the
							// meta's pattern still loads.
							modTs = r.Value; 
							break;
						case "repIntvEnd":
							repIntvEnd = r.Value; 
							break;
						case "repIntvStart":
							repIntvStart = r.Value; 
							break;
						case "rn":
							// Uses dn as it stands when this attribute is reached. If dn comes
							// later in the element, or not at all, dn still holds whatever it held
							// before (null on a new object), and an empty rn stays empty. With dn
							// already read as a/b/c and rn empty, rn becomes c.
							rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
							break;
						case "status":
							// The status text is stored without checking it against the created,
							// modified and deleted pattern.
							status = r.Value; 
							break;
						case "totalExecAvg":
							totalExecAvg = XmlConvert.ToDouble(r.Value);
							break;
						case "totalExecLast":
							totalExecLast = XmlConvert.ToDouble(r.Value);
							break;
						case "totalExecMax":
							totalExecMax = XmlConvert.ToDouble(r.Value);
							break;
						case "totalExecMin":
							totalExecMin = XmlConvert.ToDouble(r.Value);
							break;
						case "totalExecSpct":
							totalExecSpct = XmlConvert.ToUInt16(r.Value);
							break;
						case "totalExecThr":
							totalExecThr = r.Value; 
							break;
						case "totalExecTr":
							totalExecTr = XmlConvert.ToDouble(r.Value);
							break;
						case "totalExecTrBase":
							totalExecTrBase = XmlConvert.ToDouble(r.Value);
							break;
						case "totalExecTtl":
							totalExecTtl = XmlConvert.ToDouble(r.Value);
							break;
						case "usageAvg":
							usageAvg = XmlConvert.ToDouble(r.Value);
							break;
						case "usageLast":
							usageLast = XmlConvert.ToDouble(r.Value);
							break;
						case "usageMax":
							usageMax = XmlConvert.ToDouble(r.Value);
							break;
						case "usageMin":
							usageMin = XmlConvert.ToDouble(r.Value);
							break;
						case "usageSpct":
							usageSpct = XmlConvert.ToUInt16(r.Value);
							break;
						case "usageThr":
							usageThr = r.Value; 
							break;
						case "usageTr":
							usageTr = XmlConvert.ToDouble(r.Value);
							break;
						case "usageTrBase":
							usageTrBase = XmlConvert.ToDouble(r.Value);
							break;
						case "usageTtl":
							usageTtl = XmlConvert.ToDouble(r.Value);
							break;
						default:
							// Unknown attributes are stored under their name with the first
							// character upper-cased by Utils.FirstCharUpper, so fooBar is kept as
							// FooBar. If Add throws for any reason, the catch stores the same pair
							// through the indexer instead.
							xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value); 
							break;
					}
				}
				catch(Exception)
				{
					// A value that fails conversion, such as text in a numeric field or a number
					// past the field's range (over 65535 for a ushort), is kept as raw text in
					// xtraProperty and the field keeps its previous value.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; 
				}
			}
			// An empty element has no content and no end tag. Returning here leaves the reader
			// inside this element's start tag for the caller; going on would read into the nodes
			// that follow it.
			if(isEmptyElement) return;
			// Reads up to this element's own end tag. Each nested child consumes its whole subtree
			// in its own LoadFromXml, so the EndElement seen here always belongs to this element.
			while(r.Read())
			{
				if(r.NodeType == XmlNodeType.EndElement)
				{
					break;
				}

				// Text, whitespace, comments and other nodes that are not elements are skipped.
				if(r.NodeType != XmlNodeType.Element)
				{
					continue;
				}
					// The element name selects the class through ClassFactory. The new object is
					// added to child before it loads, so it stays listed even if its LoadFromXml
					// throws part-way, and that exception is not caught here.
					AciBase child = ClassFactory.CreateObject(r.Name);
					this.child.Add(child);
					child.LoadFromXml(r, Acihandle);
			}
		}

		/// <summary>
		/// Returns the fixed text None through string.Format with no arguments, so the result never
		/// depends on dn, rn or any other field.
		/// </summary>
		public string MakePDn()
		{
		    return string.Format(@"None");
		}

	}
}
