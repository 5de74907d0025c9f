/*
 * Holds one read-only record of process memory figures (allocated and used minimum, maximum,
 * average, trend, threshold flags, a count and the bounds of a reporting interval), filled from
 * XML and written back as XML. The static metadata objects describe each attribute and the class
 * as a whole. LoadFromXml copies attributes into private fields, keeps unknown or unparseable ones
 * in xtraProperty, and then builds and loads child objects recursively through ClassFactory.
 * WriteXml emits the same attributes, then the children. The relative name is built from index
 * alone by MakeRn.
 */
using System;
using System.Collections.Generic;
using System.Xml;

using System.Text.RegularExpressions;
namespace Calranex.Aci {

    /// <summary>
    /// A class representing the MO procProcMemHist1year
    /// </summary>
	public class ProcProcMemHist1year : ManagedObject {
		
		/// <summary>
		/// No setters exist for these fields, so LoadFromXml is the only code here that changes
		/// them.
		/// </summary>
		private ulong allocedAvg;
		private ulong allocedMax;
		private ulong allocedMin;
		/// <summary>
		/// Parsed with XmlConvert.ToUInt16, so a value above 65535 does not reach this field and is
		/// kept as a string in xtraProperty instead.
		/// </summary>
		private ushort allocedSpct;
		private string allocedThr;
		/// <summary>
		/// Signed, unlike the other numeric fields, so a negative value such as "-12" parses and is
		/// stored.
		/// </summary>
		private long allocedTr;
		/// <summary>
		/// Has no metadata entry in Meta, but LoadFromXml reads it and WriteXml writes it like any
		/// other attribute.
		/// </summary>
		private string childAction;
		private ushort cnt;
		/// <summary>
		/// Naming value: MakeRn turns it into the relative name, so two records under one parent
		/// are told apart by it.
		/// </summary>
		private ushort index;
		private uint lastCollOffset;
		/// <summary>
		/// Held as the raw string; LoadFromXml does not check it against the pattern in ModTsMeta.
		/// </summary>
		private string modTs;
		private string repIntvEnd;
		private string repIntvStart;
		private ulong usedAvg;
		private ulong usedMax;
		private ulong usedMin;
		private ushort usedSpct;
		private string usedThr;
		private long usedTr;
		
		/// <summary>
		/// Same two roles that Meta is given.
		/// </summary>
		public static string[] AccessPrivilege = new string[] { "admin", "ops" };

		/// <summary>
		/// The first two arguments pair the public property name with the exact attribute name that
		/// LoadFromXml and WriteXml use, so a rename must change all three places.
		/// </summary>
		public static readonly AciPropertyMeta AllocedAvgMeta = new AciPropertyMeta("AllocedAvg", "allocedAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
		

		public static readonly AciPropertyMeta AllocedMaxMeta = new AciPropertyMeta("AllocedMax", "allocedMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
		

		public static readonly AciPropertyMeta AllocedMinMeta = new AciPropertyMeta("AllocedMin", "allocedMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
		

		public static readonly AciPropertyMeta AllocedSpctMeta = new AciPropertyMeta("AllocedSpct", "allocedSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
		

		/// <summary>
		/// The pattern accepts a comma-separated list of up to 58 flag names: up to 57 "name,"
		/// groups followed by at most one final name, so "maxHigh,avgCrit" matches and so does an
		/// empty string. LoadFromXml stores allocedThr without testing it against this pattern.
		/// </summary>
		public static readonly AciPropertyMeta AllocedThrMeta = new AciPropertyMeta("AllocedThr", "allocedThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295" });
			

		public static readonly AciPropertyMeta AllocedTrMeta = new AciPropertyMeta("AllocedTr", "allocedTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
		

		public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
		

		/// <summary>
		/// dn has no field in this class; it is the base class member that LoadFromXml sets and
		/// that the rn fallback strips.
		/// </summary>
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
		

		/// <summary>
		/// The only property here with AccessType.Naming, matching the {index} placeholder in
		/// Meta's name pattern and the format used by MakeRn.
		/// </summary>
		public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
		

		public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
		

		/// <summary>
		/// The pattern takes a four-digit year, month 01 to 12, a two-digit day, 24-hour time with
		/// seconds, an optional three-digit fraction and an optional offset written only with a
		/// plus sign.
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
			

		public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] { "0-4294967295" });
			

		public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] { "0-4294967295" });
			

		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
		

		/// <summary>
		/// The only ReadWrite property here; its pattern allows up to three of created, modified
		/// and deleted, comma separated.
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });
		

		public static readonly AciPropertyMeta UsedAvgMeta = new AciPropertyMeta("UsedAvg", "usedAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
		

		public static readonly AciPropertyMeta UsedMaxMeta = new AciPropertyMeta("UsedMax", "usedMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
		

		public static readonly AciPropertyMeta UsedMinMeta = new AciPropertyMeta("UsedMin", "usedMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
		

		public static readonly AciPropertyMeta UsedSpctMeta = new AciPropertyMeta("UsedSpct", "usedSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
		

		public static readonly AciPropertyMeta UsedThrMeta = new AciPropertyMeta("UsedThr", "usedThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295" });
			

		public static readonly AciPropertyMeta UsedTrMeta = new AciPropertyMeta("UsedTr", "usedTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
		

		/// <summary>
		/// Lists 21 property entries, one per attribute except childAction. The name pattern
		/// "HDprocProcMem1year-{index}" has to stay in step with the string MakeRn formats.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("ProcProcMemHist1year", "procProcMemHist1year", "HDprocProcMem1year-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] { "admin", "ops" }, new AciPropertyMeta[] { AllocedAvgMeta, AllocedMaxMeta, AllocedMinMeta, AllocedSpctMeta, AllocedThrMeta, AllocedTrMeta, CntMeta, DnMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, UsedAvgMeta, UsedMaxMeta, UsedMinMeta, UsedSpctMeta, UsedThrMeta, UsedTrMeta });
		

        /// <summary>
        /// Four low bits set; MarkDirty copies this whole value into dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 0x0000000F; 

		private static Dictionary<string, int> propertyIndex;


        /// <summary>
        /// Constructor of MO
        /// </summary>
        public ProcProcMemHist1year() {
		}

		/// <summary>
		/// Links both ways: the parent is recorded on this object, then this object is added to the
		/// parent's collection.
		/// </summary>
		public ProcProcMemHist1year(ManagedObject pMo) {
			SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
		}

		/// <summary>
		/// Assigns the mask rather than OR-ing it, so any other bits in dirtyMask0 are replaced.
		/// </summary>
		public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
		}
		

        /// <summary>
        /// The getters only return fields; values change only when LoadFromXml runs.
        /// </summary>
        public ulong AllocedAvg { get { return allocedAvg; } }

        public ulong AllocedMax { get { return allocedMax; } }

        public ulong AllocedMin { get { return allocedMin; } }

        public ushort AllocedSpct { get { return allocedSpct; } }

        public string AllocedThr { get { return allocedThr; } }

        public long AllocedTr { get { return allocedTr; } }

        protected internal string ChildAction { get { return childAction; } }

        public ushort Cnt { get { return cnt; } }

        public ushort Index { get { return index; } }

        public uint LastCollOffset { get { return lastCollOffset; } }

        public string ModTs { get { return modTs; } }

        public string RepIntvEnd { get { return repIntvEnd; } }

        public string RepIntvStart { get { return repIntvStart; } }

        public ulong UsedAvg { get { return usedAvg; } }

        public ulong UsedMax { get { return usedMax; } }

        public ulong UsedMin { get { return usedMin; } }

        public ushort UsedSpct { get { return usedSpct; } }

        public string UsedThr { get { return usedThr; } }

        public long UsedTr { get { return usedTr; } }


        /// <summary>
        /// The cast throws InvalidCastException if mo does not derive from AciBase.
        /// </summary>
        public void AddChild(ManagedObject mo) {
			child.Add((AciBase) mo);
		}

		/// <summary>
		/// Delegates with the fixed element name that matches Meta's XML name.
		/// </summary>
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
			WriteXml(w, "procProcMemHist1year", option);
        }
		

		/// <summary>
		/// With WriteXmlOption.Dirty, every attribute is skipped because each line below is gated
		/// on All, so a dirty object writes an empty element that holds only its children.
		/// </summary>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
			// A clean object under Dirty writes nothing at all, not even the element or its
			// children.
			if (option == WriteXmlOption.Dirty && !IsDirty()) return;
            w.WriteStartElement(localName);
			// XmlConvert writes culture-invariant digits, so the output parses back with the
			// matching XmlConvert.ToUInt64 in LoadFromXml.
			if (option == WriteXmlOption.All) w.WriteAttributeString("allocedAvg", XmlConvert.ToString(allocedAvg));
			if (option == WriteXmlOption.All) w.WriteAttributeString("allocedMax", XmlConvert.ToString(allocedMax));
			if (option == WriteXmlOption.All) w.WriteAttributeString("allocedMin", XmlConvert.ToString(allocedMin));
			if (option == WriteXmlOption.All) w.WriteAttributeString("allocedSpct", XmlConvert.ToString(allocedSpct));
			// String fields are written as they are; XmlWriter writes a null value as an empty
			// attribute.
			if (option == WriteXmlOption.All) w.WriteAttributeString("allocedThr", allocedThr);
			if (option == WriteXmlOption.All) w.WriteAttributeString("allocedTr", XmlConvert.ToString(allocedTr));
			if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
			if (option == WriteXmlOption.All) w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
			if (option == WriteXmlOption.All) w.WriteAttributeString("dn", dn);
			if (option == WriteXmlOption.All) w.WriteAttributeString("index", XmlConvert.ToString(index));
			if (option == WriteXmlOption.All) w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));
			if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);
			if (option == WriteXmlOption.All) w.WriteAttributeString("repIntvEnd", repIntvEnd);
			if (option == WriteXmlOption.All) w.WriteAttributeString("repIntvStart", repIntvStart);
			// When rn is empty but dn is set, the regex deletes everything up to the last slash
			// that sits outside square brackets, tracking bracket depth with the balancing group
			// d. For example, "sys/proc/HDprocProcMem1year-5" gives "HDprocProcMem1year-5", and
			// "a/rn-[p/q]" gives "rn-[p/q]" because the inner slash is inside brackets. A dn with
			// no such slash is left unchanged.
			if (option == WriteXmlOption.All) w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)  ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") :  rn);
			if (option == WriteXmlOption.All) w.WriteAttributeString("status", status);
			if (option == WriteXmlOption.All) w.WriteAttributeString("usedAvg", XmlConvert.ToString(usedAvg));
			if (option == WriteXmlOption.All) w.WriteAttributeString("usedMax", XmlConvert.ToString(usedMax));
			if (option == WriteXmlOption.All) w.WriteAttributeString("usedMin", XmlConvert.ToString(usedMin));
			if (option == WriteXmlOption.All) w.WriteAttributeString("usedSpct", XmlConvert.ToString(usedSpct));
			if (option == WriteXmlOption.All) w.WriteAttributeString("usedThr", usedThr);
			if (option == WriteXmlOption.All) w.WriteAttributeString("usedTr", XmlConvert.ToString(usedTr));
            // Children must follow all attributes, since XmlWriter does not accept attributes once
            // child content has started.
            this.childWriteXml(w, option);
            w.WriteEndElement();
		}
		
		/// <summary>
		/// Expects the reader positioned on this object's start element. On return from a non-empty
		/// element, the reader rests on its end tag.
		/// </summary>
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Read before moving to attributes, because IsEmptyElement reports false once the
            // reader sits on an attribute.
            bool isEmptyElement = r.IsEmptyElement;
			SetHandle(Acihandle);
			// Each attribute is handled separately, so a failure in one leaves the others to be
			// loaded normally.
			while (r.MoveToNextAttribute()) {
				try {
					switch(r.Name) {
						case "allocedAvg" : 
							allocedAvg = XmlConvert.ToUInt64(r.Value);
							break;
						case "allocedMax" : 
							allocedMax = XmlConvert.ToUInt64(r.Value);
							break;
						case "allocedMin" : 
							allocedMin = XmlConvert.ToUInt64(r.Value);
							break;
						case "allocedSpct" : 
							allocedSpct = XmlConvert.ToUInt16(r.Value);
							break;
						case "allocedThr" : 
							allocedThr = r.Value;
							break;
						case "allocedTr" : 
							allocedTr = XmlConvert.ToInt64(r.Value);
							break;
						case "childAction" : 
							childAction = r.Value;
							break;
						case "cnt" : 
							cnt = XmlConvert.ToUInt16(r.Value);
							break;
						case "dn" : 
							dn = r.Value;
							break;
						case "index" : 
							index = XmlConvert.ToUInt16(r.Value);
							break;
						case "lastCollOffset" : 
							lastCollOffset = XmlConvert.ToUInt32(r.Value);
							break;
						case "modTs" : 
							modTs = r.Value;
							break;
						case "repIntvEnd" : 
							repIntvEnd = r.Value;
							break;
						case "repIntvStart" : 
							repIntvStart = r.Value;
							break;
						case "rn" : 
							// The dn fallback only applies if the dn attribute came earlier in the
							// element; otherwise dn is still unset here and the empty value is
							// stored.
							rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)  ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
							break;
						case "status" : 
							status = r.Value;
							break;
						case "usedAvg" : 
							usedAvg = XmlConvert.ToUInt64(r.Value);
							break;
						case "usedMax" : 
							usedMax = XmlConvert.ToUInt64(r.Value);
							break;
						case "usedMin" : 
							usedMin = XmlConvert.ToUInt64(r.Value);
							break;
						case "usedSpct" : 
							usedSpct = XmlConvert.ToUInt16(r.Value);
							break;
						case "usedThr" : 
							usedThr = r.Value;
							break;
						case "usedTr" : 
							usedTr = XmlConvert.ToInt64(r.Value);
							break;
						default :
							// Attribute names without a field go to xtraProperty under the key
							// Utils.FirstCharUpper gives; if Add throws, the catch below stores
							// the value through the indexer instead.
							xtraProperty.Add(Utils.FirstCharUpper(r.Name) , r.Value);
							break;
					}
				}
				catch {
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
            }
            // An empty element has no end tag, so reading further would consume the parent's
            // content.
            if (isEmptyElement) return;
            // The first end tag met belongs to this element, because each child's LoadFromXml
            // consumes its own end tag before control returns here. Text and other non-element
            // nodes are skipped.
            while (r.Read()) {
				if (r.NodeType == XmlNodeType.EndElement) break;
				if (r.NodeType != XmlNodeType.Element) continue;
                {
                    // The child is added before it loads, so children keep document order and
                    // share the same handle.
                    AciBase ch = ClassFactory.CreateObject(r.Name);
                    child.Add(ch);
                    ch.LoadFromXml(r, Acihandle);
                }
            }
        }
		

        /// <summary>
        /// Returns the relative name of this MO
        /// </summary>
		public override string MakeRn() {
			// Example: index 7 gives "HDprocProcMem1year-7", the same form as the pattern in Meta.
			return string.Format("HDprocProcMem1year-{0}", index.ToString());
		}

		/// <summary>
		/// The format string has no placeholders, so this returns the fixed text "None".
		/// </summary>
		public string MakePDn() {
			return string.Format("None", new object[] { });
		}
	}

	
}
