using Calranex.Aci;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci
{
	/// <summary>
	/// This is a generated class for MO * <br />
	/// </summary>
	public class OpflexIDEpRxBytes5min : ManagedObject
	{
		public OpflexIDEpRxBytes5min() 
		{
		}

		/// <summary>
		/// Links both ways: this object records pMo as its parent and pMo lists it as a child. pMo
		/// must not be null.
		/// </summary>
		public OpflexIDEpRxBytes5min(ManagedObject pMo) 
		{
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		/// <summary>
		/// Sets every bit of the first dirty mask, marking all tracked fields as changed so
		/// Dirty-mode writing will include this object.
		/// </summary>
		public override void MarkDirty()
		{
			dirtyMask0 = FLD_MASK0;
		}

		public ulong BytesAvg
		{
			get
			{
				return (this.bytesAvg);
			}
		}

		public ulong BytesBase
		{
			get
			{
				return (this.bytesBase);
			}
		}

		public ulong BytesCum
		{
			get
			{
				return (this.bytesCum);
			}
		}

		public ulong BytesLast
		{
			get
			{
				return (this.bytesLast);
			}
		}

		public ulong BytesMax
		{
			get
			{
				return (this.bytesMax);
			}
		}

		public ulong BytesMin
		{
			get
			{
				return (this.bytesMin);
			}
		}

		public ulong BytesPer
		{
			get
			{
				return (this.bytesPer);
			}
		}

		public double BytesRate
		{
			get
			{
				return (this.bytesRate);
			}
		}

		/// <summary>
		/// Read into a 16-bit field, so values above 65535 fail to convert and go to xtraProperty.
		/// </summary>
		public ushort BytesSpct
		{
			get
			{
				return (this.bytesSpct);
			}
		}

		public string BytesThr
		{
			get
			{
				return (this.bytesThr);
			}
		}

		/// <summary>
		/// Signed, unlike the other byte counters, so the trend can hold negative values.
		/// </summary>
		public long BytesTr
		{
			get
			{
				return (this.bytesTr);
			}
		}

		public ulong BytesTrBase
		{
			get
			{
				return (this.bytesTrBase);
			}
		}

		protected internal  string ChildAction
		{
			get
			{
				return (this.childAction);
			}
		}

		/// <summary>
		/// Also 16-bit; a count above 65535 fails to convert and goes to xtraProperty.
		/// </summary>
		public ushort Cnt
		{
			get
			{
				return (this.cnt);
			}
		}

		public uint LastCollOffset
		{
			get
			{
				return (this.lastCollOffset);
			}
		}

		public string ModTs
		{
			get
			{
				return (this.modTs);
			}
		}

		public string RepIntvEnd
		{
			get
			{
				return (this.repIntvEnd);
			}
		}

		public string RepIntvStart
		{
			get
			{
				return (this.repIntvStart);
			}

		}

		/// <summary>
		/// Adds to the same child list that LoadFromXml fills and childWriteXml writes, so added
		/// objects are serialised after this object's attributes.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			this.child.Add(mo);
		}

		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)            
		{            
			WriteXml(w, "opflexIDEpRxBytes5min", option);
		}

		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)            
		{            
			// In Dirty mode an unchanged object writes nothing at all, not even an empty element.
			// Even when dirty, every attribute below is gated on All, so Dirty mode emits only the
			// element and whatever the children write.
			if (option == WriteXmlOption.Dirty && !IsDirty()) {                
				return;            
			}            
			// The element name comes from the caller, so the same object can be written under a
			// different tag; the one-argument overload uses "opflexIDEpRxBytes5min".
			w.WriteStartElement(localName);            
			if (option == WriteXmlOption.All)           
			{                
				w.WriteAttributeString("bytesAvg", XmlConvert.ToString(this.bytesAvg));            
			}
			if (option == WriteXmlOption.All)           
			{                
				w.WriteAttributeString("bytesBase", XmlConvert.ToString(this.bytesBase));            
			}
			if (option == WriteXmlOption.All)           
			{                
				w.WriteAttributeString("bytesCum", XmlConvert.ToString(this.bytesCum));            
			}
			if (option == WriteXmlOption.All)           
			{                
				w.WriteAttributeString("bytesLast", XmlConvert.ToString(this.bytesLast));            
			}
			if (option == WriteXmlOption.All)           
			{                
				w.WriteAttributeString("bytesMax", XmlConvert.ToString(this.bytesMax));            
			}
			if (option == WriteXmlOption.All)           
			{                
				w.WriteAttributeString("bytesMin", XmlConvert.ToString(this.bytesMin));            
			}
			if (option == WriteXmlOption.All)           
			{                
				w.WriteAttributeString("bytesPer", XmlConvert.ToString(this.bytesPer));            
			}
			if (option == WriteXmlOption.All)           
			{                
				w.WriteAttributeString("bytesRate", XmlConvert.ToString(this.bytesRate));            
			}
			if (option == WriteXmlOption.All)           
			{                
				w.WriteAttributeString("bytesSpct", XmlConvert.ToString(this.bytesSpct));            
			}
			if (option == WriteXmlOption.All)           
			{                
				// String fields are passed as they are; XmlWriter leaves out an attribute whose
				// value is null, so a field never loaded appears as missing rather than empty.
				w.WriteAttributeString("bytesThr", this.bytesThr);            
			}
			if (option == WriteXmlOption.All)           
			{                
				w.WriteAttributeString("bytesTr", XmlConvert.ToString(this.bytesTr));            
			}
			if (option == WriteXmlOption.All)           
			{                
				w.WriteAttributeString("bytesTrBase", XmlConvert.ToString(this.bytesTrBase));            
			}
			if (option == WriteXmlOption.All)           
			{                
				w.WriteAttributeString("childAction", this.childAction);            
			}
			if (option == WriteXmlOption.All)           
			{                
				w.WriteAttributeString("cnt", XmlConvert.ToString(this.cnt));            
			}
			if (option == WriteXmlOption.All)           
			{                
				w.WriteAttributeString("dn", this.dn);            
			}
			if (option == WriteXmlOption.All)           
			{                
				w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(this.lastCollOffset));            
			}
			if (option == WriteXmlOption.All)           
			{                
				w.WriteAttributeString("modTs", this.modTs);            
			}
			if (option == WriteXmlOption.All)           
			{                
				w.WriteAttributeString("repIntvEnd", this.repIntvEnd);            
			}
			if (option == WriteXmlOption.All)           
			{                
				w.WriteAttributeString("repIntvStart", this.repIntvStart);            
			}
			if (option == WriteXmlOption.All)           
			{                
				// When rn is null or empty but dn is set, the written rn is the last dn segment:
				// the regex drops everything up to the final slash, so "a/b/c" gives "c". An
				// explicit rn is written unchanged.
				w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);            
			}
			if (option == WriteXmlOption.All)           
			{                
				w.WriteAttributeString("status", this.status);            
			}
			// Children are written after all attributes, because XmlWriter cannot add attributes
			// once child content has started.
			childWriteXml(w, option);            
			w.WriteEndElement();        
		}

		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			// This must be read before the attribute loop: MoveToNextAttribute moves the reader
			// onto attribute nodes, and IsEmptyElement only describes the element node itself.
			bool isEmpty = r.IsEmptyElement;
			SetHandle(Acihandle);
			while (r.MoveToNextAttribute())
			{
				try
				{
					switch (r.Name)
					{
						case "bytesAvg":
						{
							this.bytesAvg = XmlConvert.ToUInt64(r.Value);
							break;
						}
						case "bytesBase":
						{
							this.bytesBase = XmlConvert.ToUInt64(r.Value);
							break;
						}
						case "bytesCum":
						{
							this.bytesCum = XmlConvert.ToUInt64(r.Value);
							break;
						}
						case "bytesLast":
						{
							this.bytesLast = XmlConvert.ToUInt64(r.Value);
							break;
						}
						case "bytesMax":
						{
							this.bytesMax = XmlConvert.ToUInt64(r.Value);
							break;
						}
						case "bytesMin":
						{
							this.bytesMin = XmlConvert.ToUInt64(r.Value);
							break;
						}
						case "bytesPer":
						{
							this.bytesPer = XmlConvert.ToUInt64(r.Value);
							break;
						}
						case "bytesRate":
						{
							this.bytesRate = XmlConvert.ToDouble(r.Value);
							break;
						}
						case "bytesSpct":
						{
							this.bytesSpct = XmlConvert.ToUInt16(r.Value);
							break;
						}
						case "bytesThr":
						{
							this.bytesThr = (r.Value);
							break;
						}
						case "bytesTr":
						{
							this.bytesTr = XmlConvert.ToInt64(r.Value);
							break;
						}
						case "bytesTrBase":
						{
							this.bytesTrBase = XmlConvert.ToUInt64(r.Value);
							break;
						}
						case "childAction":
						{
							this.childAction = (r.Value);
							break;
						}
						case "cnt":
						{
							this.cnt = XmlConvert.ToUInt16(r.Value);
							break;
						}
						case "dn":
						{
							this.dn = (r.Value);
							break;
						}
						case "lastCollOffset":
						{
							this.lastCollOffset = XmlConvert.ToUInt32(r.Value);
							break;
						}
						case "modTs":
						{
							this.modTs = (r.Value);
							break;
						}
						case "repIntvEnd":
						{
							this.repIntvEnd = (r.Value);
							break;
						}
						case "repIntvStart":
						{
							this.repIntvStart = (r.Value);
							break;
						}
						case "rn":
						{
							// Attributes are read in document order, so this derives rn from dn
							// only if dn was read earlier in the same element; when rn comes first
							// and is empty, it stays empty. A non-empty rn value is always kept as
							// given.
							this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : (r.Value);
							break;
						}
						case "status":
						{
							this.status = (r.Value);
							break;
						}
						default:
						{
							// Attributes this class has no field for are kept, not dropped, in
							// xtraProperty, keyed by the name with its first character
							// upper-cased.
							xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
						}
					}
				}
				catch
				{
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			// A self-closing element has no children and no end tag, so reading on would consume
			// nodes belonging to the parent.
			if (isEmpty)
			{
				return;
			}
			// The loop stops at the first end element, which is this element's own end tag because
			// each child's LoadFromXml is expected to consume its own subtree. Text, comments and
			// whitespace are skipped.
			while (r.Read())
			{
				if (r.NodeType == XmlNodeType.EndElement)
					break;
				if (r.NodeType != XmlNodeType.Element)
					continue;
				// Each child element becomes an object chosen by its element name through
				// ClassFactory and is added to child before it loads, so children keep document
				// order.
				AciBase _child = ClassFactory.CreateObject(r.Name);
				child.Add(_child);
				_child.LoadFromXml(r, Acihandle);
			}
		}

		public string MakePDn()
		{
			return string.Format("None");
		}

		/// Indicates the privilege level required for this Managed Object
		public static string[] AccessPrivilege = { "admin" };

		/// <summary>
		/// <p>The cumulative data average in the sample period.</p>
		/// </summary>
		public static readonly AciPropertyMeta BytesAvgMeta = new AciPropertyMeta("BytesAvg", "bytesAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

		/// <summary>
		/// <p>The baseline for the cumulative value at the beginning of the sample period.</p>
		/// </summary>
		public static readonly AciPropertyMeta BytesBaseMeta = new AciPropertyMeta("BytesBase", "bytesBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

		/// <summary>
		/// <p>The cumulative data for the current sample period.</p>
		/// </summary>
		public static readonly AciPropertyMeta BytesCumMeta = new AciPropertyMeta("BytesCum", "bytesCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

		/// <summary>
		/// <p>The last data sample in the period.</p>
		/// </summary>
		public static readonly AciPropertyMeta BytesLastMeta = new AciPropertyMeta("BytesLast", "bytesLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

		/// <summary>
		/// <p>The cumulative data maximum value during the sample period.</p>
		/// </summary>
		public static readonly AciPropertyMeta BytesMaxMeta = new AciPropertyMeta("BytesMax", "bytesMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

		/// <summary>
		/// <p>The cumulative data minimum value during the sample period.</p>
		/// </summary>
		public static readonly AciPropertyMeta BytesMinMeta = new AciPropertyMeta("BytesMin", "bytesMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

		/// <summary>
		/// <p>The periodic data in the period.</p>
		/// </summary>
		public static readonly AciPropertyMeta BytesPerMeta = new AciPropertyMeta("BytesPer", "bytesPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

		/// <summary>
		/// <p>The average value of the data over the normalized period of time.</p>
		/// </summary>
		public static readonly AciPropertyMeta BytesRateMeta = new AciPropertyMeta("BytesRate", "bytesRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

		/// <summary>
		/// <p>The number of times that the data traffic in the monitored object has dropped below the default value.</p>
		/// </summary>
		public static readonly AciPropertyMeta BytesSpctMeta = new AciPropertyMeta("BytesSpct", "bytesSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

		/// <summary>
		/// <p>The queue in which the bytes falls. Each threshold-crossing event represents either a move up into a higher queue, or a move down into a lower queue:
		/// * Raise above normalHighThreshold—If the threshold is at the value of the normalHighThreshold MAX field, the threshold has been crossed and a "raise" 
		/// event will display with a value that reflects the threshold set when the threshold was crossed. This threshold is considered the "in-danger-high" range 
		/// threshold. *Lower below normalHighThreshold—If the value drops to less than the normalHighThreshold, there is no event, because the value simply dropped 
		/// into a lower queue (lower watermark).  "Lower below normalHighThreshold" is an artificial value, since instantaneous numbers are never available. 
		/// Monitoring periods are five minutes, but values are based upon averages over 5 second intervals. If the average drops below the normalHighThreshold+5 
		/// seconds, we record that to determine whether a "raise below normalHighThreshold" has occurred. * Raise above criticalHighThreshold—If the threshold is 
		/// at the value of the shownCriticalHighThreshold MAX field, the threshold has been crossed and a "raise" event will display with a value that reflects the 
		/// threshold set when the threshold was crossed. This threshold is considered a "critical-range" threshold. * Lower below criticalHighThreshold—If the value 
		/// drops to less than the criticalHighThreshold, there is no event, because the value simply dropped into a lower queue (lower watermark). "Lower below 
		/// criticalHighThreshold" is an artificial value, since instantaneous numbers are never available. Monitoring periods are five minutes, but values are based 
		/// upon averages over 5-second intervals. If the average drops below the criticalHighThreshold+5 seconds, we record that to determine whether a "raise below 
		/// criticalHighThreshold" has occurred.</p>
		/// </summary>
		public static readonly AciPropertyMeta BytesThrMeta = new AciPropertyMeta("BytesThr", "bytesThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295" });

		/// <summary>
		/// <p>The trend for the statistics data.</p>
		/// </summary>
		public static readonly AciPropertyMeta BytesTrMeta = new AciPropertyMeta("BytesTr", "bytesTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

		/// <summary>
		/// <p>The baseline for the trend over the sample period.</p>
		/// </summary>
		public static readonly AciPropertyMeta BytesTrBaseMeta = new AciPropertyMeta("BytesTrBase", "bytesTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

		/// <summary>
		/// <p>The number of collections that make the statistics sample.</p>
		/// </summary>
		public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

		/// <summary>
		/// <p>The autogenerated DN for this managed object that contains the absolute path to the object in the object hierarchy.</p>
		/// </summary>
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });

		/// <summary>
		/// <p>Specifies the time when the collection ended.</p>
		/// </summary>
		public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

		/// <summary>
		/// <p>The timestamp that identifies when the object was last modified.</p>
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never", }, new string[] { "0-4294967295" });

		/// <summary>
		/// <p>The time when the sample ended.</p>
		/// </summary>
		public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] { "0-4294967295" });

		/// <summary>
		/// <p>The time when the sample started.</p>
		/// </summary>
		public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] { "0-4294967295" });

		/// <summary>
		/// <p>A unique name of the object which is created when the object is defined. If the distinguished name (DN) is defined, the RN is automatically created using 
		/// the naming post from MO. The RN must not contain any / (slash) characters.</p>
		/// </summary>
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });

		/// <summary>
		/// <p>The status for the configurable managed object.</p>
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });

		/// <summary>
		/// Describes the object as output-only with admin access and lists the property metadata in
		/// the same order as the attributes written by WriteXml.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("OpflexIDEpRxBytes5min", "opflexIDEpRxBytes5min", "CDopflexIDEpRxBytes5min", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] { "admin" }, new AciPropertyMeta[] { BytesAvgMeta, BytesBaseMeta, BytesCumMeta, BytesLastMeta, BytesMaxMeta, BytesMinMeta, BytesPerMeta, BytesRateMeta, BytesSpctMeta, BytesThrMeta, BytesTrMeta, BytesTrBaseMeta, CntMeta, DnMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta });


		private ulong bytesAvg;

		private ulong bytesBase;

		private ulong bytesCum;

		private ulong bytesLast;

		private ulong bytesMax;

		private ulong bytesMin;

		private ulong bytesPer;

		private double bytesRate;

		private ushort bytesSpct;

		private string bytesThr;

		private long bytesTr;

		private ulong bytesTrBase;

		private string childAction;

		private ushort cnt;

		private uint lastCollOffset;

		private string modTs;

		private string repIntvEnd;

		private string repIntvStart;

		static Dictionary<string, int> propertyIndex;


		/// <summary>
		/// The low four bits set; MarkDirty copies this whole mask into dirtyMask0.
		/// </summary>
		private const UInt32 FLD_MASK0 = 0x0000000fu;

	}
	
}
