/*
 * Maps one XML element named qosmIngrPkts1mo to an object holding two parallel groups of admit and
 * drop statistics, plus count, offset, timestamp and interval fields, all exposed through getters
 * only. LoadFromXml fills the fields from the element's attributes and keeps any attribute it
 * cannot name or parse in xtraProperty. It then builds a child object through ClassFactory for
 * each nested element. WriteXml emits the same attributes in the same order, followed by the
 * children. An empty rn is derived from the last segment of dn. The static meta entries give each
 * property's name, type, access and pattern, and Meta gathers them with the privileges for this
 * object.
 */
using System;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Xml;
using Calranex.Aci;
using Microsoft.CSharp.RuntimeBinder;

namespace Calranex.Aci {
	/// <summary>
	/// No property here has a setter, so outside code can change this object's state only through
	/// LoadFromXml or members of the base class.
	/// </summary>
	public class QosmIngrPkts1mo : ManagedObject {

		/// <summary>
		/// Builds a detached object with no parent, which children can still join through AddChild.
		/// </summary>
		public QosmIngrPkts1mo() : base() { }

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="pMo"> Parent Managed Object under which this Managed Object is arranged in a tree.</param>
		public QosmIngrPkts1mo(ManagedObject pMo)
		{
			// pMo must not be null, because the next line dereferences it. The child records its
			// parent first and then registers itself in the parent's collection, so each side of
			// the tree link is set.
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		public override void MarkDirty()
		{
			// Assigns FLD_MASK0 outright, which replaces any bits dirtyMask0 already held rather
			// than adding to them.
			dirtyMask0						= FLD_MASK0;
		}

		//Read properties
		private ulong admitAvg;
		private ulong admitBase;
		private ulong admitCum;
		private ulong admitLast;
		private ulong admitMax;
		private ulong admitMin;
		private ulong admitPer;
		private double admitRate;
		/// <summary>
		/// A ushort holds at most 65535, so a larger attribute value makes the parse throw, and the
		/// text lands in xtraProperty instead of here.
		/// </summary>
		private ushort admitSpct;
		private string admitThr;
		/// <summary>
		/// admitTr and dropTr are the only signed 64-bit fields, so a value such as -5 parses for
		/// them, while the same text throws for the ulong fields.
		/// </summary>
		private long admitTr;
		private ulong admitTrBase;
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
		private long dropTr;
		private ulong dropTrBase;
		/// <summary>
		/// Holds up to 4294967295. A negative or larger value is routed to xtraProperty by the
		/// catch in LoadFromXml.
		/// </summary>
		private uint lastCollOffset;
		private string modTs;
		private string repIntvEnd;
		private string repIntvStart;

		/// <summary>
		/// Each getter returns the value from the last LoadFromXml that supplied that attribute. If
		/// none did, it returns the type's default: 0 for numbers and null for strings.
		/// </summary>
		public ulong AdmitAvg
		{
			get {return admitAvg;}
		}

		public ulong AdmitBase
		{
			get {return admitBase;}
		}

		public ulong AdmitCum
		{
			get {return admitCum;}
		}

		public ulong AdmitLast
		{
			get {return admitLast;}
		}

		public ulong AdmitMax
		{
			get {return admitMax;}
		}

		public ulong AdmitMin
		{
			get {return admitMin;}
		}

		public ulong AdmitPer
		{
			get {return admitPer;}
		}

		public double AdmitRate
		{
			get {return admitRate;}
		}

		public ushort AdmitSpct
		{
			get {return admitSpct;}
		}

		public string AdmitThr
		{
			get {return admitThr;}
		}

		public long AdmitTr
		{
			get {return admitTr;}
		}

		public ulong AdmitTrBase
		{
			get {return admitTrBase;}
		}

		/// <summary>
		/// Readable only within the assembly and by derived types, yet WriteXml still writes it as
		/// an ordinary attribute.
		/// </summary>
		protected internal string ChildAction
		{
			get {return childAction;}
		}

		public ushort Cnt
		{
			get {return cnt;}
		}

		public ulong DropAvg
		{
			get {return dropAvg;}
		}

		public ulong DropBase
		{
			get {return dropBase;}
		}

		public ulong DropCum
		{
			get {return dropCum;}
		}

		public ulong DropLast
		{
			get {return dropLast;}
		}

		public ulong DropMax
		{
			get {return dropMax;}
		}

		public ulong DropMin
		{
			get {return dropMin;}
		}

		public ulong DropPer
		{
			get {return dropPer;}
		}

		public double DropRate
		{
			get {return dropRate;}
		}

		public ushort DropSpct
		{
			get {return dropSpct;}
		}

		public string DropThr
		{
			get {return dropThr;}
		}

		public long DropTr
		{
			get {return dropTr;}
		}

		public ulong DropTrBase
		{
			get {return dropTrBase;}
		}

		public uint LastCollOffset
		{
			get {return lastCollOffset;}
		}

		public string ModTs
		{
			get {return modTs;}
		}

		public string RepIntvEnd
		{
			get {return repIntvEnd;}
		}

		public string RepIntvStart
		{
			get {return repIntvStart;}
		}

		/// <summary>
		/// The cast throws InvalidCastException when mo is not an AciBase. Unlike the parent
		/// constructor, this sets no parent link on mo.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			child.Add((AciBase)mo);
		}

		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			// The element name passed here matches the XML name that Meta declares for this class.
			WriteXml(w, "qosmIngrPkts1mo", option);
		}

		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// With Dirty on a clean object, nothing is written at all: no start tag, no attributes
			// and no children.
			if (option == WriteXmlOption.Dirty && !IsDirty()) {
				return;
			}
			w.WriteStartElement(localName);
			 // Every attribute below is guarded by option == All. Any other option, such as Dirty
			 // on a dirty object, therefore yields the element with no attributes, only its
			 // children.
			 if (option == WriteXmlOption.All) {
					// XmlConvert.ToString produces culture-independent text, in the same forms
					// that the XmlConvert parsers in LoadFromXml read back.
					w.WriteAttributeString("admitAvg", XmlConvert.ToString (admitAvg));
			}
			 if (option == WriteXmlOption.All) {
					w.WriteAttributeString("admitBase", XmlConvert.ToString (admitBase));
			}
			 if (option == WriteXmlOption.All) {
					w.WriteAttributeString("admitCum", XmlConvert.ToString (admitCum));
			}
			 if (option == WriteXmlOption.All) {
					w.WriteAttributeString("admitLast", XmlConvert.ToString (admitLast));
			}
			 if (option == WriteXmlOption.All) {
					w.WriteAttributeString("admitMax", XmlConvert.ToString (admitMax));
			}
			 if (option == WriteXmlOption.All) {
					w.WriteAttributeString("admitMin", XmlConvert.ToString (admitMin));
			}
			 if (option == WriteXmlOption.All) {
					w.WriteAttributeString("admitPer", XmlConvert.ToString (admitPer));
			}
			 if (option == WriteXmlOption.All) {
					w.WriteAttributeString("admitRate", XmlConvert.ToString (admitRate));
			}
			 if (option == WriteXmlOption.All) {
					w.WriteAttributeString("admitSpct", XmlConvert.ToString (admitSpct));
			}
			 if (option == WriteXmlOption.All) {
					// String fields are written exactly as stored and are not checked against the
					// patterns in the meta entries.
					w.WriteAttributeString("admitThr", admitThr);
			}
			 if (option == WriteXmlOption.All) {
					w.WriteAttributeString("admitTr", XmlConvert.ToString (admitTr));
			}
			 if (option == WriteXmlOption.All) {
					w.WriteAttributeString("admitTrBase", XmlConvert.ToString (admitTrBase));
			}
			 if (option == WriteXmlOption.All) {
					w.WriteAttributeString("childAction", childAction);
			}
			 if (option == WriteXmlOption.All) {
					w.WriteAttributeString("cnt", XmlConvert.ToString (cnt));
			}
			 if (option == WriteXmlOption.All) {
					// dn and rn come from the base class rather than from fields of this class.
					w.WriteAttributeString("dn", dn);
			}
			 if (option == WriteXmlOption.All) {
					w.WriteAttributeString("dropAvg", XmlConvert.ToString (dropAvg));
			}
			 if (option == WriteXmlOption.All) {
					w.WriteAttributeString("dropBase", XmlConvert.ToString (dropBase));
			}
			 if (option == WriteXmlOption.All) {
					w.WriteAttributeString("dropCum", XmlConvert.ToString (dropCum));
			}
			 if (option == WriteXmlOption.All) {
					w.WriteAttributeString("dropLast", XmlConvert.ToString (dropLast));
			}
			 if (option == WriteXmlOption.All) {
					w.WriteAttributeString("dropMax", XmlConvert.ToString (dropMax));
			}
			 if (option == WriteXmlOption.All) {
					w.WriteAttributeString("dropMin", XmlConvert.ToString (dropMin));
			}
			 if (option == WriteXmlOption.All) {
					w.WriteAttributeString("dropPer", XmlConvert.ToString (dropPer));
			}
			 if (option == WriteXmlOption.All) {
					w.WriteAttributeString("dropRate", XmlConvert.ToString (dropRate));
			}
			 if (option == WriteXmlOption.All) {
					w.WriteAttributeString("dropSpct", XmlConvert.ToString (dropSpct));
			}
			 if (option == WriteXmlOption.All) {
					w.WriteAttributeString("dropThr", dropThr);
			}
			 if (option == WriteXmlOption.All) {
					w.WriteAttributeString("dropTr", XmlConvert.ToString (dropTr));
			}
			 if (option == WriteXmlOption.All) {
					w.WriteAttributeString("dropTrBase", XmlConvert.ToString (dropTrBase));
			}
			 if (option == WriteXmlOption.All) {
					w.WriteAttributeString("lastCollOffset", XmlConvert.ToString (lastCollOffset));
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
				// When rn is empty but dn is set, the regex deletes the longest leading part of dn
				// that ends in a slash outside square brackets. The balancing group d pushes on
				// each [ and pops on each ], and (?(d)(?!)) rejects any slash while a bracket is
				// still open. For dn "a/b/[c/d]", the slash inside the brackets is rejected, so
				// "a/b/" is removed and rn is written as "[c/d]". If dn has no such slash, dn is
				// written unchanged.
				w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			}
			 if (option == WriteXmlOption.All) {
					w.WriteAttributeString("status", status);
			}
			// Children are written after all attributes, as XmlWriter requires, and they receive
			// the same option, so under Dirty each child decides for itself whether it appears.
			childWriteXml(w, option);
			w.WriteEndElement();
		}

		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			// This is read while the reader still sits on the element. Once MoveToNextAttribute
			// moves onto attribute nodes, IsEmptyElement no longer describes the element.
			bool empty = r.IsEmptyElement;
			// The handle is stored before parsing and is also passed to every child loaded below,
			// so the whole subtree shares it.
			SetHandle(Acihandle);
			while(r.MoveToNextAttribute()){
				try{
					// Each known name is converted into its typed field. A later attribute with
					// the same name overwrites the earlier value.
					switch(r.Name)
					{
						case "admitAvg":
							admitAvg = XmlConvert.ToUInt64(r.Value);
							break;
						case "admitBase":
							admitBase = XmlConvert.ToUInt64(r.Value);
							break;
						case "admitCum":
							admitCum = XmlConvert.ToUInt64(r.Value);
							break;
						case "admitLast":
							admitLast = XmlConvert.ToUInt64(r.Value);
							break;
						case "admitMax":
							admitMax = XmlConvert.ToUInt64(r.Value);
							break;
						case "admitMin":
							admitMin = XmlConvert.ToUInt64(r.Value);
							break;
						case "admitPer":
							admitPer = XmlConvert.ToUInt64(r.Value);
							break;
						case "admitRate":
							admitRate = XmlConvert.ToDouble(r.Value);
							break;
						case "admitSpct":
							admitSpct = XmlConvert.ToUInt16(r.Value);
							break;
						case "admitThr":
							admitThr = r.Value;
							break;
						case "admitTr":
							admitTr = XmlConvert.ToInt64(r.Value);
							break;
						case "admitTrBase":
							admitTrBase = XmlConvert.ToUInt64(r.Value);
							break;
						case "childAction":
							childAction = r.Value;
							break;
						case "cnt":
							// For example, cnt="70000" exceeds the ushort range, the conversion
							// throws, and the catch stores "70000" under "Cnt" in xtraProperty,
							// leaving cnt at its previous value.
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
							// This depends on attribute order in the document: an empty rn is
							// derived from dn only if dn was already set, for instance by a dn
							// attribute earlier in the element. It uses the same regex as
							// WriteXml.
							rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
							break;
						case "status":
							status = r.Value;
							break;

						default:
							// Names this class does not know are kept with their first letter
							// upper-cased. If Add throws, the catch below sets the same key by
							// indexer instead.
							xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
						}
				}catch{
					// Reached whenever a conversion or Add throws. The raw text is kept under the
					// capitalized name, and no exception leaves the attribute loop.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			// A self-closing element has no content or end tag, so reading further would consume
			// the parent's following nodes.
			if (empty) {
				return;
			}
			// Each Read moves past the previous node. Because a child's own LoadFromXml consumes
			// its subtree through its end tag, the next Read lands on its sibling.
			while(r.Read()) 
			{
				if (r.NodeType == XmlNodeType.EndElement)
				{
					// This is this element's own end tag, since nested end tags are consumed by
					// the child loads.
					return;
				}
				else if (r.NodeType != XmlNodeType.Element) 
				{
					// Text, whitespace, comments and other non-element nodes between children are
					// ignored.
					continue;
				}
				// The child's type is chosen from the element name alone.
				AciBase aciChild = ClassFactory.CreateObject(r.Name);
				// The child joins the list before it is loaded, so a child whose load throws is
				// still in the list, partly filled.
				child.Add(aciChild);
				aciChild.LoadFromXml(r, Acihandle);
			}
			// Reached only if the input ends before this element's end tag.
			return;
		}

		public string MakePDn()
		{
			// Returns the fixed text "None" whatever the object's state.
			return string.Format("None");
		}

		/// <summary>
		/// The same two privileges that Meta lists for this class.
		/// </summary>
		public static string[] AccessPrivilege = { "access-qos", "admin" };
		/// <summary>
		/// Holds the low four bits, and MarkDirty copies it whole into dirtyMask0.
		/// </summary>
		private const uint FLD_MASK0 = 0x0000000F;

		/// <summary>
		/// Each entry pairs the public property name with its XML attribute name and the field's
		/// .NET type. Entries with no pattern pass null in that slot.
		/// </summary>
		public static readonly AciPropertyMeta AdmitAvgMeta = new AciPropertyMeta("AdmitAvg", "admitAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta AdmitBaseMeta = new AciPropertyMeta("AdmitBase", "admitBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta AdmitCumMeta = new AciPropertyMeta("AdmitCum", "admitCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta AdmitLastMeta = new AciPropertyMeta("AdmitLast", "admitLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta AdmitMaxMeta = new AciPropertyMeta("AdmitMax", "admitMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta AdmitMinMeta = new AciPropertyMeta("AdmitMin", "admitMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta AdmitPerMeta = new AciPropertyMeta("AdmitPer", "admitPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta AdmitRateMeta = new AciPropertyMeta("AdmitRate", "admitRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta AdmitSpctMeta = new AciPropertyMeta("AdmitSpct", "admitSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		/// <summary>
		/// Accepts a comma-separated list of up to 58 names: zero to 57 names each followed by a
		/// comma, then an optional final name. An empty string also matches, because both parts are
		/// optional.
		/// </summary>
		public static readonly AciPropertyMeta AdmitThrMeta = new AciPropertyMeta("AdmitThr", "admitThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta AdmitTrMeta = new AciPropertyMeta("AdmitTr", "admitTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta AdmitTrBaseMeta = new AciPropertyMeta("AdmitTrBase", "admitTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta DropAvgMeta = new AciPropertyMeta("DropAvg", "dropAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta DropBaseMeta = new AciPropertyMeta("DropBase", "dropBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta DropCumMeta = new AciPropertyMeta("DropCum", "dropCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta DropLastMeta = new AciPropertyMeta("DropLast", "dropLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta DropMaxMeta = new AciPropertyMeta("DropMax", "dropMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta DropMinMeta = new AciPropertyMeta("DropMin", "dropMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta DropPerMeta = new AciPropertyMeta("DropPer", "dropPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta DropRateMeta = new AciPropertyMeta("DropRate", "dropRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta DropSpctMeta = new AciPropertyMeta("DropSpct", "dropSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta DropThrMeta = new AciPropertyMeta("DropThr", "dropThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta DropTrMeta = new AciPropertyMeta("DropTr", "dropTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta DropTrBaseMeta = new AciPropertyMeta("DropTrBase", "dropTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		/// <summary>
		/// The pattern accepts text such as 2000-01-31T23:59:59, optionally followed by three
		/// fractional digits and a +hh:mm offset. This entry also lists "defaultValue" and "never",
		/// which the timestamp entries below do not.
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
		/// <summary>
		/// Status is the only property marked ReadWrite; every other entry here is ReadOnly.
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

		/// <summary>
		/// Lists 32 property entries in the order WriteXml emits the matching attributes, and marks
		/// the class as OutputOnly.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("QosmIngrPkts1mo", "qosmIngrPkts1mo", "CDqosmIngrPkts1mo" , _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] { "access-qos", "admin" }, new AciPropertyMeta[] { AdmitAvgMeta,AdmitBaseMeta,AdmitCumMeta,AdmitLastMeta,AdmitMaxMeta,AdmitMinMeta,AdmitPerMeta,AdmitRateMeta,AdmitSpctMeta,AdmitThrMeta,AdmitTrMeta,AdmitTrBaseMeta,CntMeta,DnMeta,DropAvgMeta,DropBaseMeta,DropCumMeta,DropLastMeta,DropMaxMeta,DropMinMeta,DropPerMeta,DropRateMeta,DropSpctMeta,DropThrMeta,DropTrMeta,DropTrBaseMeta,LastCollOffsetMeta,ModTsMeta,RepIntvEndMeta,RepIntvStartMeta,RnMeta,StatusMeta }	);
	}


}
