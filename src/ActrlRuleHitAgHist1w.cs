/*
 * Models a read-only statistics record with paired ingress and egress packet counters that is
 * filled from XML and written back out as XML. LoadFromXml is the only member that assigns the
 * counter fields. It parses each attribute into its typed field, stores unparseable or unknown
 * attributes as text in xtraProperty, and then builds a child object through ClassFactory for each
 * nested element. WriteXml reverses this: it emits the same attribute names and hands children to
 * childWriteXml, and with the Dirty option it skips an object that is not dirty. The object's name
 * comes from index, which MakeRn and the rn format in Meta both place after the
 * HDactrlRuleHitAg1w- prefix, and the static metadata records each attribute's type, access and
 * allowed pattern.
 */
using System;
using System.Linq;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
	///<summary>
	///Aggregated rule hits for 1 week
	///</summary>
	public class ActrlRuleHitAgHist1w : ManagedObject
	{
		/// <summary>
		/// The nineteen fields below have getters only and are assigned only in LoadFromXml, so
		/// until it runs they keep their type defaults: null strings and zero numbers.
		/// </summary>
		private string childAction;
		private ushort cnt;
		private ulong egrPktsCum;
		private ulong egrPktsPer;
		private double egrPktsRate;
		private ushort egrPktsSpct;
		private string egrPktsThr;
		private long egrPktsTr;
		private ushort index;
		private ulong ingrPktsCum;
		private ulong ingrPktsPer;
		private double ingrPktsRate;
		private ushort ingrPktsSpct;
		private string ingrPktsThr;
		private long ingrPktsTr;
		private uint lastCollOffset;
		private string modTs;
		private string repIntvEnd;
		private string repIntvStart;
		/// <summary>
		/// Mask with the low four bits set, binary 1111, which MarkDirty copies into dirtyMask0.
		/// </summary>
		private const uint FLD_MASK0 = 0x0fu;
		
		/// <summary>
		/// Leaves the parent unset, so a caller that needs this object in a tree has to link it
		/// separately.
		/// </summary>
		public ActrlRuleHitAgHist1w() : base()	{
		}
		
		/// <summary>
		/// Links both ways: the new object records pMo as its parent and is appended to pMo's
		/// children. A null pMo makes the AddManagedObject call throw.
		/// </summary>
		public ActrlRuleHitAgHist1w(ManagedObject pMo) : base()	{
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
		


		/// <summary>
		/// Overwrites dirtyMask0 with FLD_MASK0 instead of OR-ing bits in, so any other bits set
		/// earlier in the mask are cleared.
		/// </summary>
		public override void MarkDirty() {
			dirtyMask0 = FLD_MASK0;
		}

        /// <summary>
        /// Declared protected internal, unlike the public getters, yet still read and written as
        /// the childAction attribute.
        /// </summary>
        protected internal string ChildAction { get { return childAction; } }

		public ushort Cnt { get { return cnt; } }

		public ulong EgrPktsCum { get { return egrPktsCum; } }

		public ulong EgrPktsPer { get { return egrPktsPer; } }

		public double EgrPktsRate { get { return egrPktsRate; } }

		public ushort EgrPktsSpct { get { return egrPktsSpct; } }

		public string EgrPktsThr { get { return egrPktsThr; } }

		public long EgrPktsTr { get { return egrPktsTr; } }

		public ushort Index { get { return index; } }

		public ulong IngrPktsCum { get { return ingrPktsCum; } }

		public ulong IngrPktsPer { get { return ingrPktsPer; } }

		public double IngrPktsRate { get { return ingrPktsRate; } }

		public ushort IngrPktsSpct { get { return ingrPktsSpct; } }

		public string IngrPktsThr { get { return ingrPktsThr; } }

		public long IngrPktsTr { get { return ingrPktsTr; } }

		public uint LastCollOffset { get { return lastCollOffset; } }

		public string ModTs { get { return modTs; } }

		public string RepIntvEnd { get { return repIntvEnd; } }

		public string RepIntvStart { get { return repIntvStart; } }


		
        #region ICHILD

		/// <summary>
		/// The cast throws InvalidCastException for a ManagedObject that is not an AciBase, and
		/// nothing is added in that case.
		/// </summary>
		public void AddChild(ManagedObject mo) {
			child.Add((AciBase)mo);
		}
        #endregion


        #region XMLWRITE

		/// <summary>
		/// Uses actrlRuleHitAgHist1w as the element name, the same name given as the second
		/// argument of Meta.
		/// </summary>
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
			WriteXml(w, "actrlRuleHitAgHist1w", option);
		}

		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
			// With Dirty and a clean object nothing is emitted, not even an empty element, so the
			// output simply lacks this node and all of its children.
			if(option == WriteXmlOption.Dirty && !IsDirty()) {
				return;
			}

			w.WriteStartElement(localName);
			// Every attribute is written only when option is All. With any
			// other option, just the bare element and its children are written.
			if(option == WriteXmlOption.All) {
				w.WriteAttributeString("childAction", childAction);
			}
			if(option == WriteXmlOption.All) {
				w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
			}
			if(option == WriteXmlOption.All) {
				w.WriteAttributeString("dn", dn);
			}
			if(option == WriteXmlOption.All) {
				w.WriteAttributeString("egrPktsCum", XmlConvert.ToString(egrPktsCum));
			}
			if(option == WriteXmlOption.All) {
				w.WriteAttributeString("egrPktsPer", XmlConvert.ToString(egrPktsPer));
			}
			if(option == WriteXmlOption.All) {
				w.WriteAttributeString("egrPktsRate", XmlConvert.ToString(egrPktsRate));
			}
			if(option == WriteXmlOption.All) {
				w.WriteAttributeString("egrPktsSpct", XmlConvert.ToString(egrPktsSpct));
			}
			if(option == WriteXmlOption.All) {
				w.WriteAttributeString("egrPktsThr", egrPktsThr);
			}
			if(option == WriteXmlOption.All) {
				w.WriteAttributeString("egrPktsTr", XmlConvert.ToString(egrPktsTr));
			}
			if(option == WriteXmlOption.All) {
				w.WriteAttributeString("index", XmlConvert.ToString(index));
			}
			if(option == WriteXmlOption.All) {
				w.WriteAttributeString("ingrPktsCum", XmlConvert.ToString(ingrPktsCum));
			}
			if(option == WriteXmlOption.All) {
				w.WriteAttributeString("ingrPktsPer", XmlConvert.ToString(ingrPktsPer));
			}
			if(option == WriteXmlOption.All) {
				w.WriteAttributeString("ingrPktsRate", XmlConvert.ToString(ingrPktsRate));
			}
			if(option == WriteXmlOption.All) {
				w.WriteAttributeString("ingrPktsSpct", XmlConvert.ToString(ingrPktsSpct));
			}
			if(option == WriteXmlOption.All) {
				w.WriteAttributeString("ingrPktsThr", ingrPktsThr);
			}
			if(option == WriteXmlOption.All) {
				w.WriteAttributeString("ingrPktsTr", XmlConvert.ToString(ingrPktsTr));
			}
			if(option == WriteXmlOption.All) {
				w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));
			}
			if(option == WriteXmlOption.All) {
				w.WriteAttributeString("modTs", modTs);
			}
			if(option == WriteXmlOption.All) {
				w.WriteAttributeString("repIntvEnd", repIntvEnd);
			}
			if(option == WriteXmlOption.All) {
				w.WriteAttributeString("repIntvStart", repIntvStart);
			}
			if(option == WriteXmlOption.All) {
				// When rn is empty but dn is set, rn is derived by deleting everything up to the
				// last slash outside square brackets. The balancing group d counts open brackets,
				// and the (?(d)(?!)) test rejects a slash inside them. For example,
				// "uni/tn-a/HDactrlRuleHitAg1w-3" gives "HDactrlRuleHitAg1w-3", and
				// "uni/x-[a/b]/y" gives "y" because the slash in [a/b] is skipped. A dn with no
				// slash outside brackets does not match and is written unchanged.
				w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			}
			if(option == WriteXmlOption.All) {
				w.WriteAttributeString("status", status);
			}
			// Children are written after every attribute and before the end tag, so they nest
			// inside this element, and they receive the same option.
			childWriteXml(w, option);
			w.WriteEndElement();
		}
		#endregion

		#region XMLLOAD

		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
			// This must be read before MoveToNextAttribute, because a reader positioned on an
			// attribute reports false. For a self-closing element the saved true is what stops the
			// child loop from reading past it.
			var isEmptyElement = r.IsEmptyElement;
			SetHandle(Acihandle);
			
			// Attributes are handled in document order, so a repeated attribute overwrites the
			// earlier value and a later attribute sees fields set by earlier ones.
			while(r.MoveToNextAttribute()) {
				try {
					switch (r.Name) {
						case  "childAction" :
							childAction = r.Value;
							break;
						case  "cnt" :
							// cnt is a ushort, so text such as "70000" makes ToUInt16 throw an
							// OverflowException. The catch then keeps the raw text in xtraProperty
							// and cnt keeps its previous value.
							cnt = XmlConvert.ToUInt16(r.Value);
							break;
						case  "dn" :
							dn = r.Value;
							break;
						case  "egrPktsCum" :
							egrPktsCum = XmlConvert.ToUInt64(r.Value);
							break;
						case  "egrPktsPer" :
							egrPktsPer = XmlConvert.ToUInt64(r.Value);
							break;
						case  "egrPktsRate" :
							egrPktsRate = XmlConvert.ToDouble(r.Value);
							break;
						case  "egrPktsSpct" :
							egrPktsSpct = XmlConvert.ToUInt16(r.Value);
							break;
						case  "egrPktsThr" :
							egrPktsThr = r.Value;
							break;
						case  "egrPktsTr" :
							egrPktsTr = XmlConvert.ToInt64(r.Value);
							break;
						case  "index" :
							index = XmlConvert.ToUInt16(r.Value);
							break;
						case  "ingrPktsCum" :
							ingrPktsCum = XmlConvert.ToUInt64(r.Value);
							break;
						case  "ingrPktsPer" :
							ingrPktsPer = XmlConvert.ToUInt64(r.Value);
							break;
						case  "ingrPktsRate" :
							ingrPktsRate = XmlConvert.ToDouble(r.Value);
							break;
						case  "ingrPktsSpct" :
							ingrPktsSpct = XmlConvert.ToUInt16(r.Value);
							break;
						case  "ingrPktsThr" :
							ingrPktsThr = r.Value;
							break;
						case  "ingrPktsTr" :
							ingrPktsTr = XmlConvert.ToInt64(r.Value);
							break;
						case  "lastCollOffset" :
							lastCollOffset = XmlConvert.ToUInt32(r.Value);
							break;
						case  "modTs" :
							modTs = r.Value;
							break;
						case  "repIntvEnd" :
							repIntvEnd = r.Value;
							break;
						case  "repIntvStart" :
							repIntvStart = r.Value;
							break;
						case  "rn" :
							// Uses the same dn-stripping regex as WriteXml when the rn attribute
							// is empty. This derivation sees dn only if dn appeared earlier in the
							// attribute list; otherwise dn still holds whatever it held before
							// this call.
							rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
							break;
						case  "status" :
							status = r.Value;
							break;
						default: // Unknown attribute
							// Attributes with no case here are kept as strings, keyed by
							// Utils.FirstCharUpper of the attribute name. If this Add throws, the
							// catch block stores the value by indexer instead.
							xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				}
				catch { // Unknown attribute
					// Reached when a conversion fails on bad format or range, or when the Add
					// above throws. The value is assigned by indexer rather than Add, and the
					// typed field is left as it was, because the exception comes before its
					// assignment.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			// An empty element has no children and no end tag to consume, so returning here keeps
			// the reader from moving on into sibling or parent content.
			if(isEmptyElement) return;
			while(r.Read()) {
				// Treating this EndElement as this element's own close tag relies on each child's
				// LoadFromXml having consumed that child's subtree, as this method does for its
				// own.
				if(r.NodeType == XmlNodeType.EndElement) {
					return;
				}
				// Text, whitespace and comment nodes between children are skipped.
				if(r.NodeType != XmlNodeType.Element) continue;
					// The child is added to the list before it is loaded, so it stays attached
					// even if its own load throws.
					AciBase childMo = ClassFactory.CreateObject(r.Name);
					child.Add(childMo);
					childMo.LoadFromXml(r, Acihandle);
			}
			return;
		}
		#endregion

		#region NAMING

		/// <summary>
		/// Builds the relative name from index alone, matching the HDactrlRuleHitAg1w-{index}
		/// format in Meta. Index 5 gives "HDactrlRuleHitAg1w-5", and the default index 0 gives
		/// "HDactrlRuleHitAg1w-0".
		/// </summary>
		public override string MakeRn() {
			return string.Format("HDactrlRuleHitAg1w-{0}", index.ToString());
		}

		/// <summary>
		/// Returns the fixed text "None" whatever the object's state, because a format string with
		/// no placeholders comes back unchanged.
		/// </summary>
		public string MakePDn() {
			return string.Format("None");
		}
		#endregion

		#region ACCESSPRIV

		/// <summary>
		/// Lists the same three privileges as the array passed to Meta below. The two arrays are
		/// separate objects, so editing one does not change the other.
		/// </summary>
		public static string[] AccessPrivilege = new string[] { "admin", "tenant-epg", "tenant-network-profile" };
		#endregion
		#region METADATA

		#region PROPERTY META

		/// <summary>
		/// Each property meta pairs the C# property name with its XML attribute name and CLR type,
		/// then gives an access type and, for some strings, a regex pattern. The numeric counters
		/// such as Cnt carry no pattern.
		/// </summary>
		public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt",
				"cnt", 
				typeof(ushort),
				_VersionMeta.Version102j, 
				AciPropertyMeta.AccessType.ReadOnly,
				null,
				null,
				null,
				new string[] { },
				new string[] { "0-4294967295" }
			);
		

		/// <summary>
		/// Dn and Rn are the only entries with 0 and 256 in the two positions that are null in
		/// every other property meta.
		/// </summary>
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn",
				"dn", 
				typeof(string),
				_VersionMeta.Version102j, 
				AciPropertyMeta.AccessType.ReadOnly,
				0,
				256,
				null,
				new string[] { },
				new string[] { "0-4294967295" }
			);
		

		public static readonly AciPropertyMeta EgrPktsCumMeta = new AciPropertyMeta("EgrPktsCum",
				"egrPktsCum", 
				typeof(ulong),
				_VersionMeta.Version102j, 
				AciPropertyMeta.AccessType.ReadOnly,
				null,
				null,
				null,
				new string[] { },
				new string[] { "0-4294967295" }
			);
		

		public static readonly AciPropertyMeta EgrPktsPerMeta = new AciPropertyMeta("EgrPktsPer",
				"egrPktsPer", 
				typeof(ulong),
				_VersionMeta.Version102j, 
				AciPropertyMeta.AccessType.ReadOnly,
				null,
				null,
				null,
				new string[] { },
				new string[] { "0-4294967295" }
			);
		

		public static readonly AciPropertyMeta EgrPktsRateMeta = new AciPropertyMeta("EgrPktsRate",
				"egrPktsRate", 
				typeof(double),
				_VersionMeta.Version102j, 
				AciPropertyMeta.AccessType.ReadOnly,
				null,
				null,
				null,
				new string[] { },
				new string[] { "0-4294967295" }
			);
		

		public static readonly AciPropertyMeta EgrPktsSpctMeta = new AciPropertyMeta("EgrPktsSpct",
				"egrPktsSpct", 
				typeof(ushort),
				_VersionMeta.Version102j, 
				AciPropertyMeta.AccessType.ReadOnly,
				null,
				null,
				null,
				new string[] { },
				new string[] { "0-4294967295" }
			);
		

		/// <summary>
		/// The pattern accepts a comma-separated list of up to 58 names from the fixed set, with no
		/// trailing comma after the last one. For example, "cumulativeWarn,rateHigh" matches as one
		/// repeated item followed by the final optional item.
		/// </summary>
		public static readonly AciPropertyMeta EgrPktsThrMeta = new AciPropertyMeta("EgrPktsThr",
				"egrPktsThr", 
				typeof(string),
				_VersionMeta.Version102j, 
				AciPropertyMeta.AccessType.ReadOnly,
				null,
				null,
				@"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",
				new string[] { },
				new string[] { "0-4294967295" }
			);
		

		public static readonly AciPropertyMeta EgrPktsTrMeta = new AciPropertyMeta("EgrPktsTr",
				"egrPktsTr", 
				typeof(long),
				_VersionMeta.Version102j, 
				AciPropertyMeta.AccessType.ReadOnly,
				null,
				null,
				null,
				new string[] { },
				new string[] { "0-4294967295" }
			);
		

		/// <summary>
		/// Index is the only property marked Naming, which fits MakeRn building the relative name
		/// from index.
		/// </summary>
		public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index",
				"index", 
				typeof(ushort),
				_VersionMeta.Version102j, 
				AciPropertyMeta.AccessType.Naming,
				null,
				null,
				null,
				new string[] { },
				new string[] { "0-4294967295" }
			);
		

		public static readonly AciPropertyMeta IngrPktsCumMeta = new AciPropertyMeta("IngrPktsCum",
				"ingrPktsCum", 
				typeof(ulong),
				_VersionMeta.Version102j, 
				AciPropertyMeta.AccessType.ReadOnly,
				null,
				null,
				null,
				new string[] { },
				new string[] { "0-4294967295" }
			);
		

		public static readonly AciPropertyMeta IngrPktsPerMeta = new AciPropertyMeta("IngrPktsPer",
				"ingrPktsPer", 
				typeof(ulong),
				_VersionMeta.Version102j, 
				AciPropertyMeta.AccessType.ReadOnly,
				null,
				null,
				null,
				new string[] { },
				new string[] { "0-4294967295" }
			);
		

		public static readonly AciPropertyMeta IngrPktsRateMeta = new AciPropertyMeta("IngrPktsRate",
				"ingrPktsRate", 
				typeof(double),
				_VersionMeta.Version102j, 
				AciPropertyMeta.AccessType.ReadOnly,
				null,
				null,
				null,
				new string[] { },
				new string[] { "0-4294967295" }
			);
		

		public static readonly AciPropertyMeta IngrPktsSpctMeta = new AciPropertyMeta("IngrPktsSpct",
				"ingrPktsSpct", 
				typeof(ushort),
				_VersionMeta.Version102j, 
				AciPropertyMeta.AccessType.ReadOnly,
				null,
				null,
				null,
				new string[] { },
				new string[] { "0-4294967295" }
			);
		

		/// <summary>
		/// Uses the same allowed-name pattern as EgrPktsThrMeta, written out again in full.
		/// </summary>
		public static readonly AciPropertyMeta IngrPktsThrMeta = new AciPropertyMeta("IngrPktsThr",
				"ingrPktsThr", 
				typeof(string),
				_VersionMeta.Version102j, 
				AciPropertyMeta.AccessType.ReadOnly,
				null,
				null,
				@"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",
				new string[] { },
				new string[] { "0-4294967295" }
			);
		

		public static readonly AciPropertyMeta IngrPktsTrMeta = new AciPropertyMeta("IngrPktsTr",
				"ingrPktsTr", 
				typeof(long),
				_VersionMeta.Version102j, 
				AciPropertyMeta.AccessType.ReadOnly,
				null,
				null,
				null,
				new string[] { },
				new string[] { "0-4294967295" }
			);
		

		public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset",
				"lastCollOffset", 
				typeof(uint),
				_VersionMeta.Version102j, 
				AciPropertyMeta.AccessType.ReadOnly,
				null,
				null,
				null,
				new string[] { },
				new string[] { "0-4294967295" }
			);
		

		/// <summary>
		/// The pattern describes a four-digit year, a month from 01 to 12, a day from 00 to 31, a
		/// 24-hour time with seconds, an optional three-digit fraction and an optional plus-sign
		/// offset. ModTs is the only property here with a non-empty list in the ninth argument,
		/// which holds defaultValue and never.
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs",
				"modTs", 
				typeof(string),
				_VersionMeta.Version102j, 
				AciPropertyMeta.AccessType.ReadOnly,
				null,
				null,
				@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
				new string[] { "defaultValue", "never" },
				new string[] { "0-4294967295" }
			);
		

		/// <summary>
		/// RepIntvEnd and RepIntvStart reuse the ModTs timestamp pattern, but they leave that
		/// ninth-argument list empty.
		/// </summary>
		public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd",
				"repIntvEnd", 
				typeof(string),
				_VersionMeta.Version102j, 
				AciPropertyMeta.AccessType.ReadOnly,
				null,
				null,
				@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
				new string[] { },
				new string[] { "0-4294967295" }
			);
		

		public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart",
				"repIntvStart", 
				typeof(string),
				_VersionMeta.Version102j, 
				AciPropertyMeta.AccessType.ReadOnly,
				null,
				null,
				@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
				new string[] { },
				new string[] { "0-4294967295" }
			);
		

		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn",
				"rn", 
				typeof(string),
				_VersionMeta.Version102j, 
				AciPropertyMeta.AccessType.ReadOnly,
				0,
				256,
				null,
				new string[] { },
				new string[] { "0-4294967295" }
			);
		

		/// <summary>
		/// Status is the only ReadWrite property. Its pattern allows up to three of created,
		/// modified and deleted separated by commas, such as "created,modified".
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status",
				"status", 
				typeof(string),
				_VersionMeta.Version102j, 
				AciPropertyMeta.AccessType.ReadWrite,
				null,
				null,
				@"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
				new string[] { },
				new string[] { "0-4294967295" }
			);
		
		#endregion

		#region MO META
		/// <summary>
		/// Ties the class to its XML element name and rn format, marks it OutputOnly and lists 21
		/// property metas. childAction is read and written by the XML methods but has no entry in
		/// this list.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("ActrlRuleHitAgHist1w", "actrlRuleHitAgHist1w", "HDactrlRuleHitAg1w-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { "admin", "tenant-epg", "tenant-network-profile" }, new AciPropertyMeta[] { CntMeta, DnMeta, EgrPktsCumMeta, EgrPktsPerMeta, EgrPktsRateMeta, EgrPktsSpctMeta, EgrPktsThrMeta, EgrPktsTrMeta, IndexMeta, IngrPktsCumMeta, IngrPktsPerMeta, IngrPktsRateMeta, IngrPktsSpctMeta, IngrPktsThrMeta, IngrPktsTrMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta });
		#endregion
		#endregion
	}
}
