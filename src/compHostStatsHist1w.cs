using System;
using System.Xml;
using System.Linq;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;
using Microsoft.CSharp.RuntimeBinder;
using Calranex.Aci;

namespace Calranex.Aci
{
	//This class was generated for Generic Client
	public class CompHostStatsHist1w : ManagedObject
	{
		//This variable stores the childAction
		private string childAction;

		//This variable stores the cnt
		private ushort cnt;

		//This variable stores the cpuUsageAvg
		private ulong cpuUsageAvg;

		//This variable stores the cpuUsageMax
		private ulong cpuUsageMax;

		//This variable stores the cpuUsageMin
		private ulong cpuUsageMin;

		//This variable stores the cpuUsageSpct
		private ushort cpuUsageSpct;

		//This variable stores the cpuUsageThr
		private string cpuUsageThr;

		//This variable stores the cpuUsageTr
		private long cpuUsageTr;

		//This variable stores the index
		private ushort index;

		//This variable stores the lastCollOffset
		private uint lastCollOffset;

		//This variable stores the memUsageAvg
		private ulong memUsageAvg;

		//This variable stores the memUsageMax
		private ulong memUsageMax;

		//This variable stores the memUsageMin
		private ulong memUsageMin;

		//This variable stores the memUsageSpct
		private ushort memUsageSpct;

		//This variable stores the memUsageThr
		private string memUsageThr;

		//This variable stores the memUsageTr
		private long memUsageTr;

		//This variable stores the modTs
		private string modTs;

		//This variable stores the repIntvEnd
		private string repIntvEnd;

		//This variable stores the repIntvStart
		private string repIntvStart;

		/// <summary>
		/// This mask covers bits 0 to 3 and is what MarkDirty stores in dirtyMask0.
		/// </summary>
		private const uint FLD_MASK0 = 15u;

		private static Dictionary<string, int> propertyIndexes;

		public CompHostStatsHist1w()
		{
		}

		public CompHostStatsHist1w(ManagedObject pMo)
		{
			// The parent is set before this object is registered with it, so the parent already
			// has a fully linked child when AddManagedObject runs.
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		public override void MarkDirty()
		{
			// This sets the four low bits of the first dirty mask in one step and replaces any
			// bits already set there, so IsDirty can report the object as changed.
			dirtyMask0 = FLD_MASK0;
		}

		/// <summary>
		/// This is filled only from the childAction attribute, and it is written back only in All
		/// mode.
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
				return this.cnt;
			}
		}

		public ulong CpuUsageAvg
		{
			get
			{
				return this.cpuUsageAvg;
			}
		}

		public ulong CpuUsageMax
		{
			get
			{
				return this.cpuUsageMax;
			}
		}

		public ulong CpuUsageMin
		{
			get
			{
				return this.cpuUsageMin;
			}
		}

		public ushort CpuUsageSpct
		{
			get
			{
				return this.cpuUsageSpct;
			}
		}

		public string CpuUsageThr
		{
			get
			{
				return this.cpuUsageThr;
			}
		}

		public long CpuUsageTr
		{
			get
			{
				return this.cpuUsageTr;
			}
		}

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

		public ulong MemUsageAvg
		{
			get
			{
				return this.memUsageAvg;
			}
		}

		public ulong MemUsageMax
		{
			get
			{
				return this.memUsageMax;
			}
		}

		public ulong MemUsageMin
		{
			get
			{
				return this.memUsageMin;
			}
		}

		public ushort MemUsageSpct
		{
			get
			{
				return this.memUsageSpct;
			}
		}

		public string MemUsageThr
		{
			get
			{
				return this.memUsageThr;
			}
		}

		public long MemUsageTr
		{
			get
			{
				return this.memUsageTr;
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

		//This function is used to add the child objects to the parent class
		public void AddChild(ManagedObject mo)
		{
			// Unlike the constructor that takes a parent, this only appends to the child list. It
			// does not set the parent of the added object.
			this.child.Add(mo);
		}

		//This field holds the access privilege of the current MO
		public static string[] AccessPrivilege = { "admin" };

		//This places the information of the property in its PropInfo object
		public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

		//This places the information of the property in its PropInfo object
		public static readonly AciPropertyMeta CpuUsageAvgMeta = new AciPropertyMeta("CpuUsageAvg", "cpuUsageAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

		//This places the information of the property in its PropInfo object
		public static readonly AciPropertyMeta CpuUsageMaxMeta = new AciPropertyMeta("CpuUsageMax", "cpuUsageMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

		//This places the information of the property in its PropInfo object
		public static readonly AciPropertyMeta CpuUsageMinMeta = new AciPropertyMeta("CpuUsageMin", "cpuUsageMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

		//This places the information of the property in its PropInfo object
		public static readonly AciPropertyMeta CpuUsageSpctMeta = new AciPropertyMeta("CpuUsageSpct", "cpuUsageSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

		//This places the information of the property in its PropInfo object
		public static readonly AciPropertyMeta CpuUsageThrMeta = new AciPropertyMeta("CpuUsageThr", "cpuUsageThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295" });

		//This places the information of the property in its PropInfo object
		public static readonly AciPropertyMeta CpuUsageTrMeta = new AciPropertyMeta("CpuUsageTr", "cpuUsageTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

		//This places the information of the property in its PropInfo object
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {  }, new string[] { "0-4294967295" });

		//This places the information of the property in its PropInfo object
		public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

		//This places the information of the property in its PropInfo object
		public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

		//This places the information of the property in its PropInfo object
		public static readonly AciPropertyMeta MemUsageAvgMeta = new AciPropertyMeta("MemUsageAvg", "memUsageAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

		//This places the information of the property in its PropInfo object
		public static readonly AciPropertyMeta MemUsageMaxMeta = new AciPropertyMeta("MemUsageMax", "memUsageMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

		//This places the information of the property in its PropInfo object
		public static readonly AciPropertyMeta MemUsageMinMeta = new AciPropertyMeta("MemUsageMin", "memUsageMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

		//This places the information of the property in its PropInfo object
		public static readonly AciPropertyMeta MemUsageSpctMeta = new AciPropertyMeta("MemUsageSpct", "memUsageSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

		//This places the information of the property in its PropInfo object
		public static readonly AciPropertyMeta MemUsageThrMeta = new AciPropertyMeta("MemUsageThr", "memUsageThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295" });

		//This places the information of the property in its PropInfo object
		public static readonly AciPropertyMeta MemUsageTrMeta = new AciPropertyMeta("MemUsageTr", "memUsageTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

		//This places the information of the property in its PropInfo object
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });

		//This places the information of the property in its PropInfo object
		public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] { "0-4294967295" });

		//This places the information of the property in its PropInfo object
		public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] { "0-4294967295" });

		//This places the information of the property in its PropInfo object
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {  }, new string[] { "0-4294967295" });

		//This places the information of the property in its PropInfo object
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });

		//This places the information of the MO in its MOInfo object
		public static readonly AciMoMeta Meta = new AciMoMeta("CompHostStatsHist1w", "compHostStatsHist1w", "HDcompHostStats1w-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] { "admin" }, new AciPropertyMeta[] { CntMeta, CpuUsageAvgMeta, CpuUsageMaxMeta, CpuUsageMinMeta, CpuUsageSpctMeta, CpuUsageThrMeta, CpuUsageTrMeta, DnMeta, IndexMeta, LastCollOffsetMeta, MemUsageAvgMeta, MemUsageMaxMeta, MemUsageMinMeta, MemUsageSpctMeta, MemUsageThrMeta, MemUsageTrMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta });

		/// <summary>
		/// This overload writes the element under this class's own name. The other overload lets a
		/// caller choose the element name.
		/// </summary>
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			// The element name used here must match the class name in Meta, "compHostStatsHist1w",
			// so that ClassFactory.CreateObject can map it back to this type when it is read.
			this.WriteXml(w, "compHostStatsHist1w", option);
		}

		//This method writes all the attributes of the Mo as an Xml and sends it to the Writer Class
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// In Dirty mode an object that is not dirty writes nothing at all, not even its
			// children.
			if (option == WriteXmlOption.Dirty && !this.IsDirty())
				return;
			w.WriteStartElement(localName);
			// Every attribute is written only in All mode. A dirty object written in Dirty mode
			// therefore produces a bare element that holds only whatever childWriteXml writes.
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("childAction", this.childAction);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(this.cnt));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("cpuUsageAvg", System.Xml.XmlConvert.ToString(this.cpuUsageAvg));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("cpuUsageMax", System.Xml.XmlConvert.ToString(this.cpuUsageMax));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("cpuUsageMin", System.Xml.XmlConvert.ToString(this.cpuUsageMin));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("cpuUsageSpct", System.Xml.XmlConvert.ToString(this.cpuUsageSpct));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("cpuUsageThr", this.cpuUsageThr);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("cpuUsageTr", System.Xml.XmlConvert.ToString(this.cpuUsageTr));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("dn", this.dn);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("index", System.Xml.XmlConvert.ToString(this.index));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(this.lastCollOffset));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("memUsageAvg", System.Xml.XmlConvert.ToString(this.memUsageAvg));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("memUsageMax", System.Xml.XmlConvert.ToString(this.memUsageMax));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("memUsageMin", System.Xml.XmlConvert.ToString(this.memUsageMin));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("memUsageSpct", System.Xml.XmlConvert.ToString(this.memUsageSpct));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("memUsageThr", this.memUsageThr);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("memUsageTr", System.Xml.XmlConvert.ToString(this.memUsageTr));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("modTs", this.modTs);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("repIntvStart", this.repIntvStart);
			}
			if (option == WriteXmlOption.All)
			{
				// The same fallback is used on output: an empty rn is written as the last segment
				// of dn. If both are empty, the stored rn is written as it is.
				w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("status", this.status);
			}
			//The below method is used to write either Contained MO as a Xml or the reference as a Xml
			this.childWriteXml(w, option);
			w.WriteEndElement();
		}

		//This method reads all the attributes of the Mo from an Xml and sets to its corresponding fields
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			// IsEmptyElement is read before the attribute loop because MoveToNextAttribute moves
			// the reader onto attribute nodes. Read there, it would no longer describe the element
			// itself, and a self-closing element could not be told apart from one with children.
			var isEmptyElement = r.IsEmptyElement;
			// The handle is set before any attribute is read, and the same handle is passed to
			// every child created below.
			this.SetHandle(Acihandle);
			while (r.MoveToNextAttribute())
			{
				try
				{
					switch (r.Name)
					{
						case "childAction":
							this.childAction = r.Value;
							break;
						case "cnt":
							// The target types differ from one field to the next: cnt, index and
							// both Spct values are ushort, the CPU and memory Avg, Max and Min
							// values are ulong, and both Tr values are signed long. A value
							// outside the target range throws, and the catch below handles it.
							this.cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
							break;
						case "cpuUsageAvg":
							this.cpuUsageAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
							break;
						case "cpuUsageMax":
							this.cpuUsageMax = System.Xml.XmlConvert.ToUInt64(r.Value);
							break;
						case "cpuUsageMin":
							this.cpuUsageMin = System.Xml.XmlConvert.ToUInt64(r.Value);
							break;
						case "cpuUsageSpct":
							this.cpuUsageSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
							break;
						case "cpuUsageThr":
							this.cpuUsageThr = r.Value;
							break;
						case "cpuUsageTr":
							this.cpuUsageTr = System.Xml.XmlConvert.ToInt64(r.Value);
							break;
						case "dn":
							this.dn = r.Value;
							break;
						case "index":
							this.index = System.Xml.XmlConvert.ToUInt16(r.Value);
							break;
						case "lastCollOffset":
							this.lastCollOffset = System.Xml.XmlConvert.ToUInt32(r.Value);
							break;
						case "memUsageAvg":
							this.memUsageAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
							break;
						case "memUsageMax":
							this.memUsageMax = System.Xml.XmlConvert.ToUInt64(r.Value);
							break;
						case "memUsageMin":
							this.memUsageMin = System.Xml.XmlConvert.ToUInt64(r.Value);
							break;
						case "memUsageSpct":
							this.memUsageSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
							break;
						case "memUsageThr":
							this.memUsageThr = r.Value;
							break;
						case "memUsageTr":
							this.memUsageTr = System.Xml.XmlConvert.ToInt64(r.Value);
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
							// When rn is empty it is rebuilt from dn by dropping everything up to
							// the last slash, so "a/b/HDcompHostStats1w-3" gives
							// "HDcompHostStats1w-3". This only works if dn was read earlier in the
							// same element. If rn comes first among the attributes, dn is still
							// unset and the empty value is kept.
							this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
							break;
						case "status":
							this.status = r.Value;
							break;
						default:
							// Attributes this class does not model are kept in xtraProperty rather
							// than dropped, under the name with its first character raised, so
							// "fooBar" is stored as "FooBar".
							this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				}
				catch
				{
					// Any attribute whose value fails to convert, such as a number out of range
					// for its field, is kept in xtraProperty under its name with the first letter
					// raised. The field it was meant for keeps its earlier value.
					this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			// A self-closing element has no content to read, and calling Read would move past this
			// element into its siblings.
			if (isEmptyElement)
				return;
			while (r.Read())
			{
				// The first end element reached ends this object's content. Each nested element is
				// handed to its own object's LoadFromXml before reading continues here.
				if (r.NodeType == XmlNodeType.EndElement)
					break;
				// Text, whitespace and comments between children are skipped; only elements become
				// child objects.
				if (r.NodeType != XmlNodeType.Element)
					continue;
				// The element name decides the concrete type of each child object. It is added to
				// child before it loads, so the list keeps the order of the document.
				AciBase obj = ClassFactory.CreateObject(r.Name);
				this.child.Add(obj);
				obj.LoadFromXml(r, Acihandle);
			}
		}

		//This method returns the generated RN
		 public override string MakeRn() {
			// The relative name is the fixed prefix joined to the decimal index with no padding,
			// so index 7 gives "HDcompHostStats1w-7". This must stay in step with the
			// "HDcompHostStats1w-{index}" pattern given to Meta, since Index is the only naming
			// property.
			return string.Format(@"HDcompHostStats1w-{0}", this.index.ToString());
		}

		//This method returns the Parent DN of the current Mo
		public string MakePDn() {
			// This returns the fixed text "None" and does not use dn or any parent.
			return string.Format(@"None");
		}
	}
}
