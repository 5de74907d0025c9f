/*
 * Holds a read-only record of counters and statistics that is filled from the attributes of an XML
 * element and written back out as an element of the same name. LoadFromXml copies each known
 * attribute into a private field, converting numbers with XmlConvert, stores unknown or unparsable
 * attributes in xtraProperty, then builds nested children through ClassFactory. WriteXml emits the
 * same attributes and then the children, so the two methods must agree on attribute names. The
 * properties only expose the fields, and LoadFromXml is the only method here that sets them.
 * Static metadata objects describe each property's type, access and allowed text format.
 */
using System;
namespace Calranex.Aci
{
	public class EqptcapacityPolEntry1mo: ManagedObject
	{
		private string childAction;
		private ushort cnt;
		private uint lastCollOffset;
		private string modTs;
		private byte normalizedAvg;
		private byte normalizedLast;
		private byte normalizedMax;
		private byte normalizedMin;
		private ushort normalizedSpct;
		private string normalizedThr;
		private sbyte normalizedTr;
		private byte normalizedTrBase;
		private long normalizedTtl;
		private string repIntvEnd;
		private string repIntvStart;
		/// <summary>
		/// Equals binary 1111, so MarkDirty sets the four low bits of dirtyMask0 at once.
		/// </summary>
		private const uint FLD_MASK0 = 15u;

		public EqptcapacityPolEntry1mo()
		{
		}

		/// <summary>
		/// Links both ways: this object records its parent, and the parent adds this object to its
		/// own collection.
		/// </summary>
		public EqptcapacityPolEntry1mo(ManagedObject pMo) 
		{
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		/// <summary>
		/// Replaces the whole mask rather than OR-ing bits in, so any other bits in dirtyMask0 are
		/// cleared.
		/// </summary>
		public override void MarkDirty()
		{
			dirtyMask0 = FLD_MASK0;
		}

		/// <summary>
		/// Unlike the other properties it is protected internal, yet WriteXml still emits it as an
		/// attribute.
		/// </summary>
		protected internal string ChildAction
		{
			get
			{
				return childAction;
			}
		}

		public ushort Cnt
		{
			get
			{
				return cnt;
			}
		}

		public uint LastCollOffset
		{
			get
			{
				return lastCollOffset;
			}
		}

		public string ModTs
		{
			get
			{
				return modTs;
			}
		}

		public byte NormalizedAvg
		{
			get
			{
				return normalizedAvg;
			}
		}

		public byte NormalizedLast
		{
			get
			{
				return normalizedLast;
			}
		}

		public byte NormalizedMax
		{
			get
			{
				return normalizedMax;
			}
		}

		public byte NormalizedMin
		{
			get
			{
				return normalizedMin;
			}
		}

		public ushort NormalizedSpct
		{
			get
			{
				return normalizedSpct;
			}
		}

		public string NormalizedThr
		{
			get
			{
				return normalizedThr;
			}
		}

		public sbyte NormalizedTr
		{
			get
			{
				return normalizedTr;
			}
		}

		public byte NormalizedTrBase
		{
			get
			{
				return normalizedTrBase;
			}
		}

		public long NormalizedTtl
		{
			get
			{
				return normalizedTtl;
			}
		}

		public string RepIntvEnd
		{
			get
			{
				return repIntvEnd;
			}
		}

		public string RepIntvStart
		{
			get
			{
				return repIntvStart;
			}
		}

		/// <summary>
		/// Adds to the same child list that LoadFromXml fills, so children added here are stored
		/// beside parsed ones.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			child.Add((AciBase)mo);
		}

		/// <summary>
		/// Fixes the element name, so output from this overload can be read back by a factory keyed
		/// on that name.
		/// </summary>
		public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "eqptcapacityPolEntry1mo", option);
		}
		

		public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// With the Dirty option a clean object writes nothing at all, not even an empty
			// element, and its children are skipped with it.
			if (option == WriteXmlOption.Dirty && ! IsDirty()) {
				return ;
			}
			w.WriteStartElement(localName);
			// Every attribute is guarded by the All option, so any other option that gets past the
			// first check writes a bare element holding only its children.
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("childAction", childAction);
			}
			if (option == WriteXmlOption.All) {
				// XmlConvert formats numbers culture-independently, which matches the XmlConvert
				// parsing in LoadFromXml.
				w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(cnt));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("dn", dn);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(lastCollOffset));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("modTs", modTs);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("normalizedAvg", System.Xml.XmlConvert.ToString(normalizedAvg));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("normalizedLast", System.Xml.XmlConvert.ToString(normalizedLast));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("normalizedMax", System.Xml.XmlConvert.ToString(normalizedMax));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("normalizedMin", System.Xml.XmlConvert.ToString(normalizedMin));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("normalizedSpct", System.Xml.XmlConvert.ToString(normalizedSpct));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("normalizedThr", normalizedThr);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("normalizedTr", System.Xml.XmlConvert.ToString(normalizedTr));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("normalizedTrBase", System.Xml.XmlConvert.ToString(normalizedTrBase));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("normalizedTtl", System.Xml.XmlConvert.ToString(normalizedTtl));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("repIntvEnd", repIntvEnd);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("repIntvStart", repIntvStart);
			}
			if (option == WriteXmlOption.All) {
				// When rn is empty but dn is set, rn is derived by deleting the longest prefix of
				// dn that ends in a slash outside square brackets; the balancing group d counts
				// open brackets and the conditional rejects any cut while one is still open. For
				// example, dn "a/b/c[x/y]" gives rn "c[x/y]" because the slash inside the brackets
				// cannot end the prefix. If dn has no such slash, Replace finds no match and rn
				// equals dn.
				w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && ! string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : this.rn);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("status", status);
			}
			// Children are written after all attributes, since XmlWriter only accepts attributes
			// before element content.
			childWriteXml(w,option);
 			w.WriteEndElement();
		}
		
		public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null)
		{
			// Must be read before MoveToNextAttribute, because once the reader sits on an
			// attribute node IsEmptyElement no longer describes the element.
			bool isEmpty = r.IsEmptyElement;
			SetHandle(Acihandle);
			while (r.MoveToNextAttribute()) {
				// Any exception in a case, such as a FormatException or an OverflowException from
				// XmlConvert or an exception from Add in the default case, is caught per
				// attribute; the raw text is then stored in xtraProperty through the indexer, and
				// parsing continues with the next attribute.
				try {
					switch (r.Name) {
					case "childAction":
						this.childAction = r.Value;
						break;
					case "cnt":
						// Values above 65535 overflow a ushort; for example "70000" throws, leaves
						// cnt unchanged and ends up in xtraProperty under the transformed name.
						this.cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
						break;
					case "dn":
						this.dn = r.Value;
						break;
					case "lastCollOffset":
						this.lastCollOffset = System.Xml.XmlConvert.ToUInt32(r.Value);
						break;
					case "modTs":
						this.modTs = r.Value;
						break;
					case "normalizedAvg":
						this.normalizedAvg = System.Xml.XmlConvert.ToByte(r.Value);
						break;
					case "normalizedLast":
						this.normalizedLast = System.Xml.XmlConvert.ToByte(r.Value);
						break;
					case "normalizedMax":
						this.normalizedMax = System.Xml.XmlConvert.ToByte(r.Value);
						break;
					case "normalizedMin":
						this.normalizedMin = System.Xml.XmlConvert.ToByte(r.Value);
						break;
					case "normalizedSpct":
						this.normalizedSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
						break;
					case "normalizedThr":
						this.normalizedThr = r.Value;
						break;
					case "normalizedTr":
						// Accepts -128 to 127; a value such as "200" fails and is kept as raw text
						// in xtraProperty instead.
						this.normalizedTr = System.Xml.XmlConvert.ToSByte(r.Value);
						break;
					case "normalizedTrBase":
						this.normalizedTrBase = System.Xml.XmlConvert.ToByte(r.Value);
						break;
					case "normalizedTtl":
						this.normalizedTtl = System.Xml.XmlConvert.ToInt64(r.Value);
						break;
					case "repIntvEnd":
						this.repIntvEnd = r.Value;
						break;
					case "repIntvStart":
						this.repIntvStart = r.Value;
						break;
					case "rn":
						// Derivation from dn works only if the dn attribute came earlier in the
						// element; if rn is read first, dn still holds whatever it held before
						// this call.
						this.rn = string.IsNullOrEmpty(r.Value) && ! string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : r.Value;
						break;
					case "status":
						this.status = r.Value;
						break;
					default:
						// The key is the attribute name as transformed by Utils.FirstCharUpper,
						// and the value stays unconverted text.
						xtraProperty.Add(Utils.FirstCharUpper(r.Name), (r.Value));
						break;
					}
				} catch (Exception ) {
					xtraProperty[Utils.FirstCharUpper(r.Name)] = (r.Value);
				}
			}
			// An empty element has no content and no end tag, so reading further would consume the
			// parent's or a sibling's nodes.
			if (isEmpty) return ;
 			// Stops at the first EndElement, which is this element's own only because each child's
 			// LoadFromXml consumes its own end tag or, if the child is empty, stays on its start
 			// tag.
 			while (r.Read()) {
 				if (r.NodeType == System.Xml.XmlNodeType.EndElement) {
					break ;
				}
 				// Text, whitespace and comments between children are skipped, so only elements
 				// become child objects.
 				if (r.NodeType != System.Xml.XmlNodeType.Element) {
					continue ;
				}
				string localName = r.Name;
				// This local shadows the child list field, which is why the next line needs
				// this.child.
				AciBase child = Calranex.Aci.ClassFactory.CreateObject(localName);
				// The child is added before it loads, so it stays in the list even if its own
				// LoadFromXml throws partway.
				this.child.Add(child);
				child.LoadFromXml(r, Acihandle);
			}
		}
		
		public string MakePDn()
		{
			string parentDns;
			// string.Format with no arguments returns the text unchanged, but a brace added to it
			// would be read as a format item and would need doubling.
			parentDns=string.Format(@"sys/eqptcapacity");
			return parentDns;
		}
		
		/// <summary>
		/// Holds the same single privilege that Meta lists, so a change to one should be matched in
		/// the other.
		/// </summary>
		public static string[] AccessPrivilege =
			{"admin"};

		/// <summary>
		/// All the property metas except StatusMeta are marked ReadOnly, in line with the
		/// properties here, which have getters only.
		/// </summary>
		public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
		/// <summary>
		/// The pattern accepts an ISO-like timestamp with optional milliseconds and offset, and the
		/// string array beside it lists named values such as "never".
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never", }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta NormalizedAvgMeta = new AciPropertyMeta("NormalizedAvg", "normalizedAvg", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta NormalizedLastMeta = new AciPropertyMeta("NormalizedLast", "normalizedLast", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta NormalizedMaxMeta = new AciPropertyMeta("NormalizedMax", "normalizedMax", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta NormalizedMinMeta = new AciPropertyMeta("NormalizedMin", "normalizedMin", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta NormalizedSpctMeta = new AciPropertyMeta("NormalizedSpct", "normalizedSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
		/// <summary>
		/// The pattern allows up to 57 comma-terminated names followed by at most one more, so it
		/// admits 0 to 58 names and also the empty string.
		/// </summary>
		public static readonly AciPropertyMeta NormalizedThrMeta = new AciPropertyMeta("NormalizedThr", "normalizedThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta NormalizedTrMeta = new AciPropertyMeta("NormalizedTr", "normalizedTr", typeof(sbyte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta NormalizedTrBaseMeta = new AciPropertyMeta("NormalizedTrBase", "normalizedTrBase", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta NormalizedTtlMeta = new AciPropertyMeta("NormalizedTtl", "normalizedTtl", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
		/// <summary>
		/// Status is the only ReadWrite property, and its pattern admits up to three
		/// comma-separated values from created, modified and deleted.
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });

		/// <summary>
		/// Lists 17 property metas, covering every attribute that WriteXml writes except
		/// childAction.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta(
			"EqptcapacityPolEntry1mo", "eqptcapacityPolEntry1mo", "CDeqptcapacityPolEntry1mo",
			_VersionMeta.Version102j,
			AciMoMeta.AccessType.OutputOnly,
			new string[] {},
			new string[] {"admin"},
			new AciPropertyMeta[] {CntMeta, DnMeta, LastCollOffsetMeta, ModTsMeta, NormalizedAvgMeta, NormalizedLastMeta, NormalizedMaxMeta, NormalizedMinMeta, NormalizedSpctMeta, NormalizedThrMeta, NormalizedTrMeta, NormalizedTrBaseMeta, NormalizedTtlMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta}
		);
	}
}
