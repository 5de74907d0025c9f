/*
 * Models one read-only record of ingress packet counters for two families, unclassified and
 * unicast. Each family keeps twelve values (Avg, Base, Cum, Last, Max, Min, Per, Rate, Spct, Thr,
 * Tr and TrBase), and the record also holds a count and interval timestamps. LoadFromXml is the
 * only code here that assigns these fields: it parses each attribute of the current element,
 * diverts unknown or unparsable attributes into xtraProperty, then builds nested objects through
 * ClassFactory into the child list. WriteXml runs the reverse path, writing the same attributes
 * under eqptIngrUnkPkts5min before handing the children to childWriteXml. The static
 * AciPropertyMeta and AciMoMeta fields describe each attribute's type, access and accepted pattern
 * for the ManagedObject machinery.
 */
namespace Calranex.Aci {
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.ComponentModel;
	using System.ComponentModel.DataAnnotations;
	using System.Xml;
	using System.Dynamic;
	using System.Text.RegularExpressions;
	
	/// <summary>
	/// The properties have getters only, so an instance's values come from LoadFromXml, and Meta
	/// marks the class OutputOnly.
	/// </summary>
	public class EqptIngrUnkPkts5min : ManagedObject {
		/// <summary>
		/// Leaves every field at its default (numbers 0, strings null) until LoadFromXml fills
		/// them.
		/// </summary>
		public EqptIngrUnkPkts5min() {
		}
		
		/// <summary>
		/// Links the object both ways: it records pMo as parent and registers itself in pMo. A null
		/// pMo therefore ends in an exception no later than the AddManagedObject call.
		/// </summary>
		public EqptIngrUnkPkts5min(ManagedObject pMo) {
			this.SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
		/// <summary>
		/// Overwrites dirtyMask0 with FLD_MASK0 (0x00F) by assignment rather than OR, so any bits
		/// outside the low four are cleared, not kept.
		/// </summary>
		public override void MarkDirty() {
			this.dirtyMask0 = FLD_MASK0;
		}
		
		/// <summary>
		/// Protected internal, unlike the other getters. childAction is also the one field without
		/// an entry in Meta, yet WriteXml and LoadFromXml still handle it.
		/// </summary>
		protected internal string ChildAction {
			get {
				return childAction;
			}
		}
		
		public ushort Cnt {
			get {
				return cnt;
			}
		}
		
		public uint LastCollOffset {
			get {
				return lastCollOffset;
			}
		}
		
		public string ModTs {
			get {
				return modTs;
			}
		}
		
		public string RepIntvEnd {
			get {
				return repIntvEnd;
			}
		}
		
		public string RepIntvStart {
			get {
				return repIntvStart;
			}
		}
		
		public ulong UnclassifiedAvg {
			get {
				return unclassifiedAvg;
			}
		}
		
		public ulong UnclassifiedBase {
			get {
				return unclassifiedBase;
			}
		}
		
		public ulong UnclassifiedCum {
			get {
				return unclassifiedCum;
			}
		}
		
		public ulong UnclassifiedLast {
			get {
				return unclassifiedLast;
			}
		}
		
		public ulong UnclassifiedMax {
			get {
				return unclassifiedMax;
			}
		}
		
		public ulong UnclassifiedMin {
			get {
				return unclassifiedMin;
			}
		}
		
		public ulong UnclassifiedPer {
			get {
				return unclassifiedPer;
			}
		}
		
		public double UnclassifiedRate {
			get {
				return unclassifiedRate;
			}
		}
		
		public ushort UnclassifiedSpct {
			get {
				return unclassifiedSpct;
			}
		}
		
		/// <summary>
		/// Held as raw text and neither split nor checked here; UnclassifiedThrMeta carries the
		/// pattern this text is described by.
		/// </summary>
		public string UnclassifiedThr {
			get {
				return unclassifiedThr;
			}
		}
		
		/// <summary>
		/// Signed, unlike the other unclassified counters. LoadFromXml parses it with ToInt64, so
		/// "-5" loads here, while "-5" for a ulong field such as UnclassifiedTrBase fails and lands
		/// in xtraProperty.
		/// </summary>
		public long UnclassifiedTr {
			get {
				return unclassifiedTr;
			}
		}
		
		public ulong UnclassifiedTrBase {
			get {
				return unclassifiedTrBase;
			}
		}
		
		public ulong UnicastAvg {
			get {
				return unicastAvg;
			}
		}
		
		public ulong UnicastBase {
			get {
				return unicastBase;
			}
		}
		
		public ulong UnicastCum {
			get {
				return unicastCum;
			}
		}
		
		public ulong UnicastLast {
			get {
				return unicastLast;
			}
		}
		
		public ulong UnicastMax {
			get {
				return unicastMax;
			}
		}
		
		public ulong UnicastMin {
			get {
				return unicastMin;
			}
		}
		
		public ulong UnicastPer {
			get {
				return unicastPer;
			}
		}
		
		public double UnicastRate {
			get {
				return unicastRate;
			}
		}
		
		public ushort UnicastSpct {
			get {
				return unicastSpct;
			}
		}
		
		public string UnicastThr {
			get {
				return unicastThr;
			}
		}
		
		public long UnicastTr {
			get {
				return unicastTr;
			}
		}
		
		public ulong UnicastTrBase {
			get {
				return unicastTrBase;
			}
		}
		
		/// <summary>
		/// Casts to AciBase before adding, so a ManagedObject that is not an AciBase throws
		/// InvalidCastException and nothing is added.
		/// </summary>
		public void AddChild(ManagedObject mo) {
			this.child.Add((AciBase) mo);
		}
		
		/// <summary>
		/// Uses this class's own element name; callers needing a different tag use the overload
		/// below.
		/// </summary>
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
			WriteXml(w, "eqptIngrUnkPkts5min", option);
		}
		
		/// <summary>
		/// Attributes are written in a fixed alphabetical order by XML name, with the inherited dn,
		/// rn and status slotted in. Numbers go through XmlConvert, so they use the
		/// culture-independent forms that the parsing in LoadFromXml reads back.
		/// </summary>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
			// With the Dirty option, a clean object writes nothing at all, not even an empty
			// element, and its children are skipped with it.
			if (option == WriteXmlOption.Dirty && !IsDirty()) {
				return;
			}
			// Each attribute below is written only when option is All. For Dirty on a dirty
			// object, or any other option value, the element gets no attributes and holds only
			// what childWriteXml writes.
			w.WriteStartElement(localName);
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("childAction", childAction);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("dn", dn);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("modTs", modTs);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("repIntvEnd", repIntvEnd);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("repIntvStart", repIntvStart);
			}
			if (option == WriteXmlOption.All) {
				// When rn is empty but dn is set, the last dn segment is written. The
				// pattern strips everything through the final slash, so "a/b/c" becomes "c".
				w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("status", status);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("unclassifiedAvg", XmlConvert.ToString(unclassifiedAvg));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("unclassifiedBase", XmlConvert.ToString(unclassifiedBase));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("unclassifiedCum", XmlConvert.ToString(unclassifiedCum));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("unclassifiedLast", XmlConvert.ToString(unclassifiedLast));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("unclassifiedMax", XmlConvert.ToString(unclassifiedMax));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("unclassifiedMin", XmlConvert.ToString(unclassifiedMin));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("unclassifiedPer", XmlConvert.ToString(unclassifiedPer));
			}
			if (option == WriteXmlOption.All) {
				// XmlConvert writes doubles culture-independently, for example 0.5 as "0.5" and
				// positive infinity as "INF", never with a comma decimal separator.
				w.WriteAttributeString("unclassifiedRate", XmlConvert.ToString(unclassifiedRate));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("unclassifiedSpct", XmlConvert.ToString(unclassifiedSpct));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("unclassifiedThr", unclassifiedThr);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("unclassifiedTr", XmlConvert.ToString(unclassifiedTr));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("unclassifiedTrBase", XmlConvert.ToString(unclassifiedTrBase));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("unicastAvg", XmlConvert.ToString(unicastAvg));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("unicastBase", XmlConvert.ToString(unicastBase));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("unicastCum", XmlConvert.ToString(unicastCum));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("unicastLast", XmlConvert.ToString(unicastLast));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("unicastMax", XmlConvert.ToString(unicastMax));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("unicastMin", XmlConvert.ToString(unicastMin));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("unicastPer", XmlConvert.ToString(unicastPer));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("unicastRate", XmlConvert.ToString(unicastRate));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("unicastSpct", XmlConvert.ToString(unicastSpct));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("unicastThr", unicastThr);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("unicastTr", XmlConvert.ToString(unicastTr));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("unicastTrBase", XmlConvert.ToString(unicastTrBase));
			}
			// Children follow all attributes because an XmlWriter cannot add attributes once
			// element content has started. The same option is passed on.
			this.childWriteXml(w, option);
			w.WriteEndElement();
		}
		
		/// <summary>
		/// Expects the reader on this object's start element. It consumes the attributes and, for a
		/// non-empty element, reads to the matching end tag, leaving the reader positioned on it.
		/// </summary>
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
			// Read before moving to the attributes, because once the reader sits on an attribute
			// node IsEmptyElement reports false. Without this, a self-closing tag would fall into
			// the child loop and read into its parent's content.
			var inEmptyTag = r.IsEmptyElement;
			// Stores the handle even when it is the default null; the same handle is passed to
			// every child loaded below.
			this.SetHandle(Acihandle);
			// Attributes are handled in document order, which matters for rn: it can be derived
			// from dn only if dn appeared earlier in the tag.
			while (r.MoveToNextAttribute()) {
				// A failed conversion leaves the field at its previous value, and the catch keeps
				// the raw text instead.
				try {
				switch(r.Name) {
				case "childAction":
					childAction = (string) r.Value;
					break;
				case "cnt":
					// Values outside 0 to 65535 throw OverflowException, so cnt="70000" leaves cnt
					// unchanged and puts "70000" into xtraProperty under the key made from "cnt".
					cnt = XmlConvert.ToUInt16(r.Value);
					break;
				case "dn":
					dn = (string) r.Value;
					break;
				case "lastCollOffset":
					lastCollOffset = XmlConvert.ToUInt32(r.Value);
					break;
				case "modTs":
					modTs = (string) r.Value;
					break;
				case "repIntvEnd":
					repIntvEnd = (string) r.Value;
					break;
				case "repIntvStart":
					repIntvStart = (string) r.Value;
					break;
				case "rn":
					// An empty rn with a known dn takes dn's last segment, but slashes inside
					// square brackets are passed over. The balancing group d counts open brackets,
					// and (?(d)(?!)) rejects any slash while one is open, so "a/b/c-[d/e]" gives
					// "c-[d/e]", not "e]". If dn comes after rn in the tag, rn stays empty.
					rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
					break;
				case "status":
					status = (string) r.Value;
					break;
				case "unclassifiedAvg":
					unclassifiedAvg = XmlConvert.ToUInt64(r.Value);
					break;
				case "unclassifiedBase":
					unclassifiedBase = XmlConvert.ToUInt64(r.Value);
					break;
				case "unclassifiedCum":
					unclassifiedCum = XmlConvert.ToUInt64(r.Value);
					break;
				case "unclassifiedLast":
					unclassifiedLast = XmlConvert.ToUInt64(r.Value);
					break;
				case "unclassifiedMax":
					unclassifiedMax = XmlConvert.ToUInt64(r.Value);
					break;
				case "unclassifiedMin":
					unclassifiedMin = XmlConvert.ToUInt64(r.Value);
					break;
				case "unclassifiedPer":
					unclassifiedPer = XmlConvert.ToUInt64(r.Value);
					break;
				case "unclassifiedRate":
					unclassifiedRate = XmlConvert.ToDouble(r.Value);
					break;
				case "unclassifiedSpct":
					unclassifiedSpct = XmlConvert.ToUInt16(r.Value);
					break;
				case "unclassifiedThr":
					unclassifiedThr = (string) r.Value;
					break;
				case "unclassifiedTr":
					unclassifiedTr = XmlConvert.ToInt64(r.Value);
					break;
				case "unclassifiedTrBase":
					unclassifiedTrBase = XmlConvert.ToUInt64(r.Value);
					break;
				case "unicastAvg":
					unicastAvg = XmlConvert.ToUInt64(r.Value);
					break;
				case "unicastBase":
					unicastBase = XmlConvert.ToUInt64(r.Value);
					break;
				case "unicastCum":
					unicastCum = XmlConvert.ToUInt64(r.Value);
					break;
				case "unicastLast":
					unicastLast = XmlConvert.ToUInt64(r.Value);
					break;
				case "unicastMax":
					unicastMax = XmlConvert.ToUInt64(r.Value);
					break;
				case "unicastMin":
					unicastMin = XmlConvert.ToUInt64(r.Value);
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
					unicastThr = (string) r.Value;
					break;
				case "unicastTr":
					unicastTr = XmlConvert.ToInt64(r.Value);
					break;
				case "unicastTrBase":
					unicastTrBase = XmlConvert.ToUInt64(r.Value);
					break;
				default:
					// Unknown attributes are kept rather than dropped, keyed by
					// Utils.FirstCharUpper of the attribute name. If that key already exists, Add
					// throws and the catch overwrites the stored value.
					xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
					break;
				}
				} catch {
					// Catches any exception from a conversion or from Add, so one bad attribute
					// does not stop the loop. The indexer overwrites, so if two attributes fail
					// under the same key, only the last raw text is kept.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			
			// A self-closing tag has no children and no end tag of its own, so reading on would
			// consume the parent's following nodes.
			if (inEmptyTag) {
				return;
			}
			// Now, we need to iterate through child nodes
			while (r.Read()) {
				// Each child's LoadFromXml consumes its own end tag, so the first EndElement met
				// at this level belongs to this element. Returning leaves the reader on it for the
				// caller.
				if (r.NodeType == XmlNodeType.EndElement) {
					return;
				}
				// Text, whitespace and comment nodes between child elements are skipped.
				if (r.NodeType != XmlNodeType.Element) {
					continue;
				}
				// Builds the concrete object from the element name through ClassFactory. It is
				// added to child before it is loaded, so it stays in the list even if its loading
				// throws.
				AciBase accmo = ClassFactory.CreateObject(r.Name);
				child.Add(accmo);
				accmo.LoadFromXml(r, Acihandle);
			}
		}
		
		/// <summary>
		/// Returns the constant "None" whatever this object's dn holds; string.Format with no
		/// arguments just returns its format text.
		/// </summary>
		public string MakePDn() {
			return string.Format("None");
		}
		
		/// <summary>
		/// Public static and not readonly, so other code can replace or edit this array. Meta is
		/// built with its own separate {"admin"} array, so such edits do not reach Meta.
		/// </summary>
		public static string[] AccessPrivilege = new string[] {"admin"};
		/// <summary>
		/// Each entry pairs a property name with its XML attribute name, CLR type and access type.
		/// All of them share Version102j and the {"0-4294967295"} list and differ mainly in the
		/// pattern argument.
		/// </summary>
		public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		
		/// <summary>
		/// Dn and Rn are the only entries that pass 0 and 256 in the two positions where every
		/// other entry passes null.
		/// </summary>
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
		
		public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		
		/// <summary>
		/// The pattern describes a four-digit year, month 01 to 12, day 00 to 31, a T, hour 00 to
		/// 23, minutes and seconds, an optional three-digit fraction and an optional offset written
		/// with a plus sign. The {"defaultValue", "never"} list appears only on this entry.
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
		
		/// <summary>
		/// Same timestamp pattern as ModTsMeta, with an empty list where ModTsMeta lists
		/// defaultValue and never.
		/// </summary>
		public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
		
		public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
		
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
		
		/// <summary>
		/// Status is the only ReadWrite entry. Its pattern takes up to three comma-separated words
		/// from created, modified and deleted, such as "created,modified".
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
		
		public static readonly AciPropertyMeta UnclassifiedAvgMeta = new AciPropertyMeta("UnclassifiedAvg", "unclassifiedAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		
		public static readonly AciPropertyMeta UnclassifiedBaseMeta = new AciPropertyMeta("UnclassifiedBase", "unclassifiedBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		
		public static readonly AciPropertyMeta UnclassifiedCumMeta = new AciPropertyMeta("UnclassifiedCum", "unclassifiedCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		
		public static readonly AciPropertyMeta UnclassifiedLastMeta = new AciPropertyMeta("UnclassifiedLast", "unclassifiedLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		
		public static readonly AciPropertyMeta UnclassifiedMaxMeta = new AciPropertyMeta("UnclassifiedMax", "unclassifiedMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		
		public static readonly AciPropertyMeta UnclassifiedMinMeta = new AciPropertyMeta("UnclassifiedMin", "unclassifiedMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		
		public static readonly AciPropertyMeta UnclassifiedPerMeta = new AciPropertyMeta("UnclassifiedPer", "unclassifiedPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		
		public static readonly AciPropertyMeta UnclassifiedRateMeta = new AciPropertyMeta("UnclassifiedRate", "unclassifiedRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		
		public static readonly AciPropertyMeta UnclassifiedSpctMeta = new AciPropertyMeta("UnclassifiedSpct", "unclassifiedSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		
		/// <summary>
		/// The pattern takes a comma-separated list: up to 57 names each followed by a comma, then
		/// at most one more name, so a value such as "avgMajor,rateHigh" fits. UnicastThrMeta uses
		/// the same pattern.
		/// </summary>
		public static readonly AciPropertyMeta UnclassifiedThrMeta = new AciPropertyMeta("UnclassifiedThr", "unclassifiedThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
		
		public static readonly AciPropertyMeta UnclassifiedTrMeta = new AciPropertyMeta("UnclassifiedTr", "unclassifiedTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		
		public static readonly AciPropertyMeta UnclassifiedTrBaseMeta = new AciPropertyMeta("UnclassifiedTrBase", "unclassifiedTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		
		public static readonly AciPropertyMeta UnicastAvgMeta = new AciPropertyMeta("UnicastAvg", "unicastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		
		public static readonly AciPropertyMeta UnicastBaseMeta = new AciPropertyMeta("UnicastBase", "unicastBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		
		public static readonly AciPropertyMeta UnicastCumMeta = new AciPropertyMeta("UnicastCum", "unicastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		
		public static readonly AciPropertyMeta UnicastLastMeta = new AciPropertyMeta("UnicastLast", "unicastLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		
		public static readonly AciPropertyMeta UnicastMaxMeta = new AciPropertyMeta("UnicastMax", "unicastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		
		public static readonly AciPropertyMeta UnicastMinMeta = new AciPropertyMeta("UnicastMin", "unicastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		
		public static readonly AciPropertyMeta UnicastPerMeta = new AciPropertyMeta("UnicastPer", "unicastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		
		public static readonly AciPropertyMeta UnicastRateMeta = new AciPropertyMeta("UnicastRate", "unicastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		
		public static readonly AciPropertyMeta UnicastSpctMeta = new AciPropertyMeta("UnicastSpct", "unicastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		
		public static readonly AciPropertyMeta UnicastThrMeta = new AciPropertyMeta("UnicastThr", "unicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
		
		public static readonly AciPropertyMeta UnicastTrMeta = new AciPropertyMeta("UnicastTr", "unicastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		
		public static readonly AciPropertyMeta UnicastTrBaseMeta = new AciPropertyMeta("UnicastTrBase", "unicastTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		
		/// <summary>
		/// Collects the 32 property entries above, none for ChildAction. The class access type is
		/// OutputOnly.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("EqptIngrUnkPkts5min", "eqptIngrUnkPkts5min", "CDeqptIngrUnkPkts5min", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin"}, new AciPropertyMeta[] {CntMeta, DnMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, UnclassifiedAvgMeta, UnclassifiedBaseMeta, UnclassifiedCumMeta, UnclassifiedLastMeta, UnclassifiedMaxMeta, UnclassifiedMinMeta, UnclassifiedPerMeta, UnclassifiedRateMeta, UnclassifiedSpctMeta, UnclassifiedThrMeta, UnclassifiedTrMeta, UnclassifiedTrBaseMeta, UnicastAvgMeta, UnicastBaseMeta, UnicastCumMeta, UnicastLastMeta, UnicastMaxMeta, UnicastMinMeta, UnicastPerMeta, UnicastRateMeta, UnicastSpctMeta, UnicastThrMeta, UnicastTrMeta, UnicastTrBaseMeta});
		/// <summary>
		/// Backing fields are assigned only by LoadFromXml and read by the getters and WriteXml;
		/// dn, rn and status are inherited, since this class does not declare them.
		/// </summary>
		private string childAction;
		private ushort cnt;
		private uint lastCollOffset;
		private string modTs;
		private string repIntvEnd;
		private string repIntvStart;
		private ulong unclassifiedAvg;
		private ulong unclassifiedBase;
		private ulong unclassifiedCum;
		private ulong unclassifiedLast;
		private ulong unclassifiedMax;
		private ulong unclassifiedMin;
		private ulong unclassifiedPer;
		private double unclassifiedRate;
		private ushort unclassifiedSpct;
		private string unclassifiedThr;
		private long unclassifiedTr;
		private ulong unclassifiedTrBase;
		private ulong unicastAvg;
		private ulong unicastBase;
		private ulong unicastCum;
		private ulong unicastLast;
		private ulong unicastMax;
		private ulong unicastMin;
		private ulong unicastPer;
		private double unicastRate;
		private ushort unicastSpct;
		private string unicastThr;
		private long unicastTr;
		private ulong unicastTrBase;
		/// <summary>
		/// Covers bits 0 to 3; MarkDirty assigns it to dirtyMask0 as a whole.
		/// </summary>
		private const uint FLD_MASK0 = 0x00F;
		private static Dictionary<string, int> propertyIndex = null;
	}
}
