/*
 * Holds one history record as an output-only managed object whose fields are filled only by
 * LoadFromXml and written back by WriteXml. Static descriptors give each property its attribute
 * name, parse type, access kind and value pattern, and Meta gathers them for the class. Loading
 * reads attributes into typed fields and keeps unknown or unparsable ones as extra properties. It
 * then builds any nested elements as child objects through ClassFactory. Writing emits attributes
 * only for the All option and passes nested objects to childWriteXml. The relative name is built
 * from index, the only Naming property.
 */
namespace Calranex.Aci {
	using System;
	using System.Collections.Generic;

	public class MemoryUtilHist5min : ManagedObject {
		/// <summary>
		/// The backing fields have no setters here, so LoadFromXml is the only code that changes
		/// them.
		/// </summary>
		private string childAction;
		private ushort cnt;
		private ushort index;
		private uint lastCollOffset;
		private string modTs;
		private byte percentageAvg;
		private byte percentageMax;
		private byte percentageMin;
		private ushort percentageSpct;
		private string percentageThr;
		private sbyte percentageTr;
		private string repIntvEnd;
		private string repIntvStart;
		private uint usedAvg;
		private uint usedMax;
		private uint usedMin;
		private ushort usedSpct;
		private string usedThr;
		private int usedTr;
		/// <summary>
		/// MarkDirty stores this value in dirtyMask0, setting its four lowest bits (15 is binary
		/// 1111) in one assignment.
		/// </summary>
		private const uint FLD_MASK0 = 15u;
		private static Dictionary<string, int> propertyIndex = null;

		/// <summary>
		/// Same single privilege name that Meta lists for the class.
		/// </summary>
		public static string[] AccessPrivilege = new string[]{
			"admin",
		};

		/// <summary>
		/// Each descriptor passes a display name, the XML attribute name, the CLR type used when
		/// parsing, the version constant, an access kind, and two slots that are null except on Dn
		/// and Rn. It then passes a pattern string or null, a list of named constants and a range
		/// list, and every descriptor here carries the same range string.
		/// </summary>
		public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{
			
		}, new string[]{
			"0-4294967295",
		});

		/// <summary>
		/// Dn and Rn are the only descriptors that fill the two slots after the access kind, with 0
		/// and 256.
		/// </summary>
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{
			
		}, new string[]{
			"0-4294967295",
		});

		/// <summary>
		/// IndexMeta is the only descriptor with Naming access, and MakeRn and the rn template in
		/// Meta both build on its value.
		/// </summary>
		public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[]{
			
		}, new string[]{
			"0-4294967295",
		});

		public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{
			
		}, new string[]{
			"0-4294967295",
		});

		/// <summary>
		/// The timestamp pattern expects a four-digit year, month 01-12, day 00-31, 24-hour time,
		/// an optional three-digit fraction and an optional offset that must start with a plus
		/// sign. ModTs is also the only descriptor that lists named constants: defaultValue and
		/// never.
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{
			"defaultValue", 
			"never", 
		}, new string[]{
			"0-4294967295",
		});

		public static readonly AciPropertyMeta PercentageAvgMeta = new AciPropertyMeta("PercentageAvg", "percentageAvg", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{
			
		}, new string[]{
			"0-4294967295",
		});

		public static readonly AciPropertyMeta PercentageMaxMeta = new AciPropertyMeta("PercentageMax", "percentageMax", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{
			
		}, new string[]{
			"0-4294967295",
		});

		public static readonly AciPropertyMeta PercentageMinMeta = new AciPropertyMeta("PercentageMin", "percentageMin", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{
			
		}, new string[]{
			"0-4294967295",
		});

		public static readonly AciPropertyMeta PercentageSpctMeta = new AciPropertyMeta("PercentageSpct", "percentageSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{
			
		}, new string[]{
			"0-4294967295",
		});

		/// <summary>
		/// The pattern accepts a comma-separated list of up to 58 flag names: at most 57 names each
		/// followed by a comma, then at most one more name without a comma.
		/// </summary>
		public static readonly AciPropertyMeta PercentageThrMeta = new AciPropertyMeta("PercentageThr", "percentageThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{
			
		}, new string[]{
			"0-4294967295",
		});

		public static readonly AciPropertyMeta PercentageTrMeta = new AciPropertyMeta("PercentageTr", "percentageTr", typeof(sbyte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{
			
		}, new string[]{
			"0-4294967295",
		});

		public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{
			
		}, new string[]{
			"0-4294967295",
		});

		public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{
			
		}, new string[]{
			"0-4294967295",
		});

		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{
			
		}, new string[]{
			"0-4294967295",
		});

		/// <summary>
		/// Status is the only ReadWrite descriptor, and its pattern allows up to three of created,
		/// modified and deleted joined by commas.
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{
			
		}, new string[]{
			"0-4294967295",
		});

		public static readonly AciPropertyMeta UsedAvgMeta = new AciPropertyMeta("UsedAvg", "usedAvg", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{
			
		}, new string[]{
			"0-4294967295",
		});

		public static readonly AciPropertyMeta UsedMaxMeta = new AciPropertyMeta("UsedMax", "usedMax", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{
			
		}, new string[]{
			"0-4294967295",
		});

		public static readonly AciPropertyMeta UsedMinMeta = new AciPropertyMeta("UsedMin", "usedMin", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{
			
		}, new string[]{
			"0-4294967295",
		});

		public static readonly AciPropertyMeta UsedSpctMeta = new AciPropertyMeta("UsedSpct", "usedSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{
			
		}, new string[]{
			"0-4294967295",
		});

		/// <summary>
		/// Uses the same flag-list pattern as PercentageThr.
		/// </summary>
		public static readonly AciPropertyMeta UsedThrMeta = new AciPropertyMeta("UsedThr", "usedThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{
			
		}, new string[]{
			"0-4294967295",
		});

		public static readonly AciPropertyMeta UsedTrMeta = new AciPropertyMeta("UsedTr", "usedTr", typeof(int), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{
			
		}, new string[]{
			"0-4294967295",
		});

		/// <summary>
		/// Class descriptor: element name memoryUtilHist5min, the rn template whose {index} MakeRn
		/// fills, OutputOnly access, the admin privilege, and all 21 property descriptors in
		/// alphabetical order.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("MemoryUtilHist5min", "memoryUtilHist5min", "HDmemoryUtil5min-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{
			
		}, new string[]{
			"admin",
		}, new AciPropertyMeta[]{
			CntMeta,
			DnMeta,
			IndexMeta,
			LastCollOffsetMeta,
			ModTsMeta,
			PercentageAvgMeta,
			PercentageMaxMeta,
			PercentageMinMeta,
			PercentageSpctMeta,
			PercentageThrMeta,
			PercentageTrMeta,
			RepIntvEndMeta,
			RepIntvStartMeta,
			RnMeta,
			StatusMeta,
			UsedAvgMeta,
			UsedMaxMeta,
			UsedMinMeta,
			UsedSpctMeta,
			UsedThrMeta,
			UsedTrMeta,
		});

		public MemoryUtilHist5min() {
		}

		/// <summary>
		/// Links both ways: the parent reference is set first, then the parent adds this object to
		/// its own collection.
		/// </summary>
		public MemoryUtilHist5min(ManagedObject pMo) {
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		/// <summary>
		/// Overwrites dirtyMask0 with FLD_MASK0 rather than combining bits, so any earlier mask
		/// value is replaced.
		/// </summary>
		public override void MarkDirty() {
			dirtyMask0 = FLD_MASK0;
		}

		/// <summary>
		/// Unlike the other getters this one is protected internal, so it is visible only to
		/// derived types and the same assembly.
		/// </summary>
		protected internal string ChildAction {
			get {
				return childAction;
			}
		}

		/// <summary>
		/// Each getter returns its field as loaded, which stays at the type default (0 or null)
		/// when the loaded XML lacked that attribute.
		/// </summary>
		public ushort Cnt {
			get {
				return cnt;
			}
		}

		public ushort Index {
			get {
				return index;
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

		public byte PercentageAvg {
			get {
				return percentageAvg;
			}
		}

		public byte PercentageMax {
			get {
				return percentageMax;
			}
		}

		public byte PercentageMin {
			get {
				return percentageMin;
			}
		}

		public ushort PercentageSpct {
			get {
				return percentageSpct;
			}
		}

		public string PercentageThr {
			get {
				return percentageThr;
			}
		}

		public sbyte PercentageTr {
			get {
				return percentageTr;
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

		public uint UsedAvg {
			get {
				return usedAvg;
			}
		}

		public uint UsedMax {
			get {
				return usedMax;
			}
		}

		public uint UsedMin {
			get {
				return usedMin;
			}
		}

		public ushort UsedSpct {
			get {
				return usedSpct;
			}
		}

		public string UsedThr {
			get {
				return usedThr;
			}
		}

		public int UsedTr {
			get {
				return usedTr;
			}
		}

		/// <summary>
		/// Appends to the inherited child list without setting a parent link, unlike the
		/// parent-taking constructor; an argument that is not an AciBase makes the cast throw.
		/// </summary>
		public void AddChild(ManagedObject mo) {
			this.child.Add((AciBase)mo);
		}

		/// <summary>
		/// Uses memoryUtilHist5min as the element name, matching Meta.
		/// </summary>
		public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "memoryUtilHist5min", option);
		}

		public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// With Dirty, a clean object writes nothing at all, not even an empty element.
			if (option == WriteXmlOption.Dirty && !IsDirty()) return;

			w.WriteStartElement(localName);
			// Every attribute is gated on All, so under any other option only the element and its
			// children are written.
			if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", this.childAction);
			if (option == WriteXmlOption.All) w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(this.cnt));
			if (option == WriteXmlOption.All) w.WriteAttributeString("dn", this.dn);
			if (option == WriteXmlOption.All) w.WriteAttributeString("index", System.Xml.XmlConvert.ToString(this.index));
			if (option == WriteXmlOption.All) w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(this.lastCollOffset));
			if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", this.modTs);
			if (option == WriteXmlOption.All) w.WriteAttributeString("percentageAvg", System.Xml.XmlConvert.ToString(this.percentageAvg));
			if (option == WriteXmlOption.All) w.WriteAttributeString("percentageMax", System.Xml.XmlConvert.ToString(this.percentageMax));
			if (option == WriteXmlOption.All) w.WriteAttributeString("percentageMin", System.Xml.XmlConvert.ToString(this.percentageMin));
			if (option == WriteXmlOption.All) w.WriteAttributeString("percentageSpct", System.Xml.XmlConvert.ToString(this.percentageSpct));
			if (option == WriteXmlOption.All) w.WriteAttributeString("percentageThr", this.percentageThr);
			if (option == WriteXmlOption.All) w.WriteAttributeString("percentageTr", System.Xml.XmlConvert.ToString(this.percentageTr));
			if (option == WriteXmlOption.All) w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
			if (option == WriteXmlOption.All) w.WriteAttributeString("repIntvStart", this.repIntvStart);
			// When rn is empty but dn is set, the regex removes everything up to the last slash
			// outside square brackets, using the d group to keep brackets balanced. For example,
			// dn sys/ch/HDmemoryUtil5min-3 gives HDmemoryUtil5min-3, and uni/a/[b/c] gives [b/c].
			// If there is no such slash the regex does not match, and dn is written whole.
			if (option == WriteXmlOption.All) w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
			if (option == WriteXmlOption.All) w.WriteAttributeString("status", this.status);
			if (option == WriteXmlOption.All) w.WriteAttributeString("usedAvg", System.Xml.XmlConvert.ToString(this.usedAvg));
			if (option == WriteXmlOption.All) w.WriteAttributeString("usedMax", System.Xml.XmlConvert.ToString(this.usedMax));
			if (option == WriteXmlOption.All) w.WriteAttributeString("usedMin", System.Xml.XmlConvert.ToString(this.usedMin));
			if (option == WriteXmlOption.All) w.WriteAttributeString("usedSpct", System.Xml.XmlConvert.ToString(this.usedSpct));
			if (option == WriteXmlOption.All) w.WriteAttributeString("usedThr", this.usedThr);
			if (option == WriteXmlOption.All) w.WriteAttributeString("usedTr", System.Xml.XmlConvert.ToString(this.usedTr));
			// Nested objects are written after the attributes, inside this element.
			childWriteXml(w, option);
			w.WriteEndElement();
		}

		/// <summary>
		/// Reads each attribute into its field, then, unless the element was empty, builds nested
		/// elements as children until this element's end tag.
		/// </summary>
		public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null)
		{
			// Captured before moving to the attributes, because XmlReader reports IsEmptyElement
			// only while positioned on the element node itself.
			bool isEmptyElement = r.IsEmptyElement;
			SetHandle(Acihandle);
			while (r.MoveToNextAttribute())
			{
				// The try sits inside the loop, so one bad attribute does not stop the rest from
				// loading.
				try
				{
					switch (r.Name)
					{
						case "childAction":
							this.childAction = r.Value;
							break;
						case "cnt":
							// Parsing is bounded by the field type rather than the declared range:
							// ToUInt16 accepts 0-65535, so cnt=70000 lands in the catch below.
							this.cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
							break;
						case "dn":
							this.dn = r.Value;
							break;
						case "index":
							this.index = System.Xml.XmlConvert.ToUInt16(r.Value);
							break;
						case "lastCollOffset":
							this.lastCollOffset = System.Xml.XmlConvert.ToUInt32(r.Value);
							break;
						case "modTs":
							this.modTs = r.Value;
							break;
						case "percentageAvg":
							// The byte fields accept only 0-255, so a value such as 300 goes to
							// the catch.
							this.percentageAvg = System.Xml.XmlConvert.ToByte(r.Value);
							break;
						case "percentageMax":
							this.percentageMax = System.Xml.XmlConvert.ToByte(r.Value);
							break;
						case "percentageMin":
							this.percentageMin = System.Xml.XmlConvert.ToByte(r.Value);
							break;
						case "percentageSpct":
							this.percentageSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
							break;
						case "percentageThr":
							this.percentageThr = r.Value;
							break;
						case "percentageTr":
							// ToSByte accepts -128 to 127 and the sign is kept, unlike the
							// unsigned fields around it.
							this.percentageTr = System.Xml.XmlConvert.ToSByte(r.Value);
							break;
						case "repIntvEnd":
							this.repIntvEnd = r.Value;
							break;
						case "repIntvStart":
							this.repIntvStart = r.Value;
							break;
						case "rn":
							// The dn fallback sees only a dn attribute read earlier in this loop.
							// It therefore applies only when dn precedes an empty rn in attribute
							// order; otherwise rn stays empty.
							this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
							break;
						case "status":
							this.status = r.Value;
							break;
						case "usedAvg":
							this.usedAvg = System.Xml.XmlConvert.ToUInt32(r.Value);
							break;
						case "usedMax":
							this.usedMax = System.Xml.XmlConvert.ToUInt32(r.Value);
							break;
						case "usedMin":
							this.usedMin = System.Xml.XmlConvert.ToUInt32(r.Value);
							break;
						case "usedSpct":
							this.usedSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
							break;
						case "usedThr":
							this.usedThr = r.Value;
							break;
						case "usedTr":
							// usedTr is a signed 32-bit field, so negative values parse here.
							this.usedTr = System.Xml.XmlConvert.ToInt32(r.Value);
							break;
						default:
							// An attribute with no matching field is stored under its name as
							// transformed by Utils.FirstCharUpper.
							xtraProperty.Add(Calranex.Aci.Utils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				}
				catch (Exception)
				{
					// A value that fails to parse, for example out of range for its type, leaves
					// the field unchanged and stores the raw text under the property name.
					xtraProperty[Calranex.Aci.Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			// An empty element has no content or end tag, so reading further would consume nodes
			// that belong after it.
			if (isEmptyElement) return;
			// The loop relies on each child's LoadFromXml returning at that child's own end tag.
			// The next Read steps past it, so the EndElement check fires only when this element
			// closes.
			while (r.Read())
			{
				if (r.NodeType == System.Xml.XmlNodeType.EndElement) return;
				// Text, whitespace and comment nodes are passed over.
				if (r.NodeType != System.Xml.XmlNodeType.Element) continue;
				// ClassFactory turns the element name into an object, which is added before it
				// loads, so children keep document order.
				AciBase child = ClassFactory.CreateObject(r.Name);
				this.child.Add(child);
				child.LoadFromXml(r, Acihandle);
			}
		}

		/// <summary>
		/// Fills the HDmemoryUtil5min-{index} template from Meta; for example, index 7 gives
		/// HDmemoryUtil5min-7.
		/// </summary>
		public override string MakeRn() {
			return string.Format("HDmemoryUtil5min-{0}", this.index.ToString());
		}

		/// <summary>
		/// Returns the literal text None, since the format string has no placeholders.
		/// </summary>
		public string MakePDn() {
			return string.Format("None");
		}
	}
}
