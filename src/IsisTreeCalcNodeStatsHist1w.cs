/*
 * Holds one read-only set of count statistics, identified by a numeric index, and converts it to
 * and from XML. LoadFromXml fills the private fields from element attributes and builds child
 * objects from nested elements. WriteXml writes the same attributes back in alphabetical order,
 * then the children. The dn, rn and status values live in inherited fields. The relative name
 * follows the template in Meta, which MakeRn rebuilds from index.
 */
namespace Calranex.Aci
{
	// <summary>
	// class IsisTreeCalcNodeStatsHist1w 
	// <para>A class representing the isisTreeCalcNodeStatsHist1w Managed Object</para>
	// </summary>
	public class IsisTreeCalcNodeStatsHist1w: ManagedObject
	{
		/// <summary>
		/// Leaves the object detached: unlike the other constructor, it sets no parent and adds
		/// itself to no parent's child list.
		/// </summary>
		public IsisTreeCalcNodeStatsHist1w()
		{
		}
		/// <summary>
		/// Links both ways: the new object records pMo as its parent, and pMo adds the object to
		/// its own children, so AddChild is not needed afterwards. A null pMo fails with an
		/// exception, at the latest when AddManagedObject is called on it.
		/// </summary>
		public IsisTreeCalcNodeStatsHist1w(ManagedObject pMo)
		{
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
		
		/// <summary>
		/// Assigns FLD_MASK0 (0xf, the four low bits) rather than OR-ing into dirtyMask0, so
		/// afterwards the mask equals that constant whatever it held before.
		/// </summary>
		public override void MarkDirty() {
			this.dirtyMask0 = FLD_MASK0;
		}
	
		#region Framework artifacts

		/// <summary>
		/// These getters only return private fields and no setters exist. Within this class the
		/// fields are assigned only by LoadFromXml, so a fresh object reports null strings and zero
		/// numbers until it is loaded.
		/// </summary>
		protected   internal string ChildAction{
			get {
				return this.childAction;
			}
		}

		public  ushort Cnt{
			get {
				return this.cnt;
			}
		}

		public  ushort Index{
			get {
				return this.index;
			}
		}

		public  uint LastCollOffset{
			get {
				return this.lastCollOffset;
			}
		}

		public  uint LeafCountAvg{
			get {
				return this.leafCountAvg;
			}
		}

		public  uint LeafCountCum{
			get {
				return this.leafCountCum;
			}
		}

		public  uint LeafCountMax{
			get {
				return this.leafCountMax;
			}
		}

		public  uint LeafCountMin{
			get {
				return this.leafCountMin;
			}
		}

		public  uint LeafCountPer{
			get {
				return this.leafCountPer;
			}
		}

		public  double LeafCountRate{
			get {
				return this.leafCountRate;
			}
		}

		public  ushort LeafCountSpct{
			get {
				return this.leafCountSpct;
			}
		}

		public  string LeafCountThr{
			get {
				return this.leafCountThr;
			}
		}

		/// <summary>
		/// Signed, unlike the unsigned leaf counters, so it can hold a negative value parsed from
		/// the attribute.
		/// </summary>
		public  int LeafCountTr{
			get {
				return this.leafCountTr;
			}
		}

		public  string ModTs{
			get {
				return this.modTs;
			}
		}

		public  string RepIntvEnd{
			get {
				return this.repIntvEnd;
			}
		}

		public  string RepIntvStart{
			get {
				return this.repIntvStart;
			}
		}

		public  uint SpineCountAvg{
			get {
				return this.spineCountAvg;
			}
		}

		public  uint SpineCountCum{
			get {
				return this.spineCountCum;
			}
		}

		public  uint SpineCountMax{
			get {
				return this.spineCountMax;
			}
		}

		public  uint SpineCountMin{
			get {
				return this.spineCountMin;
			}
		}

		public  uint SpineCountPer{
			get {
				return this.spineCountPer;
			}
		}

		public  double SpineCountRate{
			get {
				return this.spineCountRate;
			}
		}

		public  ushort SpineCountSpct{
			get {
				return this.spineCountSpct;
			}
		}

		public  string SpineCountThr{
			get {
				return this.spineCountThr;
			}
		}

		public  int SpineCountTr{
			get {
				return this.spineCountTr;
			}
		}

		/// <summary>
		/// Each field matches the XML attribute of the same name. Its C# type sets which text
		/// LoadFromXml can parse: a cnt of "70000" overflows ushort and is kept only as an extra
		/// property.
		/// </summary>
		private string childAction;
		private ushort cnt;
		private ushort index;
		private uint lastCollOffset;
		private uint leafCountAvg;
		private uint leafCountCum;
		private uint leafCountMax;
		private uint leafCountMin;
		private uint leafCountPer;
		private double leafCountRate;
		private ushort leafCountSpct;
		private string leafCountThr;
		private int leafCountTr;
		private string modTs;
		private string repIntvEnd;
		private string repIntvStart;
		private uint spineCountAvg;
		private uint spineCountCum;
		private uint spineCountMax;
		private uint spineCountMin;
		private uint spineCountPer;
		private double spineCountRate;
		private ushort spineCountSpct;
		private string spineCountThr;
		private int spineCountTr;

		#endregion


		/// <summary>
		/// Only appends to the child list; it does not set the child's parent, as the parent
		/// constructor does. The explicit cast throws InvalidCastException for an object that is
		/// not an AciBase.
		/// </summary>
		public void AddChild(ManagedObject mo) {
			this.child.Add((AciBase) mo);
		}
	
		/// <summary>
		/// Uses the class's own element name; the overload below writes the same content under a
		/// name the caller chooses.
		/// </summary>
		public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
			WriteXml(w, "isisTreeCalcNodeStatsHist1w", option);
		}
		public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
			// With Dirty on a clean object nothing is written, not even an empty element, so the
			// surrounding XML simply lacks this object.
			if (option == WriteXmlOption.Dirty && !IsDirty())
				return;
			w.WriteStartElement(localName);
		
			// Every attribute is guarded by option == All. With Dirty on a dirty object, or any
			// other option, the element is written with no attributes and only its children.
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("childAction", this.childAction);
			// Numbers go through XmlConvert so they come out culture-independent. For example, a
			// rate of 1.5 stays "1.5" instead of "1,5" under a comma-decimal culture.
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(this.cnt));
			// dn is written before rn, so when this output is read back, LoadFromXml already has
			// dn by the time it meets an empty rn.
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("dn", this.dn);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("index", System.Xml.XmlConvert.ToString(this.index));
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(this.lastCollOffset));
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("leafCountAvg", System.Xml.XmlConvert.ToString(this.leafCountAvg));
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("leafCountCum", System.Xml.XmlConvert.ToString(this.leafCountCum));
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("leafCountMax", System.Xml.XmlConvert.ToString(this.leafCountMax));
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("leafCountMin", System.Xml.XmlConvert.ToString(this.leafCountMin));
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("leafCountPer", System.Xml.XmlConvert.ToString(this.leafCountPer));
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("leafCountRate", System.Xml.XmlConvert.ToString(this.leafCountRate));
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("leafCountSpct", System.Xml.XmlConvert.ToString(this.leafCountSpct));
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("leafCountThr", this.leafCountThr);
				
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("leafCountTr", System.Xml.XmlConvert.ToString(this.leafCountTr));
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("modTs", this.modTs);
				
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
				
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("repIntvStart", this.repIntvStart);
			// A non-empty rn is written as is. Otherwise rn is derived from dn, and the balancing
			// group d tracks bracket depth so that only a slash outside brackets can end the
			// stripped prefix. For dn "a/b[x/y]/c" the greedy prefix runs to the slash before "c",
			// giving "c". The slash inside "[x/y]" cannot end it because d still holds a capture
			// there. A dn with no slash outside brackets does not match, and rn equals the whole
			// dn.
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("spineCountAvg", System.Xml.XmlConvert.ToString(this.spineCountAvg));
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("spineCountCum", System.Xml.XmlConvert.ToString(this.spineCountCum));
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("spineCountMax", System.Xml.XmlConvert.ToString(this.spineCountMax));
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("spineCountMin", System.Xml.XmlConvert.ToString(this.spineCountMin));
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("spineCountPer", System.Xml.XmlConvert.ToString(this.spineCountPer));
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("spineCountRate", System.Xml.XmlConvert.ToString(this.spineCountRate));
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("spineCountSpct", System.Xml.XmlConvert.ToString(this.spineCountSpct));
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("spineCountThr", this.spineCountThr);
				
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("spineCountTr", System.Xml.XmlConvert.ToString(this.spineCountTr));
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("status", this.status);
				
			// Children must come after every attribute, since the writer cannot add attributes to
			// this element once child content has been written.
			childWriteXml(w, option);
			w.WriteEndElement();
		}
		public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null) {
			// Read before moving to the attributes, because IsEmptyElement is false while the
			// reader sits on an attribute. Without this, a self-closing element would fall into
			// the read loop and consume nodes that belong to its parent.
			var isEmpty = r.IsEmptyElement;
			// The handle is set before any child is read, and the same handle is passed to each
			// child below.
			SetHandle(Acihandle);
			while (r.MoveToNextAttribute()) {
				// Each attribute is converted inside its own try, so one bad value does not stop
				// the rest from loading.
				try				{
					switch (r.Name) {
						case "childAction":
						this.childAction = r.Value;
						break;
						case "cnt":
						// Text out of range for the field's type, such as cnt="70000" for a
						// ushort, makes XmlConvert throw. The catch then keeps the raw text in
						// xtraProperty, and cnt keeps its previous value.
						this.cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
						break;
						case "dn":
						// Stored before rn is reached only when dn comes first on the element; the
						// rn fallback depends on this.
						this.dn = r.Value;
						break;
						case "index":
						this.index = System.Xml.XmlConvert.ToUInt16(r.Value);
						break;
						case "lastCollOffset":
						this.lastCollOffset = System.Xml.XmlConvert.ToUInt32(r.Value);
						break;
						case "leafCountAvg":
						this.leafCountAvg = System.Xml.XmlConvert.ToUInt32(r.Value);
						break;
						case "leafCountCum":
						this.leafCountCum = System.Xml.XmlConvert.ToUInt32(r.Value);
						break;
						case "leafCountMax":
						this.leafCountMax = System.Xml.XmlConvert.ToUInt32(r.Value);
						break;
						case "leafCountMin":
						this.leafCountMin = System.Xml.XmlConvert.ToUInt32(r.Value);
						break;
						case "leafCountPer":
						this.leafCountPer = System.Xml.XmlConvert.ToUInt32(r.Value);
						break;
						case "leafCountRate":
						// Accepts XML Schema double text, including INF, -INF and NaN, matching
						// what WriteXml produces.
						this.leafCountRate = System.Xml.XmlConvert.ToDouble(r.Value);
						break;
						case "leafCountSpct":
						this.leafCountSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
						break;
						case "leafCountThr":
						this.leafCountThr = r.Value;
						break;
						case "leafCountTr":
						// Parsed as a signed 32-bit value, so a leading minus sign is accepted
						// here but not by the unsigned counters.
						this.leafCountTr = System.Xml.XmlConvert.ToInt32(r.Value);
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
						// Order matters here: this fallback sees dn only if the dn attribute came
						// earlier on the element. If rn is empty, the text after the last slash of
						// dn is used, since the pattern strips everything up to that slash. For
						// example, dn "topology/x/HDisisTreeCalcNodeStats1w-3" gives rn
						// "HDisisTreeCalcNodeStats1w-3".
						this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
						break;
						case "spineCountAvg":
						this.spineCountAvg = System.Xml.XmlConvert.ToUInt32(r.Value);
						break;
						case "spineCountCum":
						this.spineCountCum = System.Xml.XmlConvert.ToUInt32(r.Value);
						break;
						case "spineCountMax":
						this.spineCountMax = System.Xml.XmlConvert.ToUInt32(r.Value);
						break;
						case "spineCountMin":
						this.spineCountMin = System.Xml.XmlConvert.ToUInt32(r.Value);
						break;
						case "spineCountPer":
						this.spineCountPer = System.Xml.XmlConvert.ToUInt32(r.Value);
						break;
						case "spineCountRate":
						this.spineCountRate = System.Xml.XmlConvert.ToDouble(r.Value);
						break;
						case "spineCountSpct":
						this.spineCountSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
						break;
						case "spineCountThr":
						this.spineCountThr = r.Value;
						break;
						case "spineCountTr":
						this.spineCountTr = System.Xml.XmlConvert.ToInt32(r.Value);
						break;
						case "status":
						this.status = r.Value;
						break;
						default:
						// Unknown attributes are kept rather than dropped, under the name as
						// transformed by Utils.FirstCharUpper.
						xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
						break;
					}
				}
				catch {
					// Writes through the indexer, so it replaces any earlier entry for the key. If
					// the Add in the default branch throws, the value still ends up stored here.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			// A self-closing element has no content and no end tag, so reading on would move past
			// this element into its parent's content.
			if (isEmpty) return;
			// Expects each child's LoadFromXml to leave the reader inside or at the end of that
			// child's subtree, so the first EndElement reached here is this element's own. If the
			// stream runs out first, Read returns false and the loop ends.
			while (r.Read()) {
				if (r.NodeType == System.Xml.XmlNodeType.EndElement) {
					return;
				}
				// Text, whitespace and comment nodes between child elements are skipped.
				if (r.NodeType != System.Xml.XmlNodeType.Element) continue;
				// The child type is chosen from the element name. The child is added to the list
				// before it loads its own attributes and descendants from the same reader.
				AciBase _ychild = ClassFactory.CreateObject(r.Name);
				this.child.Add(_ychild);
				_ychild.LoadFromXml(r, Acihandle);
			}
		}
		
		/// <summary>
		/// Follows the rn template in Meta. For example, index 12 gives
		/// "HDisisTreeCalcNodeStats1w-12".
		/// </summary>
		public override string MakeRn() {
			return string.Format("HDisisTreeCalcNodeStats1w-{0}", this.index);
		}
		/// <summary>
		/// The format string has no placeholders, so this always returns the literal text None.
		/// </summary>
		public string MakePDn(){
			return string.Format("None");
		}

		/// <summary>
		/// Has the same five entries as the privilege array passed to Meta, but it is a separate
		/// array. It is static and not readonly, so changing it does not change Meta.
		/// </summary>
		public static string[] AccessPrivilege = new string[] { "access-protocol-l3", "admin", "fabric-protocol-l3", "tenant-ext-protocol-l3", "tenant-protocol-l3" };
		/// <summary>
		/// Each property meta pairs the C# property name with the attribute name, value type,
		/// version and access kind. Only Index is Naming, matching the value MakeRn formats, and
		/// only Status is ReadWrite.
		/// </summary>
		public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295"});
		/// <summary>
		/// Dn and Rn pass 0 and 256 in the two slots that every other property meta leaves null.
		/// </summary>
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295"});
		public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] { }, new string[] { "0-4294967295"});
		public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295"});
		public static readonly AciPropertyMeta LeafCountAvgMeta = new AciPropertyMeta("LeafCountAvg", "leafCountAvg", typeof(uint), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295"});
		public static readonly AciPropertyMeta LeafCountCumMeta = new AciPropertyMeta("LeafCountCum", "leafCountCum", typeof(uint), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295"});
		public static readonly AciPropertyMeta LeafCountMaxMeta = new AciPropertyMeta("LeafCountMax", "leafCountMax", typeof(uint), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295"});
		public static readonly AciPropertyMeta LeafCountMinMeta = new AciPropertyMeta("LeafCountMin", "leafCountMin", typeof(uint), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295"});
		public static readonly AciPropertyMeta LeafCountPerMeta = new AciPropertyMeta("LeafCountPer", "leafCountPer", typeof(uint), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295"});
		public static readonly AciPropertyMeta LeafCountRateMeta = new AciPropertyMeta("LeafCountRate", "leafCountRate", typeof(double), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295"});
		public static readonly AciPropertyMeta LeafCountSpctMeta = new AciPropertyMeta("LeafCountSpct", "leafCountSpct", typeof(ushort), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295"});
		/// <summary>
		/// The pattern allows up to 57 "name," repetitions followed by at most one more name: a
		/// comma-separated list of at most 58 names, such as "avgCrit,maxWarn". The empty string
		/// also fits, since both parts may be absent.
		/// </summary>
		public static readonly AciPropertyMeta LeafCountThrMeta = new AciPropertyMeta("LeafCountThr", "leafCountThr", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] { "0-4294967295"});
		public static readonly AciPropertyMeta LeafCountTrMeta = new AciPropertyMeta("LeafCountTr", "leafCountTr", typeof(int), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295"});
		/// <summary>
		/// The pattern requires a four-digit year, month 01 to 12, day 00 to 31, a T, hour 00 to
		/// 23, then minutes and seconds. Three fractional digits and a "+hh:mm" offset are
		/// optional. ModTs is the only property given the extra strings "defaultValue" and "never".
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never"}, new string[] { "0-4294967295"});
		public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] { "0-4294967295"});
		public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] { "0-4294967295"});
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295"});
		public static readonly AciPropertyMeta SpineCountAvgMeta = new AciPropertyMeta("SpineCountAvg", "spineCountAvg", typeof(uint), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295"});
		public static readonly AciPropertyMeta SpineCountCumMeta = new AciPropertyMeta("SpineCountCum", "spineCountCum", typeof(uint), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295"});
		public static readonly AciPropertyMeta SpineCountMaxMeta = new AciPropertyMeta("SpineCountMax", "spineCountMax", typeof(uint), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295"});
		public static readonly AciPropertyMeta SpineCountMinMeta = new AciPropertyMeta("SpineCountMin", "spineCountMin", typeof(uint), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295"});
		public static readonly AciPropertyMeta SpineCountPerMeta = new AciPropertyMeta("SpineCountPer", "spineCountPer", typeof(uint), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295"});
		public static readonly AciPropertyMeta SpineCountRateMeta = new AciPropertyMeta("SpineCountRate", "spineCountRate", typeof(double), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295"});
		public static readonly AciPropertyMeta SpineCountSpctMeta = new AciPropertyMeta("SpineCountSpct", "spineCountSpct", typeof(ushort), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295"});
		/// <summary>
		/// Same list pattern as LeafCountThrMeta: at most 58 comma-separated names, or empty.
		/// </summary>
		public static readonly AciPropertyMeta SpineCountThrMeta = new AciPropertyMeta("SpineCountThr", "spineCountThr", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] { "0-4294967295"});
		public static readonly AciPropertyMeta SpineCountTrMeta = new AciPropertyMeta("SpineCountTr", "spineCountTr", typeof(int), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295"});
		/// <summary>
		/// The pattern allows up to three of created, modified and deleted, comma-separated, such
		/// as "created,modified".
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295"});

		/// <summary>
		/// Copied whole into dirtyMask0 by MarkDirty.
		/// </summary>
		private const uint FLD_MASK0 = 0xfu;

		/// <summary>
		/// Gives the class name, XML element name, rn template, version, OutputOnly access kind, an
		/// empty string list, the privilege list, and the property metas. The metas are listed in
		/// the same alphabetical attribute order that WriteXml uses.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta(
			"IsisTreeCalcNodeStatsHist1w",
			"isisTreeCalcNodeStatsHist1w",
			"HDisisTreeCalcNodeStats1w-{index}",
			Calranex.Aci._VersionMeta.Version102j,
			Calranex.Aci.AciMoMeta.AccessType.OutputOnly,
			new string[] {  },
			new string[] {"access-protocol-l3", "admin", "fabric-protocol-l3", "tenant-ext-protocol-l3", "tenant-protocol-l3"},
			new Calranex.Aci.AciPropertyMeta[] {CntMeta, DnMeta, IndexMeta, LastCollOffsetMeta, LeafCountAvgMeta, LeafCountCumMeta, LeafCountMaxMeta, LeafCountMinMeta, LeafCountPerMeta, LeafCountRateMeta, LeafCountSpctMeta, LeafCountThrMeta, LeafCountTrMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, SpineCountAvgMeta, SpineCountCumMeta, SpineCountMaxMeta, SpineCountMinMeta, SpineCountPerMeta, SpineCountRateMeta, SpineCountSpctMeta, SpineCountThrMeta, SpineCountTrMeta, StatusMeta}
		);
	}
}
