/*
 * Models one record of CPU usage history as a read-only object. For each of the idle, kernel and
 * user shares it holds an average, maximum, minimum, percent, threshold string and trend value,
 * plus a count, an index, a collection offset and timestamps. LoadFromXml fills the private fields
 * from element attributes and builds any nested child elements through ClassFactory, and WriteXml
 * sends the same attributes back out. The fields are changed nowhere else. Naming comes from index
 * via MakeRn under the fixed parent path from MakePDn, and static metadata describes each
 * property's type, access and allowed pattern.
 */
#pragma warning disable 1591

namespace Calranex.Aci {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using System.Text.RegularExpressions;
    using System.Xml;
    using Microsoft.CSharp.RuntimeBinder;
	
	
	/// <summary>
	/// dn, rn, status, the child list, xtraProperty and dirtyMask0 are used here but declared in
	/// the base class.
	/// </summary>
	public class ProcSysCPUHist1mo : ManagedObject {
		
		/// <summary>
		/// Each private field is assigned only in LoadFromXml and exposed through a get-only
		/// property. The string fields keep the attribute text as read, with no check against the
		/// patterns in the metadata at the bottom.
		/// </summary>
		private string childAction;
		
		private ushort cnt;
		
		private double idleAvg;
		
		private double idleMax;
		
		private double idleMin;
		
		/// <summary>
		/// Parsed as ushort, so only 0 to 65535 can be stored; larger text such as "70000" makes
		/// XmlConvert throw, and the text then ends up in xtraProperty.
		/// </summary>
		private ushort idleSpct;
		
		/// <summary>
		/// Threshold text is kept as a comma-joined keyword list such as "avgMajor,trendLow", the
		/// shape IdleThrMeta describes.
		/// </summary>
		private string idleThr;
		
		private double idleTr;
		
		/// <summary>
		/// Naming key: MakeRn turns it into the rn suffix, and IndexMeta is the only entry marked
		/// Naming.
		/// </summary>
		private ushort index;
		
		private double kernelAvg;
		
		private double kernelMax;
		
		private double kernelMin;
		
		private ushort kernelSpct;
		
		private string kernelThr;
		
		private double kernelTr;
		
		/// <summary>
		/// Unlike the ushort counters this is a uint, read with XmlConvert.ToUInt32, so it holds
		/// values up to 4294967295.
		/// </summary>
		private uint lastCollOffset;
		
		/// <summary>
		/// The timestamp strings stay as raw attribute text; nothing here parses them into a date
		/// type.
		/// </summary>
		private string modTs;
		
		private string repIntvEnd;
		
		private string repIntvStart;
		
		private double userAvg;
		
		private double userMax;
		
		private double userMin;
		
		private ushort userSpct;
		
		private string userThr;
		
		private double userTr;

		/// <summary>
		/// Binary 1111, the four lowest bits, which MarkDirty copies into dirtyMask0 as a whole.
		/// </summary>
		private const uint FLD_MASK0 = 15u;

				/// <summary>
				/// Leaves every field at its default, zero for numbers and null for strings, until
				/// LoadFromXml runs.
				/// </summary>
				public ProcSysCPUHist1mo()
		{
		}

		/// <summary>
		/// Records the parent first, then registers this object with that parent. A null pMo fails
		/// at the latest at the AddManagedObject call.
		/// </summary>
		public ProcSysCPUHist1mo(ManagedObject pMo)
		{
			SetParentManagedObject(pMo);


			pMo.AddManagedObject(this);
		}

		/// <summary>
		/// Assigns rather than ORs, so any bits already in dirtyMask0 are replaced by FLD_MASK0.
		/// </summary>
		public override void MarkDirty()
		{
			dirtyMask0 = FLD_MASK0;
		}

		/// <summary>
		/// The only property that isn't public; childAction also has no entry in the metadata list
		/// below.
		/// </summary>
		protected internal string ChildAction {
			get {
				return this.childAction;
			}
		}

		public ushort Cnt {
			get {
				return this.cnt;
			}
		}

		public double IdleAvg {
			get {
				return this.idleAvg;
			}
		}

		public double IdleMax {
			get {
				return this.idleMax;
			}
		}

		public double IdleMin {
			get {
				return this.idleMin;
			}
		}

		public ushort IdleSpct {
			get {
				return this.idleSpct;
			}
		}

		public string IdleThr {
			get {
				return this.idleThr;
			}
		}

		public double IdleTr {
			get {
				return this.idleTr;
			}
		}

		public ushort Index {
			get {
				return this.index;
			}
		}

		public double KernelAvg {
			get {
				return this.kernelAvg;
			}
		}

		public double KernelMax {
			get {
				return this.kernelMax;
			}
		}

		public double KernelMin {
			get {
				return this.kernelMin;
			}
		}

		public ushort KernelSpct {
			get {
				return this.kernelSpct;
			}
		}

		public string KernelThr {
			get {
				return this.kernelThr;
			}
		}

		public double KernelTr {
			get {
				return this.kernelTr;
			}
		}

		public uint LastCollOffset {
			get {
				return this.lastCollOffset;
			}
		}

		public string ModTs {
			get {
				return this.modTs;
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

		public double UserAvg {
			get {
				return this.userAvg;
			}
		}

		public double UserMax {
			get {
				return this.userMax;
			}
		}

		public double UserMin {
			get {
				return this.userMin;
			}
		}

		public ushort UserSpct {
			get {
				return this.userSpct;
			}
		}

		public string UserThr {
			get {
				return this.userThr;
			}
		}

		public double UserTr {
			get {
				return this.userTr;
			}
		}

		/// <summary>
		/// Casts to AciBase because the child list holds that type. No parent link is set on mo
		/// here.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			child.Add((AciBase) mo);
		}

		/// <summary>
		/// Uses "procSysCPUHist1mo" as the element name, the same XML name that Meta gives the
		/// class.
		/// </summary>
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "procSysCPUHist1mo", option);
		}

		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// With the Dirty option a clean object writes nothing at all, not even an empty
			// element.
			if (option == WriteXmlOption.Dirty && !IsDirty()) {
				return;
			}
			w.WriteStartElement(localName);
			// Every attribute below is gated on All. Any other option that gets past the check
			// above emits the element with no attributes, only its children.
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("childAction", this.childAction);
			}
			if (option == WriteXmlOption.All) {
				// XmlConvert formats numbers independently of the current culture, so 0.5 is
				// written as "0.5" even where the local decimal mark is a comma.
				w.WriteAttributeString("cnt", XmlConvert.ToString(this.cnt));
			}
			if (option == WriteXmlOption.All) {
				// Attributes come out in alphabetical order of their XML names, with the inherited
				// dn, rn and status slotted into place.
				w.WriteAttributeString("dn", this.dn);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("idleAvg", XmlConvert.ToString(this.idleAvg));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("idleMax", XmlConvert.ToString(this.idleMax));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("idleMin", XmlConvert.ToString(this.idleMin));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("idleSpct", XmlConvert.ToString(this.idleSpct));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("idleThr", this.idleThr);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("idleTr", XmlConvert.ToString(this.idleTr));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("index", XmlConvert.ToString(this.index));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("kernelAvg", XmlConvert.ToString(this.kernelAvg));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("kernelMax", XmlConvert.ToString(this.kernelMax));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("kernelMin", XmlConvert.ToString(this.kernelMin));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("kernelSpct", XmlConvert.ToString(this.kernelSpct));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("kernelThr", this.kernelThr);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("kernelTr", XmlConvert.ToString(this.kernelTr));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(this.lastCollOffset));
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
				// When rn is blank but dn is set, the pattern strips everything up to and
				// including the last slash, so dn "sys/procsys/HDprocSysCPU1mo-3" gives rn
				// "HDprocSysCPU1mo-3". A non-empty rn is written as it stands.
				w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("status", this.status);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("userAvg", XmlConvert.ToString(this.userAvg));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("userMax", XmlConvert.ToString(this.userMax));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("userMin", XmlConvert.ToString(this.userMin));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("userSpct", XmlConvert.ToString(this.userSpct));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("userThr", this.userThr);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("userTr", XmlConvert.ToString(this.userTr));
			}


			// Children go inside this element after all attributes, since XmlWriter requires
			// attributes before any content.
			childWriteXml(w, option);
			// Closes the element after its children, so the XML nesting follows the object tree.
			w.WriteEndElement();
		}

		static Dictionary<string, int> propertyIndex = null;
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			// Read before MoveToNextAttribute puts the reader on an attribute, where
			// IsEmptyElement no longer describes the element.
			bool wasEmpty = r.IsEmptyElement;

			// The handle is set before parsing, so it is in place even for an element with no
			// attributes; the child loop passes the same handle on.
			SetHandle(Acihandle);
			// Attributes are handled in document order, so the rn case sees a dn value only if dn
			// came earlier. A repeated known name simply overwrites its field.
			while (r.MoveToNextAttribute()) {
				// Any exception in a case, such as XmlConvert rejecting "abc" for a double, is
				// caught below. The field keeps its previous value and the raw text is stored in
				// xtraProperty instead.
				try {
					switch (r.Name) {
						case "childAction":
							this.childAction = r.Value;
							break;

						case "cnt":
							this.cnt = XmlConvert.ToUInt16(r.Value);
							break;

						case "dn":
							this.dn = r.Value;
							break;

						case "idleAvg":
							this.idleAvg = XmlConvert.ToDouble(r.Value);
							break;

						case "idleMax":
							this.idleMax = XmlConvert.ToDouble(r.Value);
							break;

						case "idleMin":
							this.idleMin = XmlConvert.ToDouble(r.Value);
							break;

						case "idleSpct":
							this.idleSpct = XmlConvert.ToUInt16(r.Value);
							break;

						case "idleThr":
							this.idleThr = r.Value;
							break;

						case "idleTr":
							this.idleTr = XmlConvert.ToDouble(r.Value);
							break;

						case "index":
							this.index = XmlConvert.ToUInt16(r.Value);
							break;

						case "kernelAvg":
							this.kernelAvg = XmlConvert.ToDouble(r.Value);
							break;

						case "kernelMax":
							this.kernelMax = XmlConvert.ToDouble(r.Value);
							break;

						case "kernelMin":
							this.kernelMin = XmlConvert.ToDouble(r.Value);
							break;

						case "kernelSpct":
							this.kernelSpct = XmlConvert.ToUInt16(r.Value);
							break;

						case "kernelThr":
							this.kernelThr = r.Value;
							break;

						case "kernelTr":
							this.kernelTr = XmlConvert.ToDouble(r.Value);
							break;

						case "lastCollOffset":
							this.lastCollOffset = XmlConvert.ToUInt32(r.Value);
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
							// Same rule as in WriteXml, but it applies only if dn was read before
							// rn. With dn "sys/node-[a/b]", the balancing groups count [ and ],
							// and the final test fails at any slash still inside brackets. The
							// match therefore ends at the slash after "sys", and rn becomes
							// "node-[a/b]". A dn with no unbracketed slash doesn't match and is
							// copied unchanged.
							this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
							break;

						case "status":
							this.status = r.Value;
							break;

						case "userAvg":
							this.userAvg = XmlConvert.ToDouble(r.Value);
							break;

						case "userMax":
							this.userMax = XmlConvert.ToDouble(r.Value);
							break;

						case "userMin":
							this.userMin = XmlConvert.ToDouble(r.Value);
							break;

						case "userSpct":
							this.userSpct = XmlConvert.ToUInt16(r.Value);
							break;

						case "userThr":
							this.userThr = r.Value;
							break;

						case "userTr":
							this.userTr = XmlConvert.ToDouble(r.Value);
							break;

						default:
							// Unknown attributes are kept as strings under the key that
							// Utils.FirstCharUpper makes from the name, so they survive without a
							// field.
							xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
					}

				} catch {
					// Don't worry about it
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}

			// A self-closing element has no children and no end tag to read, so the loop below
			// must not run for it.
			if (wasEmpty) {
				return;
			}

			// Reads until the first EndElement. That end tag is this element's own only if each
			// child's LoadFromXml leaves the reader on the child's own end tag.
			while (r.Read()) {
				if (r.NodeType == XmlNodeType.EndElement) {
					break;
				} else if (r.NodeType != XmlNodeType.Element) {
					// Text, comments and whitespace between child elements are skipped.
					continue;
				}
				// The element name picks the class. The new object joins the child list before its
				// own attributes and children are read.
				var c = ClassFactory.CreateObject(r.Name);
				AciBase a = c;

				this.child.Add(a);
				// Passes the same handle on, so the whole subtree shares it.
				a.LoadFromXml(r, Acihandle);
			}
		}

		/// <summary>
		/// Index 3 gives "HDprocSysCPU1mo-3", matching the "HDprocSysCPU1mo-{index}" pattern in
		/// Meta.
		/// </summary>
		public override string MakeRn()
		{
			return string.Format(
				"HDprocSysCPU1mo-{0}",
				this.index.ToString());
			}

		/// <summary>
		/// Returns a fixed path that depends on no field. It matches the prefix that the rn pattern
		/// strips from a dn such as "sys/procsys/HDprocSysCPU1mo-3".
		/// </summary>
		public string MakePDn()
		{
			return string.Format(
				"sys/procsys");
			}

		// access privileges
		public static string[] AccessPrivilege = {"admin", "ops"};

		// property meta family
		public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta IdleAvgMeta = new AciPropertyMeta("IdleAvg", "idleAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta IdleMaxMeta = new AciPropertyMeta("IdleMax", "idleMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta IdleMinMeta = new AciPropertyMeta("IdleMin", "idleMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta IdleSpctMeta = new AciPropertyMeta("IdleSpct", "idleSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		/// <summary>
		/// The pattern accepts up to 57 keywords, each followed by a comma, then at most one more,
		/// so "avgMajor,trendLow" and the empty string both fit. KernelThrMeta and UserThrMeta use
		/// the same pattern.
		/// </summary>
		public static readonly AciPropertyMeta IdleThrMeta = new AciPropertyMeta("IdleThr", "idleThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta IdleTrMeta = new AciPropertyMeta("IdleTr", "idleTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		/// <summary>
		/// Only index is marked Naming, matching its use in MakeRn and in the rn pattern given to
		/// Meta.
		/// </summary>
		public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta KernelAvgMeta = new AciPropertyMeta("KernelAvg", "kernelAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta KernelMaxMeta = new AciPropertyMeta("KernelMax", "kernelMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta KernelMinMeta = new AciPropertyMeta("KernelMin", "kernelMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta KernelSpctMeta = new AciPropertyMeta("KernelSpct", "kernelSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta KernelThrMeta = new AciPropertyMeta("KernelThr", "kernelThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta KernelTrMeta = new AciPropertyMeta("KernelTr", "kernelTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		/// <summary>
		/// The pattern takes a four-digit year, month, day, a T, then hours, minutes and seconds,
		/// with an optional three-digit fraction and a +hh:mm offset. ModTs is the only entry whose
		/// list after the pattern is non-empty, holding "defaultValue" and "never".
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
		/// <summary>
		/// Status is the only ReadWrite property. Its pattern allows up to three of created,
		/// modified and deleted joined by commas, such as "created,modified".
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta UserAvgMeta = new AciPropertyMeta("UserAvg", "userAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta UserMaxMeta = new AciPropertyMeta("UserMax", "userMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta UserMinMeta = new AciPropertyMeta("UserMin", "userMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta UserSpctMeta = new AciPropertyMeta("UserSpct", "userSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta UserThrMeta = new AciPropertyMeta("UserThr", "userThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta UserTrMeta = new AciPropertyMeta("UserTr", "userTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

		/// <summary>
		/// Marks the class OutputOnly and lists 27 property metas in alphabetical XML-name order.
		/// childAction has no entry, and the roles match AccessPrivilege.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("ProcSysCPUHist1mo", "procSysCPUHist1mo", "HDprocSysCPU1mo-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin", "ops"}, new AciPropertyMeta[] {
				CntMeta,
				DnMeta,
				IdleAvgMeta,
				IdleMaxMeta,
				IdleMinMeta,
				IdleSpctMeta,
				IdleThrMeta,
				IdleTrMeta,
				IndexMeta,
				KernelAvgMeta,
				KernelMaxMeta,
				KernelMinMeta,
				KernelSpctMeta,
				KernelThrMeta,
				KernelTrMeta,
				LastCollOffsetMeta,
				ModTsMeta,
				RepIntvEndMeta,
				RepIntvStartMeta,
				RnMeta,
				StatusMeta,
				UserAvgMeta,
				UserMaxMeta,
				UserMinMeta,
				UserSpctMeta,
				UserThrMeta,
				UserTrMeta,});
	}
}
#pragma warning restore 1591
