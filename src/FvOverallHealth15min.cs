using System;
using System.Collections.Generic;
using System.Xml;
using System.Web;
using System.Text.RegularExpressions;



namespace Calranex.Aci
{
    /// <summary>
    /// Output-only 15-minute health statistic. Its Meta gives the fixed relative name
    /// CDfvOverallHealth15min and no parent classes.
    /// </summary>
    public class FvOverallHealth15min :	ManagedObject
    {
		private string childAction;
		private ushort cnt;
		private byte healthAvg;
		private byte healthLast;
		private byte healthMax;
		private byte healthMin;
		private ushort healthSpct;
		private string healthThr;
		private sbyte healthTr;
		private byte healthTrBase;
		private long healthTtl;
		private uint lastCollOffset;
		private string modTs;
		private string repIntvEnd;
		private string repIntvStart;

        public FvOverallHealth15min()
        {
        }
        
        /// <summary>
        /// The parent link is set first, then this object is registered among the parent's
        /// children.
        /// </summary>
        public FvOverallHealth15min( ManagedObject pMo)
        {
			this.SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
        }

		/// <summary>
		/// Sets every bit of FLD_MASK0, so the whole object counts as changed. No single field can
		/// be marked dirty on its own.
		/// </summary>
		public override void MarkDirty() 
		{
			dirtyMask0 = FLD_MASK0;
		}

		
		/// <summary>
		/// Access mode. User is allowed to modify this attribute. 
		/// </summary>
		protected internal string ChildAction
		{ 
			get { return this.childAction; } 
		}
		/// <summary>
		/// Access mode. Read-only, controlled by managed system. 
		/// The number of times the health was computed for the given interval. 
		/// </summary>
		public ushort Cnt
		{
			get {return this.cnt;}  
		}
		/// <summary>
		/// Access mode. Read-only, controlled by managed system. 
		/// Minimum, Maximum, and Average are calculated based on Last (reading or collection). The latest value for a given metric. 
		/// </summary>
		public byte HealthAvg
		{
			get {return this.healthAvg;}  
		}
		/// <summary>
		/// Access mode. Read-only, controlled by managed system. 
		/// The health of the object may depend on multiple factors. This property indicates the factor that had the lowest health. 
		/// <ul>
                  /// <li>defaultValue: Default metric value. </li>
                  /// <li>unspecified: Metric value is unspecified. </li>
                  /// <li>cumulativeWarn: Cumulative value is in warning threshold. </li>
                  /// <li>periodicCrit: Periodic sample value is in critical threshold. </li>
                  /// <li>maxLow: Max value is below normal. </li>
                  /// <li>avgMajor: Periodic average is above major threshold. </li>
                  /// <li>rateHigh: Rate is higher than normal. </li>
                  /// <li>cumulativeRecovering: Cumulative value is in recovering threshold. </li>
                  /// <li>periodicWarn: Periodic sample value is in warning threshold. </li>
                  /// <li>minCrit: Minimum periodic sample value is in critical threshold. </li>
                  /// <li>avgLow: Average is below normal. </li>
                  /// <li>trendMajor: Trend is above normal. </li>
                  /// <li>periodicRecovering: Periodic sample value is in recovering threshold. </li>
                  /// <li>minWarn: Minimum periodic sample is in warning threshold. </li>
                  /// <li>lastReadingMinor: Last reading is in minor threshold. </li>
                  /// <li>maxCrit: Periodic sample is in critical threshold. </li>
                  /// <li>trendLow: Trend is below normal. </li>
                  /// <li>rateMajor: Rate is above major threshold. </li>
                  /// <li>lastReadingRecovering: Last reading is in recovering threshold. </li>
                  /// <li>cumulativeMinor: Cumulative value is in minor threshold. </li>
                  /// <li>minRecovering: Minimum periodic sample value is in recovering threshold. </li>
                  /// <li>maxWarn: Periodic sample is in warning threshold. </li>
                  /// <li>avgCrit: Periodic average is above critical threshold. </li>
                  /// <li>rateLow: Rate is below normal. </li>
                  /// <li>cumulativeHigh: Periodic high value is in critical threshold. </li>
                  /// <li>periodicMinor: Periodic sample value is in minor threshold. </li>
                  /// <li>maxRecovering: Periodic sample is in recovering threshold. </li>
                  /// <li>avgWarn: Periodic average is above warning threshold. </li>
                  /// <li>trendCrit: Trend is above critical threshold. </li>
                  /// <li>lastReadingHigh: Last reading is in critical threshold. </li>
                  /// <li>periodicHigh: Periodic sample value is in critical threshold. </li>
                  /// <li>lastReadingMajor: Last reading is in major threshold. </li>
                  /// <li>minMinor: Minimum periodic sample is in minor threshold. </li>
                  /// <li>avgRecovering: Periodic average is in recovering threshold. </li>
                  /// <li>trendWarn: Trend is above warning threshold. </li>
                  /// <li>rateCrit: Rate is above critical threshold. </li>
                  /// <li>cumulativeMajor: Cumulative value is in major threshold. </li>
                  /// <li>minHigh: Minimum periodic sample value is in critical threshold. </li>
                  /// <li>maxMinor: Periodic sample is in minor threshold. </li>
                  /// <li>trendRecovering: Trend is in recovering threshold. </li>
                  /// <li>rateWarn: Rate is above warning threshold. </li>
                  /// <li>lastReadingLow: Last reading is in low threshold. </li>
                  /// <li>cumulativeLow: Cumulative value is below normal. </li>
                  /// <li>periodicMajor: Periodic sample value is in major threshold. </li>
                  /// <li>maxHigh: Periodic sample is in critical threshold. </li>
                  /// <li>avgMinor: Periodic average is above minor threshold. </li>
                  /// <li>rateRecovering: Rate is in recovering threshold. </li>
                  /// <li>lastReadingCrit: Last reading is in critical threshold. </li>
                  /// <li>periodicLow: Periodic sample value is below normal. </li>
                  /// <li>minMajor: Minimum periodic sample is in major threshold. </li>
                  /// <li>avgHigh: Periodic average is in critical threshold. </li>
                  /// <li>trendMinor: Trend is above minor threshold. </li>
                  /// <li>cumulativeCrit: Periodic high value is in critical threshold. </li>
                  /// <li>minLow: Minimum periodic sample value is in low threshold. </li>
                  /// <li>maxMajor: Periodic sample is in major threshold. </li>
                  /// <li>trendHigh: Trend indicates very high. </li>
                  /// <li>lastReadingWarn: Last reading is in warning threshold. </li>
                  /// <li>rateMinor: Rate is above minor threshold. </li>
		/// </ul>
		/// </summary>
		public string HealthThr
		{
			get {return this.healthThr;}  
		}
		/// <summary>
		/// Access mode. Read-only, controlled by managed system. 
		/// The capacity in percentage that the health is computed over for the given interval. 
		/// </summary>
		public ushort HealthSpct
		{
			get {return this.healthSpct;}  
		}
		/// <summary>
		/// Access mode. Read-only, controlled by managed system. 
		/// Minimum, Maximum, and Average are calculated based on Last (reading or collection). The latest value for a given metric. 
		/// </summary>
		public byte HealthMin
		{
			get {return this.healthMin;}  
		}
		/// <summary>
		/// Access mode. Read-only, controlled by managed system. 
		/// Minimum, Maximum, and Average are calculated based on Last (reading or collection). The latest value for a given metric. 
		/// </summary>
		public byte HealthMax
		{
			get {return this.healthMax;}  
		}
		/// <summary>
		/// Access mode. Read-only, controlled by managed system. 
		/// This is a numeric value that represents the amount of change in the current reporting interval compared to the previous reporting interval. This property is only applicable in reading type rates cases, otherwise this value will always be logged as 0. In the case where AVG is a counter, last of the collection time range is used; if the AVG is a gauage, average of the reading time range is used. This property is only applicable in the reading type rates cases. 
		/// </summary>
		public byte HealthTrBase
		{
			get {return this.healthTrBase;}  
		}
		/// <summary>
		/// Access mode. Read-only, controlled by managed system. 
		/// Minimum, Maximum, and Average are calculated based on Last (reading or collection). The latest value for a given metric. 
		/// </summary>
		public byte HealthLast
		{
			get {return this.healthLast;}  
		}
		/// <summary>
		/// Access mode. Read-only, controlled by managed system. 
		/// The health trend for the given interval is the 15th percentile slope magnitude times a sign. The sign is positive (+ 1) if the 15th percentile slope is in the rate ascending direction (data value closer to 0). The sign is negative (-1) if the 15th percentile slope is in the rate descending direction (data value farther from 0). The sign is 0 if the data is unchanged across the reporting interval. Where this property is an integer, it has increasing counter semantics. This property continues to increase over ticks, and when it reaches 2147483647, the next number is 0. This type of counter is useful for comparing it against a previously fetched value to see if the value changed since it was last fetched (compare for equality). To predict the next number, set 0 if value=2147483647, and increment the value by 1, otherwise. 
		/// </summary>
		public sbyte HealthTr
		{
			get {return this.healthTr;}  
		}
		/// <summary>
		/// Access mode. Read-only, controlled by managed system. 
		/// HealthAvg * TimeSpanSeconds for the current interval. This property is only applicable where this property specifies an integer. 
		/// </summary>
		public long HealthTtl
		{
			get {return this.healthTtl;}  
		}
		/// <summary>
		/// Access mode. Read-only, controlled by managed system. 
		/// The time in seconds for the last collection. The valid range is 0 to 59. Wraparound occurs after the maximum value. 
		/// </summary>
		public uint LastCollOffset
		{
			get {return this.lastCollOffset;}  
		}
		/// <summary>
		/// Access mode. Read-only, controlled by managed system. 
		/// Last called modification timestamp. 
		/// <ul>
        /// <li>defaultValue: Value not yet set. Using default.</li>
        /// <li>never: Value has never been modified.</li>
		/// </ul>
		/// </summary>
		public string ModTs
		{
			get {return this.modTs;}  
		}
		/// <summary>
		/// Access mode. Read-only, controlled by managed system. 
		/// <ul>
        /// <li>none: No specific reporting time reported. It is valid when the metric reporting time field is blank due to reporting with no time value.</li>
		/// </ul>
		/// </summary>
		public string RepIntvEnd
		{
			get {return this.repIntvEnd;}  
		}
		/// <summary>
		/// Access mode. Read-only, controlled by managed system. 
		/// <ul>
        /// <li>none: No specific reporting time reported. It is valid when the metric reporting time field is blank due to reporting with no time value.</li>
		/// </ul>
		/// </summary>
		public string RepIntvStart
		{
			get {return this.repIntvStart;}  
		}
		/// <summary>
		/// Appends without a duplicate check. A repeated add is written out repeatedly.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{ 
			child.Add(mo); 
		}
		
		public override void WriteXml( XmlWriter w , WriteXmlOption option=WriteXmlOption.All )
		{
			WriteXml( w , "fvOverallHealth15min" , option );
		}
		
		/// <summary>
		/// Dirty mode returns early for a clean object. A dirty one is written as a bare element
		/// holding only its children, since each attribute below is gated on All.
		/// </summary>
		public override void WriteXml(XmlWriter w , string localName , WriteXmlOption option=WriteXmlOption.All )
		{
			if (option == WriteXmlOption.Dirty && !IsDirty())
				return;
			w.WriteStartElement( localName );
			if (WriteXmlOption.All == option) 
			{
				w.WriteAttributeString("childAction", this.childAction);
			}
			if (WriteXmlOption.All == option) 
            {
                // All numeric fields are always written in All mode. A field never loaded goes out
                // as 0, which cannot be told apart from a real zero.
                w.WriteAttributeString("cnt", XmlConvert.ToString(this.cnt));
            }
			if (WriteXmlOption.All == option) 
			{
				w.WriteAttributeString("dn", dn);
			}
			if (WriteXmlOption.All == option) 
            {
                // XmlConvert gives culture-invariant text, which is the same form the
                // XmlConvert.To* calls in LoadFromXml read back.
                w.WriteAttributeString("healthAvg", XmlConvert.ToString(this.healthAvg));
            }
			if (WriteXmlOption.All == option) 
            {
                w.WriteAttributeString("healthLast", XmlConvert.ToString(this.healthLast));
            }
			if (WriteXmlOption.All == option) 
            {
                w.WriteAttributeString("healthMax", XmlConvert.ToString(this.healthMax));
            }
			if (WriteXmlOption.All == option) 
            {
                w.WriteAttributeString("healthMin", XmlConvert.ToString(this.healthMin));
            }
			if (WriteXmlOption.All == option) 
            {
                w.WriteAttributeString("healthSpct", XmlConvert.ToString(this.healthSpct));
            }
			if (WriteXmlOption.All == option) 
			{
				w.WriteAttributeString("healthThr", this.healthThr);
			}
			if (WriteXmlOption.All == option) 
            {
                // healthTr is signed, so negative trends are written with a leading '-', for
                // example "-3".
                w.WriteAttributeString("healthTr", XmlConvert.ToString(this.healthTr));
            }
			if (WriteXmlOption.All == option) 
            {
                w.WriteAttributeString("healthTrBase", XmlConvert.ToString(this.healthTrBase));
            }
			if (WriteXmlOption.All == option) 
            {
                w.WriteAttributeString("healthTtl", XmlConvert.ToString(this.healthTtl));
            }
			if (WriteXmlOption.All == option) 
            {
                w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(this.lastCollOffset));
            }
			if (WriteXmlOption.All == option) 
            {
                w.WriteAttributeString("modTs", modTs);
            }
			if (WriteXmlOption.All == option) 
            {
                w.WriteAttributeString("repIntvEnd", repIntvEnd);
            }
			if (WriteXmlOption.All == option) 
            {
                w.WriteAttributeString("repIntvStart", repIntvStart);
            }
			if (WriteXmlOption.All == option) 
			{
				// An unset rn falls back to the last dn segment. For example, dn
				// "uni/tn-a/health15min" gives "health15min".
				w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			}
			if (WriteXmlOption.All == option) 
			{
				w.WriteAttributeString("status", status);
			}
			childWriteXml(w , option );
			w.WriteEndElement();
		}
		
		public override void LoadFromXml(XmlReader r , AciHandle Acihandle=null )
		{
			// Captured before the attributes are visited. On an attribute node IsEmptyElement is
			// false, so checking later would make a self-closing element read past its end.
			bool wasEmpty = r.IsEmptyElement;
			SetHandle(Acihandle);
			while (r.MoveToNextAttribute())
			{
				// Any value that fails to convert is not stored in its field; the field keeps its
				// earlier value, 0 on a new object. XmlConvert rejects text outside the type's
				// range, for example "300" for a byte field or "128" for healthTr. The raw text
				// then goes to xtraProperty in the catch below.
				try{
				switch ( r.Name)
				{
					case "childAction":	this.childAction = r.Value; break;
					case "cnt":	this.cnt = XmlConvert.ToUInt16(r.Value); break;
					case "dn":	this.dn = r.Value; break;
					// Byte fields accept 0 to 255 only, and ushort fields accept 0 to 65535.
					case "healthAvg":	this.healthAvg = XmlConvert.ToByte(r.Value); break;
					case "healthLast":	this.healthLast = XmlConvert.ToByte(r.Value); break;
					case "healthMax":	this.healthMax = XmlConvert.ToByte(r.Value); break;
					case "healthMin":	this.healthMin = XmlConvert.ToByte(r.Value); break;
					case "healthSpct":	this.healthSpct = XmlConvert.ToUInt16(r.Value); break;
					case "healthThr":	this.healthThr = r.Value; break;
					// sbyte range is -128 to 127.
					case "healthTr":	this.healthTr = XmlConvert.ToSByte(r.Value); break;
					case "healthTrBase":	this.healthTrBase = XmlConvert.ToByte(r.Value); break;
					// healthTtl is long because it holds an average multiplied by a span in
					// seconds. For example, an average of 90 over 900 seconds gives 81000, already
					// beyond ushort.
					case "healthTtl":	this.healthTtl = XmlConvert.ToInt64(r.Value); break;
					case "lastCollOffset":	this.lastCollOffset = XmlConvert.ToUInt32(r.Value); break;
					case "modTs":	this.modTs = r.Value; break;
					case "repIntvEnd":	this.repIntvEnd = r.Value; break;
					case "repIntvStart":	this.repIntvStart = r.Value; break;
					// The fallback works only when dn appeared earlier among the attributes than
					// rn. Otherwise an empty rn stays empty.
					case "rn":	this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; break;
					case "status":	this.status = r.Value; break;

					default: this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value); break;
				}
				}
				catch {
						// Unparsable or unknown attributes are kept by their capitalized name, for
						// example "healthAvg" becomes "HealthAvg". This lets the raw text survive
						// a round trip through xtraProperty.
						this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
					  }
			}
			if (wasEmpty) return;
			// Each child's LoadFromXml consumes its own subtree, so the first EndElement reached
			// here is this element's own end. Non-element nodes such as whitespace are skipped.
			while (r.Read())
			{
				if ( r.NodeType == XmlNodeType.EndElement)
						break;
				if (r.NodeType != XmlNodeType.Element)
                    continue;
                // The element name selects the class through ClassFactory. The result is added to
                // the child list before it is loaded, so it is already attached even if its load
                // stops partway.
                AciBase child = (AciBase)ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
			}
		}
		
        public string MakePDn()
        {
			return string.Format("None");
		}
		
        /// <summary>
        /// Four bits; MarkDirty sets all of them together.
        /// </summary>
        const uint FLD_MASK0 = 0xf
;	
		
		public static string[] AccessPrivilege = { "admin"};
		
		private static Dictionary<string,int> propertyIndex;	  
		public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt","cnt",typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly ,null,null,null, new string[]{}, new string[]{"0-4294967295"});
		
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn","dn",typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly ,(uint?)(0u) ,(uint?)(256u),null, new string[]{}, new string[]{"0-4294967295"});
		
		public static readonly AciPropertyMeta HealthAvgMeta = new AciPropertyMeta("HealthAvg","healthAvg",typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly ,null,null,null, new string[]{}, new string[]{"0-4294967295"});
		
		public static readonly AciPropertyMeta HealthLastMeta = new AciPropertyMeta("HealthLast","healthLast",typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly ,null,null,null, new string[]{}, new string[]{"0-4294967295"});
		
		public static readonly AciPropertyMeta HealthMaxMeta = new AciPropertyMeta("HealthMax","healthMax",typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly ,null,null,null, new string[]{}, new string[]{"0-4294967295"});
		
		public static readonly AciPropertyMeta HealthMinMeta = new AciPropertyMeta("HealthMin","healthMin",typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly ,null,null,null, new string[]{}, new string[]{"0-4294967295"});
		
		public static readonly AciPropertyMeta HealthSpctMeta = new AciPropertyMeta("HealthSpct","healthSpct",typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly ,null,null,null, new string[]{}, new string[]{"0-4294967295"});
		
		/// <summary>
		/// A comma-separated list of threshold names, with up to 58 entries. For example,
		/// "avgMajor,trendWarn" matches, and so does the empty string.
		/// </summary>
		public static readonly AciPropertyMeta HealthThrMeta = new AciPropertyMeta("HealthThr","healthThr",typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly ,null,null,@"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[]{"0-4294967295"});
		
		public static readonly AciPropertyMeta HealthTrMeta = new AciPropertyMeta("HealthTr","healthTr",typeof(sbyte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly ,null,null,null, new string[]{}, new string[]{"0-4294967295"});
		
		public static readonly AciPropertyMeta HealthTrBaseMeta = new AciPropertyMeta("HealthTrBase","healthTrBase",typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly ,null,null,null, new string[]{}, new string[]{"0-4294967295"});
		
		public static readonly AciPropertyMeta HealthTtlMeta = new AciPropertyMeta("HealthTtl","healthTtl",typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly ,null,null,null, new string[]{}, new string[]{"0-4294967295"});
		
		public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset","lastCollOffset",typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly ,null,null,null, new string[]{}, new string[]{"0-4294967295"});
		
		/// <summary>
		/// Timestamps look like "2016-03-01T12:30:45.123+05:30". The milliseconds and the offset
		/// are optional, and the words "defaultValue" and "never" are also allowed.
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs","modTs",typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly ,null,null,@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue","never"}, new string[]{"0-4294967295"});
		
		/// <summary>
		/// Same timestamp form as modTs, but no named words are listed here.
		/// </summary>
		public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd","repIntvEnd",typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly ,null,null,@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{}, new string[]{"0-4294967295"});
		
		public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart","repIntvStart",typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly ,null,null,@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{}, new string[]{"0-4294967295"});
		
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn","rn",typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly ,(uint?)(0u) ,(uint?)(256u),null, new string[]{}, new string[]{"0-4294967295"});

		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status","status",typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite ,null,null,@"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});

		/// <summary>
		/// No relative name is built from properties; the name is the constant text given here.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("FvOverallHealth15min","fvOverallHealth15min","CDfvOverallHealth15min", _VersionMeta.Version102j, 
                                    AciMoMeta.AccessType.OutputOnly,new string[]{}, new string[]{"admin"}
									, new AciPropertyMeta[] {CntMeta,DnMeta,HealthAvgMeta,HealthLastMeta,HealthMaxMeta,HealthMinMeta,HealthSpctMeta,HealthThrMeta,HealthTrMeta,HealthTrBaseMeta,HealthTtlMeta,LastCollOffsetMeta,ModTsMeta,RepIntvEndMeta,RepIntvStartMeta,RnMeta,StatusMeta});
    }
}
