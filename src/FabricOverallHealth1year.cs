/*
 * Models one read-only record of fabric health statistics and carries it to and from XML. The
 * static metadata gives each attribute's name, type, access and allowed pattern, and Meta gathers
 * those entries into one object description. LoadFromXml fills the private fields from an
 * element's attributes and then builds child objects from nested elements. WriteXml reverses this,
 * with an option that writes everything, only the element and its children, or nothing when the
 * object is not dirty. The getters only expose the fields, and ordinary code has no setters, so
 * after loading the values change only through another LoadFromXml.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
using System.Text.RegularExpressions;

using Calranex.Aci;

namespace Calranex.Aci {
	/// <summary>
	/// Fields left out of an XML element keep their defaults: numbers stay 0 and strings stay null.
	/// </summary>
	public class FabricOverallHealth1year : ManagedObject {
		private string childAction;
		private ushort cnt;
		private byte healthAvg;
		private byte healthLast;
		private byte healthMax;
		private byte healthMin;
		private ushort healthSpct;
		private string healthThr;
		/// <summary>
		/// Signed, unlike the other health byte fields, so it can hold negative values from -128 to
		/// 127.
		/// </summary>
		private sbyte healthTr;
		private byte healthTrBase;
		private long healthTtl;
		private uint lastCollOffset;
		private string modTs;
		private string repIntvEnd;
		private string repIntvStart;

		public FabricOverallHealth1year() {
		}

		/// <summary>
		/// Links both ways: it records pMo as the parent and adds this object to pMo's children, so
		/// pMo must not be null.
		/// </summary>
		public FabricOverallHealth1year(ManagedObject pMo) {
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		/// <summary>
		/// Shared and mutable, because it is a static array that is not readonly.
		/// </summary>
		public static string[] AccessPrivilege = new string[] { "admin", };
		public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,  new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,  new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta HealthAvgMeta = new AciPropertyMeta("HealthAvg", "healthAvg", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,  new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta HealthLastMeta = new AciPropertyMeta("HealthLast", "healthLast", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,  new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta HealthMaxMeta = new AciPropertyMeta("HealthMax", "healthMax", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,  new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta HealthMinMeta = new AciPropertyMeta("HealthMin", "healthMin", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,  new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta HealthSpctMeta = new AciPropertyMeta("HealthSpct", "healthSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,  new string[] {}, new string[] {"0-4294967295"});
		/// <summary>
		/// The pattern describes a comma-separated list of up to 58 tokens from the fixed set: up
		/// to 57 tokens that each end in a comma, then an optional last token without one. For
		/// example, "maxCrit,avgLow" matches "maxCrit," once and then "avgLow".
		/// </summary>
		public static readonly AciPropertyMeta HealthThrMeta = new AciPropertyMeta("HealthThr", "healthThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta HealthTrMeta = new AciPropertyMeta("HealthTr", "healthTr", typeof(sbyte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,  new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta HealthTrBaseMeta = new AciPropertyMeta("HealthTrBase", "healthTrBase", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,  new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta HealthTtlMeta = new AciPropertyMeta("HealthTtl", "healthTtl", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,  new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,  new string[] {}, new string[] {"0-4294967295"});
		/// <summary>
		/// The shape is a four-digit year, a month from 01 to 12, a day matched as 30–31 or
		/// [0-2][0-9], a 24-hour time, an optional three-digit fraction and an optional offset that
		/// may only start with "+". "defaultValue" and "never" are listed as special values.
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",  new string[] {"defaultValue",  "never"}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",  new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",  new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,  new string[] {}, new string[] {"0-4294967295"});
		/// <summary>
		/// Status is the only property marked ReadWrite. Its pattern allows up to three of created,
		/// modified and deleted, separated by commas.
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",  new string[] {}, new string[] {"0-4294967295"});
		/// <summary>
		/// Marks the object as OutputOnly with the 17 property metas in this order. childAction is
		/// written to XML but has no entry in this list.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("FabricOverallHealth1year", "fabricOverallHealth1year", "CDfabricOverallHealth1year", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin"}, new AciPropertyMeta[] {CntMeta, DnMeta, HealthAvgMeta, HealthLastMeta, HealthMaxMeta, HealthMinMeta, HealthSpctMeta, HealthThrMeta, HealthTrMeta, HealthTrBaseMeta, HealthTtlMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta});

		//KNOWN TYPE CONSTANTS
		private const uint FLD_MASK0 = 0xF;

		/// <summary>
		/// Visible only to derived types and to code in the same assembly. The value comes only
		/// from the childAction attribute.
		/// </summary>
		protected internal string ChildAction {
			get { return childAction; }
		}

		//KNOWN TYPE : Number
		public ushort Cnt {
			get { return cnt; }
		}

		//KNOWN TYPE : Number
		public byte HealthAvg {
			get { return healthAvg; }
		}

		//KNOWN TYPE : Number
		public byte HealthLast {
			get { return healthLast; }
		}

		//KNOWN TYPE : Number
		public byte HealthMax {
			get { return healthMax; }
		}

		//KNOWN TYPE : Number
		public byte HealthMin {
			get { return healthMin; }
		}

		//KNOWN TYPE : Number
		public ushort HealthSpct {
			get { return healthSpct; }
		}

		//KNOWN TYPE : Enum
		public string HealthThr {
			get { return healthThr; }
		}

		//KNOWN TYPE : Number
		public sbyte HealthTr {
			get { return healthTr; }
		}

		//KNOWN TYPE : Number
		public byte HealthTrBase {
			get { return healthTrBase; }
		}

		//KNOWN TYPE : Number
		public long HealthTtl {
			get { return healthTtl; }
		}

		//KNOWN TYPE : Number
		public uint LastCollOffset {
			get { return lastCollOffset; }
		}

		//KNOWN TYPE : String
		public string ModTs {
			get { return modTs; }
		}

		//KNOWN TYPE : String
		public string RepIntvEnd {
			get { return repIntvEnd; }
		}

		//KNOWN TYPE : String
		public string RepIntvStart {
			get { return repIntvStart; }
		}

		/// <summary>
		/// Assigns FLD_MASK0 to dirtyMask0 outright instead of OR-ing bits into it, so whatever the
		/// mask held before is replaced.
		/// </summary>
		public override void MarkDirty() {
			dirtyMask0 = FLD_MASK0;
		}

		//BEGIN GENERIC ADD child
		public void AddChild(ManagedObject mo){
			// Unlike the parent-taking constructor, this does not set mo's parent. It only appends
			// mo to this object's child list.
			child.Add(mo); 
		}
		//END GENERIC ADD child

		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
			// Supplies the element name used when no name is given.
			WriteXml(w, "fabricOverallHealth1year", option);
		}

		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
			// In Dirty mode a clean object writes nothing at all, and that includes its children.
			if((option == WriteXmlOption.Dirty) && !IsDirty()) return;
			w.WriteStartElement(localName);
			// Attributes are written only for All. Any other option that gets this far writes a
			// bare element that wraps the children.
			if(option == WriteXmlOption.All) {
				w.WriteAttributeString("childAction", childAction);
				// XmlConvert formats numbers without regard to culture, which matches the
				// XmlConvert parsing in LoadFromXml.
				w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
				w.WriteAttributeString("dn", dn);
				w.WriteAttributeString("healthAvg", XmlConvert.ToString(healthAvg));
				w.WriteAttributeString("healthLast", XmlConvert.ToString(healthLast));
				w.WriteAttributeString("healthMax", XmlConvert.ToString(healthMax));
				w.WriteAttributeString("healthMin", XmlConvert.ToString(healthMin));
				w.WriteAttributeString("healthSpct", XmlConvert.ToString(healthSpct));
				w.WriteAttributeString("healthThr", healthThr);
				w.WriteAttributeString("healthTr", XmlConvert.ToString(healthTr));
				w.WriteAttributeString("healthTrBase", XmlConvert.ToString(healthTrBase));
				w.WriteAttributeString("healthTtl", XmlConvert.ToString(healthTtl));
				w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));
				w.WriteAttributeString("modTs", modTs);
				w.WriteAttributeString("repIntvEnd", repIntvEnd);
				w.WriteAttributeString("repIntvStart", repIntvStart);
				// When rn is empty and dn is set, rn is derived from dn. The balancing group
				// pushes on "[" and pops on "]", and (?(d)(?!)) rejects any prefix whose brackets
				// are still open. Greedy matching then removes everything up to the last "/"
				// outside brackets. For example, "a/x[p/q]" fails at the "/" inside the brackets,
				// falls back to "a/", and gives "x[p/q]".
				w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
				w.WriteAttributeString("status", status);
			}

			// Children are written after the attributes and before the end tag, and they receive
			// the same option.
			childWriteXml(w, option);
			w.WriteEndElement();

		}

		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
			// Read while the reader is still on the element node, because the attribute loop below
			// moves the reader onto attribute nodes.
			var isEmpty = r.IsEmptyElement;
			SetHandle(Acihandle);
			// Attributes are handled in document order, and each one overwrites whatever that
			// field held before.
			while(r.MoveToNextAttribute()){
				try{
					switch(r.Name){
						case "childAction":
							childAction = r.Value;
							break;
						case "cnt":
							// Values that are malformed or out of range throw. For example, cnt
							// "70000" overflows ushort, so the catch below stores the raw text and
							// cnt keeps its previous value.
							cnt = XmlConvert.ToUInt16(r.Value);
							break;
						case "dn":
							dn = r.Value;
							break;
						case "healthAvg":
							healthAvg = XmlConvert.ToByte(r.Value);
							break;
						case "healthLast":
							healthLast = XmlConvert.ToByte(r.Value);
							break;
						case "healthMax":
							healthMax = XmlConvert.ToByte(r.Value);
							break;
						case "healthMin":
							healthMin = XmlConvert.ToByte(r.Value);
							break;
						case "healthSpct":
							healthSpct = XmlConvert.ToUInt16(r.Value);
							break;
						case "healthThr":
							healthThr = r.Value;
							break;
						case "healthTr":
							healthTr = XmlConvert.ToSByte(r.Value);
							break;
						case "healthTrBase":
							healthTrBase = XmlConvert.ToByte(r.Value);
							break;
						case "healthTtl":
							healthTtl = XmlConvert.ToInt64(r.Value);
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
							// Deriving rn depends on dn having been read already. If an empty rn
							// comes before dn in the element, rn stays empty.
							rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
							break;
						case "status":
							status = r.Value;
							break;
						default:
							// Names this class does not recognise are kept in xtraProperty under
							// Utils.FirstCharUpper(r.Name) rather than dropped.
							xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				}catch{
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}

			// A self-closing element has no content or end tag to read, so the method returns
			// straight after the attributes.
			if(isEmpty) return;
			while(r.Read()){
				// Each child's LoadFromXml reads its own subtree, so the first EndElement reached
				// here closes this element and ends the loop.
				if(r.NodeType == XmlNodeType.EndElement) break;
				// Text, whitespace and comments between child elements are skipped.
				if(r.NodeType != XmlNodeType.Element) continue;
				AciBase a = ClassFactory.CreateObject(r.Name);
				// The child is added to the list before it loads, and it receives the same handle.
				child.Add(a);
				a.LoadFromXml(r,Acihandle);
			}

		}

		public string MakePDn() {
			// string.Format with no arguments returns the format string as it is, so the parent DN
			// is always "topology".
			return string.Format("topology");
		}

		/// <summary>
		/// Static, so all instances share it. It starts as null.
		/// </summary>
		static Dictionary<string, int> propertyIndex = null;
	}
}
