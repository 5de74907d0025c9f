/*
 * Holds one read-only record of overall fabric health statistics and moves it to and from XML.
 * LoadFromXml copies each attribute into a typed private field, puts unknown or unparsable
 * attributes into xtraProperty, and then builds nested child objects through ClassFactory.
 * WriteXml writes the same attributes back and then the children. The static AciPropertyMeta
 * entries give each property's wire name, type, access and allowed pattern, and Meta collects them
 * into one class description.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization.Json;
using System.Text.RegularExpressions;
using System.Web;

namespace Calranex.Aci {
	public class FabricOverallHealth1d : ManagedObject {
		public FabricOverallHealth1d() {
		}

		/// <summary>
		/// Sets the parent first and then registers with it, so the object is already linked when
		/// the parent's child list receives it.
		/// </summary>
		public FabricOverallHealth1d(ManagedObject pMo) {
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		/// <summary>
		/// Assigns the whole first dirty word instead of OR-ing bits into it, so any other bits
		/// previously set in dirtyMask0 are cleared and exactly the bits of FLD_MASK0 remain.
		/// </summary>
		public override void MarkDirty() {
			dirtyMask0 = FLD_MASK0;
		}
		/// <summary>
		/// ChildAction is read and written in XML like the other attributes, but it has no entry in
		/// the property list of Meta.
		/// </summary>
		protected internal string ChildAction {
			get {
				return this.childAction;
			}
		}

		/// <summary>
		/// Every property below is get-only over a private field, and only LoadFromXml assigns
		/// those fields, so the values can come only from parsed XML.
		/// </summary>
		public ushort Cnt {
			get {
				return this.cnt;
			}
		}

		public byte HealthAvg {
			get {
				return this.healthAvg;
			}
		}

		public byte HealthLast {
			get {
				return this.healthLast;
			}
		}

		public byte HealthMax {
			get {
				return this.healthMax;
			}
		}

		public byte HealthMin {
			get {
				return this.healthMin;
			}
		}

		public ushort HealthSpct {
			get {
				return this.healthSpct;
			}
		}

		public string HealthThr {
			get {
				return this.healthThr;
			}
		}

		public sbyte HealthTr {
			get {
				return this.healthTr;
			}
		}

		public byte HealthTrBase {
			get {
				return this.healthTrBase;
			}
		}

		public long HealthTtl {
			get {
				return this.healthTtl;
			}
		}

		public uint LastCollOffset {
			get {
				return this.lastCollOffset;
			}
		}

		public string ModTs {
			get {
				return this.modTs;
			}
		}

		public string RepIntvEnd {
			get {
				return this.repIntvEnd;
			}
		}

		public string RepIntvStart {
			get {
				return this.repIntvStart;
			}
		}

		private string childAction;
		private ushort cnt;
		private byte healthAvg;
		private byte healthLast;
		private byte healthMax;
		private byte healthMin;
		private ushort healthSpct;
		private string healthThr;
		/// <summary>
		/// Unlike the other health fields, this one is signed and is parsed with ToSByte, so it can
		/// hold values from -128 to 127.
		/// </summary>
		private sbyte healthTr;
		private byte healthTrBase;
		private long healthTtl;
		private uint lastCollOffset;
		private string modTs;
		private string repIntvEnd;
		private string repIntvStart;
		/// <summary>
		/// Binary 1111, which sets the four lowest bits of the first dirty word.
		/// </summary>
		private const UInt32 FLD_MASK0 = 15u;
		public static String[] AccessPrivilege = new String[]{"admin"};
		/// <summary>
		/// Every property meta here is ReadOnly except StatusMeta, which is ReadWrite. Dn and Rn
		/// are the only entries that carry the 0 and 256 length arguments.
		/// </summary>
		public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta HealthAvgMeta = new AciPropertyMeta("HealthAvg", "healthAvg", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta HealthLastMeta = new AciPropertyMeta("HealthLast", "healthLast", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta HealthMaxMeta = new AciPropertyMeta("HealthMax", "healthMax", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta HealthMinMeta = new AciPropertyMeta("HealthMin", "healthMin", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta HealthSpctMeta = new AciPropertyMeta("HealthSpct", "healthSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
		/// <summary>
		/// The pattern accepts a comma-separated list of names from the fixed set, with up to 57
		/// comma-terminated items and one optional final item. For example, "maxCrit,avgWarn"
		/// matches as "maxCrit," from the repeated group followed by "avgWarn".
		/// </summary>
		public static readonly AciPropertyMeta HealthThrMeta = new AciPropertyMeta("HealthThr", "healthThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta HealthTrMeta = new AciPropertyMeta("HealthTr", "healthTr", typeof(sbyte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta HealthTrBaseMeta = new AciPropertyMeta("HealthTrBase", "healthTrBase", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta HealthTtlMeta = new AciPropertyMeta("HealthTtl", "healthTtl", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
		/// <summary>
		/// Accepts a four-digit year, month 01-12, day 00-31, a 'T', hour 00-23, minutes, seconds,
		/// optional three-digit milliseconds and an optional +hh:mm offset. ModTs also lists
		/// "defaultValue" and "never" as named values.
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue","never"}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
		/// <summary>
		/// Accepts up to three of created, modified and deleted, joined by commas, such as
		/// "created,modified".
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});

		/// <summary>
		/// Marks the class as OutputOnly with an empty first name list and an admin privilege. It
		/// gathers all seventeen property metas, which include Dn, Rn and Status but not
		/// ChildAction.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("FabricOverallHealth1d", "fabricOverallHealth1d", "CDfabricOverallHealth1d", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]
		{
		}, new string[]{"admin"}, new AciPropertyMeta[]{CntMeta, DnMeta, HealthAvgMeta, HealthLastMeta, HealthMaxMeta, HealthMinMeta, HealthSpctMeta, HealthThrMeta, HealthTrMeta, HealthTrBaseMeta, HealthTtlMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta});
		private static System.Collections.Generic.Dictionary<string, int> propertyIndex;
		/// <summary>
		/// The cast to AciBase throws InvalidCastException at runtime if the given object is not an
		/// AciBase.
		/// </summary>
		public void AddChild(ManagedObject mo) {
			this.child.Add((AciBase)mo);
		}
		/// <summary>
		/// Uses "fabricOverallHealth1d" as the element name, which matches the second name given to
		/// Meta.
		/// </summary>
		public override void WriteXml(System.Xml.XmlWriter w,WriteXmlOption option = Calranex.Aci.WriteXmlOption.All) {
			WriteXml(w, "fabricOverallHealth1d", option);
		}

		public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = Calranex.Aci.WriteXmlOption.All) {
			// With the Dirty option, a clean object writes nothing at all, not even an empty
			// element. A dirty object writes the element with no attributes, because every
			// attribute line below is guarded by All, and then writes its children.
			if ((option == Calranex.Aci.WriteXmlOption.Dirty) && !IsDirty()) {
				return;
			}
			w.WriteStartElement(localName);
			if(option == Calranex.Aci.WriteXmlOption.All) w.WriteAttributeString("childAction", this.childAction);
			if(option == Calranex.Aci.WriteXmlOption.All) w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(this.cnt));
			if(option == Calranex.Aci.WriteXmlOption.All) w.WriteAttributeString("dn", this.dn);
			if(option == Calranex.Aci.WriteXmlOption.All) w.WriteAttributeString("healthAvg", System.Xml.XmlConvert.ToString(this.healthAvg));
			if(option == Calranex.Aci.WriteXmlOption.All) w.WriteAttributeString("healthLast", System.Xml.XmlConvert.ToString(this.healthLast));
			if(option == Calranex.Aci.WriteXmlOption.All) w.WriteAttributeString("healthMax", System.Xml.XmlConvert.ToString(this.healthMax));
			if(option == Calranex.Aci.WriteXmlOption.All) w.WriteAttributeString("healthMin", System.Xml.XmlConvert.ToString(this.healthMin));
			if(option == Calranex.Aci.WriteXmlOption.All) w.WriteAttributeString("healthSpct", System.Xml.XmlConvert.ToString(this.healthSpct));
			if(option == Calranex.Aci.WriteXmlOption.All) w.WriteAttributeString("healthThr", this.healthThr);
			if(option == Calranex.Aci.WriteXmlOption.All) w.WriteAttributeString("healthTr", System.Xml.XmlConvert.ToString(this.healthTr));
			if(option == Calranex.Aci.WriteXmlOption.All) w.WriteAttributeString("healthTrBase", System.Xml.XmlConvert.ToString(this.healthTrBase));
			if(option == Calranex.Aci.WriteXmlOption.All) w.WriteAttributeString("healthTtl", System.Xml.XmlConvert.ToString(this.healthTtl));
			if(option == Calranex.Aci.WriteXmlOption.All) w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(this.lastCollOffset));
			if(option == Calranex.Aci.WriteXmlOption.All) w.WriteAttributeString("modTs", this.modTs);
			if(option == Calranex.Aci.WriteXmlOption.All) w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
			if(option == Calranex.Aci.WriteXmlOption.All) w.WriteAttributeString("repIntvStart", this.repIntvStart);
			// When rn is empty but dn is set, the regex removes everything up to the last '/' that
			// lies outside square brackets. Each '[' pushes the balancing group d and each ']'
			// pops it, and (?(d)(?!)) rejects a slash while a bracket is still open. For example,
			// "a/b-[c/d]" becomes "b-[c/d]".
			if(option == Calranex.Aci.WriteXmlOption.All) w.WriteAttributeString("rn", ((string.IsNullOrEmpty(this.rn) && !(string.IsNullOrEmpty(this.dn))) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn));
			if(option == Calranex.Aci.WriteXmlOption.All) w.WriteAttributeString("status", this.status);
			childWriteXml(w, option);
			w.WriteEndElement();
		}
		public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle =null) {
			// IsEmptyElement has to be read while the reader is still on the element, because once
			// MoveToNextAttribute moves it onto an attribute the property reports false.
			var isEmptyElement = r.IsEmptyElement;
			SetHandle(Acihandle);
			// Each attribute is handled on its own inside a try block, so one bad value does not
			// stop the rest from loading.
			while (r.MoveToNextAttribute()) {
				try {
					switch (r.Name) {
						case "childAction":
 							this.childAction = r.Value;
							break;
						case "cnt":
 							// XmlConvert throws on text that is not a number or is out of range.
 							// For example, cnt="70000" overflows ushort, the catch stores "70000"
 							// in xtraProperty under the key made from "cnt", and the cnt field
 							// keeps its previous value.
 							this.cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
							break;
						case "dn":
 							this.dn = r.Value;
							break;
						case "healthAvg":
 							this.healthAvg = System.Xml.XmlConvert.ToByte(r.Value);
							break;
						case "healthLast":
 							this.healthLast = System.Xml.XmlConvert.ToByte(r.Value);
							break;
						case "healthMax":
 							this.healthMax = System.Xml.XmlConvert.ToByte(r.Value);
							break;
						case "healthMin":
 							this.healthMin = System.Xml.XmlConvert.ToByte(r.Value);
							break;
						case "healthSpct":
 							this.healthSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
							break;
						case "healthThr":
 							this.healthThr = r.Value;
							break;
						case "healthTr":
 							this.healthTr = System.Xml.XmlConvert.ToSByte(r.Value);
							break;
						case "healthTrBase":
 							this.healthTrBase = System.Xml.XmlConvert.ToByte(r.Value);
							break;
						case "healthTtl":
 							this.healthTtl = System.Xml.XmlConvert.ToInt64(r.Value);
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
 							// Deriving rn from dn only works if the dn attribute comes before rn
 							// in the element. If rn comes first, dn may still be unset and an
 							// empty rn stays empty.
 							this.rn = ((string.IsNullOrEmpty (r.Value) && !(string.IsNullOrEmpty(this.dn))) ? System.Text.RegularExpressions.Regex.Replace(this.dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : r.Value);
							break;
						case "status":
 							this.status = r.Value;
							break;
						default :
							// The key is the attribute name passed through Utils.FirstCharUpper.
							// If Add throws, for instance on a key already present, the catch
							// falls back to indexer assignment and overwrites the value.
							this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				} catch(Exception e) {this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;}
			}
			// A self-closed element has no content and no end tag. Returning here stops the loop
			// below from reading into the content that follows this element.
			if (isEmptyElement) {
				return;
			}
 
			// Depends on each child's LoadFromXml consuming its own subtree, including its end
			// tag. That way the first EndElement seen here belongs to this element, and text,
			// whitespace and comments are skipped.
			while (r.Read()) {
				if (r.NodeType == System.Xml.XmlNodeType.EndElement) {
					break;
				}
				if (r.NodeType != System.Xml.XmlNodeType.Element) {
					continue;
				}
				// The element name picks the concrete type through ClassFactory. The child is
				// added before it loads, and it receives the same handle.
				AciBase mo  = ClassFactory.CreateObject(r.Name);
				this.child.Add(mo);
				mo.LoadFromXml(r, Acihandle);
			}
		}
		/// <summary>
		/// With no format arguments, String.Format returns "topology" unchanged. The parent DN is
		/// therefore fixed and does not depend on dn, rn or any other state of the instance.
		/// </summary>
		public string MakePDn() {
			String pDn = String.Format("topology");
			return pDn;
		}
	}	
}
