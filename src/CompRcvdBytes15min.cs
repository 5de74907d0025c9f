/*
 * Holds a read-only set of counter statistics for one object (count, min, max, average, last,
 * trend, total, and report interval bounds), read from an XML element and written back out as XML.
 * LoadFromXml copies known attributes into the private fields. Unknown or unparseable attributes
 * go into xtraProperty, and each nested element is built through ClassFactory and loaded
 * recursively until the closing tag. WriteXml writes the attributes in alphabetical order,
 * followed by the children. The static metadata records each property's XML name, type, access and
 * validation pattern.
 */
namespace Calranex.Aci 
{
	public class CompRcvdBytes15min : ManagedObject 
	{
		private string childAction;
		private ushort cnt;
		private uint lastCollOffset;
		private string modTs;
		private string repIntvEnd;
		private string repIntvStart;
		private ulong usageAvg;
		private ulong usageLast;
		private ulong usageMax;
		private ulong usageMin;
		private ushort usageSpct;
		private string usageThr;
		/// <summary>
		/// Signed, unlike the other usage counters, so it can hold negative values; LoadFromXml
		/// parses it with ToInt64.
		/// </summary>
		private long usageTr;
		private ulong usageTrBase;
		private long usageTtl;
		/// <summary>
		/// Sets bits 0 through 3, so the mask is 1 + 2 + 4 + 8 = 15.
		/// </summary>
		private const uint FLD_MASK0 = (1u << 0) + (1u << 1) + (1u << 2) + (1u << 3);
		private static System.Collections.Generic.Dictionary<string, int> propertyIndexes;

		public CompRcvdBytes15min()
		{
		}

		/// <summary>
		/// Links in both directions: it sets the parent on this object first and then registers
		/// this object in the parent's collection.
		/// </summary>
		public CompRcvdBytes15min(ManagedObject pMo)
		{
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		public override void MarkDirty()
		{
			// Replaces the whole dirty mask with 15 rather than OR-ing in a single field bit, so
			// all four tracked bits are marked at once.
			dirtyMask0 = FLD_MASK0;
		}
    
		protected internal string ChildAction
		{
			get { return childAction; }
		}

		/// <summary>
		/// Matches the "admin" privilege list passed to Meta below.
		/// </summary>
		public static string[] AccessPrivilege = {"admin"};
        /// <summary>
        /// Every property has only a getter; in this class the backing fields are assigned only by
        /// LoadFromXml.
        /// </summary>
        public ushort Cnt
        {
			get { return cnt; }
		}
        public uint LastCollOffset
        {
			get { return lastCollOffset; }
		}
        public string ModTs
        {
			get { return modTs; }
		}
        public string RepIntvEnd
        {
			get { return repIntvEnd; }
		}
        public string RepIntvStart
        {
			get { return repIntvStart; }
		}
        public ulong UsageAvg
        {
			get { return usageAvg; }
		}
        public ulong UsageLast
        {
			get { return usageLast; }
		}
        public ulong UsageMax
        {
			get { return usageMax; }
		}
        public ulong UsageMin
        {
			get { return usageMin; }
		}
        public ushort UsageSpct
        {
			get { return usageSpct; }
		}
        public string UsageThr
        {
			get { return usageThr; }
		}
        public long UsageTr
        {
			get { return usageTr; }
		}
        public ulong UsageTrBase
        {
			get { return usageTrBase; }
		}
        public long UsageTtl
        {
			get { return usageTtl; }
		}

        /// <summary>
        /// Appends to the child list only; unlike the parent-taking constructor, it does not set a
        /// parent on the added object.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add(mo);
        }

		public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			// The element name used here matches the XML name given to Meta.
			WriteXml(w, "compRcvdBytes15min", option);
		}

        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // With the Dirty option and no dirty bits set, nothing is written, not even an empty
            // element. With Dirty and the object dirty, the element and its children are written
            // without any attributes, because every attribute line below requires All.
            if ((option == WriteXmlOption.Dirty) && (!IsDirty())) return;
            w.WriteStartElement(localName);
			if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
			// XmlConvert formats numbers culture-independently, so they round-trip through the
			// XmlConvert parsers in LoadFromXml.
			if (option == WriteXmlOption.All) w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(cnt));
			if (option == WriteXmlOption.All) w.WriteAttributeString("dn", dn);
			if (option == WriteXmlOption.All) w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(lastCollOffset));
			if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);
			if (option == WriteXmlOption.All) w.WriteAttributeString("repIntvEnd", repIntvEnd);
			if (option == WriteXmlOption.All) w.WriteAttributeString("repIntvStart", repIntvStart);
			// When rn is empty but dn is set, rn is derived from dn. The regex removes everything
			// up to the last "/" that sits outside square brackets, using a balancing group to
			// count bracket depth. For example, "uni/tn-a/ap-[x/y]" gives "ap-[x/y]". A dn with no
			// top-level "/" does not match and is written unchanged.
			if (option == WriteXmlOption.All) w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			if (option == WriteXmlOption.All) w.WriteAttributeString("status", status);
			if (option == WriteXmlOption.All) w.WriteAttributeString("usageAvg", System.Xml.XmlConvert.ToString(usageAvg));
			if (option == WriteXmlOption.All) w.WriteAttributeString("usageLast", System.Xml.XmlConvert.ToString(usageLast));
			if (option == WriteXmlOption.All) w.WriteAttributeString("usageMax", System.Xml.XmlConvert.ToString(usageMax));
			if (option == WriteXmlOption.All) w.WriteAttributeString("usageMin", System.Xml.XmlConvert.ToString(usageMin));
			if (option == WriteXmlOption.All) w.WriteAttributeString("usageSpct", System.Xml.XmlConvert.ToString(usageSpct));
			if (option == WriteXmlOption.All) w.WriteAttributeString("usageThr", usageThr);
			if (option == WriteXmlOption.All) w.WriteAttributeString("usageTr", System.Xml.XmlConvert.ToString(usageTr));
			if (option == WriteXmlOption.All) w.WriteAttributeString("usageTrBase", System.Xml.XmlConvert.ToString(usageTrBase));
			if (option == WriteXmlOption.All) w.WriteAttributeString("usageTtl", System.Xml.XmlConvert.ToString(usageTtl));
			// Called after all attributes so the children are nested inside this element before it
			// is closed.
			childWriteXml(w, option);
            w.WriteEndElement();
		}

		public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null)
		{
			// Captured before moving to the attributes, because XmlReader reports IsEmptyElement
			// as false while it is positioned on an attribute.
			bool IsEmptyElement = r.IsEmptyElement;
            // The same handle is passed on to every child loaded at the bottom of this method.
            SetHandle(Acihandle);
			while (r.MoveToNextAttribute())
			{
				try
				{
					// A parse failure throws, for example cnt="70000", which overflows ushort. The
					// field then keeps its previous value, and the raw text is stored in
					// xtraProperty by the catch below.
					switch (r.Name)
					{
						#region Attributes
						case "childAction": childAction = r.Value; break;
						case "cnt": cnt = System.Xml.XmlConvert.ToUInt16(r.Value); break;
						case "dn": dn = r.Value; break;
						case "lastCollOffset": lastCollOffset = System.Xml.XmlConvert.ToUInt32(r.Value); break;
						case "modTs": modTs = r.Value; break;
						case "repIntvEnd": repIntvEnd = r.Value; break;
						case "repIntvStart": repIntvStart = r.Value; break;
						// The dn fallback only works if the dn attribute was read earlier in the
						// same element. If rn comes first, dn is still unset and the empty value
						// is kept.
						case "rn": rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; break;
						case "status": status = r.Value; break;
						case "usageAvg": usageAvg = System.Xml.XmlConvert.ToUInt64(r.Value); break;
						case "usageLast": usageLast = System.Xml.XmlConvert.ToUInt64(r.Value); break;
						case "usageMax": usageMax = System.Xml.XmlConvert.ToUInt64(r.Value); break;
						case "usageMin": usageMin = System.Xml.XmlConvert.ToUInt64(r.Value); break;
						case "usageSpct": usageSpct = System.Xml.XmlConvert.ToUInt16(r.Value); break;
						case "usageThr": usageThr = r.Value; break;
						case "usageTr": usageTr = System.Xml.XmlConvert.ToInt64(r.Value); break;
						case "usageTrBase": usageTrBase = System.Xml.XmlConvert.ToUInt64(r.Value); break;
						case "usageTtl": usageTtl = System.Xml.XmlConvert.ToInt64(r.Value); break;
						// Any attribute not listed here is kept as text, keyed by its name passed
						// through Utils.FirstCharUpper. If Add throws, for example on a repeated
						// key, the catch stores the value through the indexer instead.
						default: this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value); break;
						#endregion
					}
				}
				catch
				{
					this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			// A self-closing element has no children or end tag, so reading further would consume
			// the following sibling nodes.
			if (IsEmptyElement) return;
			// Reads this element's content up to its own end tag. Text, whitespace and other
			// non-element nodes are skipped.
			while (r.Read())
			{
				if (r.NodeType == System.Xml.XmlNodeType.EndElement) return;
				if (r.NodeType != System.Xml.XmlNodeType.Element) continue;
				// The tag name picks the concrete type. The child is added to the list before it
				// loads, and its own LoadFromXml consumes the nodes up to its end tag before this
				// loop continues.
				AciBase child = ClassFactory.CreateObject(r.Name);
				this.child.Add(child);
				child.LoadFromXml(r, Acihandle);
			}
		}

		public override string MakeRn()
		{
			// The fixed name returned here is the same one passed to Meta.
			return "CDcompRcvdBytes15min";
		}

		public string MakePDn()
		{
			// There are no placeholders and no arguments, so this always returns "None".
			return string.Format("None", new System.Object[]{});
		}

		public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The pattern accepts a timestamp such as 2000-01-31T23:59:59, with optional milliseconds
        /// and an optional +hh:mm offset.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// This is the only read-write property. Its pattern allows up to three comma-separated
        /// words, each one of created, modified or deleted.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UsageAvgMeta = new AciPropertyMeta("UsageAvg", "usageAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UsageLastMeta = new AciPropertyMeta("UsageLast", "usageLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UsageMaxMeta = new AciPropertyMeta("UsageMax", "usageMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UsageMinMeta = new AciPropertyMeta("UsageMin", "usageMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UsageSpctMeta = new AciPropertyMeta("UsageSpct", "usageSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The pattern accepts an empty string or a comma-separated list of threshold names. It
        /// allows up to 57 comma-terminated names followed by at most one final name.
        /// </summary>
        public static readonly AciPropertyMeta UsageThrMeta = new AciPropertyMeta("UsageThr", "usageThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UsageTrMeta = new AciPropertyMeta("UsageTr", "usageTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UsageTrBaseMeta = new AciPropertyMeta("UsageTrBase", "usageTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UsageTtlMeta = new AciPropertyMeta("UsageTtl", "usageTtl", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Ties together the class name, XML tag, fixed rn, OutputOnly access, the "admin"
        /// privilege and all 17 property descriptors. childAction, which WriteXml also emits, has
        /// no descriptor in this list.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("CompRcvdBytes15min", "compRcvdBytes15min", "CDcompRcvdBytes15min", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin"}, new AciPropertyMeta[] {CntMeta, DnMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, UsageAvgMeta, UsageLastMeta, UsageMaxMeta, UsageMinMeta, UsageSpctMeta, UsageThrMeta, UsageTrMeta, UsageTrBaseMeta, UsageTtlMeta});
	}

}
