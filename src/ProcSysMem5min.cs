/*
 * Holds one object's set of statistics fields, numeric and string, and converts it to and from XML
 * attributes. LoadFromXml fills the private fields from the current element's attributes, parsing
 * numbers with XmlConvert and routing unknown or unparsable attributes into xtraProperty, then
 * builds one child object through ClassFactory for each nested element. WriteXml writes those
 * attributes back, followed by the children through childWriteXml, but only when the option is
 * All. With Dirty it writes a bare element, and only if the object reports dirty. The static meta
 * fields describe each attribute's name, type, access and value pattern, and Meta gathers them
 * into one description of the class.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;


namespace Calranex.Aci {
	/// <summary>
	/// Every public property is get-only, so within this class the backing fields change only in
	/// LoadFromXml. Dn, rn, status, child, xtraProperty and dirtyMask0 are inherited from
	/// ManagedObject.
	/// </summary>
	public class ProcSysMem5min : ManagedObject {
		/// <summary>
		/// Used only by MarkDirty, which assigns the whole constant to dirtyMask0; no single bit of
		/// it is tested in this class.
		/// </summary>
		private const uint FLD_MASK0 = 15u;

		/// <summary>
		/// Leaves every numeric field at zero and every string field null until LoadFromXml assigns
		/// them, and attaches the object to no parent.
		/// </summary>
		public ProcSysMem5min() {
		}
		
		/// <summary>
		/// Links the object into a tree in both directions. The parent reference is set on this
		/// object first, then the parent adds this object to its own children, so pMo must not be
		/// null.
		/// </summary>
		public ProcSysMem5min(ManagedObject pMo) {
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		/// <summary>
		/// Overwrites dirtyMask0 with FLD_MASK0 rather than combining bits, so any earlier mask
		/// value is replaced.
		/// </summary>
		public override void MarkDirty() {
			this.dirtyMask0 = FLD_MASK0;
		}
		/// <summary>
		/// Protected internal and not listed in Meta, but it is still read from and written to XML
		/// under "childAction".
		/// </summary>
		protected internal string ChildAction{
			get { return childAction; }
		}
		private string childAction;
		/// <summary>
		/// Parsed with XmlConvert.ToUInt16, so an attribute such as "70000" overflows. Cnt then
		/// stays unchanged and the raw text goes to xtraProperty instead.
		/// </summary>
		public ushort Cnt{
			get { return cnt; }
		}
		private ushort cnt;
		/// <summary>
		/// The free, total and used groups share one layout: Avg, Last, Max, Min and TrBase are
		/// ulong, Spct is ushort, Tr and Ttl are signed long, and Thr is a string. A negative value
		/// is accepted only by the long fields.
		/// </summary>
		public ulong FreeAvg{
			get { return freeAvg; }
		}
		private ulong freeAvg;
		public ulong FreeLast{
			get { return freeLast; }
		}
		private ulong freeLast;
		public ulong FreeMax{
			get { return freeMax; }
		}
		private ulong freeMax;
		public ulong FreeMin{
			get { return freeMin; }
		}
		private ulong freeMin;
		public ushort FreeSpct{
			get { return freeSpct; }
		}
		private ushort freeSpct;
		/// <summary>
		/// Kept as the raw attribute text. FreeThrMeta describes a comma-separated list of names,
		/// but nothing here checks the value against it.
		/// </summary>
		public string FreeThr{
			get { return freeThr; }
		}
		private string freeThr;
		/// <summary>
		/// Signed, unlike the other numeric free fields. The text "-5" parses here, while the same
		/// text fails for FreeAvg.
		/// </summary>
		public long FreeTr{
			get { return freeTr; }
		}
		private long freeTr;
		public ulong FreeTrBase{
			get { return freeTrBase; }
		}
		private ulong freeTrBase;
		public long FreeTtl{
			get { return freeTtl; }
		}
		private long freeTtl;
		/// <summary>
		/// Parsed as a 32-bit unsigned integer, so negative text or text above that range is
		/// diverted to xtraProperty.
		/// </summary>
		public uint LastCollOffset{
			get { return lastCollOffset; }
		}
		private uint lastCollOffset;
		/// <summary>
		/// Stored as text, not parsed into a date. A value such as "never" loads unchanged, because
		/// only the metadata pattern describes the timestamp shape.
		/// </summary>
		public string ModTs{
			get { return modTs; }
		}
		private string modTs;
		/// <summary>
		/// Like RepIntvStart, this is a string copied from XML without any check that it matches
		/// its pattern or follows the start value.
		/// </summary>
		public string RepIntvEnd{
			get { return repIntvEnd; }
		}
		private string repIntvEnd;
		public string RepIntvStart{
			get { return repIntvStart; }
		}
		private string repIntvStart;
		public ulong TotalAvg{
			get { return totalAvg; }
		}
		private ulong totalAvg;
		public ulong TotalLast{
			get { return totalLast; }
		}
		private ulong totalLast;
		public ulong TotalMax{
			get { return totalMax; }
		}
		private ulong totalMax;
		public ulong TotalMin{
			get { return totalMin; }
		}
		private ulong totalMin;
		public ushort TotalSpct{
			get { return totalSpct; }
		}
		private ushort totalSpct;
		public string TotalThr{
			get { return totalThr; }
		}
		private string totalThr;
		public long TotalTr{
			get { return totalTr; }
		}
		private long totalTr;
		public ulong TotalTrBase{
			get { return totalTrBase; }
		}
		private ulong totalTrBase;
		public long TotalTtl{
			get { return totalTtl; }
		}
		private long totalTtl;
		public ulong UsedAvg{
			get { return usedAvg; }
		}
		private ulong usedAvg;
		public ulong UsedLast{
			get { return usedLast; }
		}
		private ulong usedLast;
		public ulong UsedMax{
			get { return usedMax; }
		}
		private ulong usedMax;
		public ulong UsedMin{
			get { return usedMin; }
		}
		private ulong usedMin;
		public ushort UsedSpct{
			get { return usedSpct; }
		}
		private ushort usedSpct;
		public string UsedThr{
			get { return usedThr; }
		}
		private string usedThr;
		public long UsedTr{
			get { return usedTr; }
		}
		private long usedTr;
		public ulong UsedTrBase{
			get { return usedTrBase; }
		}
		private ulong usedTrBase;
		public long UsedTtl{
			get { return usedTtl; }
		}
		private long usedTtl;

		/// <summary>
		/// Appends to the inherited child list with no duplicate or null check. The same object can
		/// be added twice, and each copy is then written by childWriteXml.
		/// </summary>
		public void AddChild(ManagedObject mo ) {
			child.Add(mo);
		}
		
		/// <summary>
		/// Uses "procSysMem5min" as the element name, the same value given as the second name in
		/// Meta.
		/// </summary>
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
			WriteXml(w, "procSysMem5min", option);
		}
		/// <summary>
		/// Produces one element per call, with attributes in a fixed order and children nested
		/// inside it. Any option other than All writes no attributes at all, only the element and
		/// whatever childWriteXml writes.
		/// </summary>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
			// Under Dirty, a clean object writes nothing at all, not even an empty element, so a
			// parent's output simply omits it.
			if ((option == WriteXmlOption.Dirty)&&(!IsDirty())) {
				return;
			}
			// Each attribute below is guarded separately by the same All test, so adding a field
			// means adding both a guarded write here and a case in LoadFromXml.
			w.WriteStartElement(localName);
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("childAction", this.childAction);
			}
			if ((option == WriteXmlOption.All)) {
				// XmlConvert.ToString formats numbers without culture-specific separators, which
				// matches the XmlConvert parsers used in LoadFromXml.
				w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(this.cnt));
			}
			if ((option == WriteXmlOption.All)) {
				// Dn and the rn, status attributes below come from the base class fields, not from
				// properties of this class.
				w.WriteAttributeString("dn", this.dn);
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("freeAvg", System.Xml.XmlConvert.ToString(this.freeAvg));
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("freeLast", System.Xml.XmlConvert.ToString(this.freeLast));
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("freeMax", System.Xml.XmlConvert.ToString(this.freeMax));
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("freeMin", System.Xml.XmlConvert.ToString(this.freeMin));
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("freeSpct", System.Xml.XmlConvert.ToString(this.freeSpct));
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("freeThr", this.freeThr);
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("freeTr", System.Xml.XmlConvert.ToString(this.freeTr));
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("freeTrBase", System.Xml.XmlConvert.ToString(this.freeTrBase));
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("freeTtl", System.Xml.XmlConvert.ToString(this.freeTtl));
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(this.lastCollOffset));
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("modTs", this.modTs);
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("repIntvStart", this.repIntvStart);
			}
			if ((option == WriteXmlOption.All)) {
				// If rn is empty but dn is set, rn is derived without being stored. The pattern's
				// balancing groups match the longest prefix ending in a slash that lies outside
				// square brackets, and that prefix is removed. For "a/b/c", "a/b/" is removed and
				// "c" is written. For "p/n-[x/y]", only "p/" is removed and "n-[x/y]" is written,
				// because the slash inside the brackets is skipped.
				w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
			}
			if ((option == WriteXmlOption.All)) {
				// Status is written like the other attributes; StatusMeta is the only property
				// description here marked ReadWrite.
				w.WriteAttributeString("status", this.status);
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("totalAvg", System.Xml.XmlConvert.ToString(this.totalAvg));
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("totalLast", System.Xml.XmlConvert.ToString(this.totalLast));
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("totalMax", System.Xml.XmlConvert.ToString(this.totalMax));
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("totalMin", System.Xml.XmlConvert.ToString(this.totalMin));
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("totalSpct", System.Xml.XmlConvert.ToString(this.totalSpct));
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("totalThr", this.totalThr);
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("totalTr", System.Xml.XmlConvert.ToString(this.totalTr));
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("totalTrBase", System.Xml.XmlConvert.ToString(this.totalTrBase));
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("totalTtl", System.Xml.XmlConvert.ToString(this.totalTtl));
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("usedAvg", System.Xml.XmlConvert.ToString(this.usedAvg));
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("usedLast", System.Xml.XmlConvert.ToString(this.usedLast));
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("usedMax", System.Xml.XmlConvert.ToString(this.usedMax));
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("usedMin", System.Xml.XmlConvert.ToString(this.usedMin));
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("usedSpct", System.Xml.XmlConvert.ToString(this.usedSpct));
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("usedThr", this.usedThr);
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("usedTr", System.Xml.XmlConvert.ToString(this.usedTr));
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("usedTrBase", System.Xml.XmlConvert.ToString(this.usedTrBase));
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("usedTtl", System.Xml.XmlConvert.ToString(this.usedTtl));
			}
			// Children are written after every attribute and before the end tag, because XmlWriter
			// cannot add attributes once child content has started.
			this.childWriteXml(w, option); 
			w.WriteEndElement();
		}
		/// <summary>
		/// Expects the reader to be positioned on this object's start element. On return the reader
		/// sits on this element's end tag, or on an attribute of an empty element. Acihandle is
		/// passed down to every child.
		/// </summary>
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
			// Read before the attribute loop, because once the reader moves onto an attribute,
			// IsEmptyElement no longer describes the element.
			bool empty = r.IsEmptyElement;
			// The handle is stored even when it is null, replacing any handle set earlier.
			SetHandle(Acihandle);
			// Attributes are handled in document order, and a later attribute with the same name
			// overwrites the field set by an earlier one.
			while (r.MoveToNextAttribute())
			{
				// A conversion failure, such as a FormatException or OverflowException from
				// XmlConvert, or an exception from xtraProperty.Add, is caught per attribute. The
				// field keeps its earlier value and loading continues with the next attribute.
				try {
					switch (r.Name) {
				        case "childAction":
				            this.childAction = r.Value;
				            break;
				        case "cnt":
				            // Example: cnt="12" sets cnt to 12, while cnt="abc" throws. Cnt is
				            // then left as it was and "abc" is stored in xtraProperty under the
				            // converted name.
				            this.cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
				            break;
				        case "dn":
				            // Must come before rn in the attribute order for the rn derivation
				            // below to see it; a dn appearing after rn does not update rn.
				            this.dn = r.Value;
				            break;
				        case "freeAvg":
				            this.freeAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
				            break;
				        case "freeLast":
				            this.freeLast = System.Xml.XmlConvert.ToUInt64(r.Value);
				            break;
				        case "freeMax":
				            this.freeMax = System.Xml.XmlConvert.ToUInt64(r.Value);
				            break;
				        case "freeMin":
				            this.freeMin = System.Xml.XmlConvert.ToUInt64(r.Value);
				            break;
				        case "freeSpct":
				            this.freeSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
				            break;
				        case "freeThr":
				            this.freeThr = r.Value;
				            break;
				        case "freeTr":
				            // The Tr and Ttl fields use ToInt64, so "-1" is kept here but would
				            // fail for any of the ulong fields.
				            this.freeTr = System.Xml.XmlConvert.ToInt64(r.Value);
				            break;
				        case "freeTrBase":
				            this.freeTrBase = System.Xml.XmlConvert.ToUInt64(r.Value);
				            break;
				        case "freeTtl":
				            this.freeTtl = System.Xml.XmlConvert.ToInt64(r.Value);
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
				            // An empty rn attribute is replaced by dn with its bracket-balanced
				            // prefix up to the last outside slash removed; "x/y/z" gives "z". It
				            // uses whatever dn holds at this moment, so with rn listed before dn,
				            // the empty value is kept. A non-empty rn is taken as given.
				            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
				            break;
				        case "status":
				            this.status = r.Value;
				            break;
				        case "totalAvg":
				            this.totalAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
				            break;
				        case "totalLast":
				            this.totalLast = System.Xml.XmlConvert.ToUInt64(r.Value);
				            break;
				        case "totalMax":
				            this.totalMax = System.Xml.XmlConvert.ToUInt64(r.Value);
				            break;
				        case "totalMin":
				            this.totalMin = System.Xml.XmlConvert.ToUInt64(r.Value);
				            break;
				        case "totalSpct":
				            this.totalSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
				            break;
				        case "totalThr":
				            this.totalThr = r.Value;
				            break;
				        case "totalTr":
				            this.totalTr = System.Xml.XmlConvert.ToInt64(r.Value);
				            break;
				        case "totalTrBase":
				            this.totalTrBase = System.Xml.XmlConvert.ToUInt64(r.Value);
				            break;
				        case "totalTtl":
				            this.totalTtl = System.Xml.XmlConvert.ToInt64(r.Value);
				            break;
				        case "usedAvg":
				            this.usedAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
				            break;
				        case "usedLast":
				            this.usedLast = System.Xml.XmlConvert.ToUInt64(r.Value);
				            break;
				        case "usedMax":
				            this.usedMax = System.Xml.XmlConvert.ToUInt64(r.Value);
				            break;
				        case "usedMin":
				            this.usedMin = System.Xml.XmlConvert.ToUInt64(r.Value);
				            break;
				        case "usedSpct":
				            this.usedSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
				            break;
				        case "usedThr":
				            this.usedThr = r.Value;
				            break;
				        case "usedTr":
				            this.usedTr = System.Xml.XmlConvert.ToInt64(r.Value);
				            break;
				        case "usedTrBase":
				            this.usedTrBase = System.Xml.XmlConvert.ToUInt64(r.Value);
				            break;
				        case "usedTtl":
				            this.usedTtl = System.Xml.XmlConvert.ToInt64(r.Value);
				            break;
				        default:
				            // Unknown attribute names are kept rather than dropped. The key is the
				            // name passed through Utils.FirstCharUpper, and the value is the raw
				            // text.
				            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
				            break;
					}
				} catch {
					// Uses the indexer rather than Add, so a failed parse or a failed Add still
					// records the raw text, overwriting any entry with the same key.
					this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			// An element written as a self-closing tag has no children and no end tag to consume,
			// so returning here keeps the loop below from reading into the following sibling.
			if (empty) {
				return;
			}
			// Relies on each child's LoadFromXml consuming its own subtree and end tag. The first
			// EndElement seen at this level is therefore this element's own.
			while (r.Read()) {
				if ((r.NodeType == XmlNodeType.EndElement)) {
					return;
				}
				// Text, whitespace, comments and other non-element nodes between children are
				// skipped.
				if ((r.NodeType != XmlNodeType.Element)) {
					continue;
				}
				// The element's local name picks the class to create. The child is added to the
				// list before it loads, so it is kept in order even if its own load stops partway.
				AciBase childItem = ClassFactory.CreateObject(r.Name);
				this.child.Add(childItem);
				childItem.LoadFromXml(r, Acihandle);
			}
		}
		/// <summary>
		/// Ignores the object's fields and always returns the same parent path, "sys/procsys".
		/// </summary>
		public string MakePDn() 
		{
			// The interpolated string has no holes, so string.Format receives the literal
			// unchanged. A brace added to the literal would be read by Format as a placeholder
			// marker.
			return string.Format($"sys/procsys");
		}
		/// <summary>
		/// A public static and mutable array holding the same two role names as the roles array
		/// passed to Meta. The two arrays are separate objects.
		/// </summary>
		public static string[] AccessPrivilege = { "admin",  "ops"};
		/// <summary>
		/// Each property description gives the display name, the XML attribute name, the CLR type,
		/// the version constant, the access type, two nullable values, a pattern or null, an array
		/// of named values, and an array of range strings. The attribute name must match the
		/// strings used in WriteXml and LoadFromXml.
		/// </summary>
		public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295"});
		/// <summary>
		/// DnMeta and RnMeta are the only entries given 0 and 256 in the two nullable positions;
		/// every other entry passes null there.
		/// </summary>
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295"});
		public static readonly AciPropertyMeta FreeAvgMeta = new AciPropertyMeta("FreeAvg", "freeAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295"});
		public static readonly AciPropertyMeta FreeLastMeta = new AciPropertyMeta("FreeLast", "freeLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295"});
		public static readonly AciPropertyMeta FreeMaxMeta = new AciPropertyMeta("FreeMax", "freeMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295"});
		public static readonly AciPropertyMeta FreeMinMeta = new AciPropertyMeta("FreeMin", "freeMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295"});
		public static readonly AciPropertyMeta FreeSpctMeta = new AciPropertyMeta("FreeSpct", "freeSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295"});
		/// <summary>
		/// Describes text made of up to 58 names from one fixed set, separated by commas: up to 57
		/// name-comma pairs followed by one optional name. An empty string also fits this pattern,
		/// since every part is optional.
		/// </summary>
		public static readonly AciPropertyMeta FreeThrMeta = new AciPropertyMeta("FreeThr", "freeThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] { "0-4294967295"});
		public static readonly AciPropertyMeta FreeTrMeta = new AciPropertyMeta("FreeTr", "freeTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295"});
		public static readonly AciPropertyMeta FreeTrBaseMeta = new AciPropertyMeta("FreeTrBase", "freeTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295"});
		public static readonly AciPropertyMeta FreeTtlMeta = new AciPropertyMeta("FreeTtl", "freeTtl", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295"});
		public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295"});
		/// <summary>
		/// Describes a date-time text with optional milliseconds and an optional plus-sign offset,
		/// and lists "defaultValue" and "never" as named values; RepIntvEndMeta and
		/// RepIntvStartMeta share the pattern but have no named values.
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295"});
		public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] { "0-4294967295"});
		public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] { "0-4294967295"});
		/// <summary>
		/// Like DnMeta, marked ReadOnly and given the 0 and 256 values, while WriteXml may still
		/// fill rn from dn when rn itself is empty.
		/// </summary>
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295"});
		/// <summary>
		/// Describes up to three comma-separated words from created, modified and deleted. This is
		/// the only entry marked ReadWrite.
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295"});
		public static readonly AciPropertyMeta TotalAvgMeta = new AciPropertyMeta("TotalAvg", "totalAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295"});
		public static readonly AciPropertyMeta TotalLastMeta = new AciPropertyMeta("TotalLast", "totalLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295"});
		public static readonly AciPropertyMeta TotalMaxMeta = new AciPropertyMeta("TotalMax", "totalMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295"});
		public static readonly AciPropertyMeta TotalMinMeta = new AciPropertyMeta("TotalMin", "totalMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295"});
		public static readonly AciPropertyMeta TotalSpctMeta = new AciPropertyMeta("TotalSpct", "totalSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295"});
		public static readonly AciPropertyMeta TotalThrMeta = new AciPropertyMeta("TotalThr", "totalThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] { "0-4294967295"});
		public static readonly AciPropertyMeta TotalTrMeta = new AciPropertyMeta("TotalTr", "totalTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295"});
		public static readonly AciPropertyMeta TotalTrBaseMeta = new AciPropertyMeta("TotalTrBase", "totalTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295"});
		public static readonly AciPropertyMeta TotalTtlMeta = new AciPropertyMeta("TotalTtl", "totalTtl", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295"});
		public static readonly AciPropertyMeta UsedAvgMeta = new AciPropertyMeta("UsedAvg", "usedAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295"});
		public static readonly AciPropertyMeta UsedLastMeta = new AciPropertyMeta("UsedLast", "usedLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295"});
		public static readonly AciPropertyMeta UsedMaxMeta = new AciPropertyMeta("UsedMax", "usedMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295"});
		public static readonly AciPropertyMeta UsedMinMeta = new AciPropertyMeta("UsedMin", "usedMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295"});
		public static readonly AciPropertyMeta UsedSpctMeta = new AciPropertyMeta("UsedSpct", "usedSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295"});
		public static readonly AciPropertyMeta UsedThrMeta = new AciPropertyMeta("UsedThr", "usedThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] { "0-4294967295"});
		public static readonly AciPropertyMeta UsedTrMeta = new AciPropertyMeta("UsedTr", "usedTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295"});
		public static readonly AciPropertyMeta UsedTrBaseMeta = new AciPropertyMeta("UsedTrBase", "usedTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295"});
		public static readonly AciPropertyMeta UsedTtlMeta = new AciPropertyMeta("UsedTtl", "usedTtl", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295"});
		/// <summary>
		/// Gathers the class name, the XML element name, a prefix string, the version, the
		/// OutputOnly access type, an empty array, the two role names, and the property
		/// descriptions in alphabetical order by attribute name. A field added to the class needs
		/// its own meta object listed here too.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("ProcSysMem5min", "procSysMem5min", "CDprocSysMem5min", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { "admin",  "ops"}, new AciPropertyMeta[] {CntMeta, DnMeta, FreeAvgMeta, FreeLastMeta, FreeMaxMeta, FreeMinMeta, FreeSpctMeta, FreeThrMeta, FreeTrMeta, FreeTrBaseMeta, FreeTtlMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, TotalAvgMeta, TotalLastMeta, TotalMaxMeta, TotalMinMeta, TotalSpctMeta, TotalThrMeta, TotalTrMeta, TotalTrBaseMeta, TotalTtlMeta, UsedAvgMeta, UsedLastMeta, UsedMaxMeta, UsedMinMeta, UsedSpctMeta, UsedThrMeta, UsedTrMeta, UsedTrBaseMeta, UsedTtlMeta});
	}
}
