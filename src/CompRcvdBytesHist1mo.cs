using System;
using System.Xml;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Text.RegularExpressions;
namespace Calranex.Aci{
	/// <summary>
	/// One month of received-byte usage history: count, average, min, max, trend, spread and
	/// threshold state. Metadata marks it output-only with admin access, so every value comes from
	/// the controller.
	/// </summary>
	public class CompRcvdBytesHist1mo : ManagedObject {
		// Privileges info
		
		public static string[] AccessPrivilege = new string[]{
 			"admin",
		};
		public  CompRcvdBytesHist1mo()  {
		}
		
		/// <summary>
		/// Links both ways: this object records its parent, and the parent lists this object among
		/// its children.
		/// </summary>
		public   CompRcvdBytesHist1mo(ManagedObject pMo) {
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
		private string childAction;
		
		protected internal string ChildAction { get { return childAction; } }
		private ushort cnt;
		
		public ushort Cnt { get { return cnt; } }
		public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{
		}, new string[]{
 			"0-4294967295", 
  		}
	);
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{
		}, new string[]{
 			"0-4294967295", 
  		}
	);
		private ushort index;
		
		public ushort Index { get { return index; } }
		/// <summary>
		/// Index is the naming property, so two records under the same parent must differ in it.
		/// </summary>
		public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[]{
		}, new string[]{
 			"0-4294967295", 
  		}
	);
		private uint lastCollOffset;
		
		public uint LastCollOffset { get { return lastCollOffset; } }
		public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{
		}, new string[]{
 			"0-4294967295", 
  		}
	);
		private string modTs;
		
		public string ModTs { get { return modTs; } }
		/// <summary>
		/// Besides a timestamp of the form "2020-01-31T23:59:59.000+00:00", the value "never" is
		/// listed as a default.
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{
 			"defaultValue", 
 			 "never", 
  		}, new string[]{
 			"0-4294967295", 
  		}
	);
		private string repIntvEnd;
		
		public string RepIntvEnd { get { return repIntvEnd; } }
		public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{
		}, new string[]{
 			"0-4294967295", 
  		}
	);
		private string repIntvStart;
		
		public string RepIntvStart { get { return repIntvStart; } }
		public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{
		}, new string[]{
 			"0-4294967295", 
  		}
	);
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{
		}, new string[]{
 			"0-4294967295", 
  		}
	);
		/// <summary>
		/// Accepts up to three comma-separated states, such as "created,modified".
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{
		}, new string[]{
 			"0-4294967295", 
  		}
	);
		private ulong usageAvg;
		
		public ulong UsageAvg { get { return usageAvg; } }
		public static readonly AciPropertyMeta UsageAvgMeta = new AciPropertyMeta("UsageAvg", "usageAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{
		}, new string[]{
 			"0-4294967295", 
  		}
	);
		private ulong usageMax;
		
		public ulong UsageMax { get { return usageMax; } }
		public static readonly AciPropertyMeta UsageMaxMeta = new AciPropertyMeta("UsageMax", "usageMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{
		}, new string[]{
 			"0-4294967295", 
  		}
	);
		private ulong usageMin;
		
		public ulong UsageMin { get { return usageMin; } }
		public static readonly AciPropertyMeta UsageMinMeta = new AciPropertyMeta("UsageMin", "usageMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{
		}, new string[]{
 			"0-4294967295", 
  		}
	);
		private ushort usageSpct;
		
		public ushort UsageSpct { get { return usageSpct; } }
		public static readonly AciPropertyMeta UsageSpctMeta = new AciPropertyMeta("UsageSpct", "usageSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{
		}, new string[]{
 			"0-4294967295", 
  		}
	);
		private string usageThr;
		
		public string UsageThr { get { return usageThr; } }
		/// <summary>
		/// A comma-separated set of threshold states: up to 57 items each followed by a comma, then
		/// at most one final item.
		/// </summary>
		public static readonly AciPropertyMeta UsageThrMeta = new AciPropertyMeta("UsageThr", "usageThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{
		}, new string[]{
 			"0-4294967295", 
  		}
	);
		private long usageTr;
		
		public long UsageTr { get { return usageTr; } }
		public static readonly AciPropertyMeta UsageTrMeta = new AciPropertyMeta("UsageTr", "usageTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{
		}, new string[]{
 			"0-4294967295", 
  		}
	);
		/// <summary>
		/// Collects the property metadata for lookup by name. The rn template here must stay in
		/// step with MakeRn.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("CompRcvdBytesHist1mo", "compRcvdBytesHist1mo", "HDcompRcvdBytes1mo-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{
		}, new string[]{
 			"admin", 
  		}, new AciPropertyMeta[]{
			CntMeta,
			DnMeta,
			IndexMeta,
			LastCollOffsetMeta,
			ModTsMeta,
			RepIntvEndMeta,
			RepIntvStartMeta,
			RnMeta,
			StatusMeta,
			UsageAvgMeta,
			UsageMaxMeta,
			UsageMinMeta,
			UsageSpctMeta,
			UsageThrMeta,
			UsageTrMeta,
		}
	);
		private const uint FLD_MASK0 = 15U;
		
		public override void MarkDirty() {
			// 15 sets the four low bits of the mask, so every field tracked by this mask counts as
			// changed.
			dirtyMask0 = FLD_MASK0;
		}
		
		private static Dictionary<string, int> propertyIndex;
		
		public void AddChild(ManagedObject mo) {
			child.Add((AciBase)mo);
		}

		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All){
			this.WriteXml(w, "compRcvdBytesHist1mo", option);
		}
		
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// In Dirty mode a clean object writes nothing. A dirty one writes only the element and
			// its children, because every attribute below is emitted only under All.
			if (option == WriteXmlOption.Dirty && !IsDirty()) return;
			w.WriteStartElement(localName);
			if (option == WriteXmlOption.All) {
				// The attribute is written even when the field is null. For a null value the
				// writer emits an empty attribute.
				w.WriteAttributeString("childAction", childAction);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(cnt));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("dn", dn);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("index", System.Xml.XmlConvert.ToString(index));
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
				// The same fallback applies on output. An empty rn with a known dn is written as
				// the last segment of dn, and the stored field is left unchanged.
				w.WriteAttributeString("rn", (String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("status", status);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("usageAvg", System.Xml.XmlConvert.ToString(usageAvg));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("usageMax", System.Xml.XmlConvert.ToString(usageMax));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("usageMin", System.Xml.XmlConvert.ToString(usageMin));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("usageSpct", System.Xml.XmlConvert.ToString(usageSpct));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("usageThr", usageThr);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("usageTr", System.Xml.XmlConvert.ToString(usageTr));
			}
			// Children are written after all attributes, because attributes must precede element
			// content in XML.
			childWriteXml(w, option);
			w.WriteEndElement();
		}
		
		public  override void LoadFromXml(XmlReader reader, AciHandle Acihandle = null)
		{
			// Capture this before reading attributes. Once MoveToNextAttribute positions the
			// reader on an attribute, IsEmptyElement no longer describes the element.
			bool empty = reader.IsEmptyElement;
			SetHandle(Acihandle);
			while (reader.MoveToNextAttribute()) {
				try {
					switch (reader.Name) {
						case "cnt":
							// Parsed as a 16-bit value even though the listed range is wider, so
							// larger numbers fall into the catch below.
							cnt = System.Xml.XmlConvert.ToUInt16(reader.Value);
							break;
							
						case "dn":
							dn = reader.Value;
							break;
							
						case "index":
							index = System.Xml.XmlConvert.ToUInt16(reader.Value);
							break;
							
						case "lastCollOffset":
							lastCollOffset = System.Xml.XmlConvert.ToUInt32(reader.Value);
							break;
							
						case "modTs":
							modTs = reader.Value;
							break;
							
						case "repIntvEnd":
							repIntvEnd = reader.Value;
							break;
							
						case "repIntvStart":
							repIntvStart = reader.Value;
							break;
							
						case "rn":
							// An empty rn is rebuilt from dn only if dn was already read, so
							// attribute order matters. The pattern strips everything up to the
							// last slash, so "x/y/HDcompRcvdBytes1mo-3" becomes
							// "HDcompRcvdBytes1mo-3".
							rn = (String.IsNullOrEmpty(reader.Value) && !String.IsNullOrEmpty(dn)) ? (Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "")) : (reader.Value);
							break;
							
						case "status":
							status = reader.Value;
							break;
							
						case "usageAvg":
							usageAvg = System.Xml.XmlConvert.ToUInt64(reader.Value);
							break;
							
						case "usageMax":
							usageMax = System.Xml.XmlConvert.ToUInt64(reader.Value);
							break;
							
						case "usageMin":
							usageMin = System.Xml.XmlConvert.ToUInt64(reader.Value);
							break;
							
						case "usageSpct":
							usageSpct = System.Xml.XmlConvert.ToUInt16(reader.Value);
							break;
							
						case "usageThr":
							usageThr = reader.Value;
							break;
							
						case "usageTr":
							usageTr = System.Xml.XmlConvert.ToInt64(reader.Value);
							break;
					
						case "childAction": 
							childAction = reader.Value;
							break;
						default:
							// Unknown attributes are kept rather than rejected, with their first
							// letter upper-cased to match the property naming style.
							xtraProperty.Add(Utils.FirstCharUpper(reader.Name), reader.Value);
							break;
	
					}
				}catch (Exception) {
					// A value that fails to parse is not lost. It is kept as a raw string under
					// the capitalised attribute name, and the typed field keeps its previous
					// value. For example, cnt="70000" exceeds the ushort range, so it lands here.
					xtraProperty[Utils.FirstCharUpper(reader.Name)] = reader.Value;
				}
	
			}
			// A self-closing element has no content and no end tag. Reading on from here would
			// consume the parent's following nodes as if they were children.
			if(empty) return;
			while(reader.Read()) {
				// Each child's LoadFromXml consumes its own end tag, so the first EndElement seen
				// here closes this element.
				if (reader.NodeType == XmlNodeType.EndElement) break;
				// Whitespace, text and comments between children are skipped.
				if (reader.NodeType != XmlNodeType.Element) continue;
					// The element name selects the concrete class, and the child is added to the
					// list before its own content is loaded.
					AciBase child = ClassFactory.CreateObject(reader.Name);
					this.child.Add(child);
					child.LoadFromXml(reader, Acihandle);
			}
		}
		
		public override string MakeRn() {
			// Builds the relative name from the index only, following the
			// "HDcompRcvdBytes1mo-{index}" template in Meta. Index 7 gives "HDcompRcvdBytes1mo-7".
			return string.Format("HDcompRcvdBytes1mo-{0}",index.ToString());
		}
		public string MakePDn() {
			// Always returns the fixed text "None"; it never consults the parent.
			return string.Format("{0}","None");
		}
	}
}
