using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci {
	/// <summary>
	/// One monthly history sample of system memory: free, used and total bytes with averages,
	/// minimums and maximums, plus threshold counters. All properties are read-only; values come
	/// only from LoadFromXml.
	/// </summary>
	public class ProcSysMemHist1mo : ManagedObject {

		private string childAction;
		private ushort cnt;
		private ulong freeAvg;
		private ulong freeMax;
		private ulong freeMin;
		private ushort freeSpct;
		private string freeThr;
		private long freeTr;
		private ushort index;
		private uint lastCollOffset;
		private string modTs;
		private string repIntvEnd;
		private string repIntvStart;
		private ulong totalAvg;
		private ulong totalMax;
		private ulong totalMin;
		private ushort totalSpct;
		private string totalThr;
		private long totalTr;
		private ulong usedAvg;
		private ulong usedMax;
		private ulong usedMin;
		private ushort usedSpct;
		private string usedThr;
		private long usedTr;

		private const uint FLD_MASK0 = 0x0000000F;

		private static Dictionary<string, int> propertyIndex = null;

		public ProcSysMemHist1mo() {
		}

		/// <summary>
		/// The parent link is set first and then the parent adds this object as a child, so each
		/// side refers to the other before the constructor returns.
		/// </summary>
		public ProcSysMemHist1mo(ManagedObject pMo) {
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		public override void MarkDirty() {
			// Marks all four bits of the first dirty word, so a Dirty-mode write is not skipped
			// after this call.
			dirtyMask0 = FLD_MASK0;
		}

	///<summary>
	/// childAction<para/>
	/// Type : string<para/>
	/// Access: OutputOnly<para/>
	/// Min   : 0<para/>
	/// Max   : 4294967295<para/>
	///</summary>
	protected internal string ChildAction {
		get { return childAction; }
	}

	///<summary>
	/// Cnt<para/>
	/// Represents the number of collections that were done. This is a read only property. <para/>
	/// Type : ushort<para/>
	/// Access: OutputOnly<para/>
	/// Min   : 0<para/>
	/// Max   : 4294967295<para/>
	///</summary>
		public ushort Cnt {
			get { return cnt; }
		}

	///<summary>
	/// FreeAvg<para/>
	/// This attribute represents the average of free bytes over the reporting interval that ends at the collection time specified by the timestamp (ts) property. This is a read only property. <para/>
	/// Type : ulong<para/>
	/// Access: OutputOnly<para/>
	/// Min   : 0<para/>
	/// Max   : 4294967295<para/>
	///</summary>
		public ulong FreeAvg {
			get { return freeAvg; }
		}

	///<summary>
	/// FreeMax<para/>
	/// This attribute shows the maximum free bytes that are available since the system was booted. If this value is 0 then this means that sampling has not been done. When the counter wraps again to 0 then the operating system will stop collecting the data. This is a read only property. <para/>
	/// Type : ulong<para/>
	/// Access: OutputOnly<para/>
	/// Min   : 0<para/>
	/// Max   : 4294967295<para/>
	///</summary>
		public ulong FreeMax {
			get { return freeMax; }
		}

	///<summary>
	/// FreeMin<para/>
	/// This attribute shows the minimum free bytes that are available since the system was booted. If this value is 0 then this means that sampling has not been done. When the counter wraps again to 0 then the operating system will stop collecting the data. This is a read only property. <para/>
	/// Type : ulong<para/>
	/// Access: OutputOnly<para/>
	/// Min   : 0<para/>
	/// Max   : 4294967295<para/>
	///</summary>
		public ulong FreeMin {
			get { return freeMin; }
		}

	///<summary>
	/// FreeSpct<para/>
	/// The tally of the system memory free threshold exceeded events. This is a read only property. <para/>
	/// Type : ushort<para/>
	/// Access: OutputOnly<para/>
	/// Min   : 0<para/>
	/// Max   : 4294967295<para/>
	///</summary>
		public ushort FreeSpct {
			get { return freeSpct; }
		}

	///<summary>
	/// FreeThr<para/>
	/// This attribute shows the count of free memory threshold exceed. This is really a process based counter. Only the Free Execution Context Reserve (FEXCR) and Free (FMEM) counters can affect this attribute. This is a read only property. <para/>
	/// Type : string<para/>
	/// Access: OutputOnly<para/>
	/// Min   : 0<para/>
	/// Max   : 4294967295<para/>
	/// </summary>
	///<value><c>defaultValue | unspecified | cumulativeWarn | periodicCrit | maxLow | avgMajor | rateHigh | cumulativeRecovering | periodicWarn | minCrit | avgLow | trendMajor | periodicRecovering | minWarn | lastReadingMinor | maxCrit | trendLow | rateMajor | lastReadingRecovering | cumulativeMinor | minRecovering | maxWarn | avgCrit | rateLow | cumulativeHigh | periodicMinor | maxRecovering | avgWarn | trendCrit | lastReadingHigh | periodicHigh | lastReadingMajor | minMinor | avgRecovering | trendWarn | rateCrit | cumulativeMajor | minHigh | maxMinor | trendRecovering | rateWarn | lastReadingLow | cumulativeLow | periodicMajor | maxHigh | avgMinor | rateRecovering | lastReadingCrit | periodicLow | minMajor | avgHigh | trendMinor | cumulativeCrit | minLow | maxMajor | trendHigh | lastReadingWarn | rateMinor </c></value>
		public string FreeThr {
			get { return freeThr; }
		}

	///<summary>
	/// FreeTr<para/>
	/// This attribute shows the Free Memory Trap Raised event counter. Only Free Execution Context Reserve (FEXCR) or Free (FMEM) memory threshold crossing can affect this attribute. This is a read only property. <para/>
	/// Type : long<para/>
	/// Access: OutputOnly<para/>
	/// Min   : 0<para/>
	/// Max   : 4294967295<para/>
	///</summary>
		public long FreeTr {
			get { return freeTr; }
		}

	///<summary>
	/// Index<para/>
	/// Represents the index of the history instance. The index of the historical history starts at current sample. Here is a symbolic description of this relationship. NOW: current statistical sample 1..n: index values of historical instances 1 .. n <para/>
	/// Type : ushort<para/>
	/// Access: OutputOnly<para/>
	/// Min   : 0<para/>
	/// Max   : 4294967295<para/>
	///</summary>
		public ushort Index {
			get { return index; }
		}

	///<summary>
	/// LastCollOffset<para/>
	/// Represents the collection length. This property is employed when the actual collection takes longer time than the sampling interval. This is a read only property. <para/>
	/// Type : uint<para/>
	/// Access: OutputOnly<para/>
	/// Min   : 0<para/>
	/// Max   : 4294967295<para/>
	///</summary>
		public uint LastCollOffset {
			get { return lastCollOffset; }
		}

	///<summary>
	/// ModTs<para/>
	/// The time of last modification of this MO. <para/>
	/// Read Policy: readOnly<para/>
	/// Modify Policy: readOnly<para/>
	/// Type : string<para/>
	/// Access: OutputOnly<para/>
	/// Min   : 0<para/>
	/// Max   : 4294967295<para/>
	/// </summary>
	///<value><c>defaultValue | never </c></value>
		public string ModTs {
			get { return modTs; }
		}

	///<summary>
	/// RepIntvEnd<para/>
	/// The end of the reporting interval. This is a read only property. <para/>
	/// Type : string<para/>
	/// Access: OutputOnly<para/>
	/// Min   : 0<para/>
	/// Max   : 4294967295<para/>
	///</summary>
		public string RepIntvEnd {
			get { return repIntvEnd; }
		}

	///<summary>
	/// RepIntvStart<para/>
	/// The start of the reporting interval. This is a read only property. <para/>
	/// Type : string<para/>
	/// Access: OutputOnly<para/>
	/// Min   : 0<para/>
	/// Max   : 4294967295<para/>
	///</summary>
		public string RepIntvStart {
			get { return repIntvStart; }
		}

	///<summary>
	/// TotalAvg<para/>
	/// This attribute represents the average of total physical bytes over the reporting interval that ends at the collection time specified by the timestamp (ts) property. This is a read only property. <para/>
	/// Type : ulong<para/>
	/// Access: OutputOnly<para/>
	/// Min   : 0<para/>
	/// Max   : 4294967295<para/>
	///</summary>
		public ulong TotalAvg {
			get { return totalAvg; }
		}

	///<summary>
	/// TotalMax<para/>
	/// This attribute represents the maximum total physical memory available to the system. If this value is 0 then this means that sampling has not been done. When the counter wraps again to 0 then the operating system will stop collecting the data. This is a read only property. <para/>
	/// Type : ulong<para/>
	/// Access: OutputOnly<para/>
	/// Min   : 0<para/>
	/// Max   : 4294967295<para/>
	///</summary>
		public ulong TotalMax {
			get { return totalMax; }
		}

	///<summary>
	/// TotalMin<para/>
	/// This attribute shows the minimum total physical memory available to the system. If this value is 0 then this means that sampling has not been done. When the counter wraps again to 0 then the operating system will stop collecting the data. This is a read only property. <para/>
	/// Type : ulong<para/>
	/// Access: OutputOnly<para/>
	/// Min   : 0<para/>
	/// Max   : 4294967295<para/>
	///</summary>
		public ulong TotalMin {
			get { return totalMin; }
		}

	///<summary>
	/// TotalSpct<para/>
	/// The tally of the system memory total threshold exceeded events. This is a read only property. <para/>
	/// Type : ushort<para/>
	/// Access: OutputOnly<para/>
	/// Min   : 0<para/>
	/// Max   : 4294967295<para/>
	///</summary>
		public ushort TotalSpct {
			get { return totalSpct; }
		}

	///<summary>
	/// TotalThr<para/>
	/// This attribute shows the number of threshold exceedence events on the total physical memory. This is a read only property. <para/>
	/// Type : string<para/>
	/// Access: OutputOnly<para/>
	/// Min   : 0<para/>
	/// Max   : 4294967295<para/>
	/// </summary>
	///<value><c>defaultValue | unspecified | cumulativeWarn | periodicCrit | maxLow | avgMajor | rateHigh | cumulativeRecovering | periodicWarn | minCrit | avgLow | trendMajor | periodicRecovering | minWarn | lastReadingMinor | maxCrit | trendLow | rateMajor | lastReadingRecovering | cumulativeMinor | minRecovering | maxWarn | avgCrit | rateLow | cumulativeHigh | periodicMinor | maxRecovering | avgWarn | trendCrit | lastReadingHigh | periodicHigh | lastReadingMajor | minMinor | avgRecovering | trendWarn | rateCrit | cumulativeMajor | minHigh | maxMinor | trendRecovering | rateWarn | lastReadingLow | cumulativeLow | periodicMajor | maxHigh | avgMinor | rateRecovering | lastReadingCrit | periodicLow | minMajor | avgHigh | trendMinor | cumulativeCrit | minLow | maxMajor | trendHigh | lastReadingWarn | rateMinor </c></value>
		public string TotalThr {
			get { return totalThr; }
		}

	///<summary>
	/// TotalTr<para/>
	/// This attribute represents the number of times the counter has exceeded the threshold. This is a read only property. <para/>
	/// Type : long<para/>
	/// Access: OutputOnly<para/>
	/// Min   : 0<para/>
	/// Max   : 4294967295<para/>
	///</summary>
		public long TotalTr {
			get { return totalTr; }
		}

	///<summary>
	/// UsedAvg<para/>
	/// This attribute represents the average of used physical bytes over the reporting interval that ends at the collection time specified by the timestamp (ts) property. This is a read only property. <para/>
	/// Type : ulong<para/>
	/// Access: OutputOnly<para/>
	/// Min   : 0<para/>
	/// Max   : 4294967295<para/>
	///</summary>
		public ulong UsedAvg {
			get { return usedAvg; }
		}

	///<summary>
	/// UsedMax<para/>
	/// This attribute represents the maximum amount of memory available for system at any instant since last reboot. If this value is 0 then this means that sampling has not been done. When the counter wraps again to 0 then the operating system will stop collecting the data. This is a read only property. <para/>
	/// Type : ulong<para/>
	/// Access: OutputOnly<para/>
	/// Min   : 0<para/>
	/// Max   : 4294967295<para/>
	///</summary>
		public ulong UsedMax {
			get { return usedMax; }
		}

	///<summary>
	/// UsedMin<para/>
	/// This attribute represents the minimum amount of memory available for system at any instant since last reboot. If this value is 0 then this means that sampling has not been done. When the counter wraps again to 0 then the operating system will stop collecting the data. This is a read only property. <para/>
	/// Type : ulong<para/>
	/// Access: OutputOnly<para/>
	/// Min   : 0<para/>
	/// Max   : 4294967295<para/>
	///</summary>
		public ulong UsedMin {
			get { return usedMin; }
		}

	///<summary>
	/// UsedSpct<para/>
	/// The tally of the system memory used threshold exceeded events. This is a read only property. <para/>
	/// Type : ushort<para/>
	/// Access: OutputOnly<para/>
	/// Min   : 0<para/>
	/// Max   : 4294967295<para/>
	///</summary>
		public ushort UsedSpct {
			get { return usedSpct; }
		}

	///<summary>
	/// UsedThr<para/>
	/// This attribute shows the count of used memory threshold exceed. This is really a process based counter. Only the Used Execution Context Reserve (UEXCR) and Used (UMEM) counters can affect this attribute. This is a read only property. <para/>
	/// Type : string<para/>
	/// Access: OutputOnly<para/>
	/// Min   : 0<para/>
	/// Max   : 4294967295<para/>
	/// </summary>
	///<value><c>defaultValue | unspecified | cumulativeWarn | periodicCrit | maxLow | avgMajor | rateHigh | cumulativeRecovering | periodicWarn | minCrit | avgLow | trendMajor | periodicRecovering | minWarn | lastReadingMinor | maxCrit | trendLow | rateMajor | lastReadingRecovering | cumulativeMinor | minRecovering | maxWarn | avgCrit | rateLow | cumulativeHigh | periodicMinor | maxRecovering | avgWarn | trendCrit | lastReadingHigh | periodicHigh | lastReadingMajor | minMinor | avgRecovering | trendWarn | rateCrit | cumulativeMajor | minHigh | maxMinor | trendRecovering | rateWarn | lastReadingLow | cumulativeLow | periodicMajor | maxHigh | avgMinor | rateRecovering | lastReadingCrit | periodicLow | minMajor | avgHigh | trendMinor | cumulativeCrit | minLow | maxMajor | trendHigh | lastReadingWarn | rateMinor </c></value>
		public string UsedThr {
			get { return usedThr; }
		}

	///<summary>
	/// UsedTr<para/>
	/// This attribute shows the count of the number of times physical or process memory crossed the used threshold. This is a read only property. <para/>
	/// Type : long<para/>
	/// Access: OutputOnly<para/>
	/// Min   : 0<para/>
	/// Max   : 4294967295<para/>
	///</summary>
		public long UsedTr {
			get { return usedTr; }
		}

		/// <summary>
		/// The object is cast to AciBase before it is stored, so adding a ManagedObject that is not
		/// an AciBase throws InvalidCastException.
		/// </summary>
		public void AddChild(ManagedObject mo) {
			child.Add((AciBase) mo);
		}

		/// <summary>
		/// The element name given here must match the one LoadFromXml and Meta expect, or the
		/// record will not read back as the same class.
		/// </summary>
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
			WriteXml(w, "procSysMemHist1mo", option);
		}

		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
			// In Dirty mode a clean object writes nothing at all, not even an empty element. Every
			// attribute is OutputOnly, so even a dirty object writes only the bare element and its
			// children.
			if (option == WriteXmlOption.Dirty) {
				if(!IsDirty()) return;
			}
			w.WriteStartElement(localName);
			// Attributes are written only in All mode, in the same fixed alphabetical order the
			// reader accepts. A null string value produces no attribute at all, so it is not
			// written as empty.
			if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
			if (option == WriteXmlOption.All) w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
			if (option == WriteXmlOption.All) w.WriteAttributeString("dn", dn);
			if (option == WriteXmlOption.All) w.WriteAttributeString("freeAvg", XmlConvert.ToString(freeAvg));
			if (option == WriteXmlOption.All) w.WriteAttributeString("freeMax", XmlConvert.ToString(freeMax));
			if (option == WriteXmlOption.All) w.WriteAttributeString("freeMin", XmlConvert.ToString(freeMin));
			if (option == WriteXmlOption.All) w.WriteAttributeString("freeSpct", XmlConvert.ToString(freeSpct));
			if (option == WriteXmlOption.All) w.WriteAttributeString("freeThr", freeThr);
			if (option == WriteXmlOption.All) w.WriteAttributeString("freeTr", XmlConvert.ToString(freeTr));
			if (option == WriteXmlOption.All) w.WriteAttributeString("index", XmlConvert.ToString(index));
			if (option == WriteXmlOption.All) w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));
			if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);
			if (option == WriteXmlOption.All) w.WriteAttributeString("repIntvEnd", repIntvEnd);
			if (option == WriteXmlOption.All) w.WriteAttributeString("repIntvStart", repIntvStart);
			// The same rule as when loading: with no rn but a dn, the last path segment of dn is
			// written. For example, dn "sys/procsys/HDprocSysMem1mo-3" gives rn
			// "HDprocSysMem1mo-3"; a dn with no slash is written whole.
			if (option == WriteXmlOption.All) w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			if (option == WriteXmlOption.All) w.WriteAttributeString("status", status);
			if (option == WriteXmlOption.All) w.WriteAttributeString("totalAvg", XmlConvert.ToString(totalAvg));
			if (option == WriteXmlOption.All) w.WriteAttributeString("totalMax", XmlConvert.ToString(totalMax));
			if (option == WriteXmlOption.All) w.WriteAttributeString("totalMin", XmlConvert.ToString(totalMin));
			if (option == WriteXmlOption.All) w.WriteAttributeString("totalSpct", XmlConvert.ToString(totalSpct));
			if (option == WriteXmlOption.All) w.WriteAttributeString("totalThr", totalThr);
			if (option == WriteXmlOption.All) w.WriteAttributeString("totalTr", XmlConvert.ToString(totalTr));
			if (option == WriteXmlOption.All) w.WriteAttributeString("usedAvg", XmlConvert.ToString(usedAvg));
			if (option == WriteXmlOption.All) w.WriteAttributeString("usedMax", XmlConvert.ToString(usedMax));
			if (option == WriteXmlOption.All) w.WriteAttributeString("usedMin", XmlConvert.ToString(usedMin));
			if (option == WriteXmlOption.All) w.WriteAttributeString("usedSpct", XmlConvert.ToString(usedSpct));
			if (option == WriteXmlOption.All) w.WriteAttributeString("usedThr", usedThr);
			if (option == WriteXmlOption.All) w.WriteAttributeString("usedTr", XmlConvert.ToString(usedTr));
			// Children are written inside this element, before it is closed, with the same option
			// passed on.
			childWriteXml(w, option);
			w.WriteEndElement();
		}

		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
			// IsEmptyElement must be read before the attribute loop, because MoveToNextAttribute
			// moves the reader onto attributes and the flag no longer describes the element.
			bool isEmpty = r.IsEmptyElement;
			SetHandle(Acihandle);
			// Each attribute is parsed inside its own try, so one malformed value does not abort
			// the load; the raw text is kept in xtraProperty instead and the field stays at its
			// prior value, zero or null on a fresh object.
			while (r.MoveToNextAttribute()) {
			try{
				switch (r.Name) {
					case "childAction":
						childAction = r.Value;
						break;
					case "cnt":
						cnt = XmlConvert.ToUInt16(r.Value);
						break;
					case "dn":
						dn = r.Value;
						break;
					case "freeAvg":
						freeAvg = XmlConvert.ToUInt64(r.Value);
						break;
					case "freeMax":
						freeMax = XmlConvert.ToUInt64(r.Value);
						break;
					case "freeMin":
						freeMin = XmlConvert.ToUInt64(r.Value);
						break;
					case "freeSpct":
						freeSpct = XmlConvert.ToUInt16(r.Value);
						break;
					case "freeThr":
						freeThr = r.Value;
						break;
					case "freeTr":
						freeTr = XmlConvert.ToInt64(r.Value);
						break;
					case "index":
						index = XmlConvert.ToUInt16(r.Value);
						break;
					case "lastCollOffset":
						lastCollOffset = XmlConvert.ToUInt32(r.Value);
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
						// An empty rn is rebuilt from whatever dn has been read so far. This only
						// works when dn comes before rn in the attribute order; if rn arrives
						// first, dn is still empty and rn stays empty.
						rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
						break;
					case "status":
						status = r.Value;
						break;
					case "totalAvg":
						totalAvg = XmlConvert.ToUInt64(r.Value);
						break;
					case "totalMax":
						totalMax = XmlConvert.ToUInt64(r.Value);
						break;
					case "totalMin":
						totalMin = XmlConvert.ToUInt64(r.Value);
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
					case "usedAvg":
						usedAvg = XmlConvert.ToUInt64(r.Value);
						break;
					case "usedMax":
						usedMax = XmlConvert.ToUInt64(r.Value);
						break;
					case "usedMin":
						usedMin = XmlConvert.ToUInt64(r.Value);
						break;
					case "usedSpct":
						usedSpct = XmlConvert.ToUInt16(r.Value);
						break;
					case "usedThr":
						usedThr = r.Value;
						break;
					case "usedTr":
						usedTr = XmlConvert.ToInt64(r.Value);
						break;
					default:
						// Attributes this class does not model are kept rather than dropped, keyed
						// with the first character upper-cased, so a newer controller's extra
						// attributes survive a read.
						xtraProperty.Add(Utils.FirstCharUpper(r.Name),r.Value);
						break;
				}
			} catch (Exception e) {
				// A value that fails XmlConvert lands here under the same capitalised key the
				// default branch uses. For example, cnt="70000" overflows ushort and is stored as
				// "Cnt" -> "70000", while Cnt stays 0.
				xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
			}
			}
			// A self-closing element has no children and no end tag, so reading on would consume
			// the siblings that follow it.
			if(isEmpty) return;
			// Child elements are read until the matching end tag. Text, comments and whitespace
			// are skipped, and every element is built through ClassFactory by its tag name.
			while(r.Read()) {
				if(r.NodeType == XmlNodeType.EndElement) break;
				if(r.NodeType != XmlNodeType.Element) continue;
				AciBase aciObject;
				switch (r.Name) {
					default:
						aciObject = (AciBase) ClassFactory.CreateObject(r.Name);
						break;
				}
				child.Add(aciObject);
				// The child is added to the list before it loads itself, so it is already kept
				// even if its own load throws part-way through.
				aciObject.LoadFromXml(r, Acihandle);
			}
		}

		/// <summary>
		/// The relative name is built from the index alone. For example, index 3 gives
		/// "HDprocSysMem1mo-3", which matches the "HDprocSysMem1mo-{index}" pattern in Meta.
		/// </summary>
		public override string MakeRn() {
			return string.Format("HDprocSysMem1mo-{0}",index.ToString());
		}

		/// <summary>
		/// The parent path is fixed, so every instance of this class sits under "sys/procsys"
		/// whatever its index.
		/// </summary>
		public string MakePDn() {
			return string.Format("sys/procsys");
		}

		public static string[] AccessPrivilege = {"admin","ops"};

		/// <summary>
		/// The range string "0-4294967295" is the same on every property, whatever the field's C#
		/// type; for ushort fields it reaches past what the field can hold.
		/// </summary>
		public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort),
				_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,
				null, null, new string[] {}, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string),
				_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256,
				null, new string[] {}, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta FreeAvgMeta = new AciPropertyMeta("FreeAvg", "freeAvg", typeof(ulong),
				_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,
				null, null, new string[] {}, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta FreeMaxMeta = new AciPropertyMeta("FreeMax", "freeMax", typeof(ulong),
				_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,
				null, null, new string[] {}, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta FreeMinMeta = new AciPropertyMeta("FreeMin", "freeMin", typeof(ulong),
				_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,
				null, null, new string[] {}, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta FreeSpctMeta = new AciPropertyMeta("FreeSpct", "freeSpct", typeof(ushort),
				_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,
				null, null, new string[] {}, new string[] {"0-4294967295"});

		/// <summary>
		/// The pattern allows up to 58 threshold names separated by commas, or an empty value,
		/// because both parts may occur zero times.
		/// </summary>
		public static readonly AciPropertyMeta FreeThrMeta = new AciPropertyMeta("FreeThr", "freeThr", typeof(string),
				_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,
				null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta FreeTrMeta = new AciPropertyMeta("FreeTr", "freeTr", typeof(long),
				_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,
				null, null, new string[] {}, new string[] {"0-4294967295"});

		/// <summary>
		/// Index is the only Naming property; it alone tells sibling history records apart in the
		/// rn.
		/// </summary>
		public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort),
				_VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null,
				null, null, new string[] {}, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint),
				_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,
				null, null, new string[] {}, new string[] {"0-4294967295"});

		/// <summary>
		/// A timestamp such as "2000-01-31T23:59:59.000+00:00" fits this pattern; "never" is also
		/// accepted as a listed constant.
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string),
				_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,
				null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never"}, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string),
				_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,
				null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string),
				_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,
				null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string),
				_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256,
				null, new string[] {}, new string[] {"0-4294967295"});

		/// <summary>
		/// Status is the only ReadWrite property. It accepts up to three of created, modified and
		/// deleted separated by commas, or an empty value.
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string),
				_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null,
				null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta TotalAvgMeta = new AciPropertyMeta("TotalAvg", "totalAvg", typeof(ulong),
				_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,
				null, null, new string[] {}, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta TotalMaxMeta = new AciPropertyMeta("TotalMax", "totalMax", typeof(ulong),
				_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,
				null, null, new string[] {}, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta TotalMinMeta = new AciPropertyMeta("TotalMin", "totalMin", typeof(ulong),
				_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,
				null, null, new string[] {}, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta TotalSpctMeta = new AciPropertyMeta("TotalSpct", "totalSpct", typeof(ushort),
				_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,
				null, null, new string[] {}, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta TotalThrMeta = new AciPropertyMeta("TotalThr", "totalThr", typeof(string),
				_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,
				null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta TotalTrMeta = new AciPropertyMeta("TotalTr", "totalTr", typeof(long),
				_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,
				null, null, new string[] {}, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta UsedAvgMeta = new AciPropertyMeta("UsedAvg", "usedAvg", typeof(ulong),
				_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,
				null, null, new string[] {}, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta UsedMaxMeta = new AciPropertyMeta("UsedMax", "usedMax", typeof(ulong),
				_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,
				null, null, new string[] {}, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta UsedMinMeta = new AciPropertyMeta("UsedMin", "usedMin", typeof(ulong),
				_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,
				null, null, new string[] {}, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta UsedSpctMeta = new AciPropertyMeta("UsedSpct", "usedSpct", typeof(ushort),
				_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,
				null, null, new string[] {}, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta UsedThrMeta = new AciPropertyMeta("UsedThr", "usedThr", typeof(string),
				_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,
				null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta UsedTrMeta = new AciPropertyMeta("UsedTr", "usedTr", typeof(long),
				_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,
				null, null, new string[] {}, new string[] {"0-4294967295"});

		/// <summary>
		/// The property list here must cover every attribute WriteXml emits; childAction is written
		/// and read but has no entry.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("ProcSysMemHist1mo", "procSysMemHist1mo", "HDprocSysMem1mo-{index}",
				_VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin","ops"},
				new AciPropertyMeta[] {CntMeta, DnMeta, FreeAvgMeta, FreeMaxMeta, FreeMinMeta, FreeSpctMeta, FreeThrMeta, FreeTrMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, TotalAvgMeta, TotalMaxMeta, TotalMinMeta, TotalSpctMeta, TotalThrMeta, TotalTrMeta, UsedAvgMeta, UsedMaxMeta, UsedMinMeta, UsedSpctMeta, UsedThrMeta, UsedTrMeta});
	}
}
