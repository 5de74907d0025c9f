/*
 * Holds one read-only record of counter values, a threshold list and three timestamps, together
 * with the static metadata that describes each property. LoadFromXml fills the private fields from
 * the attributes of one XML element and then builds nested objects from its child elements.
 * WriteXml turns the same state back into an element and its children. Both methods also use the
 * inherited dn, rn, status, child list and extra-property store. Because rn can be rebuilt from dn
 * while reading, the order of attributes in the input matters.
 */
namespace Calranex.Aci
{ 
	/// <summary>
	/// Apart from the parent link, instances change only through LoadFromXml, because every field
	/// is private and only that method assigns it.
	/// </summary>
	public class ProcMem1qtr : ManagedObject {
		public ProcMem1qtr() {
		}
		/// <summary>
		/// Links the two objects in both directions. The parent is recorded first, and then this
		/// object is added to the parent's collection.
		/// </summary>
		public ProcMem1qtr(ManagedObject pMo)
		{
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
        }
        /// <summary>
        /// The single role here matches the role list passed to Meta below.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {"admin" };

    /// <summary>
    /// None of these fields has a setter, so a parameterless instance keeps zeros and nulls until
    /// LoadFromXml runs.
    /// </summary>
    private string childAction;
		private ushort cnt;
		private ulong currentAvg;
		private ulong currentLast;
		private ulong currentMax;
		private ulong currentMin;
		private ushort currentSpct;
		private string currentThr;
		private long currentTr;
		private ulong currentTrBase;
		private long currentTtl;
		private uint lastCollOffset;
		private string modTs;
		private string repIntvEnd;
		private string repIntvStart;
		private const uint FLD_MASK0 = (uint)15;

		/// <summary>
		/// This assigns the mask rather than OR-ing into it, so any bits in dirtyMask0 outside
		/// FLD_MASK0 are cleared.
		/// </summary>
		public override void MarkDirty() {
			dirtyMask0 = FLD_MASK0;
		}

		/// <summary>
		/// The `new` modifier hides a base member of the same name, so code that holds this object
		/// as a ManagedObject reaches the base member and not this field.
		/// </summary>
		protected internal new string      ChildAction   { get { return childAction; } }

		public ushort             Cnt           { get { return cnt; } }
		public ulong              CurrentAvg    { get { return currentAvg; } }
		public ulong              CurrentLast   { get { return currentLast; } }
		public ulong              CurrentMax    { get { return currentMax; } }
		public ulong              CurrentMin    { get { return currentMin; } }
		public ushort             CurrentSpct   { get { return currentSpct; } }
		public string             CurrentThr    { get { return currentThr; } }
		public long               CurrentTr     { get { return currentTr; } }
		public ulong              CurrentTrBase { get { return currentTrBase; } }
		public long               CurrentTtl    { get { return currentTtl; } }
		public uint               LastCollOffset { get { return lastCollOffset; } }
		public string             ModTs         { get { return modTs; } }
		public string             RepIntvEnd    { get { return repIntvEnd; } }
		public string             RepIntvStart  { get { return repIntvStart; } }
		/// <summary>
		/// Appends to the same inherited child list that LoadFromXml fills and that WriteXml passes
		/// on through childWriteXml.
		/// </summary>
		public void AddChild(ManagedObject mo) {
			child.Add(mo);
		}

		/// <summary>
		/// Every property here is typed, marked ReadOnly and given the same range string. Only
		/// StatusMeta below is ReadWrite.
		/// </summary>
		public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt","cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta CurrentAvgMeta = new AciPropertyMeta("CurrentAvg","currentAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta CurrentLastMeta = new AciPropertyMeta("CurrentLast","currentLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta CurrentMaxMeta = new AciPropertyMeta("CurrentMax","currentMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta CurrentMinMeta = new AciPropertyMeta("CurrentMin","currentMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta CurrentSpctMeta = new AciPropertyMeta("CurrentSpct","currentSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// The accepted value is a comma-separated list of at most 58 names: up to 57 names each
        /// followed by a comma, then at most one final name. Both parts are optional, so an empty
        /// string also fits the pattern.
        /// </summary>
        public static readonly AciPropertyMeta CurrentThrMeta = new AciPropertyMeta("CurrentThr","currentThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta CurrentTrMeta = new AciPropertyMeta("CurrentTr","currentTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta CurrentTrBaseMeta = new AciPropertyMeta("CurrentTrBase","currentTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta CurrentTtlMeta = new AciPropertyMeta("CurrentTtl","currentTtl", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn","dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)256, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset","lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// The shape is four-digit year, month, day, 'T', hours, minutes and seconds. Optional
        /// three-digit fractional seconds and an optional offset may follow, and the offset can
        /// only be written with '+'. ModTsMeta is the only entry whose first string list is not
        /// empty.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs","modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new string[] {"defaultValue", "never" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd","repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart","repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn","rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)256, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// Up to three of created, modified or deleted, separated by commas.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status","status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",new string[] {  }, new string[] { "0-4294967295" });

		/// <summary>
		/// Lists 17 property metas in this order. The childAction attribute, which WriteXml emits
		/// and LoadFromXml reads, has no entry here.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("ProcMem1qtr", "procMem1qtr", "CDprocMem1qtr", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] {"admin" }, new AciPropertyMeta[] { CntMeta, CurrentAvgMeta, CurrentLastMeta, CurrentMaxMeta, CurrentMinMeta, CurrentSpctMeta, CurrentThrMeta, CurrentTrMeta, CurrentTrBaseMeta, CurrentTtlMeta, DnMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta });
		/// <summary>
		/// Uses "procMem1qtr" as the element name.
		/// </summary>
		public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
			WriteXml(w, "procMem1qtr", option);
		}

		public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
			// In Dirty mode a clean object writes nothing at all, not even an empty element or its
			// children.
			if(option == WriteXmlOption.Dirty && !IsDirty()) {
				return;
			}
			w.WriteStartElement(localName);
            // Only the All option writes attributes. Under any other option the element is opened
            // bare and only childWriteXml sees the option.
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("childAction", childAction);
            }
            if (WriteXmlOption.All == option)
            {
                // XmlConvert formats numbers culture-independently, which matches the XmlConvert
                // parsing in LoadFromXml.
                w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(cnt));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("currentAvg", System.Xml.XmlConvert.ToString(currentAvg));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("currentLast", System.Xml.XmlConvert.ToString(currentLast));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("currentMax", System.Xml.XmlConvert.ToString(currentMax));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("currentMin", System.Xml.XmlConvert.ToString(currentMin));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("currentSpct", System.Xml.XmlConvert.ToString(currentSpct));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("currentThr", currentThr);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("currentTr", System.Xml.XmlConvert.ToString(currentTr));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("currentTrBase", System.Xml.XmlConvert.ToString(currentTrBase));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("currentTtl", System.Xml.XmlConvert.ToString(currentTtl));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("dn", dn);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(lastCollOffset));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("modTs", modTs);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("repIntvEnd", repIntvEnd);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("repIntvStart", repIntvStart);
            }
            if (WriteXmlOption.All == option)
            {
                // An empty rn is derived from dn. The balancing groups track bracket depth, so the
                // greedy match ends at the last slash outside any brackets. For example,
                // "topology/pod-1/node-[a/b]" skips the slash inside "[a/b]" because the depth
                // there is 1, strips "topology/pod-1/" and writes rn as "node-[a/b]". A stored rn
                // is written unchanged.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("status", status);
            }
            // Children are written inside this element, before its end tag, with the same option.
            childWriteXml(w, option);
			w.WriteEndElement();
		}

			/// <summary>
			/// Reads attributes first, then nested elements, and leaves the reader on this
			/// element's end tag, or on the element itself if it is empty.
			/// </summary>
			public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null) {
			// This must be captured before moving to the attributes, because IsEmptyElement only
			// describes the element node and not an attribute node.
			bool isEmpty = r.IsEmptyElement;
			// The same handle is later passed to every child created below.
			SetHandle(Acihandle);
			while (r.MoveToNextAttribute()) {
				// A value XmlConvert cannot parse throws and lands in the catch. For example,
				// cnt="70000" exceeds the UInt16 range, so cnt keeps its old value and the raw
				// text is stored under the capitalized name.
				try {
					switch (r.Name) {
						case "childAction": 
							this.childAction = r.Value;
							break;
						case "cnt": 
							this.cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
							break;
						case "currentAvg": 
							this.currentAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
							break;
						case "currentLast": 
							this.currentLast = System.Xml.XmlConvert.ToUInt64(r.Value);
							break;
						case "currentMax": 
							this.currentMax = System.Xml.XmlConvert.ToUInt64(r.Value);
							break;
						case "currentMin": 
							this.currentMin = System.Xml.XmlConvert.ToUInt64(r.Value);
							break;
						case "currentSpct": 
							this.currentSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
							break;
						case "currentThr": 
							this.currentThr = r.Value;
							break;
						case "currentTr": 
							this.currentTr = System.Xml.XmlConvert.ToInt64(r.Value);
							break;
						case "currentTrBase": 
							this.currentTrBase = System.Xml.XmlConvert.ToUInt64(r.Value);
							break;
						case "currentTtl": 
							this.currentTtl = System.Xml.XmlConvert.ToInt64(r.Value);
							break;
						case "dn": 
							dn = r.Value;
							break;
						case "lastCollOffset": 
							this.lastCollOffset = System.Xml.XmlConvert.ToUInt32(r.Value);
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
							// An empty rn is rebuilt from dn by stripping everything up to and
							// including the last slash. This only works if the dn attribute came
							// before rn in the element; otherwise dn is still unset here and the
							// empty value is kept.
							rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
							break;
						case "status": 
							this.status = r.Value;
							break;
						default:
							// Unknown attributes are kept under a key built by
							// Utils.FirstCharUpper from the attribute name, not dropped.
							xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				} catch {
					// The indexer overwrites any existing key. This also covers an Add in the
					// default branch that throws on a key already present.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			// For an empty element there is nothing more to read, so the reader stays on it.
			if (isEmpty)
				return;
			while (r.Read()) {
				// An end tag stops the loop. An empty child element falls through and is still
				// created, and text, whitespace or comment nodes are skipped.
				if (System.Xml.XmlNodeType.EndElement == r.NodeType || (System.Xml.XmlNodeType.Element == r.NodeType && r.IsEmptyElement)) {
					if (System.Xml.XmlNodeType.EndElement == r.NodeType)
						break;
				} else if (r.NodeType != System.Xml.XmlNodeType.Element) {
					continue;
				}
				// The child's type is chosen by the factory from the element's name.
				dynamic dy = ClassFactory.CreateObject(r.Name);
				AciBase child = dy as AciBase;
				this.child.Add(child);
				// A child loaded by a method shaped like this one leaves the reader on its own end
				// tag or empty element. The next Read here then moves on to the following sibling.
				child.LoadFromXml(r, Acihandle);
			}
			return;
		}
		/// <summary>
		/// Formatting a string with no arguments returns it as-is, so this always returns "None"
		/// and never looks at dn.
		/// </summary>
		public string MakePDn() { return string.Format("None"); }
	}
}
