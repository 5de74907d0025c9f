namespace Calranex.Aci
{
	using System;
	using System.Web;
	using System.Collections.Generic;
	using System.ComponentModel.DataAnnotations;
	using System.Linq;
	using System.Xml;
	using System.Xml.Serialization;
	using System.Text.RegularExpressions;
	using System.Dynamic;

	///<summary>
	///A class that represents the persistent MO configuration information for a MO or class of MOs 
	///Mo doc:This managed object contains the power statistics for a power supply over a one week sampling interval.
	///</summary>
	public class EqptPsPower1w : ManagedObject
	{
		 
		private string childAction;
		private ushort cnt;
		private double drawnAvg;
		private double drawnLast;
		private double drawnMax;
		private double drawnMin;
		private ushort drawnSpct;
		private string drawnThr;
		private double drawnTr;
		private double drawnTrBase;
		private double drawnTtl;
		private uint lastCollOffset;
		private string modTs;
		private string repIntvEnd;
		private string repIntvStart;
		private double suppliedAvg;
		private double suppliedLast;
		private double suppliedMax;
		private double suppliedMin;
		private ushort suppliedSpct;
		private string suppliedThr;
		private double suppliedTr;
		private double suppliedTrBase;
		private double suppliedTtl;
		/// <summary>
		/// Four low bits set; MarkDirty copies this whole mask into dirtyMask0, so every field
		/// group in this word counts as changed at once.
		/// </summary>
		private const UInt32 FLD_MASK0  = 0xfU;
		/// <summary>
		/// Privilege names that may read this object; they repeat the list given to Meta below, so
		/// a change here should be made in both places.
		/// </summary>
		public static string[] AccessPrivilege = new string[] { "access-equipment", "admin", "fabric-equipment" };        public EqptPsPower1w(ManagedObject pMo)
        {
            // The parent link is set before the object is registered with pMo, so the parent
            // already sees a fully linked child. A null pMo throws on the AddManagedObject call.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }		public EqptPsPower1w()
		{
		}		public override void MarkDirty()
		{
			// Sets every bit of FLD_MASK0, so a later WriteXml with WriteXmlOption.Dirty passes
			// its IsDirty check and writes the element instead of skipping it.
			dirtyMask0 = FLD_MASK0;
		}		
		/// <summary>
		/// Read-only here; it is set only from the childAction attribute in LoadFromXml.
		/// </summary>
		protected internal string ChildAction
		{
			get {
				return childAction;
			}
		}		
		///<summary>
		///Sample count for last one week collection interval. This property is SILENT; hence, when its value changes, it does not trigger an update to last modify time.
		///</summary>
		public ushort Cnt
		{
			// Filled only by LoadFromXml; there is no setter, so a value read from the controller
			// cannot be changed through this object.
			get {
				return cnt;
			}
		}		
		///<summary>
		///avg value in the last week. Unit is watts.
		///</summary>
		public double DrawnAvg
		{
			get {
				return drawnAvg;
			}
		}		
		///<summary>
		///last collection value during collection interval. Unit is watts.
		///</summary>
		public double DrawnLast
		{
			get {
				return drawnLast;
			}
		}		
		///<summary>
		///max value in the last week. Unit is watts.
		///</summary>
		public double DrawnMax
		{
			get {
				return drawnMax;
			}
		}		
		///<summary>
		///min value in the last week. Unit is watts.
		///</summary>
		public double DrawnMin
		{
			get {
				return drawnMin;
			}
		}		
		///<summary>
		///Samples count percentile for last week ranged 0 - 59. This property is SILENT; hence, when its value changes, it does not trigger an update to last modify time.
		///</summary>
		public ushort DrawnSpct
		{
			// The type is ushort, so a value above 65535 is never stored here. LoadFromXml keeps
			// such a value in the extra properties instead.
			get {
				return drawnSpct;
			}
		}		
		///<summary>
		///The value of the minute-by-minute threshold for the last week’s collection interval. This includes: &quot;cumulativeMinor&quot;, &quot;periodicMinor&quot;, &quot;maxMinor&quot;, &quot;avgMinor&quot;, &quot;trendMinor&quot;, &quot;rateMinor&quot;, &quot;lastReadingMinor&quot;, &quot;cumulativeWarn&quot;, &quot;periodicWarn&quot;, &quot;maxWarn&quot;, &quot;avgWarn&quot;, &quot;trendWarn&quot;, &quot;rateWarn&quot;, &quot;lastReadingWarn&quot;, &quot;cumulativeMajor&quot;, &quot;periodicMajor&quot;, &quot;maxMajor&quot;, &quot;avgMajor&quot;, &quot;trendMajor&quot;, &quot;rateMajor&quot;, &quot;lastReadingMajor&quot;, &quot;cumulativeCrit&quot;, &quot;periodicCrit&quot;, &quot;maxCrit&quot;, &quot;avgCrit&quot;, &quot;trendCrit&quot;, &quot;rateCrit&quot;, &quot;lastReadingCrit&quot;, &quot;cumulativeRecovering&quot;, &quot;periodicRecovering&quot;, &quot;maxRecovering&quot;, &quot;avgRecovering&quot;, &quot;trendRecovering&quot;, &quot;rateRecovering&quot;, &quot;lastReadingRecovering&quot;, &quot;unspecified&quot;, &quot;cumulativeHigh&quot;, &quot;periodicHigh&quot;, &quot;maxHigh&quot;, &quot;avgHigh&quot;, &quot;trendHigh&quot;, &quot;rateHigh&quot;, &quot;lastReadingHigh&quot;, &quot;cumulativeLow&quot;, &quot;periodicLow&quot;, &quot;minLow&quot;, &quot;avgLow&quot;, &quot;trendLow&quot;, &quot;rateLow&quot;, &quot;lastReadingLow&quot;, &quot;cumulativeMinor&quot;, &quot;periodicMinor&quot;, &quot;minMinor&quot;, &quot;avgMinor&quot;, &quot;trendMinor&quot;, &quot;rateMinor&quot;, &quot;lastReadingMinor&quot;, &quot;cumulativeWarn&quot;, &quot;periodicWarn&quot;, &quot;minWarn&quot;, &quot;avgWarn&quot;, &quot;trendWarn&quot;, &quot;rateWarn&quot;, &quot;lastReadingWarn&quot;, &quot;cumulativeMajor&quot;, &quot;periodicMajor&quot;, &quot;minMajor&quot;, &quot;avgMajor&quot;, &quot;trendMajor&quot;, &quot;rateMajor&quot;, &quot;lastReadingMajor&quot;, &quot;cumulativeCrit&quot;, &quot;periodicCrit&quot;, &quot;minCrit&quot;, &quot;avgCrit&quot;, &quot;trendCrit&quot;, &quot;rateCrit&quot;, &quot;lastReadingCrit&quot;, &quot;cumulativeRecovering&quot;, &quot;periodicRecovering&quot;, &quot;minRecovering&quot;, &quot;avgRecovering&quot;, &quot;trendRecovering&quot;, &quot;rateRecovering&quot;, &quot;lastReadingRecovering&quot; and &quot;defaultValue&quot;. This property is SILENT; hence, when its value changes, it does not trigger an update to last modify time.
		///</summary>
		public string DrawnThr
		{
			// Kept as the raw comma-separated text. DrawnThrMeta's pattern allows up to 58 names,
			// or an empty string.
			get {
				return drawnThr;
			}
		}		
		///<summary>
		///Trend value per week
		///</summary>
		public double DrawnTr
		{
			get {
				return drawnTr;
			}
		}		
		///<summary>
		///Trend baseline per week
		///</summary>
		public double DrawnTrBase
		{
			get {
				return drawnTrBase;
			}
		}		
		///<summary>
		///Total sum since last daily collection in watts
		///</summary>
		public double DrawnTtl
		{
			get {
				return drawnTtl;
			}
		}		
		///<summary>
		///offset within the time series, within the interval (rep intv), the last value was recorded
		///</summary>
		public uint LastCollOffset
		{
			// uint: values from 0 to 4294967295 convert. A negative value or a larger one fails
			// and goes to the extra properties.
			get {
				return lastCollOffset;
			}
		}		
		///<summary>
		///The timestamp of the object&apos;s last modification. This is automatically applied by the processes that manage or modify the object. This property is SILENT; hence, when its value changes, it does not trigger an update to last modify time.
		///</summary>
		public string ModTs
		{
			// Kept as text, not DateTime. ModTsMeta also accepts "defaultValue" and "never"
			// besides the timestamp pattern.
			get {
				return modTs;
			}
		}		
		///<summary>
		///The time at the end of the reporting interval. This property is SILENT; hence, when its value changes, it does not trigger an update to last modify time.
		///</summary>
		public string RepIntvEnd
		{
			get {
				return repIntvEnd;
			}
		}		
		///<summary>
		///The time at the start of the reporting interval. This property is SILENT; hence, when its value changes, it does not trigger an update to last modify time.
		///</summary>
		public string RepIntvStart
		{
			get {
				return repIntvStart;
			}
		}		
		///<summary>
		///avg value in the last week. Unit is watts.
		///</summary>
		public double SuppliedAvg
		{
			get {
				return suppliedAvg;
			}
		}		
		///<summary>
		///last collection value during collection interval. Unit is watts.
		///</summary>
		public double SuppliedLast
		{
			get {
				return suppliedLast;
			}
		}		
		///<summary>
		///max value in the last week. Unit is watts.
		///</summary>
		public double SuppliedMax
		{
			get {
				return suppliedMax;
			}
		}		
		///<summary>
		///min value in the last week. Unit is watts.
		///</summary>
		public double SuppliedMin
		{
			get {
				return suppliedMin;
			}
		}		
		///<summary>
		///Samples count percentile for last week ranged 0 - 59. This property is SILENT; hence, when its value changes, it does not trigger an update to last modify time.
		///</summary>
		public ushort SuppliedSpct
		{
			// Same range rule as DrawnSpct: anything that does not fit a ushort is kept in the
			// extra properties instead.
			get {
				return suppliedSpct;
			}
		}		
		///<summary>
		///The value of the minute-by-minute threshold for the last week’s collection interval. This includes: &quot;cumulativeMinor&quot;, &quot;periodicMinor&quot;, &quot;maxMinor&quot;, &quot;avgMinor&quot;, &quot;trendMinor&quot;, &quot;rateMinor&quot;, &quot;lastReadingMinor&quot;, &quot;cumulativeWarn&quot;, &quot;periodicWarn&quot;, &quot;maxWarn&quot;, &quot;avgWarn&quot;, &quot;trendWarn&quot;, &quot;rateWarn&quot;, &quot;lastReadingWarn&quot;, &quot;cumulativeMajor&quot;, &quot;periodicMajor&quot;, &quot;maxMajor&quot;, &quot;avgMajor&quot;, &quot;trendMajor&quot;, &quot;rateMajor&quot;, &quot;lastReadingMajor&quot;, &quot;cumulativeCrit&quot;, &quot;periodicCrit&quot;, &quot;maxCrit&quot;, &quot;avgCrit&quot;, &quot;trendCrit&quot;, &quot;rateCrit&quot;, &quot;lastReadingCrit&quot;, &quot;cumulativeRecovering&quot;, &quot;periodicRecovering&quot;, &quot;maxRecovering&quot;, &quot;avgRecovering&quot;, &quot;trendRecovering&quot;, &quot;rateRecovering&quot;, &quot;lastReadingRecovering&quot;, &quot;unspecified&quot;, &quot;cumulativeHigh&quot;, &quot;periodicHigh&quot;, &quot;maxHigh&quot;, &quot;avgHigh&quot;, &quot;trendHigh&quot;, &quot;rateHigh&quot;, &quot;lastReadingHigh&quot;, &quot;cumulativeLow&quot;, &quot;periodicLow&quot;, &quot;minLow&quot;, &quot;avgLow&quot;, &quot;trendLow&quot;, &quot;rateLow&quot;, &quot;lastReadingLow&quot;, &quot;cumulativeMinor&quot;, &quot;periodicMinor&quot;, &quot;minMinor&quot;, &quot;avgMinor&quot;, &quot;trendMinor&quot;, &quot;rateMinor&quot;, &quot;lastReadingMinor&quot;, &quot;cumulativeWarn&quot;, &quot;periodicWarn&quot;, &quot;minWarn&quot;, &quot;avgWarn&quot;, &quot;trendWarn&quot;, &quot;rateWarn&quot;, &quot;lastReadingWarn&quot;, &quot;cumulativeMajor&quot;, &quot;periodicMajor&quot;, &quot;minMajor&quot;, &quot;avgMajor&quot;, &quot;trendMajor&quot;, &quot;rateMajor&quot;, &quot;lastReadingMajor&quot;, &quot;cumulativeCrit&quot;, &quot;periodicCrit&quot;, &quot;minCrit&quot;, &quot;avgCrit&quot;, &quot;trendCrit&quot;, &quot;rateCrit&quot;, &quot;lastReadingCrit&quot;, &quot;cumulativeRecovering&quot;, &quot;periodicRecovering&quot;, &quot;minRecovering&quot;, &quot;avgRecovering&quot;, &quot;trendRecovering&quot;, &quot;rateRecovering&quot;, &quot;lastReadingRecovering&quot; and &quot;defaultValue&quot;. This property is SILENT; hence, when its value changes, it does not trigger an update to last modify time.
		///</summary>
		public string SuppliedThr
		{
			// Raw comma-separated flag text, checked by SuppliedThrMeta's pattern, which also
			// allows an empty string.
			get {
				return suppliedThr;
			}
		}		
		///<summary>
		///Trend value per week
		///</summary>
		public double SuppliedTr
		{
			get {
				return suppliedTr;
			}
		}		
		///<summary>
		///Trend baseline per week
		///</summary>
		public double SuppliedTrBase
		{
			get {
				return suppliedTrBase;
			}
		}		
		///<summary>
		///Total sum since last daily collection in watts
		///</summary>
		public double SuppliedTtl
		{
			get {
				return suppliedTtl;
			}
		}		

		/// <summary>
		/// Add a child ManagedObject to the current object
		/// </summary>
		/// <remarks>
		/// When this method is called, the passed ManagedObject mo will
		/// be added as a child to the current ManagedObject object. 
		///
		/// This method should typically be called to create Child object of this object if any
		/// </remarks>
		/// <param mo="mo">
		/// The entry or instance of the ManagedObject to be added as child
		/// </param>
		public  void AddChild(ManagedObject mo)
		{
			// The cast throws InvalidCastException if mo is a ManagedObject that is not an
			// AciBase.
			child.Add((AciBase)mo);
		}
		///<summary>
		///Writes the contents of the EqptPsPower1w to the specified System.Xml.XmlWriter.
		///</summary>
		///<param name="w">
		///The System.Xml.XmlWriter to which you want to save.
		///</param>
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			// "eqptPsPower1w" is the element name that LoadFromXml input carries for this class
			// and that Meta lists as its XML name.
			WriteXml(w, "eqptPsPower1w", option);
		}		
		///<summary>
		///Writes the contents of the EqptPsPower1w to the specified System.Xml.XmlWriter.
		///</summary>
		///<param name="w">
		///The System.Xml.XmlWriter to which you want to save.
		///</param>
		///<param name="localName">
		///Xml name for the current ManagedObject
		///</param>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// With Dirty and an unchanged object, nothing is written, not even the element, and
			// its children are not written either.
			if(option == WriteXmlOption.Dirty && !IsDirty())
			{
				return;
			}			w.WriteStartElement(localName);
			// Every attribute is written only for All. With Dirty, a changed object still writes
			// an empty element, and its children are then written with the same option.
			if (option == WriteXmlOption.All)
			{
				// For a null string field, XmlWriter writes the attribute with an empty value. On
				// reload that value becomes an empty string, not null.
				w.WriteAttributeString("childAction", this.childAction);
			}			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("cnt", XmlConvert.ToString(this.cnt));
			}			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("dn", this.dn);
			}			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("drawnAvg", XmlConvert.ToString(this.drawnAvg));
			}			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("drawnLast", XmlConvert.ToString(this.drawnLast));
			}			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("drawnMax", XmlConvert.ToString(this.drawnMax));
			}			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("drawnMin", XmlConvert.ToString(this.drawnMin));
			}			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("drawnSpct", XmlConvert.ToString(this.drawnSpct));
			}			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("drawnThr", this.drawnThr);
			}			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("drawnTr", XmlConvert.ToString(this.drawnTr));
			}			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("drawnTrBase", XmlConvert.ToString(this.drawnTrBase));
			}			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("drawnTtl", XmlConvert.ToString(this.drawnTtl));
			}			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(this.lastCollOffset));
			}			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("modTs", this.modTs);
			}			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
			}			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("repIntvStart", this.repIntvStart);
			}			if (option == WriteXmlOption.All)
			{
				// Same derivation as in LoadFromXml: an empty rn is rebuilt from the text after
				// the last slash of dn, so "a/b/c" writes rn="c". The stored rn field is not
				// changed.
				w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""): this.rn);
			}			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("status", this.status);
			}			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("suppliedAvg", XmlConvert.ToString(this.suppliedAvg));
			}			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("suppliedLast", XmlConvert.ToString(this.suppliedLast));
			}			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("suppliedMax", XmlConvert.ToString(this.suppliedMax));
			}			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("suppliedMin", XmlConvert.ToString(this.suppliedMin));
			}			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("suppliedSpct", XmlConvert.ToString(this.suppliedSpct));
			}			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("suppliedThr", this.suppliedThr);
			}			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("suppliedTr", XmlConvert.ToString(this.suppliedTr));
			}			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("suppliedTrBase", XmlConvert.ToString(this.suppliedTrBase));
			}			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("suppliedTtl", XmlConvert.ToString(this.suppliedTtl));
			}			
			// Children are written inside this element, after all of its attributes, because
			// attributes cannot follow child content in XmlWriter.
			childWriteXml(w, option);			
			w.WriteEndElement();
		}		///<summary>
		///Loads the contents of EqptPsPower1w from the specified System.Xml.XmlReader.
		///</summary>
		///<param name="r">
		///The System.Xml.XmlReader from which to load.
		///</param>
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			// Read before the attribute loop on purpose: once the reader moves onto an attribute,
			// IsEmptyElement reports false. The value decides whether any child elements follow.
			var topLevel = r.IsEmptyElement;
			// The handle is stored on this object and also passed to every child loaded below, so
			// the whole loaded subtree shares one handle, which may be null.
			SetHandle(Acihandle);
			while(r.MoveToNextAttribute())
			{
				// A value that fails to convert does not abort the load. For example, cnt="70000"
				// overflows ushort, so the attribute goes to xtraProperty and the cnt field keeps
				// its earlier value.
				try
				{
					switch(r.Name)
					{
					
						case "childAction":
							this.childAction = r.Value;
							break;
						
						case "cnt":
							this.cnt = XmlConvert.ToUInt16(r.Value);
							break;
						
						case "dn":
							this.dn = r.Value;
							break;
						
						case "drawnAvg":
							this.drawnAvg = XmlConvert.ToDouble(r.Value);
							break;
						
						case "drawnLast":
							this.drawnLast = XmlConvert.ToDouble(r.Value);
							break;
						
						case "drawnMax":
							this.drawnMax = XmlConvert.ToDouble(r.Value);
							break;
						
						case "drawnMin":
							this.drawnMin = XmlConvert.ToDouble(r.Value);
							break;
						
						case "drawnSpct":
							this.drawnSpct = XmlConvert.ToUInt16(r.Value);
							break;
						
						case "drawnThr":
							this.drawnThr = r.Value;
							break;
						
						case "drawnTr":
							this.drawnTr = XmlConvert.ToDouble(r.Value);
							break;
						
						case "drawnTrBase":
							this.drawnTrBase = XmlConvert.ToDouble(r.Value);
							break;
						
						case "drawnTtl":
							this.drawnTtl = XmlConvert.ToDouble(r.Value);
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
							// Falls back to the last path segment of dn when rn is empty. For
							// example, dn "a/b/c" gives rn "c". This only works if the dn
							// attribute came earlier in the element; if rn comes first, dn may
							// still be unset and the empty value is kept.
							this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""): r.Value;
							break;
						
						case "status":
							this.status = r.Value;
							break;
						
						case "suppliedAvg":
							this.suppliedAvg = XmlConvert.ToDouble(r.Value);
							break;
						
						case "suppliedLast":
							this.suppliedLast = XmlConvert.ToDouble(r.Value);
							break;
						
						case "suppliedMax":
							this.suppliedMax = XmlConvert.ToDouble(r.Value);
							break;
						
						case "suppliedMin":
							this.suppliedMin = XmlConvert.ToDouble(r.Value);
							break;
						
						case "suppliedSpct":
							this.suppliedSpct = XmlConvert.ToUInt16(r.Value);
							break;
						
						case "suppliedThr":
							this.suppliedThr = r.Value;
							break;
						
						case "suppliedTr":
							this.suppliedTr = XmlConvert.ToDouble(r.Value);
							break;
						
						case "suppliedTrBase":
							this.suppliedTrBase = XmlConvert.ToDouble(r.Value);
							break;
						
						case "suppliedTtl":
							this.suppliedTtl = XmlConvert.ToDouble(r.Value);
							break;
						
						default:
							// Attributes this class does not know are kept under a name with its
							// first letter in upper case, so they survive a round trip through the
							// object.
							xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				}
				catch
				{
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			
			// An element written as <x/> has no children and no end tag, so reading further would
			// consume the parent's following nodes.
			if(topLevel)
			{
				return;
			}
			// The first EndElement met here is taken as this element's own end tag. This relies on
			// each child's LoadFromXml reading up to and including its own end tag.
			while(r.Read())
			{
				if(r.NodeType == XmlNodeType.EndElement)
				{
					return;
				}
				// Text, whitespace and comments between child elements are skipped. Only elements
				// become children.
				if(r.NodeType != XmlNodeType.Element)
				{
					continue;
				}				AciBase _Child = ClassFactory.CreateObject(r.Name);
				child.Add(_Child);
				// The child is added before its contents are read. If its load throws, a partly
				// filled child stays in the list.
				_Child.LoadFromXml(r, Acihandle);
			}
		}
		public string MakePDn()
		{
			return string.Format("None");
		}		public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(UInt32?), default(UInt32?), default(string), new string[]{ }, new string[]{"0-4294967295" }
		);		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (UInt32)0, (UInt32) 256, default(string), new string[]{ }, new string[]{"0-4294967295" }
		);		public static readonly AciPropertyMeta DrawnAvgMeta = new AciPropertyMeta("DrawnAvg", "drawnAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(UInt32?), default(UInt32?), default(string), new string[]{ }, new string[]{"0-4294967295" }
		);		public static readonly AciPropertyMeta DrawnLastMeta = new AciPropertyMeta("DrawnLast", "drawnLast", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(UInt32?), default(UInt32?), default(string), new string[]{ }, new string[]{"0-4294967295" }
		);		public static readonly AciPropertyMeta DrawnMaxMeta = new AciPropertyMeta("DrawnMax", "drawnMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(UInt32?), default(UInt32?), default(string), new string[]{ }, new string[]{"0-4294967295" }
		);		public static readonly AciPropertyMeta DrawnMinMeta = new AciPropertyMeta("DrawnMin", "drawnMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(UInt32?), default(UInt32?), default(string), new string[]{ }, new string[]{"0-4294967295" }
		);		public static readonly AciPropertyMeta DrawnSpctMeta = new AciPropertyMeta("DrawnSpct", "drawnSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(UInt32?), default(UInt32?), default(string), new string[]{ }, new string[]{"0-4294967295" }
		);		public static readonly AciPropertyMeta DrawnThrMeta = new AciPropertyMeta("DrawnThr", "drawnThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(UInt32?), default(UInt32?), @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{ }, new string[]{"0-4294967295" }
		);		public static readonly AciPropertyMeta DrawnTrMeta = new AciPropertyMeta("DrawnTr", "drawnTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(UInt32?), default(UInt32?), default(string), new string[]{ }, new string[]{"0-4294967295" }
		);		public static readonly AciPropertyMeta DrawnTrBaseMeta = new AciPropertyMeta("DrawnTrBase", "drawnTrBase", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(UInt32?), default(UInt32?), default(string), new string[]{ }, new string[]{"0-4294967295" }
		);		public static readonly AciPropertyMeta DrawnTtlMeta = new AciPropertyMeta("DrawnTtl", "drawnTtl", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(UInt32?), default(UInt32?), default(string), new string[]{ }, new string[]{"0-4294967295" }
		);		public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(UInt32?), default(UInt32?), default(string), new string[]{ }, new string[]{"0-4294967295" }
		);		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(UInt32?), default(UInt32?), @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue","never" }, new string[]{"0-4294967295" }
		);		public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(UInt32?), default(UInt32?), @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{ }, new string[]{"0-4294967295" }
		);		public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(UInt32?), default(UInt32?), @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{ }, new string[]{"0-4294967295" }
		);		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (UInt32)0, (UInt32) 256, default(string), new string[]{ }, new string[]{"0-4294967295" }
		);		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, default(UInt32?), default(UInt32?), @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{ }, new string[]{"0-4294967295" }
		);		public static readonly AciPropertyMeta SuppliedAvgMeta = new AciPropertyMeta("SuppliedAvg", "suppliedAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(UInt32?), default(UInt32?), default(string), new string[]{ }, new string[]{"0-4294967295" }
		);		public static readonly AciPropertyMeta SuppliedLastMeta = new AciPropertyMeta("SuppliedLast", "suppliedLast", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(UInt32?), default(UInt32?), default(string), new string[]{ }, new string[]{"0-4294967295" }
		);		public static readonly AciPropertyMeta SuppliedMaxMeta = new AciPropertyMeta("SuppliedMax", "suppliedMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(UInt32?), default(UInt32?), default(string), new string[]{ }, new string[]{"0-4294967295" }
		);		public static readonly AciPropertyMeta SuppliedMinMeta = new AciPropertyMeta("SuppliedMin", "suppliedMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(UInt32?), default(UInt32?), default(string), new string[]{ }, new string[]{"0-4294967295" }
		);		public static readonly AciPropertyMeta SuppliedSpctMeta = new AciPropertyMeta("SuppliedSpct", "suppliedSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(UInt32?), default(UInt32?), default(string), new string[]{ }, new string[]{"0-4294967295" }
		);		public static readonly AciPropertyMeta SuppliedThrMeta = new AciPropertyMeta("SuppliedThr", "suppliedThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(UInt32?), default(UInt32?), @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{ }, new string[]{"0-4294967295" }
		);		public static readonly AciPropertyMeta SuppliedTrMeta = new AciPropertyMeta("SuppliedTr", "suppliedTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(UInt32?), default(UInt32?), default(string), new string[]{ }, new string[]{"0-4294967295" }
		);		public static readonly AciPropertyMeta SuppliedTrBaseMeta = new AciPropertyMeta("SuppliedTrBase", "suppliedTrBase", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(UInt32?), default(UInt32?), default(string), new string[]{ }, new string[]{"0-4294967295" }
		);		public static readonly AciPropertyMeta SuppliedTtlMeta = new AciPropertyMeta("SuppliedTtl", "suppliedTtl", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(UInt32?), default(UInt32?), default(string), new string[]{ }, new string[]{"0-4294967295" }
		);		private static Dictionary<string, int> propertyIndex;
		/// <summary>
		/// The property list sets which metadata entries describe this class. A property added to
		/// the fields, WriteXml and LoadFromXml needs a matching entry here too. The class is
		/// OutputOnly, and every property but Status is ReadOnly.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("EqptPsPower1w", "eqptPsPower1w", "CDeqptPsPower1w", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[]{"access-equipment", "admin", "fabric-equipment"}, new AciPropertyMeta[]{CntMeta, DnMeta, DrawnAvgMeta, DrawnLastMeta, DrawnMaxMeta, DrawnMinMeta, DrawnSpctMeta, DrawnThrMeta, DrawnTrMeta, DrawnTrBaseMeta, DrawnTtlMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, SuppliedAvgMeta, SuppliedLastMeta, SuppliedMaxMeta, SuppliedMinMeta, SuppliedSpctMeta, SuppliedThrMeta, SuppliedTrMeta, SuppliedTrBaseMeta, SuppliedTtlMeta}
		);
	}
}
