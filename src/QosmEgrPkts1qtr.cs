/*
 * Holds a read-only statistics record of counters, rates, a threshold list and report-interval
 * timestamps, kept in private fields that only LoadFromXml assigns and plain getters return.
 * LoadFromXml copies a matching XML element's attributes into those fields and builds nested child
 * objects through ClassFactory. WriteXml writes the same values back as attributes under the same
 * element name. Attributes that are unknown or fail to parse are kept as raw strings in the
 * inherited xtraProperty store. The static metadata lists the name, type, access and validation
 * pattern of each serialized property.
 */
namespace Calranex.Aci {
using System;
using System.Xml;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Dynamic;
using Microsoft.CSharp.RuntimeBinder;

	public class QosmEgrPkts1qtr : ManagedObject {
		/// <summary>
		/// Only LoadFromXml and the class's own getters touch these fields, so after construction
		/// they keep their default values (null strings, zero numbers) until an XML load fills
		/// them.
		/// </summary>
		private string childAction;
		private ushort cnt;
		private ulong dropAvg;
		private ulong dropBase;
		private ulong dropCum;
		private ulong dropLast;
		private ulong dropMax;
		private ulong dropMin;
		private ulong dropPer;
		private double dropRate;
		private ushort dropSpct;
		private string dropThr;
		/// <summary>
		/// dropTr is the one signed counter, parsed with ToInt64, so it can go negative, while the
		/// other counters are unsigned.
		/// </summary>
		private long dropTr;
		private ulong dropTrBase;
		private uint lastCollOffset;
		private string modTs;
		private string repIntvEnd;
		private string repIntvStart;

		public QosmEgrPkts1qtr():base() {
		}

		/// <summary>
		/// The parent link is set before the object registers itself in the parent's collection, so
		/// the parent already sees a fully linked child.
		/// </summary>
		public QosmEgrPkts1qtr(ManagedObject pMo):this() {
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		/// <summary>
		/// Sets the inherited dirty mask to a fixed nonzero value, marking the object as changed.
		/// </summary>
		public override void MarkDirty() {
			dirtyMask0 = 0xfu;
		}

		/// <summary>
		/// This is the only getter that is not public, and childAction has no entry in the static
		/// property metadata, though it is still read and written as XML.
		/// </summary>
		protected internal String ChildAction {
			get {
				return childAction;
			}
		}

		public ushort Cnt {
			get {
				return cnt;
			}
		}

		public ulong DropAvg {
			get {
				return dropAvg;
			}
		}

		public ulong DropBase {
			get {
				return dropBase;
			}
		}

		public ulong DropCum {
			get {
				return dropCum;
			}
		}

		public ulong DropLast {
			get {
				return dropLast;
			}
		}

		public ulong DropMax {
			get {
				return dropMax;
			}
		}

		public ulong DropMin {
			get {
				return dropMin;
			}
		}

		public ulong DropPer {
			get {
				return dropPer;
			}
		}

		public double DropRate {
			get {
				return dropRate;
			}
		}

		public ushort DropSpct {
			get {
				return dropSpct;
			}
		}

		public string DropThr {
			get {
				return dropThr;
			}
		}

		public long DropTr {
			get {
				return dropTr;
			}
		}

		public ulong DropTrBase {
			get {
				return dropTrBase;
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

		/// <summary>
		/// Only appends to the child list, without the parent link that the parenting constructor
		/// sets.
		/// </summary>
		public void AddChild(ManagedObject mo) {
			child.Add(mo);
		}

		public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All) {
			WriteXml(w, "qosmEgrPkts1qtr", option);
		}

		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) { 
			// With the Dirty option a clean object writes nothing at all, not even an empty
			// element.
			if((option == WriteXmlOption.Dirty) && !IsDirty()) return;
			w.WriteStartElement(localName);
			// Each attribute is written only under the All option, so a dirty object written with
			// Dirty gets just its element tags and its children's output.
			if(option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
			if(option == WriteXmlOption.All) w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
			if(option == WriteXmlOption.All) w.WriteAttributeString("dn", dn);
			if(option == WriteXmlOption.All) w.WriteAttributeString("dropAvg", XmlConvert.ToString(dropAvg));
			if(option == WriteXmlOption.All) w.WriteAttributeString("dropBase", XmlConvert.ToString(dropBase));
			if(option == WriteXmlOption.All) w.WriteAttributeString("dropCum", XmlConvert.ToString(dropCum));
			if(option == WriteXmlOption.All) w.WriteAttributeString("dropLast", XmlConvert.ToString(dropLast));
			if(option == WriteXmlOption.All) w.WriteAttributeString("dropMax", XmlConvert.ToString(dropMax));
			if(option == WriteXmlOption.All) w.WriteAttributeString("dropMin", XmlConvert.ToString(dropMin));
			if(option == WriteXmlOption.All) w.WriteAttributeString("dropPer", XmlConvert.ToString(dropPer));
			if(option == WriteXmlOption.All) w.WriteAttributeString("dropRate", XmlConvert.ToString(dropRate));
			if(option == WriteXmlOption.All) w.WriteAttributeString("dropSpct", XmlConvert.ToString(dropSpct));
			if(option == WriteXmlOption.All) w.WriteAttributeString("dropThr", dropThr);
			if(option == WriteXmlOption.All) w.WriteAttributeString("dropTr", XmlConvert.ToString(dropTr));
			if(option == WriteXmlOption.All) w.WriteAttributeString("dropTrBase", XmlConvert.ToString(dropTrBase));
			if(option == WriteXmlOption.All) w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));
			if(option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);
			if(option == WriteXmlOption.All) w.WriteAttributeString("repIntvEnd", repIntvEnd);
			if(option == WriteXmlOption.All) w.WriteAttributeString("repIntvStart", repIntvStart);
			// When rn is empty but dn is set, rn is derived from dn by removing everything up to
			// and including the last slash outside square brackets; the balancing group d counts
			// open brackets, and the conditional rejects a slash while any remain. Example: dn
			// "a/b/[x/y]" gives rn "[x/y]".
			if(option == WriteXmlOption.All) w.WriteAttributeString("rn", String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			if(option == WriteXmlOption.All) w.WriteAttributeString("status", status);
			// Children are written in both modes, after this element's attributes and before its
			// end tag.
			childWriteXml(w, option);
			w.WriteEndElement();
		}

		public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null) {
			// This must be read before moving to the attributes, because once the reader sits on
			// an attribute node it no longer reports whether the element itself was empty.
			bool consumed = r.IsEmptyElement;
			SetHandle(Acihandle);
			while(r.MoveToNextAttribute()) {
				try {
					// Each XmlConvert call throws on text that is malformed or out of range for
					// the field's type; the exception skips the assignment, so the field keeps its
					// earlier value.
					switch(r.Name) {
						case "childAction":
							childAction = r.Value;
							break;
	
						case "cnt":
							// cnt is a ushort, so a value such as "70000" overflows here and lands
							// in xtraProperty under "Cnt" instead.
							cnt = XmlConvert.ToUInt16(r.Value);
							break;
	
						case "dn":
							dn = r.Value;
							break;
	
						case "dropAvg":
							dropAvg = XmlConvert.ToUInt64(r.Value);
							break;
	
						case "dropBase":
							dropBase = XmlConvert.ToUInt64(r.Value);
							break;
	
						case "dropCum":
							dropCum = XmlConvert.ToUInt64(r.Value);
							break;
	
						case "dropLast":
							dropLast = XmlConvert.ToUInt64(r.Value);
							break;
	
						case "dropMax":
							dropMax = XmlConvert.ToUInt64(r.Value);
							break;
	
						case "dropMin":
							dropMin = XmlConvert.ToUInt64(r.Value);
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
							dropTr = XmlConvert.ToInt64(r.Value);
							break;
	
						case "dropTrBase":
							dropTrBase = XmlConvert.ToUInt64(r.Value);
							break;
	
						case "lastCollOffset":
							lastCollOffset = XmlConvert.ToUInt32(r.Value);
							break;
	
						case "modTs":
							modTs = r.Value;
							break;
	
						case "repIntvEnd":
							repIntvEnd = r.Value;
							break;
	
						case "repIntvStart":
							repIntvStart = r.Value;
							break;
	
						case "rn":
							// This uses dn as it stands when the rn attribute is read, so if rn is
							// empty and comes before dn, dn is still unset and rn stays empty.
							rn = (String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
							break;
	
						case "status":
							status = r.Value;
							break;
	
					default:
							// An attribute with no field of its own is kept by name with its first
							// letter capitalized, so "fooBar" becomes "FooBar".
							xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
						break;
					}
				} catch(Exception) {
					// Catches parse failures from the cases above and also a failing Add in the
					// default case; the indexer sets or overwrites the entry for that name.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			// An empty element has no content or end tag, so reading on would consume the parent's
			// nodes.
			if(consumed) return;
			while(r.Read()) {
				// The first end tag at this level ends the load. This relies on each child's
				// LoadFromXml consuming up to and including its own end tag, or the child's end
				// tag would stop this loop early.
				if(r.NodeType == XmlNodeType.EndElement) return;
				// Text, whitespace and comment nodes are skipped; only elements become children.
				if(r.NodeType != XmlNodeType.Element) continue;
				// The element name chooses the concrete child type, and the child is added to the
				// list before it loads, so it is kept even if its own load ends early.
				AciBase nextLC = ClassFactory.CreateObject(r.Name);
				child.Add(nextLC);
				nextLC.LoadFromXml(r, Acihandle);
			}
		}

		public string MakePDn() {
			return string.Format("None");
		}

		/// <summary>
		/// Lists the two privilege names also passed to the class metadata below.
		/// </summary>
		public static String[] AccessPrivilege = new String[]{"access-qos", "admin"};
		public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

		/// <summary>
		/// Dn and Rn are the only properties given the bounds 0 and 256, which appear to be length
		/// limits; the others pass null there.
		/// </summary>
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});

		public static readonly AciPropertyMeta DropAvgMeta = new AciPropertyMeta("DropAvg", "dropAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

		public static readonly AciPropertyMeta DropBaseMeta = new AciPropertyMeta("DropBase", "dropBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

		public static readonly AciPropertyMeta DropCumMeta = new AciPropertyMeta("DropCum", "dropCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

		public static readonly AciPropertyMeta DropLastMeta = new AciPropertyMeta("DropLast", "dropLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

		public static readonly AciPropertyMeta DropMaxMeta = new AciPropertyMeta("DropMax", "dropMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

		public static readonly AciPropertyMeta DropMinMeta = new AciPropertyMeta("DropMin", "dropMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

		public static readonly AciPropertyMeta DropPerMeta = new AciPropertyMeta("DropPer", "dropPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

		public static readonly AciPropertyMeta DropRateMeta = new AciPropertyMeta("DropRate", "dropRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

		public static readonly AciPropertyMeta DropSpctMeta = new AciPropertyMeta("DropSpct", "dropSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

		/// <summary>
		/// The pattern accepts a comma-separated list of threshold names drawn from one fixed set:
		/// up to 57 names each followed by a comma, then at most one more name, so an empty string
		/// also matches.
		/// </summary>
		public static readonly AciPropertyMeta DropThrMeta = new AciPropertyMeta("DropThr", "dropThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[]{"0-4294967295"});

		public static readonly AciPropertyMeta DropTrMeta = new AciPropertyMeta("DropTr", "dropTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

		public static readonly AciPropertyMeta DropTrBaseMeta = new AciPropertyMeta("DropTrBase", "dropTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

		public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

		/// <summary>
		/// The pattern takes a date and time with optional three-digit fractional seconds and an
		/// optional +HH:MM offset. This is the only property that also lists the named values
		/// "defaultValue" and "never".
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"});

		public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{}, new string[]{"0-4294967295"});

		public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{}, new string[]{"0-4294967295"});

		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});

		/// <summary>
		/// Status is the only property marked ReadWrite. Its pattern accepts up to three of
		/// created, modified or deleted, separated by commas.
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});

		/// <summary>
		/// Ties the class name, XML element name and privileges to the twenty property metadata
		/// entries above, in alphabetical order, with ChildAction left out.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("QosmEgrPkts1qtr", "qosmEgrPkts1qtr", "CDqosmEgrPkts1qtr", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[0], new string[]{"access-qos",  "admin"}, new AciPropertyMeta[]{CntMeta, DnMeta, DropAvgMeta, DropBaseMeta, DropCumMeta, DropLastMeta, DropMaxMeta, DropMinMeta, DropPerMeta, DropRateMeta, DropSpctMeta, DropThrMeta, DropTrMeta, DropTrBaseMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta});
	}
}
