/*
 * Holds one record of memory-use history statistics as a managed object, with fields for counts,
 * byte-sized percentage minimum, maximum and average, 32-bit used-amount minimum, maximum and
 * average, threshold strings, trends and report-interval timestamps. The fields have getters only,
 * so within this class LoadFromXml is the only thing that sets them. LoadFromXml fills them from
 * an element's attributes, stores unknown or unparseable attributes in xtraProperty, then creates
 * and loads one child object per nested element through ClassFactory. WriteXml goes the other way,
 * writing attributes and then handing child output to childWriteXml. MakeRn builds the relative
 * name from index, and the static meta objects describe each property's type, access and value
 * pattern.
 */
using System;
using System.Xml;
using System.Collections.Generic;
using System.Text.RegularExpressions;
namespace Calranex.Aci
{
	/// <summary>
	/// Class: memoryUtilHist15min
	/// </summary>
	public class MemoryUtilHist15min : ManagedObject
	{
		/// <summary>
		/// Leaves every string field null and every number zero until LoadFromXml fills them.
		/// </summary>
		public MemoryUtilHist15min() 
		{
		}

		/// <summary>
		/// Links the new object to its parent in both directions: it records pMo as its parent and
		/// also registers itself in pMo's own collection.
		/// </summary>
		public MemoryUtilHist15min(ManagedObject pMo) 
		{
			this.SetParentManagedObject(pMo); 
			// This runs after the parent is set, so pMo receives an object that already knows its
			// parent.
			pMo.AddManagedObject(this);
		}
		
		private string childAction;
		private ushort cnt;
		private ushort index;
		private uint lastCollOffset;
		private string modTs;
		/// <summary>
		/// Percentage values are stored as bytes, so they are limited to 0 to 255. For example, an
		/// incoming "300" fails to parse in LoadFromXml and never reaches this field.
		/// </summary>
		private byte percentageAvg;
		private byte percentageMax;
		private byte percentageMin;
		private ushort percentageSpct;
		private string percentageThr;
		/// <summary>
		/// Signed byte, so the stored trend is limited to -128 to 127.
		/// </summary>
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
		/// Unlike the other getters, this one is protected internal, so it can be read only from
		/// derived types or from this assembly.
		/// </summary>
		protected internal string ChildAction { get { return this.childAction; } }
		public ushort Cnt { get { return this.cnt; } }
		public ushort Index { get { return this.index; } }
		public uint LastCollOffset { get { return this.lastCollOffset; } }
		public string ModTs { get { return this.modTs; } }
		public byte PercentageAvg { get { return this.percentageAvg; } }
		public byte PercentageMax { get { return this.percentageMax; } }
		public byte PercentageMin { get { return this.percentageMin; } }
		public ushort PercentageSpct { get { return this.percentageSpct; } }
		public string PercentageThr { get { return this.percentageThr; } }
		public sbyte PercentageTr { get { return this.percentageTr; } }
		public string RepIntvEnd { get { return this.repIntvEnd; } }
		public string RepIntvStart { get { return this.repIntvStart; } }
		public uint UsedAvg { get { return this.usedAvg; } }
		public uint UsedMax { get { return this.usedMax; } }
		public uint UsedMin { get { return this.usedMin; } }
		public ushort UsedSpct { get { return this.usedSpct; } }
		public string UsedThr { get { return this.usedThr; } }
		public int UsedTr { get { return this.usedTr; } }

		/// <summary>
		/// Sets only the four low bits (binary 1111).
		/// </summary>
		private const UInt32 FLD_MASK0 = 0xf;
		/// <summary>
		/// Assigns the mask rather than OR-ing into it, so any bits set in dirtyMask0 above the low
		/// four are cleared.
		/// </summary>
		public override void MarkDirty() { dirtyMask0 = FLD_MASK0; }

		/// <summary>
		/// check accessPrivileges on class
		/// </summary>
		public static string[] AccessPrivilege =
		{
		"admin",
		};

        static Dictionary<String, int> propertyIndex;

		/// <summary>
		/// The explicit cast throws InvalidCastException if mo is not an AciBase. Unlike the second
		/// constructor, this does not set the child's parent.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			this.child.Add((AciBase)mo);
		}

		//function to convert manageble object into xml document
		#region WriteXml
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All  )
        {
			//Writes all objectproperty to xml
			WriteXml(w, "memoryUtilHist15min", option );
		}
		/// <summary>
		/// With Dirty and a clean object, nothing is written, not even the element or its children.
		/// Every attribute below is guarded by All. So with Dirty on a dirty object, or with any
		/// option other than All, the output is an empty-attribute element that wraps the
		/// children's output.
		/// </summary>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All  )
        {
			//Writet properties in mrf obj case to XML 
			if (option == WriteXmlOption.Dirty && !IsDirty())
				return;
			w.WriteStartElement(localName);
			if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", this.childAction);
			// XmlConvert formats numbers culture-invariantly, so LoadFromXml's XmlConvert parsers
			// can read them back on any locale.
			if (option == WriteXmlOption.All) w.WriteAttributeString("cnt", XmlConvert.ToString(this.cnt));
			// dn is written before rn, matching the order LoadFromXml needs for its rn fallback.
			if (option == WriteXmlOption.All) w.WriteAttributeString("dn", this.dn);
			if (option == WriteXmlOption.All) w.WriteAttributeString("index", XmlConvert.ToString(this.index));
			if (option == WriteXmlOption.All) w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(this.lastCollOffset));
			if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", this.modTs);
			if (option == WriteXmlOption.All) w.WriteAttributeString("percentageAvg", XmlConvert.ToString(this.percentageAvg));
			if (option == WriteXmlOption.All) w.WriteAttributeString("percentageMax", XmlConvert.ToString(this.percentageMax));
			if (option == WriteXmlOption.All) w.WriteAttributeString("percentageMin", XmlConvert.ToString(this.percentageMin));
			if (option == WriteXmlOption.All) w.WriteAttributeString("percentageSpct", XmlConvert.ToString(this.percentageSpct));
			if (option == WriteXmlOption.All) w.WriteAttributeString("percentageThr", this.percentageThr);
			if (option == WriteXmlOption.All) w.WriteAttributeString("percentageTr", XmlConvert.ToString(this.percentageTr));
			if (option == WriteXmlOption.All) w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
			if (option == WriteXmlOption.All) w.WriteAttributeString("repIntvStart", this.repIntvStart);
			// When rn is empty but dn is set, rn is derived from dn. The regex removes everything
			// up to the last "/" that lies outside square brackets: it pushes on "[", pops on "]",
			// and requires an empty stack before the slash. For example, "a/b/HDmemoryUtil15min-3"
			// gives "HDmemoryUtil15min-3", and a slash inside "[p/q]" is not treated as a split
			// point. If dn has no such slash, the regex does not match and dn is written
			// unchanged.
			if (option == WriteXmlOption.All) w.WriteAttributeString("rn", (string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
			if (option == WriteXmlOption.All) w.WriteAttributeString("status", this.status);
			if (option == WriteXmlOption.All) w.WriteAttributeString("usedAvg", XmlConvert.ToString(this.usedAvg));
			if (option == WriteXmlOption.All) w.WriteAttributeString("usedMax", XmlConvert.ToString(this.usedMax));
			if (option == WriteXmlOption.All) w.WriteAttributeString("usedMin", XmlConvert.ToString(this.usedMin));
			if (option == WriteXmlOption.All) w.WriteAttributeString("usedSpct", XmlConvert.ToString(this.usedSpct));
			if (option == WriteXmlOption.All) w.WriteAttributeString("usedThr", this.usedThr);
			if (option == WriteXmlOption.All) w.WriteAttributeString("usedTr", XmlConvert.ToString(this.usedTr));
			// Children are written inside this element, before the end tag closes it.
			childWriteXml(w, option);
			w.WriteEndElement();
		}
		#endregion //WriteXml

		//function load config under particular object and its child level
		#region LoadFromXml
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
			//Load properties in mrf obj case from XML
			bool isEmpty = r.IsEmptyElement;
			// The same handle, possibly null, is passed on to every child at the end of this
			// method.
			this.SetHandle(Acihandle);
			while (r.MoveToNextAttribute())
            {
				try
                {
					// Matches on the qualified name, so a prefixed attribute falls through to the
					// default case.
					switch (r.Name)
                    {
						case "childAction":
							this.childAction = r.Value;
							break;
						case "cnt":
							// Values above 65535 or non-numeric text throw here. The catch then
							// keeps the raw text, and this field keeps its previous value.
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
						case "percentageAvg":
							this.percentageAvg = XmlConvert.ToByte(r.Value);
							break;
						case "percentageMax":
							this.percentageMax = XmlConvert.ToByte(r.Value);
							break;
						case "percentageMin":
							this.percentageMin = XmlConvert.ToByte(r.Value);
							break;
						case "percentageSpct":
							this.percentageSpct = XmlConvert.ToUInt16(r.Value);
							break;
						case "percentageThr":
							this.percentageThr = r.Value;
							break;
						case "percentageTr":
							this.percentageTr = XmlConvert.ToSByte(r.Value);
							break;
						case "repIntvEnd":
							this.repIntvEnd = r.Value;
							break;
						case "repIntvStart":
							this.repIntvStart = r.Value;
							break;
						case "rn":
							// The fallback to dn only works if the dn attribute came earlier in
							// the element. If rn comes first and is empty, dn is still unset, so
							// rn stays empty.
							this.rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
							break;
						case "status":
							this.status = r.Value;
							break;
						case "usedAvg":
							this.usedAvg = XmlConvert.ToUInt32(r.Value);
							break;
						case "usedMax":
							this.usedMax = XmlConvert.ToUInt32(r.Value);
							break;
						case "usedMin":
							this.usedMin = XmlConvert.ToUInt32(r.Value);
							break;
						case "usedSpct":
							this.usedSpct = XmlConvert.ToUInt16(r.Value);
							break;
						case "usedThr":
							this.usedThr = r.Value;
							break;
						case "usedTr":
							this.usedTr = XmlConvert.ToInt32(r.Value);
							break;
						default:
							// Unrecognized attributes are kept under the key Utils.FirstCharUpper
							// builds from the name, so they survive the load without being lost.
							this.xtraProperty.Add(Utils.FirstCharUpper(r.Name),r.Value);
							break;
					}
				}
				catch 
				{
					// Any exception in the switch lands here, whether from a parse failure or from
					// the Add above. The raw text is then stored by indexer, which overwrites
					// rather than adds. For example, cnt="70000" overflows ushort and ends up in
					// xtraProperty, while cnt keeps its old value.
					this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			// A self-closing element has no content and no end tag. Reading on would consume the
			// following sibling nodes as if they were children.
			if (isEmpty) return;
			// The loop stops at the first end tag it reads itself. Each child's LoadFromXml must
			// therefore consume everything up to and including that child's own end tag.
			while (r.Read())
            {
				if (r.NodeType == XmlNodeType.EndElement) return;
				// Skips text, whitespace and comments, so only nested elements become children.
				if (r.NodeType != XmlNodeType.Element) continue;
				AciBase child = ClassFactory.CreateObject(r.Name);
				// The child is added before it is loaded, so it is already in the list if its load
				// throws.
				this.child.Add(child);
				child.LoadFromXml(r, Acihandle);
			}
		}
		#endregion //LoadFromXml

		public override string MakeRn()
        {
			// Uses the same prefix as the name template in Meta. For example, index 7 gives
			// "HDmemoryUtil15min-7".
			return string.Format("HDmemoryUtil15min-{0}", this.index.ToString());
		}

		public string MakePDn()
        {
			// Has no placeholders, so the call always returns the fixed text "None".
			return String.Format("None");
		}
		/// <summary>
		/// Each meta records the C# property name, the XML attribute name, the CLR type, an access
		/// kind, an optional pattern and a list of constants. Every entry here shares the same
		/// version and range values.
		/// </summary>
		public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" } );
		/// <summary>
		/// Dn and Rn are the only metas given the 0 and 256 pair of numeric arguments.
		/// </summary>
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (UInt32) 0, (UInt32) 256, null, new string[] {  }, new string[] { "0-4294967295" } );
		/// <summary>
		/// The only property whose access is Naming. It matches the {index} placeholder in Meta's
		/// name template and the value that MakeRn formats.
		/// </summary>
		public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {  }, new string[] { "0-4294967295" } );
		public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" } );
		/// <summary>
		/// The pattern accepts a four-digit year, a month from 01 to 12, a two-digit day, hours
		/// from 00 to 23, minutes and seconds, an optional three-digit fraction and an optional
		/// +hh:mm offset. This is the only meta with listed constants.
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" } );
		public static readonly AciPropertyMeta PercentageAvgMeta = new AciPropertyMeta("PercentageAvg", "percentageAvg", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" } );
		public static readonly AciPropertyMeta PercentageMaxMeta = new AciPropertyMeta("PercentageMax", "percentageMax", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" } );
		public static readonly AciPropertyMeta PercentageMinMeta = new AciPropertyMeta("PercentageMin", "percentageMin", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" } );
		public static readonly AciPropertyMeta PercentageSpctMeta = new AciPropertyMeta("PercentageSpct", "percentageSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" } );
		/// <summary>
		/// Accepts a comma-separated list of threshold names: up to 57 comma-terminated names plus
		/// one optional final name, which allows 58 names in total.
		/// </summary>
		public static readonly AciPropertyMeta PercentageThrMeta = new AciPropertyMeta("PercentageThr", "percentageThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295" } );
		public static readonly AciPropertyMeta PercentageTrMeta = new AciPropertyMeta("PercentageTr", "percentageTr", typeof(sbyte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" } );
		public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] { "0-4294967295" } );
		public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] { "0-4294967295" } );
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (UInt32) 0, (UInt32) 256, null, new string[] {  }, new string[] { "0-4294967295" } );
		/// <summary>
		/// The only ReadWrite property. Its pattern accepts up to three comma-separated values
		/// drawn from created, modified and deleted.
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" } );
		public static readonly AciPropertyMeta UsedAvgMeta = new AciPropertyMeta("UsedAvg", "usedAvg", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" } );
		public static readonly AciPropertyMeta UsedMaxMeta = new AciPropertyMeta("UsedMax", "usedMax", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" } );
		public static readonly AciPropertyMeta UsedMinMeta = new AciPropertyMeta("UsedMin", "usedMin", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" } );
		public static readonly AciPropertyMeta UsedSpctMeta = new AciPropertyMeta("UsedSpct", "usedSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" } );
		public static readonly AciPropertyMeta UsedThrMeta = new AciPropertyMeta("UsedThr", "usedThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295" } );
		public static readonly AciPropertyMeta UsedTrMeta = new AciPropertyMeta("UsedTr", "usedTr", typeof(int), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" } );
		/// <summary>
		/// Lists 21 property metas, one for each attribute that WriteXml emits except childAction.
		/// The access kind is OutputOnly, and the privilege list matches AccessPrivilege.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("MemoryUtilHist15min", "memoryUtilHist15min", "HDmemoryUtil15min-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] { "admin" },new AciPropertyMeta[] { CntMeta, DnMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, PercentageAvgMeta, PercentageMaxMeta, PercentageMinMeta, PercentageSpctMeta, PercentageThrMeta, PercentageTrMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, UsedAvgMeta, UsedMaxMeta, UsedMinMeta, UsedSpctMeta, UsedThrMeta, UsedTrMeta });
	}
}
