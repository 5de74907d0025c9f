/*
 * Keeps a read-only record of statistics in four groups, drop, flood, multicast and unicast, plus
 * a few timestamps and counters, and moves it to and from XML. LoadFromXml fills the private
 * fields from one element's attributes and then builds a child object for each nested element.
 * WriteXml writes the same fields back as attributes and then writes the children inside the
 * element. The static meta objects describe each property's name, type, access and allowed text
 * pattern. The class shares the inherited dn, rn, status, child list and xtraProperty with
 * ManagedObject, and rn's fallback value depends on dn having been read first.
 */
using System.Xml;
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
namespace Calranex.Aci {
	/// <summary>
	/// Outside of the two constructors and AddChild, state changes only through LoadFromXml,
	/// because every property has a getter and no setter.
	/// </summary>
	public class L2IngrBytesAg1qtr : ManagedObject	{
		 /// <summary>
		 /// Read from and written to XML like the other fields, but exposed only through a
		 /// protected internal getter rather than a public one.
		 /// </summary>
		 private string childAction;
		 /// <summary>
		 /// Parsed with XmlConvert.ToUInt16, so attribute text above 65535 or below 0 fails. That
		 /// failure is caught in LoadFromXml, which then routes the raw text to xtraProperty.
		 /// </summary>
		 private ushort cnt;
		 /// <summary>
		 /// The drop, flood, multicast and unicast groups each hold the same seven fields with
		 /// matching types: ulong Cum, Per and TrBase, double Rate, ushort Spct, string Thr and
		 /// long Tr. Tr is the only signed counter in a group, so negative text such as "-5" loads
		 /// there but fails for the ulong fields.
		 /// </summary>
		 private ulong dropCum;
		 private ulong dropPer;
		 private double dropRate;
		 private ushort dropSpct;
		 /// <summary>
		 /// Stored as the raw attribute text. Its allowed format is only described by DropThrMeta's
		 /// pattern and is not checked in this class.
		 /// </summary>
		 private string dropThr;
		 private long dropTr;
		 private ulong dropTrBase;
		 private ulong floodCum;
		 private ulong floodPer;
		 private double floodRate;
		 private ushort floodSpct;
		 private string floodThr;
		 private long floodTr;
		 private ulong floodTrBase;
		 /// <summary>
		 /// Parsed with XmlConvert.ToUInt32, the only uint field in the class.
		 /// </summary>
		 private uint lastCollOffset;
		 /// <summary>
		 /// modTs, repIntvEnd and repIntvStart stay as strings and are never parsed into a date
		 /// type here. Their formats appear only in the matching meta patterns.
		 /// </summary>
		 private string modTs;
		 private ulong multicastCum;
		 private ulong multicastPer;
		 private double multicastRate;
		 private ushort multicastSpct;
		 private string multicastThr;
		 private long multicastTr;
		 private ulong multicastTrBase;
		 private string repIntvEnd;
		 private string repIntvStart;
		 private ulong unicastCum;
		 private ulong unicastPer;
		 private double unicastRate;
		 private ushort unicastSpct;
		 private string unicastThr;
		 private long unicastTr;
		 private ulong unicastTrBase;
		/// <summary>
		/// The only getter that is not public. The rest of this block is plain public read-only
		/// access to the fields above.
		/// </summary>
		protected internal string ChildAction { get { return childAction; } }
		public ushort Cnt { get { return cnt; } }
		public ulong DropCum { get { return dropCum; } }
		public ulong DropPer { get { return dropPer; } }
		public double DropRate { get { return dropRate; } }
		public ushort DropSpct { get { return dropSpct; } }
		public string DropThr { get { return dropThr; } }
		public long DropTr { get { return dropTr; } }
		public ulong DropTrBase { get { return dropTrBase; } }
		public ulong FloodCum { get { return floodCum; } }
		public ulong FloodPer { get { return floodPer; } }
		public double FloodRate { get { return floodRate; } }
		public ushort FloodSpct { get { return floodSpct; } }
		public string FloodThr { get { return floodThr; } }
		public long FloodTr { get { return floodTr; } }
		public ulong FloodTrBase { get { return floodTrBase; } }
		public uint LastCollOffset { get { return lastCollOffset; } }
		public string ModTs { get { return modTs; } }
		public ulong MulticastCum { get { return multicastCum; } }
		public ulong MulticastPer { get { return multicastPer; } }
		public double MulticastRate { get { return multicastRate; } }
		public ushort MulticastSpct { get { return multicastSpct; } }
		public string MulticastThr { get { return multicastThr; } }
		public long MulticastTr { get { return multicastTr; } }
		public ulong MulticastTrBase { get { return multicastTrBase; } }
		public string RepIntvEnd { get { return repIntvEnd; } }
		public string RepIntvStart { get { return repIntvStart; } }
		public ulong UnicastCum { get { return unicastCum; } }
		public ulong UnicastPer { get { return unicastPer; } }
		public double UnicastRate { get { return unicastRate; } }
		public ushort UnicastSpct { get { return unicastSpct; } }
		public string UnicastThr { get { return unicastThr; } }
		public long UnicastTr { get { return unicastTr; } }
		public ulong UnicastTrBase { get { return unicastTrBase; } }
		/// <summary>
		/// Holds the same single privilege name that Meta passes as its privilege list.
		/// </summary>
		public static string[] AccessPrivilege = { "admin", };
		/// <summary>
		/// Overwrites dirtyMask0 with FLD_MASK0 rather than OR-ing into it, so any other bits
		/// already set in dirtyMask0 are cleared.
		/// </summary>
		public override void MarkDirty() { dirtyMask0 = FLD_MASK0; }
		/// <summary>
		/// Casts to AciBase before adding, so an argument whose runtime type is not an AciBase
		/// throws InvalidCastException and the child list is left unchanged.
		/// </summary>
		public void AddChild(ManagedObject mo)	{ child.Add((AciBase) mo); }
		/// <summary>
		/// Uses "l2IngrBytesAg1qtr" as the element name, the same XML name that Meta declares, so
		/// the output can be read back by name.
		/// </summary>
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) { WriteXml(w, "l2IngrBytesAg1qtr", option);}
		/// <summary>
		/// Each attribute is guarded by option == All. With any other option the element is written
		/// with no attributes at all, only the child elements.
		/// </summary>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
			// With the Dirty option and nothing dirty, the method writes nothing: no start tag, no
			// children and no end tag.
			if(option == WriteXmlOption.Dirty && !IsDirty()) return;
			w.WriteStartElement(localName);
// childAction is written as its raw string, like the other string fields. Numeric fields go
// through XmlConvert so their text does not depend on the current culture.
if(option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
if(option == WriteXmlOption.All) w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
// dn is inherited from the base class and is written here as an ordinary attribute.
if(option == WriteXmlOption.All) w.WriteAttributeString("dn", dn);
if(option == WriteXmlOption.All) w.WriteAttributeString("dropCum", XmlConvert.ToString(dropCum));
if(option == WriteXmlOption.All) w.WriteAttributeString("dropPer", XmlConvert.ToString(dropPer));
if(option == WriteXmlOption.All) w.WriteAttributeString("dropRate", XmlConvert.ToString(dropRate));
if(option == WriteXmlOption.All) w.WriteAttributeString("dropSpct", XmlConvert.ToString(dropSpct));
if(option == WriteXmlOption.All) w.WriteAttributeString("dropThr", dropThr);
if(option == WriteXmlOption.All) w.WriteAttributeString("dropTr", XmlConvert.ToString(dropTr));
if(option == WriteXmlOption.All) w.WriteAttributeString("dropTrBase", XmlConvert.ToString(dropTrBase));
if(option == WriteXmlOption.All) w.WriteAttributeString("floodCum", XmlConvert.ToString(floodCum));
if(option == WriteXmlOption.All) w.WriteAttributeString("floodPer", XmlConvert.ToString(floodPer));
if(option == WriteXmlOption.All) w.WriteAttributeString("floodRate", XmlConvert.ToString(floodRate));
if(option == WriteXmlOption.All) w.WriteAttributeString("floodSpct", XmlConvert.ToString(floodSpct));
if(option == WriteXmlOption.All) w.WriteAttributeString("floodThr", floodThr);
if(option == WriteXmlOption.All) w.WriteAttributeString("floodTr", XmlConvert.ToString(floodTr));
if(option == WriteXmlOption.All) w.WriteAttributeString("floodTrBase", XmlConvert.ToString(floodTrBase));
if(option == WriteXmlOption.All) w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));
if(option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);
if(option == WriteXmlOption.All) w.WriteAttributeString("multicastCum", XmlConvert.ToString(multicastCum));
if(option == WriteXmlOption.All) w.WriteAttributeString("multicastPer", XmlConvert.ToString(multicastPer));
if(option == WriteXmlOption.All) w.WriteAttributeString("multicastRate", XmlConvert.ToString(multicastRate));
if(option == WriteXmlOption.All) w.WriteAttributeString("multicastSpct", XmlConvert.ToString(multicastSpct));
if(option == WriteXmlOption.All) w.WriteAttributeString("multicastThr", multicastThr);
if(option == WriteXmlOption.All) w.WriteAttributeString("multicastTr", XmlConvert.ToString(multicastTr));
if(option == WriteXmlOption.All) w.WriteAttributeString("multicastTrBase", XmlConvert.ToString(multicastTrBase));
if(option == WriteXmlOption.All) w.WriteAttributeString("repIntvEnd", repIntvEnd);
if(option == WriteXmlOption.All) w.WriteAttributeString("repIntvStart", repIntvStart);
// When rn is empty but dn is set, the written rn is derived from dn. The pattern removes
// everything up to and including the last slash, so "a/b/c" is written as rn "c". A dn with no
// slash passes through unchanged.
if(option == WriteXmlOption.All) w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", string.Empty) : rn);
// status is inherited like dn and rn. It is the one property whose meta marks it ReadWrite.
if(option == WriteXmlOption.All) w.WriteAttributeString("status", status);
if(option == WriteXmlOption.All) w.WriteAttributeString("unicastCum", XmlConvert.ToString(unicastCum));
if(option == WriteXmlOption.All) w.WriteAttributeString("unicastPer", XmlConvert.ToString(unicastPer));
if(option == WriteXmlOption.All) w.WriteAttributeString("unicastRate", XmlConvert.ToString(unicastRate));
if(option == WriteXmlOption.All) w.WriteAttributeString("unicastSpct", XmlConvert.ToString(unicastSpct));
if(option == WriteXmlOption.All) w.WriteAttributeString("unicastThr", unicastThr);
if(option == WriteXmlOption.All) w.WriteAttributeString("unicastTr", XmlConvert.ToString(unicastTr));
if(option == WriteXmlOption.All) w.WriteAttributeString("unicastTrBase", XmlConvert.ToString(unicastTrBase));
			// Children are written before WriteEndElement so they nest inside this element. The
			// same option is passed down, so the Dirty and All rules apply to them as well.
			childWriteXml(w, option); w.WriteEndElement();
		}
		/// <summary>
		/// Reads attributes first, then nested elements, and leaves the reader on this element's
		/// end tag. For an empty element it leaves the reader on the last attribute. The handle
		/// argument is stored on this object and passed unchanged to every child.
		/// </summary>
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
			// IsEmptyElement has to be captured before the attribute loop because it is only
			// meaningful while the reader is on the element node. Once MoveToNextAttribute runs,
			// the reader sits on an attribute instead.
			bool skipRead = r.IsEmptyElement;
			// Set before any parsing, so the handle is in place even if every attribute fails to
			// parse.
			SetHandle(Acihandle);
			// Visits each attribute once in document order. The order matters for rn, which can
			// only use dn if dn came earlier in the element.
			while(r.MoveToNextAttribute()) {
				// The try covers a single attribute, so one bad value does not stop the others
				// from loading.
				try {
				switch (r.Name) {
case "childAction":
 childAction = r.Value;
break;
case "cnt":
 // A value such as "70000" (overflow) or "abc" (format) throws here. The catch then leaves cnt at
 // its previous value and stores the raw text in xtraProperty under the adjusted name.
 cnt = XmlConvert.ToUInt16(r.Value);
break;
case "dn":
 // dn is assigned here so that a later rn attribute can derive its value from it.
 dn = r.Value;
break;
case "dropCum":
 dropCum = XmlConvert.ToUInt64(r.Value);
break;
case "dropPer":
 dropPer = XmlConvert.ToUInt64(r.Value);
break;
case "dropRate":
 dropRate = XmlConvert.ToDouble(r.Value);
break;
case "dropSpct":
 dropSpct = XmlConvert.ToUInt16(r.Value);
break;
case "dropThr":
 dropThr = r.Value;
break;
case "dropTr":
 // ToInt64 accepts a leading minus sign, unlike the unsigned fields in this group.
 dropTr = XmlConvert.ToInt64(r.Value);
break;
case "dropTrBase":
 dropTrBase = XmlConvert.ToUInt64(r.Value);
break;
case "floodCum":
 floodCum = XmlConvert.ToUInt64(r.Value);
break;
case "floodPer":
 floodPer = XmlConvert.ToUInt64(r.Value);
break;
case "floodRate":
 floodRate = XmlConvert.ToDouble(r.Value);
break;
case "floodSpct":
 floodSpct = XmlConvert.ToUInt16(r.Value);
break;
case "floodThr":
 floodThr = r.Value;
break;
case "floodTr":
 floodTr = XmlConvert.ToInt64(r.Value);
break;
case "floodTrBase":
 floodTrBase = XmlConvert.ToUInt64(r.Value);
break;
case "lastCollOffset":
 lastCollOffset = XmlConvert.ToUInt32(r.Value);
break;
case "modTs":
 modTs = r.Value;
break;
case "multicastCum":
 multicastCum = XmlConvert.ToUInt64(r.Value);
break;
case "multicastPer":
 multicastPer = XmlConvert.ToUInt64(r.Value);
break;
case "multicastRate":
 multicastRate = XmlConvert.ToDouble(r.Value);
break;
case "multicastSpct":
 multicastSpct = XmlConvert.ToUInt16(r.Value);
break;
case "multicastThr":
 multicastThr = r.Value;
break;
case "multicastTr":
 multicastTr = XmlConvert.ToInt64(r.Value);
break;
case "multicastTrBase":
 multicastTrBase = XmlConvert.ToUInt64(r.Value);
break;
case "repIntvEnd":
 repIntvEnd = r.Value;
break;
case "repIntvStart":
 repIntvStart = r.Value;
break;
case "rn":
 // If rn is empty and dn is already set, rn becomes the part of dn after the last slash that is
 // not inside square brackets. For example, dn "a/b-[x/y]" gives rn "b-[x/y]", because the slash
 // inside the brackets is skipped by the balancing group. If rn appears before dn in the element,
 // dn is still unset at this point, so rn stays empty.
 rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", string.Empty) : r.Value;
break;
case "status":
 // status goes into the inherited field without being checked against StatusMeta's pattern.
 status = r.Value;
break;
case "unicastCum":
 unicastCum = XmlConvert.ToUInt64(r.Value);
break;
case "unicastPer":
 unicastPer = XmlConvert.ToUInt64(r.Value);
break;
case "unicastRate":
 unicastRate = XmlConvert.ToDouble(r.Value);
break;
case "unicastSpct":
 unicastSpct = XmlConvert.ToUInt16(r.Value);
break;
case "unicastThr":
 unicastThr = r.Value;
break;
case "unicastTr":
 unicastTr = XmlConvert.ToInt64(r.Value);
break;
case "unicastTrBase":
 unicastTrBase = XmlConvert.ToUInt64(r.Value);
break;
					default:
						// Unknown attributes are kept rather than dropped, under the name returned
						// by Utils.FirstCharUpper. If Add throws, the catch below writes the same
						// key and value through the indexer instead.
						xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
					break;
				}} catch { xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; }
			}
			// Without this return, an element written as a self-closing tag would let the loop
			// below read past it into the following sibling nodes.
			if(skipRead) return;
			// Each child's LoadFromXml consumes that child's whole subtree, so the next EndElement
			// seen here belongs to this element.
			while(r.Read()) {
				if(r.NodeType == XmlNodeType.EndElement) return;
				// Text, whitespace and comment nodes between child elements are skipped.
				if(r.NodeType != XmlNodeType.Element) continue;
				// The element name picks the child's type. The child is added to the list before
				// it loads, so it is already attached if its own loading throws.
				AciBase child = ClassFactory.CreateObject(r.Name);
				this.child.Add(child);
				child.LoadFromXml(r, Acihandle);
			}
		}
		/// <summary>
		/// The format string has no placeholders, so this always returns the literal "None".
		/// </summary>
		public string MakePDn() { return string.Format("None"); }
		/// <summary>
		/// All property metas share one version constant and the same single range string. Apart
		/// from Status, every one is marked ReadOnly.
		/// </summary>
		public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295", });
		/// <summary>
		/// Dn and Rn are the only metas that fill the two numeric slots, with 0 and 256 where the
		/// others pass null.
		/// </summary>
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295", });
		public static readonly AciPropertyMeta DropCumMeta = new AciPropertyMeta("DropCum", "dropCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295", });
		public static readonly AciPropertyMeta DropPerMeta = new AciPropertyMeta("DropPer", "dropPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295", });
		public static readonly AciPropertyMeta DropRateMeta = new AciPropertyMeta("DropRate", "dropRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295", });
		public static readonly AciPropertyMeta DropSpctMeta = new AciPropertyMeta("DropSpct", "dropSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295", });
		/// <summary>
		/// The pattern accepts a comma-separated list of the listed names, up to 57 entries each
		/// followed by a comma and then one more without. Because both parts are optional, an empty
		/// string also matches. The flood, multicast and unicast Thr metas use the identical
		/// pattern.
		/// </summary>
		public static readonly AciPropertyMeta DropThrMeta = new AciPropertyMeta("DropThr", "dropThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295", });
		public static readonly AciPropertyMeta DropTrMeta = new AciPropertyMeta("DropTr", "dropTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295", });
		public static readonly AciPropertyMeta DropTrBaseMeta = new AciPropertyMeta("DropTrBase", "dropTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295", });
		public static readonly AciPropertyMeta FloodCumMeta = new AciPropertyMeta("FloodCum", "floodCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295", });
		public static readonly AciPropertyMeta FloodPerMeta = new AciPropertyMeta("FloodPer", "floodPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295", });
		public static readonly AciPropertyMeta FloodRateMeta = new AciPropertyMeta("FloodRate", "floodRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295", });
		public static readonly AciPropertyMeta FloodSpctMeta = new AciPropertyMeta("FloodSpct", "floodSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295", });
		public static readonly AciPropertyMeta FloodThrMeta = new AciPropertyMeta("FloodThr", "floodThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295", });
		public static readonly AciPropertyMeta FloodTrMeta = new AciPropertyMeta("FloodTr", "floodTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295", });
		public static readonly AciPropertyMeta FloodTrBaseMeta = new AciPropertyMeta("FloodTrBase", "floodTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295", });
		public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295", });
		/// <summary>
		/// The pattern describes a four-digit year, month 01 to 12, day 00 to 31 and time with hour
		/// 00 to 23, separated by dashes, a "T" and colons. Milliseconds as three digits and a
		/// "+hh:mm" offset are optional. Unlike the interval metas, this one also lists
		/// "defaultValue" and "never" in its string array.
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never", }, new string[] {"0-4294967295", });
		public static readonly AciPropertyMeta MulticastCumMeta = new AciPropertyMeta("MulticastCum", "multicastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295", });
		public static readonly AciPropertyMeta MulticastPerMeta = new AciPropertyMeta("MulticastPer", "multicastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295", });
		public static readonly AciPropertyMeta MulticastRateMeta = new AciPropertyMeta("MulticastRate", "multicastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295", });
		public static readonly AciPropertyMeta MulticastSpctMeta = new AciPropertyMeta("MulticastSpct", "multicastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295", });
		public static readonly AciPropertyMeta MulticastThrMeta = new AciPropertyMeta("MulticastThr", "multicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295", });
		public static readonly AciPropertyMeta MulticastTrMeta = new AciPropertyMeta("MulticastTr", "multicastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295", });
		public static readonly AciPropertyMeta MulticastTrBaseMeta = new AciPropertyMeta("MulticastTrBase", "multicastTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295", });
		/// <summary>
		/// Uses the same timestamp pattern as ModTsMeta but with an empty string array.
		/// </summary>
		public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295", });
		public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295", });
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295", });
		/// <summary>
		/// Allows up to three of created, modified and deleted, separated by commas, and also the
		/// empty string.
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295", });
		public static readonly AciPropertyMeta UnicastCumMeta = new AciPropertyMeta("UnicastCum", "unicastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295", });
		public static readonly AciPropertyMeta UnicastPerMeta = new AciPropertyMeta("UnicastPer", "unicastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295", });
		public static readonly AciPropertyMeta UnicastRateMeta = new AciPropertyMeta("UnicastRate", "unicastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295", });
		public static readonly AciPropertyMeta UnicastSpctMeta = new AciPropertyMeta("UnicastSpct", "unicastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295", });
		public static readonly AciPropertyMeta UnicastThrMeta = new AciPropertyMeta("UnicastThr", "unicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295", });
		public static readonly AciPropertyMeta UnicastTrMeta = new AciPropertyMeta("UnicastTr", "unicastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295", });
		public static readonly AciPropertyMeta UnicastTrBaseMeta = new AciPropertyMeta("UnicastTrBase", "unicastTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295", });
		/// <summary>
		/// Static field initializers run in textual order, so Meta must stay below every property
		/// meta it lists. If it were moved above them, the array would capture nulls. The
		/// properties are listed in the same alphabetical order used for writing attributes.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("L2IngrBytesAg1qtr", "l2IngrBytesAg1qtr", "CDl2IngrBytesAg1qtr", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin", }, new AciPropertyMeta[] { CntMeta, DnMeta, DropCumMeta, DropPerMeta, DropRateMeta, DropSpctMeta, DropThrMeta, DropTrMeta, DropTrBaseMeta, FloodCumMeta, FloodPerMeta, FloodRateMeta, FloodSpctMeta, FloodThrMeta, FloodTrMeta, FloodTrBaseMeta, LastCollOffsetMeta, ModTsMeta, MulticastCumMeta, MulticastPerMeta, MulticastRateMeta, MulticastSpctMeta, MulticastThrMeta, MulticastTrMeta, MulticastTrBaseMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, UnicastCumMeta, UnicastPerMeta, UnicastRateMeta, UnicastSpctMeta, UnicastThrMeta, UnicastTrMeta, UnicastTrBaseMeta });
 		/// <summary>
 		/// Has the low four bits set. MarkDirty copies exactly this value into dirtyMask0.
 		/// </summary>
 		private const uint FLD_MASK0 = 0x0000000f;
		private static Dictionary<string, int> propertyIndex;
		/// <summary>
		/// Leaves every field at its default value (0, 0.0 or null) until LoadFromXml fills it.
		/// </summary>
		public L2IngrBytesAg1qtr() { }
		/// <summary>
		/// Sets the parent link first and then registers with the parent. A null pMo throws
		/// NullReferenceException no later than the AddManagedObject call.
		/// </summary>
		public L2IngrBytesAg1qtr(ManagedObject pMo) { SetParentManagedObject(pMo); pMo.AddManagedObject(this); }
	}
}
