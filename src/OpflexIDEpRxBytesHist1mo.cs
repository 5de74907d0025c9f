/*
 * Keeps one indexed statistics record of byte counters as a managed object whose values come only
 * from XML and go back out as XML. LoadFromXml copies each known attribute into a private field,
 * stores unknown or unparsable attributes in xtraProperty, and builds a child object for each
 * nested element through ClassFactory. WriteXml emits the same attributes, then the children,
 * inside one element. The static Meta lists every attribute and the relative-name template that
 * MakeRn fills from index. Since nothing but LoadFromXml assigns the fields, a record reports
 * default values until it has been loaded.
 */
using System;
using System.ComponentModel;
using System.Xml;
using System.Xml.Schema;
using System.Text.RegularExpressions;
using System.Security.Cryptography;
using System.Reflection.Emit;
namespace Calranex.Aci
{
	/// <summary>
	/// Read-only statistics record; the public getters are the only way out of it, and no setter
	/// exists for any field.
	/// </summary>
	public class OpflexIDEpRxBytesHist1mo : ManagedObject
	{
		public OpflexIDEpRxBytesHist1mo() {
		}
		/// <summary>
		/// Records the parent first and then registers this object among the parent's children, so
		/// the link exists in both directions.
		/// </summary>
		public OpflexIDEpRxBytesHist1mo(ManagedObject pMo) {
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
		/// <summary>
		/// Sets every bit of the first dirty mask at once, marking all fields as changed, rather
		/// than tracking single fields.
		/// </summary>
		public override void MarkDirty() { 
			dirtyMask0 = FLD_MASK0;
		}
		private ulong bytesAvg;
		private ulong bytesCum;
		private ulong bytesMax;
		private ulong bytesMin;
		private ulong bytesPer;
		private double bytesRate;
		private ushort bytesSpct;
		private string bytesThr;
		private long bytesTr;
		private string childAction;
		private ushort cnt;
		private ushort index;
		private uint lastCollOffset;
		private string modTs;
		private string repIntvEnd;
		private string repIntvStart;
	
		/// <summary>
		/// Four low bits set; this is the full mask MarkDirty copies into dirtyMask0.
		/// </summary>
		private const System.UInt32 FLD_MASK0 = 0xfu;
		public static string[] AccessPrivilege = { "admin" };
		/// <summary>
		/// Every numeric and timestamp attribute below is ReadOnly; only index (Naming) and status
		/// (ReadWrite) differ.
		/// </summary>
		public static readonly AciPropertyMeta BytesAvgMeta = new AciPropertyMeta("BytesAvg", "bytesAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" } );
		public static readonly AciPropertyMeta BytesCumMeta = new AciPropertyMeta("BytesCum", "bytesCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" } );
		public static readonly AciPropertyMeta BytesMaxMeta = new AciPropertyMeta("BytesMax", "bytesMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" } );
		public static readonly AciPropertyMeta BytesMinMeta = new AciPropertyMeta("BytesMin", "bytesMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" } );
		public static readonly AciPropertyMeta BytesPerMeta = new AciPropertyMeta("BytesPer", "bytesPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" } );
		public static readonly AciPropertyMeta BytesRateMeta = new AciPropertyMeta("BytesRate", "bytesRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" } );
		public static readonly AciPropertyMeta BytesSpctMeta = new AciPropertyMeta("BytesSpct", "bytesSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" } );
		/// <summary>
		/// Accepts up to 58 of the listed threshold names joined by commas, the last without a
		/// trailing comma, so "maxLow,avgCrit" matches and so does an empty value.
		/// </summary>
		public static readonly AciPropertyMeta BytesThrMeta = new AciPropertyMeta("BytesThr", "bytesThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] { "0-4294967295" } );
		public static readonly AciPropertyMeta BytesTrMeta = new AciPropertyMeta("BytesTr", "bytesTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" } );
		public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" } );
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" } );
		/// <summary>
		/// Index is the naming attribute: its value is what MakeRn and the "{index}" placeholder in
		/// Meta put into the relative name.
		/// </summary>
		public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] { }, new string[] { "0-4294967295" } );
		public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" } );
		/// <summary>
		/// Timestamp form: four-digit year, month, day, a 'T', hours, minutes, seconds, then an
		/// optional three-digit fraction and an optional +hh:mm offset.
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] { "0-4294967295" } );
		public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] { "0-4294967295" } );
		public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] { "0-4294967295" } );
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" } );
		/// <summary>
		/// Up to three of created, modified or deleted, comma-separated, such as
		/// "created,modified".
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" } );
		/// <summary>
		/// The name template "HDopflexIDEpRxBytes1mo-{index}" must stay in step with the format
		/// string in MakeRn, and the property list must keep naming every attribute WriteXml
		/// writes.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("OpflexIDEpRxBytesHist1mo", "opflexIDEpRxBytesHist1mo", "HDopflexIDEpRxBytes1mo-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] { "admin" }, new AciPropertyMeta[] { BytesAvgMeta, BytesCumMeta, BytesMaxMeta, BytesMinMeta, BytesPerMeta, BytesRateMeta, BytesSpctMeta, BytesThrMeta, BytesTrMeta, CntMeta, DnMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta });
		public ulong BytesAvg { get { return bytesAvg; } }
		public ulong BytesCum { get { return bytesCum; } }
		public ulong BytesMax { get { return bytesMax; } }
		public ulong BytesMin { get { return bytesMin; } }
		public ulong BytesPer { get { return bytesPer; } }
		public double BytesRate { get { return bytesRate; } }
		public ushort BytesSpct { get { return bytesSpct; } }
		public string BytesThr { get { return bytesThr; } }
		public long BytesTr { get { return bytesTr; } }
		protected internal string ChildAction { get { return childAction; } }
		public ushort Cnt { get { return cnt; } }
		public ushort Index { get { return index; } }
		public uint LastCollOffset { get { return lastCollOffset; } }
		public string ModTs { get { return modTs; } }
		public string RepIntvEnd { get { return repIntvEnd; } }
		public string RepIntvStart { get { return repIntvStart; } }
		/// <summary>
		/// Only appends to the child collection; unlike the parent-taking constructor, it does not
		/// set the child's parent.
		/// </summary>
		public void AddChild(ManagedObject mo) { child.Add(mo); }
	
		/// <summary>
		/// Uses the fixed element name that matches the class name given in Meta.
		/// </summary>
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
			WriteXml(w, "opflexIDEpRxBytesHist1mo", option);
		}
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
		// Under the Dirty option a clean object writes nothing at all, not even an empty element.
		if ((option == WriteXmlOption.Dirty) && (!IsDirty()))
		return;
	w.WriteStartElement(localName);
	// Every attribute is written only for the All option, so a dirty object under the Dirty option
	// yields an element with no attributes, followed by its children.
	if (option == WriteXmlOption.All) {
		w.WriteAttributeString("bytesAvg", XmlConvert.ToString(bytesAvg));
	}
	if (option == WriteXmlOption.All) {
		w.WriteAttributeString("bytesCum", XmlConvert.ToString(bytesCum));
	}
	if (option == WriteXmlOption.All) {
		w.WriteAttributeString("bytesMax", XmlConvert.ToString(bytesMax));
	}
	if (option == WriteXmlOption.All) {
		w.WriteAttributeString("bytesMin", XmlConvert.ToString(bytesMin));
	}
	if (option == WriteXmlOption.All) {
		w.WriteAttributeString("bytesPer", XmlConvert.ToString(bytesPer));
	}
	if (option == WriteXmlOption.All) {
		w.WriteAttributeString("bytesRate", XmlConvert.ToString(bytesRate));
	}
	if (option == WriteXmlOption.All) {
		w.WriteAttributeString("bytesSpct", XmlConvert.ToString(bytesSpct));
	}
	if (option == WriteXmlOption.All) {
		w.WriteAttributeString("bytesThr", bytesThr);
	}
	if (option == WriteXmlOption.All) {
		w.WriteAttributeString("bytesTr", XmlConvert.ToString(bytesTr));
	}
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
		w.WriteAttributeString("index", XmlConvert.ToString(index));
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
		// When rn is empty but dn is set, the regex strips dn up to its last slash that is outside
		// square brackets: "uni/tn-a/HDx-3" gives "HDx-3", and "a/b[c/d]" gives "b[c/d]", because
		// the bracket depth counter blocks a match at the inner slash.
		w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
	}
	if (option == WriteXmlOption.All) {
		w.WriteAttributeString("status", status);
	}
	// Children are written before the end tag so that they nest inside this element.
	childWriteXml(w, option);
	w.WriteEndElement();
		}
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
		// Captured before moving onto the attributes, because XmlReader reports IsEmptyElement as
		// false once it is positioned on an attribute node.
		bool emptyElement = r.IsEmptyElement;
		SetHandle(Acihandle);
			// Each attribute is handled on its own, so one bad value does not stop the rest from
			// loading.
			while (r.MoveToNextAttribute()) {
				try {
				switch (r.Name) {
				case "bytesAvg":
				// If a conversion throws, the field keeps its earlier value and the catch below
				// stores the raw text in xtraProperty instead; a value such as "-1" or "abc" for
				// bytesAvg ends up there.
				this.bytesAvg = XmlConvert.ToUInt64(r.Value);
				break;
				case "bytesCum":
				this.bytesCum = XmlConvert.ToUInt64(r.Value);
				break;
				case "bytesMax":
				this.bytesMax = XmlConvert.ToUInt64(r.Value);
				break;
				case "bytesMin":
				this.bytesMin = XmlConvert.ToUInt64(r.Value);
				break;
				case "bytesPer":
				this.bytesPer = XmlConvert.ToUInt64(r.Value);
				break;
				case "bytesRate":
				this.bytesRate = XmlConvert.ToDouble(r.Value);
				break;
				case "bytesSpct":
				this.bytesSpct = XmlConvert.ToUInt16(r.Value);
				break;
				case "bytesThr":
				this.bytesThr = r.Value;
				break;
				case "bytesTr":
				this.bytesTr = XmlConvert.ToInt64(r.Value);
				break;
				case "childAction":
				this.childAction = r.Value;
				break;
				case "cnt":
				this.cnt = XmlConvert.ToUInt16(r.Value);
				break;
				case "dn":
				this.dn = r.Value;
				break;
				case "index":
				this.index = XmlConvert.ToUInt16(r.Value);
				break;
				case "lastCollOffset":
				this.lastCollOffset = XmlConvert.ToUInt32(r.Value);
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
				// Applies the same dn-based fallback as WriteXml, but it depends on dn having been
				// read earlier among the attributes; if rn comes first, dn is still unset and the
				// empty value is kept.
				this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
				break;
				case "status":
				this.status = r.Value;
				break;
				default :
				// Attribute names the switch does not know are kept with their first letter
				// upper-cased, so "fooBar" is stored under "FooBar".
				xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
				break;
				}} catch (Exception) {
				// Add the element anyway
				xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			// A self-closing element has no content or end tag, so reading on would consume the
			// nodes that follow it.
			if (emptyElement) {
				return;
			}
			// Stops at the first end element it sees, which must be this element's own end; each
			// child's LoadFromXml therefore has to consume its entire subtree.
			while (r.Read()) {
				if (r.NodeType == XmlNodeType.EndElement) {
				return;
				}
				if (r.NodeType != XmlNodeType.Element) {
				continue;
				}
				// The element name chooses the class to create, and the child is added before it
				// loads, so it stays in the list even if loading it fails.
				AciBase od = ClassFactory.CreateObject(r.Name);
				child.Add(od);
				od.LoadFromXml(r, Acihandle);
			}
		}
	
		public override string MakeRn() {
			// Builds the relative name from index alone, so for index 7 it gives
			// "HDopflexIDEpRxBytes1mo-7", matching the Meta template.
			return string.Format("HDopflexIDEpRxBytes1mo-{0}", this.index.ToString());
		}
	
		public string MakePDn() {
			// Returns the fixed text "None" and builds no parent name from any field.
			return string.Format("None");
		}
	
	}
}
