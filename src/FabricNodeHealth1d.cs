/*
 * Holds one read-only set of health statistics that arrives as an XML element. Each parsed
 * attribute is exposed through a getter, and the same attributes can be written back out.
 * LoadFromXml fills the private fields from attributes and keeps values it cannot parse in
 * xtraProperty. It then builds nested child objects through ClassFactory until it reaches its end
 * tag. WriteXml does the reverse: it emits attributes only for the All option and then hands the
 * children to childWriteXml. The static metadata fields describe each property, and both
 * directions derive rn from dn with the same bracket-aware regex when rn is empty.
 */
using System;
using System.Collections.Generic;

namespace Calranex.Aci {
	public class FabricNodeHealth1d : ManagedObject {
		private string childAction;
		private ushort cnt;
		private byte healthAvg;
		private byte healthLast;
		private byte healthMax;
		private byte healthMin;
		private ushort healthSpct;
		private string healthThr;
		/// <summary>
		/// The only signed statistic; it is parsed with ToSByte, so accepted values run from -128
		/// to 127.
		/// </summary>
		private sbyte healthTr;
		private byte healthTrBase;
		/// <summary>
		/// The widest numeric field, parsed as a signed 64-bit value.
		/// </summary>
		private long healthTtl;
		private uint lastCollOffset;
		private string modTs;
		private string repIntvEnd;
		private string repIntvStart;
		/// <summary>
		/// Bit pattern that MarkDirty copies into dirtyMask0.
		/// </summary>
		private const uint FLD_MASK0 = 0xfu;
		private static Dictionary<string, int> propertyIndexMap=null;
		public static string[] AccessPrivilege = new string[] {
			"admin"
		};

		public FabricNodeHealth1d() {
		}

		/// <summary>
		/// Links both ways: it records pMo as the parent and also registers this object in pMo's
		/// children, so building a child needs only this constructor call.
		/// </summary>
		public FabricNodeHealth1d(ManagedObject pMo) {
			this.SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		/// <summary>
		/// Assigns rather than ORs, so dirtyMask0 ends up exactly equal to FLD_MASK0 whatever bits
		/// it held before.
		/// </summary>
		public override void MarkDirty() {
			dirtyMask0 = FLD_MASK0;
		}

		/// <summary>
		/// Unlike the other getters this one is protected internal, and childAction has no
		/// AciPropertyMeta entry, yet LoadFromXml reads it and WriteXml writes it.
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

		public byte HealthAvg {
			get {
				return healthAvg;
			}
		}

		public byte HealthLast {
			get {
				return healthLast;
			}
		}

		public byte HealthMax {
			get {
				return healthMax;
			}
		}

		public byte HealthMin {
			get {
				return healthMin;
			}
		}

		public ushort HealthSpct {
			get {
				return healthSpct;
			}
		}

		public string HealthThr {
			get {
				return healthThr;
			}
		}

		public sbyte HealthTr {
			get {
				return healthTr;
			}
		}

		public byte HealthTrBase {
			get {
				return healthTrBase;
			}
		}

		public long HealthTtl {
			get {
				return healthTtl;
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
		/// The cast throws InvalidCastException when mo is not an AciBase, because child holds
		/// AciBase items.
		/// </summary>
		public void AddChild(ManagedObject mo) {
			this.child.Add((AciBase)mo);
		}


		/// <summary>
		/// Each descriptor pairs a property name with its XML attribute name and CLR type; every
		/// one except StatusMeta is ReadOnly.
		/// </summary>
		public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta HealthAvgMeta = new AciPropertyMeta("HealthAvg", "healthAvg", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta HealthLastMeta = new AciPropertyMeta("HealthLast", "healthLast", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta HealthMaxMeta = new AciPropertyMeta("HealthMax", "healthMax", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta HealthMinMeta = new AciPropertyMeta("HealthMin", "healthMin", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta HealthSpctMeta = new AciPropertyMeta("HealthSpct", "healthSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		/// <summary>
		/// Accepts a comma-separated list of the named threshold flags: up to 57 items each
		/// followed by a comma, then at most one final item.
		/// </summary>
		public static readonly AciPropertyMeta HealthThrMeta = new AciPropertyMeta("HealthThr", "healthThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta HealthTrMeta = new AciPropertyMeta("HealthTr", "healthTr", typeof(sbyte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta HealthTrBaseMeta = new AciPropertyMeta("HealthTrBase", "healthTrBase", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta HealthTtlMeta = new AciPropertyMeta("HealthTtl", "healthTtl", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		/// <summary>
		/// Timestamp pattern of year-month-dayThour:minute:second, with optional three-digit
		/// fractional seconds and an optional +hh:mm offset.
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
		/// <summary>
		/// The only ReadWrite property; its pattern allows up to three comma-separated values from
		/// created, modified and deleted.
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

		/// <summary>
		/// Bundles the class name, the XML element name and all seventeen property descriptors
		/// listed below.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("FabricNodeHealth1d", "fabricNodeHealth1d", "CDfabricNodeHealth1d", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {
			"admin"
		}, new AciPropertyMeta[] {
			CntMeta,
			DnMeta,
			HealthAvgMeta,
			HealthLastMeta,
			HealthMaxMeta,
			HealthMinMeta,
			HealthSpctMeta,
			HealthThrMeta,
			HealthTrMeta,
			HealthTrBaseMeta,
			HealthTtlMeta,
			LastCollOffsetMeta,
			ModTsMeta,
			RepIntvEndMeta,
			RepIntvStartMeta,
			RnMeta,
			StatusMeta
		});

		/// <summary>
		/// Fixes the element name so that callers who do not choose one get the name LoadFromXml
		/// sees for this class.
		/// </summary>
		public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
			WriteXml(w, "fabricNodeHealth1d", option);
		}

		public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
			// With Dirty, a clean object writes nothing at all, not even an empty element; a dirty
			// one still gets its element written.
			if ((option == WriteXmlOption.Dirty) && !IsDirty()) {
				return;
			}
			w.WriteStartElement(localName);
			// Every attribute is gated on All. Any other option, Dirty included, therefore writes
			// only the element tag and its children.
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("childAction", childAction);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(cnt));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("dn", dn);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("healthAvg", System.Xml.XmlConvert.ToString(healthAvg));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("healthLast", System.Xml.XmlConvert.ToString(healthLast));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("healthMax", System.Xml.XmlConvert.ToString(healthMax));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("healthMin", System.Xml.XmlConvert.ToString(healthMin));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("healthSpct", System.Xml.XmlConvert.ToString(healthSpct));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("healthThr", healthThr);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("healthTr", System.Xml.XmlConvert.ToString(healthTr));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("healthTrBase", System.Xml.XmlConvert.ToString(healthTrBase));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("healthTtl", System.Xml.XmlConvert.ToString(healthTtl));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(lastCollOffset));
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
				// When rn is empty, it is rebuilt by deleting everything in dn up to the last '/'
				// that sits outside square brackets. For example, dn "a/b[x/y]/c" gives "c", and
				// dn "a/b[x/y]" gives "b[x/y]". If dn has no such slash, the regex does not match
				// and dn is written whole.
				w.WriteAttributeString("rn", ((String.IsNullOrEmpty(rn)) && (!String.IsNullOrEmpty(dn)) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("status", status);
			}
			// Children follow all attributes and precede the end tag, because XmlWriter accepts
			// attributes only before any child content.
			this.childWriteXml(w, option);
			w.WriteEndElement();
		}

		public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null) {
			// Read before moving to attributes. Once the reader sits on an attribute,
			// IsEmptyElement no longer describes the element.
			bool empty = r.IsEmptyElement;
			this.SetHandle(Acihandle);
			while (r.MoveToNextAttribute()) {
				// A conversion failure in any typed case leaves that field at its previous value
				// and diverts the raw text to the catch below.
				try {
					switch (r.Name) {
						case "childAction":
							childAction = r.Value;
							break;
						case "cnt":
							// For example, "70000" overflows UInt16, so cnt stays unchanged and
							// "70000" is stored under the key "Cnt" in xtraProperty.
							cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
							break;
						case "dn":
							dn = r.Value;
							break;
						 case "healthAvg":
							healthAvg = System.Xml.XmlConvert.ToByte(r.Value);
							break;
						case "healthLast":
							healthLast = System.Xml.XmlConvert.ToByte(r.Value);
							break;
						case "healthMax":
							healthMax = System.Xml.XmlConvert.ToByte(r.Value);
							break;
						case "healthMin":
							healthMin = System.Xml.XmlConvert.ToByte(r.Value);
							break;
						case "healthSpct":
							healthSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
							break;
						case "healthThr":
							healthThr = r.Value;
							break;
						case "healthTr":
							healthTr = System.Xml.XmlConvert.ToSByte(r.Value);
							break;
						case "healthTrBase":
							healthTrBase = System.Xml.XmlConvert.ToByte(r.Value);
							break;
						case "healthTtl":
							healthTtl = System.Xml.XmlConvert.ToInt64(r.Value);
							break;
						case "lastCollOffset":
							lastCollOffset = System.Xml.XmlConvert.ToUInt32(r.Value);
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
							// The derivation uses dn as already read. It only produces a value
							// from dn when the dn attribute comes earlier in the element or dn was
							// set before the call.
							rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
							break;
						case "status":
							status = r.Value;
							break;
						default:
							// Unknown attributes are kept under their name with the first letter
							// capitalised, so they survive a load without matching a field.
							this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				} catch (Exception) {
					// Assigns through the indexer, so the raw value replaces any entry already
					// stored under the same key instead of failing a second time.
					this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			// A self-closing element has no children and no end tag, so reading further would
			// consume the parent's nodes.
			if (empty) {
				return;
			}
			// Stops at the first EndElement. This works only because each child's LoadFromXml
			// consumes everything up to its own end tag, leaving this element's end tag as the
			// next one seen here.
			while (r.Read()) {
				if (r.NodeType == System.Xml.XmlNodeType.EndElement) {
					return;
				}
				// Text, whitespace and comments between children are skipped.
				if (r.NodeType != System.Xml.XmlNodeType.Element) {
					continue;
				}
				// The child is added to child before it loads, so it is attached even if its own
				// loading stops partway.
				AciBase childMo = ClassFactory.CreateObject(r.Name);
				this.child.Add(childMo);
				childMo.LoadFromXml(r, Acihandle);
			}
		}

		/// <summary>
		/// Always returns the fixed string "sys", whatever dn or the parent holds.
		/// </summary>
		public string MakePDn() {
			return String.Format("sys");
		}
	}
}
