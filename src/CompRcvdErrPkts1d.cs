/*
 * Maps one statistics record, with matching sets of drop and error counters, rates, trends,
 * thresholds and report-interval timestamps, to and from a single XML element. LoadFromXml fills
 * the private fields from the element's attributes, keeps unknown or unparsable attributes in
 * xtraProperty, and builds nested objects through ClassFactory, recursing into each one. WriteXml
 * writes the same attributes back and then the nested objects. The fields are set only while
 * loading and are read through get-only properties. Static AciPropertyMeta entries give each
 * property's type, access and allowed text shape, and Meta gathers them for the class.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci
{
	public class CompRcvdErrPkts1d : ManagedObject
	{
	    private string childAction;
	    private ushort cnt;
	    /// <summary>
	    /// The drop and error groups match field for field: Avg, Base, Cum, Last, Max, Min, Per and
	    /// TrBase are unsigned 64-bit, Rate is a double, Spct is a ushort, Thr is a string, and Tr
	    /// is the only signed (long) counter in each group.
	    /// </summary>
	    private ulong dropAvg;
	    private ulong dropBase;
	    private ulong dropCum;
	    private ulong dropLast;
	    private ulong dropMax;
	    private ulong dropMin;
	    private ulong dropPer;
	    private double dropRate;
	    private ushort dropSpct;
	    /// <summary>
	    /// Holds the raw comma-separated threshold list as received; the shape it may take is the
	    /// pattern in DropThrMeta, and LoadFromXml copies it without checking that pattern.
	    /// </summary>
	    private string dropThr;
	    private long dropTr;
	    private ulong dropTrBase;
	    private ulong errorAvg;
	    private ulong errorBase;
	    private ulong errorCum;
	    private ulong errorLast;
	    private ulong errorMax;
	    private ulong errorMin;
	    private ulong errorPer;
	    private double errorRate;
	    private ushort errorSpct;
	    private string errorThr;
	    private long errorTr;
	    private ulong errorTrBase;
	    /// <summary>
	    /// Only the ModTs and RepIntv* strings are timestamps; they are kept as text and never
	    /// parsed into DateTime here, so any value the reader returns is stored unchanged.
	    /// </summary>
	    private uint lastCollOffset;
	    private string modTs;
	    private string repIntvEnd;
	    private string repIntvStart;
        /// <summary>
        /// Bit mask whose low four bits MarkDirty writes into dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 0xF;
	    private static Dictionary<string, int> propertyIndex;

		public CompRcvdErrPkts1d()
		{
		}

		/// <summary>
		/// Sets the parent first and then registers this object in the parent's own collection, so
		/// the parent link already exists when the parent receives the object.
		/// </summary>
		public CompRcvdErrPkts1d(ManagedObject pMo)
		{
			this.SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		public override void MarkDirty()
		{
			// This is an assignment, not an OR, so any other bits that were in dirtyMask0 are
			// replaced by 0xF.
			this.dirtyMask0 = FLD_MASK0;
		}

        /// <summary>
        /// None of these properties has a setter, and the backing fields are assigned only in
        /// LoadFromXml, so the values a caller sees are the ones last loaded from XML, or the type
        /// defaults (0, 0.0, null) before any load.
        /// </summary>
        protected internal string ChildAction => childAction;

        public ushort Cnt => cnt;

        public ulong DropAvg => dropAvg;

        public ulong DropBase => dropBase;

        public ulong DropCum => dropCum;

        public ulong DropLast => dropLast;

        public ulong DropMax => dropMax;

        public ulong DropMin => dropMin;

        public ulong DropPer => dropPer;

        public double DropRate => dropRate;

        public ushort DropSpct => dropSpct;

        public string DropThr => dropThr;

        public long DropTr => dropTr;

        public ulong DropTrBase => dropTrBase;

        public ulong ErrorAvg => errorAvg;

        public ulong ErrorBase => errorBase;

        public ulong ErrorCum => errorCum;

        public ulong ErrorLast => errorLast;

        public ulong ErrorMax => errorMax;

        public ulong ErrorMin => errorMin;

        public ulong ErrorPer => errorPer;

        public double ErrorRate => errorRate;

        public ushort ErrorSpct => errorSpct;

        public string ErrorThr => errorThr;

        public long ErrorTr => errorTr;

        public ulong ErrorTrBase => errorTrBase;

        public uint LastCollOffset => lastCollOffset;

        public string ModTs => modTs;

        public string RepIntvEnd => repIntvEnd;

        public string RepIntvStart => repIntvStart;

        public void AddChild(ManagedObject mo)
		{
            // The cast throws InvalidCastException if mo is not an AciBase, and the object is not
            // given a parent link here, unlike in the parenting constructor.
            this.child.Add((AciBase)mo);
		}

		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			// Uses the element name "compRcvdErrPkts1d", which matches the second name in Meta, so
			// output from this overload can be read back by a reader dispatching on that name.
			this.WriteXml(w, "compRcvdErrPkts1d", option);
		}

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// With the Dirty option, an object whose IsDirty() returns false writes nothing at
			// all, including its children.
			if (option == WriteXmlOption.Dirty && !this.IsDirty()) {
				return;
			}
			w.WriteStartElement(localName);
			// Every attribute is guarded by option == All, so a Dirty write of a dirty object (or
			// any option other than All) gives an element with no attributes, holding only the
			// nested objects.
			if (option == WriteXmlOption.All) {
				// Attributes are written in alphabetical order of their names, with the inherited
				// dn, rn and status placed among the class's own fields in that order.
				w.WriteAttributeString("childAction", this.childAction);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(this.cnt));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("dn", this.dn);
			}
			if (option == WriteXmlOption.All) {
				// XmlConvert.ToString formats numbers culture-independently, which lets
				// LoadFromXml read them back with the matching XmlConvert.To* calls.
				w.WriteAttributeString("dropAvg", System.Xml.XmlConvert.ToString(this.dropAvg));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("dropBase", System.Xml.XmlConvert.ToString(this.dropBase));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("dropCum", System.Xml.XmlConvert.ToString(this.dropCum));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("dropLast", System.Xml.XmlConvert.ToString(this.dropLast));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("dropMax", System.Xml.XmlConvert.ToString(this.dropMax));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("dropMin", System.Xml.XmlConvert.ToString(this.dropMin));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("dropPer", System.Xml.XmlConvert.ToString(this.dropPer));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("dropRate", System.Xml.XmlConvert.ToString(this.dropRate));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("dropSpct", System.Xml.XmlConvert.ToString(this.dropSpct));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("dropThr", this.dropThr);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("dropTr", System.Xml.XmlConvert.ToString(this.dropTr));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("dropTrBase", System.Xml.XmlConvert.ToString(this.dropTrBase));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("errorAvg", System.Xml.XmlConvert.ToString(this.errorAvg));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("errorBase", System.Xml.XmlConvert.ToString(this.errorBase));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("errorCum", System.Xml.XmlConvert.ToString(this.errorCum));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("errorLast", System.Xml.XmlConvert.ToString(this.errorLast));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("errorMax", System.Xml.XmlConvert.ToString(this.errorMax));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("errorMin", System.Xml.XmlConvert.ToString(this.errorMin));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("errorPer", System.Xml.XmlConvert.ToString(this.errorPer));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("errorRate", System.Xml.XmlConvert.ToString(this.errorRate));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("errorSpct", System.Xml.XmlConvert.ToString(this.errorSpct));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("errorThr", this.errorThr);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("errorTr", System.Xml.XmlConvert.ToString(this.errorTr));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("errorTrBase", System.Xml.XmlConvert.ToString(this.errorTrBase));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(this.lastCollOffset));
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
				// When rn is empty but dn is set, rn is taken from dn: the balancing-group pattern
				// removes the longest prefix that ends in a '/' outside square brackets. For dn
				// "a/b-[x/y]/CDcompRcvdErrPkts1d" it removes "a/b-[x/y]/", because the slash
				// inside brackets is at depth one, and writes "CDcompRcvdErrPkts1d". If dn has no
				// such slash, dn is written unchanged.
				w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("status", this.status);
			}
			// Nested objects must follow the attributes, because XmlWriter accepts no further
			// attributes once child content starts; WriteEndElement then closes this element
			// around them.
			this.childWriteXml(w, option);
			w.WriteEndElement();
		}

		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			// IsEmptyElement must be read before MoveToNextAttribute, because once the reader sits
			// on an attribute node that property no longer describes the element itself.
			bool flag = r.IsEmptyElement;
			// The handle is stored before any attribute is read and is passed unchanged to every
			// nested object loaded below.
			this.SetHandle(Acihandle);
			while (r.MoveToNextAttribute()) {
				// Each attribute has its own try, so a bad value affects only that attribute;
				// loading continues with the next one.
				try {
					switch (r.Name) {
					case "childAction":
						this.childAction = r.Value;
						break;
					case "cnt":
						// XmlConvert.ToUInt16 throws for text outside 0 to 65535 or for
						// non-numeric text; "70000" for example ends in the catch, which keeps the
						// raw text in xtraProperty and leaves cnt unchanged.
						this.cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
						break;
					case "dn":
						this.dn = r.Value;
						break;
					case "dropAvg":
						this.dropAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
						break;
					case "dropBase":
						this.dropBase = System.Xml.XmlConvert.ToUInt64(r.Value);
						break;
					case "dropCum":
						this.dropCum = System.Xml.XmlConvert.ToUInt64(r.Value);
						break;
					case "dropLast":
						this.dropLast = System.Xml.XmlConvert.ToUInt64(r.Value);
						break;
					case "dropMax":
						this.dropMax = System.Xml.XmlConvert.ToUInt64(r.Value);
						break;
					case "dropMin":
						this.dropMin = System.Xml.XmlConvert.ToUInt64(r.Value);
						break;
					case "dropPer":
						this.dropPer = System.Xml.XmlConvert.ToUInt64(r.Value);
						break;
					case "dropRate":
						this.dropRate = System.Xml.XmlConvert.ToDouble(r.Value);
						break;
					case "dropSpct":
						this.dropSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
						break;
					case "dropThr":
						this.dropThr = r.Value;
						break;
					case "dropTr":
						// dropTr is parsed as a signed 64-bit value, so a negative trend such as
						// "-12" loads here, while the same text for an unsigned field would throw
						// and go to xtraProperty.
						this.dropTr = System.Xml.XmlConvert.ToInt64(r.Value);
						break;
					case "dropTrBase":
						this.dropTrBase = System.Xml.XmlConvert.ToUInt64(r.Value);
						break;
					case "errorAvg":
						this.errorAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
						break;
					case "errorBase":
						this.errorBase = System.Xml.XmlConvert.ToUInt64(r.Value);
						break;
					case "errorCum":
						this.errorCum = System.Xml.XmlConvert.ToUInt64(r.Value);
						break;
					case "errorLast":
						this.errorLast = System.Xml.XmlConvert.ToUInt64(r.Value);
						break;
					case "errorMax":
						this.errorMax = System.Xml.XmlConvert.ToUInt64(r.Value);
						break;
					case "errorMin":
						this.errorMin = System.Xml.XmlConvert.ToUInt64(r.Value);
						break;
					case "errorPer":
						this.errorPer = System.Xml.XmlConvert.ToUInt64(r.Value);
						break;
					case "errorRate":
						this.errorRate = System.Xml.XmlConvert.ToDouble(r.Value);
						break;
					case "errorSpct":
						this.errorSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
						break;
					case "errorThr":
						this.errorThr = r.Value;
						break;
					case "errorTr":
						this.errorTr = System.Xml.XmlConvert.ToInt64(r.Value);
						break;
					case "errorTrBase":
						this.errorTrBase = System.Xml.XmlConvert.ToUInt64(r.Value);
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
						// Attributes are handled in document order, so rn can be derived from dn
						// only if the dn attribute came earlier in the element; otherwise this.dn
						// is still empty at this point and the empty value is stored as is. The
						// regex is the same one WriteXml uses.
						this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
						break;
					case "status":
						this.status = r.Value;
						break;
					default:
						// Unrecognised attribute names are kept with the first character
						// upper-cased, so "fooBar" becomes key "FooBar"; if Add throws, for
						// example on a repeated key, the catch below stores the value through the
						// indexer.
						this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
						break;
					}
				} catch {
					// Uses the indexer rather than Add, so a key that is already present is
					// overwritten instead of raising a second exception out of the catch block.
					this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			// A self-closing element has no content and no end tag, so reading further would
			// consume the following nodes of the enclosing document.
			if (flag) {
				return;
			}
			// The loop stops at the first EndElement it reads, so it relies on each nested
			// LoadFromXml leaving the reader past that child's own closing tag.
			while (r.Read()) {
				if (r.NodeType == System.Xml.XmlNodeType.EndElement) {
					break;
				}
				// Text, whitespace, comments and other non-element nodes between children are
				// skipped.
				if (r.NodeType != System.Xml.XmlNodeType.Element) {
					continue;
				}
				// Each child element's name selects the type to build; the child is added to this
				// object's list before it loads, and it loads with the same handle.
				AciBase aciBase = ClassFactory.CreateObject(r.Name);
				this.child.Add(aciBase);
				aciBase.LoadFromXml(r, Acihandle);
			}
		}

		public override string MakeRn()
		{
			// The constant matches the relative name registered in Meta, and it is also the value
			// the dn-based derivation above gives for a dn ending in this segment.
			return "CDcompRcvdErrPkts1d";
		}

		public string MakePDn()
		{
            // An interpolated string with no holes, so it always returns the literal "None".
            return $"None";
		}

		/// <summary>
		/// Matches the single privilege listed in Meta.
		/// </summary>
		public static string[] AccessPrivilege = new string[] { "admin" };
		/// <summary>
		/// Each entry gives the property name, the XML attribute name, the CLR type, the version
		/// constant and the access type, then two optional uint bounds, an optional pattern, a list
		/// of named constants and a list of range strings; only Dn and Rn pass bounds (0 and 256).
		/// </summary>
		public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, new uint?(), new uint?(), (string)null, new String[] { }, new String[] { "0-4294967295" });
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, (string)null, new String[] { }, new String[] { "0-4294967295" });
		public static readonly AciPropertyMeta DropAvgMeta = new AciPropertyMeta("DropAvg", "dropAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, new uint?(), new uint?(), (string)null, new String[] { }, new String[] { "0-4294967295" });
		public static readonly AciPropertyMeta DropBaseMeta = new AciPropertyMeta("DropBase", "dropBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, new uint?(), new uint?(), (string)null, new String[] { }, new String[] { "0-4294967295" });
		public static readonly AciPropertyMeta DropCumMeta = new AciPropertyMeta("DropCum", "dropCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, new uint?(), new uint?(), (string)null, new String[] { }, new String[] { "0-4294967295" });
		public static readonly AciPropertyMeta DropLastMeta = new AciPropertyMeta("DropLast", "dropLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, new uint?(), new uint?(), (string)null, new String[] { }, new String[] { "0-4294967295" });
		public static readonly AciPropertyMeta DropMaxMeta = new AciPropertyMeta("DropMax", "dropMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, new uint?(), new uint?(), (string)null, new String[] { }, new String[] { "0-4294967295" });
		public static readonly AciPropertyMeta DropMinMeta = new AciPropertyMeta("DropMin", "dropMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, new uint?(), new uint?(), (string)null, new String[] { }, new String[] { "0-4294967295" });
		public static readonly AciPropertyMeta DropPerMeta = new AciPropertyMeta("DropPer", "dropPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, new uint?(), new uint?(), (string)null, new String[] { }, new String[] { "0-4294967295" });
		public static readonly AciPropertyMeta DropRateMeta = new AciPropertyMeta("DropRate", "dropRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, new uint?(), new uint?(), (string)null, new String[] { }, new String[] { "0-4294967295" });
		public static readonly AciPropertyMeta DropSpctMeta = new AciPropertyMeta("DropSpct", "dropSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, new uint?(), new uint?(), (string)null, new String[] { }, new String[] { "0-4294967295" });
		/// <summary>
		/// The pattern allows up to 57 threshold names each followed by a comma, then at most one
		/// more name without a comma, so "maxCrit,avgLow" and "defaultValue" both fit the shape,
		/// and so does an empty string.
		/// </summary>
		public static readonly AciPropertyMeta DropThrMeta = new AciPropertyMeta("DropThr", "dropThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, new uint?(), new uint?(), @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new String[] { }, new String[] { "0-4294967295" });
		/// <summary>
		/// Typed long to match the signed dropTr field, while the neighbouring counter entries are
		/// typed ulong.
		/// </summary>
		public static readonly AciPropertyMeta DropTrMeta = new AciPropertyMeta("DropTr", "dropTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, new uint?(), new uint?(), (string)null, new String[] { }, new String[] { "0-4294967295" });
		public static readonly AciPropertyMeta DropTrBaseMeta = new AciPropertyMeta("DropTrBase", "dropTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, new uint?(), new uint?(), (string)null, new String[] { }, new String[] { "0-4294967295" });
		public static readonly AciPropertyMeta ErrorAvgMeta = new AciPropertyMeta("ErrorAvg", "errorAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, new uint?(), new uint?(), (string)null, new String[] { }, new String[] { "0-4294967295" });
		public static readonly AciPropertyMeta ErrorBaseMeta = new AciPropertyMeta("ErrorBase", "errorBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, new uint?(), new uint?(), (string)null, new String[] { }, new String[] { "0-4294967295" });
		public static readonly AciPropertyMeta ErrorCumMeta = new AciPropertyMeta("ErrorCum", "errorCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, new uint?(), new uint?(), (string)null, new String[] { }, new String[] { "0-4294967295" });
		public static readonly AciPropertyMeta ErrorLastMeta = new AciPropertyMeta("ErrorLast", "errorLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, new uint?(), new uint?(), (string)null, new String[] { }, new String[] { "0-4294967295" });
		public static readonly AciPropertyMeta ErrorMaxMeta = new AciPropertyMeta("ErrorMax", "errorMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, new uint?(), new uint?(), (string)null, new String[] { }, new String[] { "0-4294967295" });
		public static readonly AciPropertyMeta ErrorMinMeta = new AciPropertyMeta("ErrorMin", "errorMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, new uint?(), new uint?(), (string)null, new String[] { }, new String[] { "0-4294967295" });
		public static readonly AciPropertyMeta ErrorPerMeta = new AciPropertyMeta("ErrorPer", "errorPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, new uint?(), new uint?(), (string)null, new String[] { }, new String[] { "0-4294967295" });
		public static readonly AciPropertyMeta ErrorRateMeta = new AciPropertyMeta("ErrorRate", "errorRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, new uint?(), new uint?(), (string)null, new String[] { }, new String[] { "0-4294967295" });
		public static readonly AciPropertyMeta ErrorSpctMeta = new AciPropertyMeta("ErrorSpct", "errorSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, new uint?(), new uint?(), (string)null, new String[] { }, new String[] { "0-4294967295" });
		/// <summary>
		/// Same list shape as DropThrMeta, applied to the error threshold field.
		/// </summary>
		public static readonly AciPropertyMeta ErrorThrMeta = new AciPropertyMeta("ErrorThr", "errorThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, new uint?(), new uint?(), @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new String[] { }, new String[] { "0-4294967295" });
		public static readonly AciPropertyMeta ErrorTrMeta = new AciPropertyMeta("ErrorTr", "errorTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, new uint?(), new uint?(), (string)null, new String[] { }, new String[] { "0-4294967295" });
		public static readonly AciPropertyMeta ErrorTrBaseMeta = new AciPropertyMeta("ErrorTrBase", "errorTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, new uint?(), new uint?(), (string)null, new String[] { }, new String[] { "0-4294967295" });
		public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, new uint?(), new uint?(), (string)null, new String[] { }, new String[] { "0-4294967295" });
		/// <summary>
		/// The timestamp pattern is four-digit year, month 01 to 12, day 00 to 31, then 'T', hour
		/// 00 to 23, minutes and seconds 00 to 59, with optional three-digit milliseconds and an
		/// optional +hh:mm offset. Only ModTs also lists the named values "defaultValue" and
		/// "never".
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, new uint?(), new uint?(), @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new String[] { "defaultValue", "never" }, new String[] { "0-4294967295" });
		public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, new uint?(), new uint?(), @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new String[] { }, new String[] { "0-4294967295" });
		public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, new uint?(), new uint?(), @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new String[] { }, new String[] { "0-4294967295" });
		/// <summary>
		/// Rn and Dn share the same 0 to 256 bounds and have no pattern.
		/// </summary>
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, (string)null, new String[] { }, new String[] { "0-4294967295" });
		/// <summary>
		/// Status is the only ReadWrite entry; its pattern allows up to three of created, modified
		/// and deleted joined by commas, for example "created,modified".
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, new uint?(), new uint?(), @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new String[] { }, new String[] { "0-4294967295" });

        /// <summary>
        /// Describes the class as output-only, with names "CompRcvdErrPkts1d", "compRcvdErrPkts1d"
        /// and "CDcompRcvdErrPkts1d" and the "admin" privilege, and lists 32 property entries in
        /// the same alphabetical order WriteXml uses, without a childAction entry.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("CompRcvdErrPkts1d", "compRcvdErrPkts1d", "CDcompRcvdErrPkts1d", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new String[] { }, new String[] { "admin" }, new AciPropertyMeta[] { 
        	CompRcvdErrPkts1d.CntMeta, 
        	CompRcvdErrPkts1d.DnMeta, 
        	CompRcvdErrPkts1d.DropAvgMeta, 
        	CompRcvdErrPkts1d.DropBaseMeta, 
        	CompRcvdErrPkts1d.DropCumMeta, 
        	CompRcvdErrPkts1d.DropLastMeta, 
        	CompRcvdErrPkts1d.DropMaxMeta, 
        	CompRcvdErrPkts1d.DropMinMeta, 
        	CompRcvdErrPkts1d.DropPerMeta, 
        	CompRcvdErrPkts1d.DropRateMeta, 
        	CompRcvdErrPkts1d.DropSpctMeta, 
        	CompRcvdErrPkts1d.DropThrMeta, 
        	CompRcvdErrPkts1d.DropTrMeta, 
        	CompRcvdErrPkts1d.DropTrBaseMeta, 
        	CompRcvdErrPkts1d.ErrorAvgMeta, 
        	CompRcvdErrPkts1d.ErrorBaseMeta, 
        	CompRcvdErrPkts1d.ErrorCumMeta, 
        	CompRcvdErrPkts1d.ErrorLastMeta, 
        	CompRcvdErrPkts1d.ErrorMaxMeta, 
        	CompRcvdErrPkts1d.ErrorMinMeta, 
        	CompRcvdErrPkts1d.ErrorPerMeta, 
        	CompRcvdErrPkts1d.ErrorRateMeta, 
        	CompRcvdErrPkts1d.ErrorSpctMeta, 
        	CompRcvdErrPkts1d.ErrorThrMeta, 
        	CompRcvdErrPkts1d.ErrorTrMeta, 
        	CompRcvdErrPkts1d.ErrorTrBaseMeta, 
        	CompRcvdErrPkts1d.LastCollOffsetMeta, 
        	CompRcvdErrPkts1d.ModTsMeta, 
        	CompRcvdErrPkts1d.RepIntvEndMeta, 
        	CompRcvdErrPkts1d.RepIntvStartMeta, 
        	CompRcvdErrPkts1d.RnMeta, 
        	CompRcvdErrPkts1d.StatusMeta
        });
	}
}
