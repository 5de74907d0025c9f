using System;
using System.ComponentModel.DataAnnotations;
using System.Web;
using System.Xml;
using System.Runtime.CompilerServices;
using Calranex.Aci;

namespace Calranex.Aci
{
	/// <summary>
	/// Comp Host Stats class. Host statistics for the previous 1 year.
	/// </summary>
	public class CompHostStatsHist1year : ManagedObject
	{

		/// <summary>
		/// Constructor
		/// </summary>
		///
		public CompHostStatsHist1year() : base()
		{
		}

		/// <summary>
		/// Constructor with parent connection parameter
		/// This method will register this created object in its parent.
		/// </summary>
		///
		public CompHostStatsHist1year(ManagedObject pMo) : base()
		{
			// The parent is recorded before this object registers itself, so the parent sees a
			// fully linked child when AddManagedObject runs.
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		public override void MarkDirty()
		{
			// Marking dirty sets every bit of FLD_MASK0 (0xf, the low four bits) at once,
			// regardless of which field changed.
			dirtyMask0 = FLD_MASK0;
		}

		/// <summary>
		/// childAction property.
		/// Default: "defaultValue".
		/// Supported : Local, defaultValue, unspecified
		/// </summary>
		/// This attribute is read only.
		protected internal string ChildAction
		{
			get
			{
				return childAction;
			}
		}

		/// <summary>
		/// cnt property.
		/// (Range: 0 - 4294967295).  Category: device_stats
		/// </summary>
		/// This attribute is read only.

		public ushort Cnt
		{
			get
			{
				return cnt;
			}
		}
		/// <summary>
		/// cpuUsageAvg property.
		/// (Range: 0 - 4294967295).  Category: device_stats
		/// </summary>
		/// This attribute is read only.

		public ulong CpuUsageAvg
		{
			get
			{
				return cpuUsageAvg;
			}
		}
		/// <summary>
		/// cpuUsageMax property.
		/// (Range: 0 - 4294967295).  Category: device_stats
		/// </summary>
		/// This attribute is read only.

		public ulong CpuUsageMax
		{
			get
			{
				return cpuUsageMax;
			}
		}
		/// <summary>
		/// cpuUsageMin property.
		/// (Range: 0 - 4294967295).  Category: device_stats
		/// </summary>
		/// This attribute is read only.

		public ulong CpuUsageMin
		{
			get
			{
				return cpuUsageMin;
			}
		}
		/// <summary>
		/// cpuUsageSpct property.
		/// (Range: 0 - 4294967295).  Category: device_stats
		/// </summary>
		/// This attribute is read only.

		public ushort CpuUsageSpct
		{
			get
			{
				return cpuUsageSpct;
			}
		}
		/// <summary>
		/// cpuUsageThr property.
		/// (Range: 0 - 4294967295).  Category: device_stats
		/// Supported : defaultValue, unspecified, cumulativeWarn, periodicCrit, maxLow, avgMajor, rateHigh, cumulativeRecovering, periodicWarn, minCrit, avgLow, trendMajor, periodicRecovering, minWarn, lastReadingMinor, maxCrit, trendLow, rateMajor, lastReadingRecovering, cumulativeMinor, minRecovering, maxWarn, avgCrit, rateLow, cumulativeHigh, periodicMinor, maxRecovering, avgWarn, trendCrit, lastReadingHigh, periodicHigh, lastReadingMajor, minMinor, avgRecovering, trendWarn, rateCrit, cumulativeMajor, minHigh, maxMinor, trendRecovering, rateWarn, lastReadingLow, cumulativeLow, periodicMajor, maxHigh, avgMinor, rateRecovering, lastReadingCrit, periodicLow, minMajor, avgHigh, trendMinor, cumulativeCrit, minLow, maxMajor, trendHigh, lastReadingWarn, rateMinor
		/// </summary>
		/// This attribute is read only.

		public string CpuUsageThr
		{
			get
			{
				return cpuUsageThr;
			}
		}
		/// <summary>
		/// cpuUsageTr property.
		/// (Range: 0 - 4294967295).  Category: device_stats
		/// </summary>
		/// This attribute is read only.

		public long CpuUsageTr
		{
			get
			{
				return cpuUsageTr;
			}
		}
		/// <summary>
		/// Index property.
		/// </summary>
		/// This attribute is read only.

		public ushort Index
		{
			get
			{
				return index;
			}
		}
		/// <summary>
		/// lastCollOffset property.
		/// (Range: 0 - 4294967295).  Category: device_stats
		/// </summary>
		/// This attribute is read only.

		public uint LastCollOffset
		{
			get
			{
				return lastCollOffset;
			}
		}
		/// <summary>
		/// memUsageAvg property.
		/// (Range: 0 - 4294967295).  Category: device_stats
		/// </summary>
		/// This attribute is read only.

		public ulong MemUsageAvg
		{
			get
			{
				return memUsageAvg;
			}
		}
		/// <summary>
		/// memUsageMax property.
		/// (Range: 0 - 4294967295).  Category: device_stats
		/// </summary>
		/// This attribute is read only.

		public ulong MemUsageMax
		{
			get
			{
				return memUsageMax;
			}
		}
		/// <summary>
		/// memUsageMin property.
		/// (Range: 0 - 4294967295).  Category: device_stats
		/// </summary>
		/// This attribute is read only.

		public ulong MemUsageMin
		{
			get
			{
				return memUsageMin;
			}
		}
		/// <summary>
		/// memUsageSpct property.
		/// (Range: 0 - 4294967295).  Category: device_stats
		/// </summary>
		/// This attribute is read only.

		public ushort MemUsageSpct
		{
			get
			{
				return memUsageSpct;
			}
		}
		/// <summary>
		/// memUsageThr property.
		/// (Range: 0 - 4294967295).  Category: device_stats
		/// Supported : defaultValue, unspecified, cumulativeWarn, periodicCrit, maxLow, avgMajor, rateHigh, cumulativeRecovering, periodicWarn, minCrit, avgLow, trendMajor, periodicRecovering, minWarn, lastReadingMinor, maxCrit, trendLow, rateMajor, lastReadingRecovering, cumulativeMinor, minRecovering, maxWarn, avgCrit, rateLow, cumulativeHigh, periodicMinor, maxRecovering, avgWarn, trendCrit, lastReadingHigh, periodicHigh, lastReadingMajor, minMinor, avgRecovering, trendWarn, rateCrit, cumulativeMajor, minHigh, maxMinor, trendRecovering, rateWarn, lastReadingLow, cumulativeLow, periodicMajor, maxHigh, avgMinor, rateRecovering, lastReadingCrit, periodicLow, minMajor, avgHigh, trendMinor, cumulativeCrit, minLow, maxMajor, trendHigh, lastReadingWarn, rateMinor
		/// </summary>
		/// This attribute is read only.

		public string MemUsageThr
		{
			get
			{
				return memUsageThr;
			}
		}
		/// <summary>
		/// memUsageTr property.
		/// (Range: 0 - 4294967295).  Category: device_stats
		/// </summary>
		/// This attribute is read only.

		public long MemUsageTr
		{
			get
			{
				return memUsageTr;
			}
		}
		/// <summary>
		/// Modification timestamp stamp.
		///
		/// Range : [0-9]{4}-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?
		/// Default : "defaultValue"
		/// Default Supported : defaultValue, never
		/// (Range: 0 - 4294967295).  Category: internal_policy
		/// </summary>
		/// This attribute is read only.

		public string ModTs
		{
			get
			{
				return modTs;
			}
		}
		/// <summary>
		/// repIntvEnd property.
		///
		/// Range : [0-9]{4}-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?
		/// (Range: 0 - 4294967295).  Category: device_stats
		/// </summary>
		/// This attribute is read only.

		public string RepIntvEnd
		{
			get
			{
				return repIntvEnd;
			}
		}
		/// <summary>
		/// repIntvStart property.
		///
		/// Range : [0-9]{4}-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?
		/// (Range: 0 - 4294967295).  Category: device_stats
		/// </summary>
		/// This attribute is read only.

		public string RepIntvStart
		{
			get
			{
				return repIntvStart;
			}
		}

		public void AddChild(ManagedObject mo)
		{
			// This cast throws if mo is not an AciBase.
			child.Add((AciBase)mo);
		}

		/// <summary>
		/// Generates xml from Compute Host Stats managed object.
		/// </summary>
		/// <param name="w">
		/// Xml writer.
		/// </param>
		/// <param name="option">
		/// Write option for how the xml should be generated.
		/// </param>
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			// The element name is the same as the class's XML name in Meta, so LoadFromXml and
			// ClassFactory can map it back.
			string name = "compHostStatsHist1year";

			WriteXml(w, name,option);
		}

		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option =   WriteXmlOption.All)
		{
			// With the Dirty option, an object that is not dirty writes nothing at all, not even
			// an empty element, so its children are skipped too.
			if ((WriteXmlOption.Dirty == option) && (!IsDirty()))
			{
				return;
			}

			w.WriteStartElement(localName);
			// Every attribute is written only under the All option. Under Dirty, only the bare
			// element and its dirty children are written.
			if (WriteXmlOption.All == option)
			{

				w.WriteAttributeString("childAction", childAction);
			}
			if (WriteXmlOption.All == option)
			{

				// The cast is to the field's own type, so XmlConvert picks the overload that
				// writes plain invariant-culture digits.
				w.WriteAttributeString("cnt", XmlConvert.ToString((ushort)cnt));
			}
			if (WriteXmlOption.All == option)
			{

				w.WriteAttributeString("cpuUsageAvg", XmlConvert.ToString((ulong)cpuUsageAvg));
			}
			if (WriteXmlOption.All == option)
			{

				w.WriteAttributeString("cpuUsageMax", XmlConvert.ToString((ulong)cpuUsageMax));
			}
			if (WriteXmlOption.All == option)
			{

				w.WriteAttributeString("cpuUsageMin", XmlConvert.ToString((ulong)cpuUsageMin));
			}
			if (WriteXmlOption.All == option)
			{

				w.WriteAttributeString("cpuUsageSpct", XmlConvert.ToString((ushort)cpuUsageSpct));
			}
			if (WriteXmlOption.All == option)
			{

				w.WriteAttributeString("cpuUsageThr", cpuUsageThr);
			}
			if (WriteXmlOption.All == option)
			{

				w.WriteAttributeString("cpuUsageTr", XmlConvert.ToString((long)cpuUsageTr));
			}
			if (WriteXmlOption.All == option)
			{

				w.WriteAttributeString("dn", dn);
			}
			if (WriteXmlOption.All == option)
			{

				w.WriteAttributeString("index", XmlConvert.ToString((ushort)index));
			}
			if (WriteXmlOption.All == option)
			{

				w.WriteAttributeString("lastCollOffset", XmlConvert.ToString((uint)lastCollOffset));
			}
			if (WriteXmlOption.All == option)
			{

				w.WriteAttributeString("memUsageAvg", XmlConvert.ToString((ulong)memUsageAvg));
			}
			if (WriteXmlOption.All == option)
			{

				w.WriteAttributeString("memUsageMax", XmlConvert.ToString((ulong)memUsageMax));
			}
			if (WriteXmlOption.All == option)
			{

				w.WriteAttributeString("memUsageMin", XmlConvert.ToString((ulong)memUsageMin));
			}
			if (WriteXmlOption.All == option)
			{

				w.WriteAttributeString("memUsageSpct", XmlConvert.ToString((ushort)memUsageSpct));
			}
			if (WriteXmlOption.All == option)
			{

				w.WriteAttributeString("memUsageThr", memUsageThr);
			}
			if (WriteXmlOption.All == option)
			{

				w.WriteAttributeString("memUsageTr", XmlConvert.ToString((long)memUsageTr));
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

				// When rn is unset but dn is known, the written rn is the last segment of dn,
				// since the pattern strips everything up to the final slash. For example, a dn of
				// "x/y/HDcompHostStats1year-3" gives "HDcompHostStats1year-3". A dn with no slash
				// is written unchanged.
				w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			}
			if (WriteXmlOption.All == option)
			{

				w.WriteAttributeString("status", status);
			}

			// Children are written inside this element, so this must come before WriteEndElement.
			childWriteXml(w, option);
			w.WriteEndElement();
		}

		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			// This is read before moving onto the attributes, because once the reader sits on an
			// attribute node, IsEmptyElement no longer describes the element.
			bool fullyEmpty = r.IsEmptyElement;
			// The handle is set before any attribute or child is read.
			SetHandle(Acihandle);
			while(r.MoveToNextAttribute())
			{
				try{
					switch(r.Name)
					{
					case "childAction":
						childAction = r.Value;
						break;
					case "cnt":
						// XmlConvert throws on values outside the ushort range 0-65535, and the
						// catch below then handles them.
						cnt = XmlConvert.ToUInt16(r.Value);
						break;
					case "cpuUsageAvg":
						cpuUsageAvg = XmlConvert.ToUInt64(r.Value);
						break;
					case "cpuUsageMax":
						cpuUsageMax = XmlConvert.ToUInt64(r.Value);
						break;
					case "cpuUsageMin":
						cpuUsageMin = XmlConvert.ToUInt64(r.Value);
						break;
					case "cpuUsageSpct":
						cpuUsageSpct = XmlConvert.ToUInt16(r.Value);
						break;
					case "cpuUsageThr":
						cpuUsageThr = r.Value;
						break;
					case "cpuUsageTr":
						// The trend fields are signed, so negative values parse here. The other
						// usage fields reject a leading minus.
						cpuUsageTr = XmlConvert.ToInt64(r.Value);
						break;
					case "dn":
						dn = r.Value;
						break;
					case "index":
						index = XmlConvert.ToUInt16(r.Value);
						break;
					case "lastCollOffset":
						lastCollOffset = XmlConvert.ToUInt32(r.Value);
						break;
					case "memUsageAvg":
						memUsageAvg = XmlConvert.ToUInt64(r.Value);
						break;
					case "memUsageMax":
						memUsageMax = XmlConvert.ToUInt64(r.Value);
						break;
					case "memUsageMin":
						memUsageMin = XmlConvert.ToUInt64(r.Value);
						break;
					case "memUsageSpct":
						memUsageSpct = XmlConvert.ToUInt16(r.Value);
						break;
					case "memUsageThr":
						memUsageThr = r.Value;
						break;
					case "memUsageTr":
						memUsageTr = XmlConvert.ToInt64(r.Value);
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
						// The same fallback as in WriteXml, but it only works if dn has already
						// been read. Attributes are visited in document order, so if rn comes
						// before dn, an empty rn stays empty.
						rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
						break;
					case "status":
						status = r.Value;
						break;
					default:
						// Attributes not listed here are kept in xtraProperty, with their first
						// letter capitalised, rather than dropped.
						xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
						break;
          			}
				}catch(Exception){
					// When a value fails to parse or convert, for example "70000" for a ushort
					// field or a non-numeric string, the raw text goes into xtraProperty under the
					// capitalised name. The typed field then keeps whatever value it had before.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}

			// A self-closing element has no children and no end tag. Reading further here would
			// consume the parent's following nodes as if they were children.
			if(fullyEmpty)
				return;

			// Each child element is built by ClassFactory from its tag name and loads its own
			// subtree. The first EndElement reached at this level is this element's closing tag
			// and ends the load. Text, whitespace and comments are passed over.
			while (r.Read())
			{
				if (r.NodeType == XmlNodeType.EndElement)
				{
					return;
				}
				if (r.NodeType != XmlNodeType.Element)
				{
				}
				else
				{
					AciBase dupMo = ClassFactory.CreateObject(r.Name);
					AciBase your_object = dupMo;
					// The child is attached before it loads, so it stays in the list even if its
					// own load stops partway.
					child.Add(your_object);
					// The same handle is passed down so every object in the tree shares the handle
					// set on this one.
					your_object.LoadFromXml(r, Acihandle);
				}
			}
		}
		public override string MakeRn()
		{
			// The rn is built from index alone, matching the "HDcompHostStats1year-{index}"
			// pattern in Meta. For example, index 3 gives "HDcompHostStats1year-3".
			return string.Format("HDcompHostStats1year-{0}", index.ToString());
		}

		/// <summary>
		/// Generates parent dn.
		/// </summary>
		/// <returns>
		/// method return returns string containing parent dn.
		/// </returns>
		public string MakePDn()
		{
			// This always returns the literal text "None", whatever the object's dn or parent.
			return string.Format("None");
		}
		/// <summary>
		/// This matches the privilege list given to Meta.
		/// </summary>
		public static string[] AccessPrivilege = new string[] { "admin" };


		public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta CpuUsageAvgMeta = new AciPropertyMeta("CpuUsageAvg", "cpuUsageAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta CpuUsageMaxMeta = new AciPropertyMeta("CpuUsageMax", "cpuUsageMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta CpuUsageMinMeta = new AciPropertyMeta("CpuUsageMin", "cpuUsageMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta CpuUsageSpctMeta = new AciPropertyMeta("CpuUsageSpct", "cpuUsageSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

		/// <summary>
		/// The value is a comma-separated list of up to 58 names from the set, with no spaces. It
		/// may also be empty, because both parts of the pattern are optional.
		/// </summary>
		public static readonly AciPropertyMeta CpuUsageThrMeta = new AciPropertyMeta("CpuUsageThr", "cpuUsageThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta CpuUsageTrMeta = new AciPropertyMeta("CpuUsageTr", "cpuUsageTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

		/// <summary>
		/// Dn is limited to between 0 and 256 characters. Rn has the same limit.
		/// </summary>
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

		/// <summary>
		/// Index is the naming property: its value is the only input to MakeRn and the rn pattern.
		/// </summary>
		public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] { }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta MemUsageAvgMeta = new AciPropertyMeta("MemUsageAvg", "memUsageAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta MemUsageMaxMeta = new AciPropertyMeta("MemUsageMax", "memUsageMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta MemUsageMinMeta = new AciPropertyMeta("MemUsageMin", "memUsageMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta MemUsageSpctMeta = new AciPropertyMeta("MemUsageSpct", "memUsageSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

		/// <summary>
		/// This uses the same list rule as cpuUsageThr: up to 58 comma-separated names, or empty.
		/// </summary>
		public static readonly AciPropertyMeta MemUsageThrMeta = new AciPropertyMeta("MemUsageThr", "memUsageThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta MemUsageTrMeta = new AciPropertyMeta("MemUsageTr", "memUsageTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

		/// <summary>
		/// The timestamp has a four-digit year, month 01-12, day 00-31, a 24-hour time, optional
		/// milliseconds and an optional "+hh:mm" offset. Only a plus sign is accepted. The names
		/// "defaultValue" and "never" are also allowed.
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never"}, new string[] { "0-4294967295" });

		/// <summary>
		/// This uses the same timestamp pattern as modTs, but it lists no named values.
		/// </summary>
		public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

		/// <summary>
		/// Status is the only ReadWrite property. It takes up to three comma-separated values from
		/// created, modified and deleted, or can be empty.
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });

		/// <summary>Meta information of the class CompHostStatsHist1year.</summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("CompHostStatsHist1year", "compHostStatsHist1year", "HDcompHostStats1year-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] { "admin" }, new AciPropertyMeta[] { CntMeta, CpuUsageAvgMeta, CpuUsageMaxMeta, CpuUsageMinMeta, CpuUsageSpctMeta, CpuUsageThrMeta, CpuUsageTrMeta, DnMeta, IndexMeta, LastCollOffsetMeta, MemUsageAvgMeta, MemUsageMaxMeta, MemUsageMinMeta, MemUsageSpctMeta, MemUsageThrMeta, MemUsageTrMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta });

		/// <summary>Mo doc not defined in model.</summary>
		private string childAction;
		/// <summary>
		/// cnt.
		/// Category: device_stats
		/// </summary>
		private ushort cnt;
		/// <summary>
		/// cpuUsageAvg.
		/// Category: device_stats
		/// </summary>
		private ulong cpuUsageAvg;
		/// <summary>
		/// cpuUsageMax.
		/// Category: device_stats
		/// </summary>
		private ulong cpuUsageMax;
		/// <summary>
		/// cpuUsageMin.
		/// Category: device_stats
		/// </summary>
		private ulong cpuUsageMin;
		/// <summary>
		/// cpuUsageSpct.
		/// Category: device_stats
		/// </summary>
		private ushort cpuUsageSpct;
		/// <summary>
		/// cpuUsageThr.
		/// Category: device_stats
		/// </summary>
		private string cpuUsageThr;
		/// <summary>
		/// cpuUsageTr.
		/// Category: device_stats
		/// </summary>
		private long cpuUsageTr;
		/// <summary>
		/// index.
		/// </summary>
		private ushort index;
		/// <summary>
		/// lastCollOffset.
		/// Category: device_stats
		/// </summary>
		private uint lastCollOffset;
		/// <summary>
		/// memUsageAvg.
		/// Category: device_stats
		/// </summary>
		private ulong memUsageAvg;
		/// <summary>
		/// memUsageMax.
		/// Category: device_stats
		/// </summary>
		private ulong memUsageMax;
		/// <summary>
		/// memUsageMin.
		/// Category: device_stats
		/// </summary>
		private ulong memUsageMin;
		/// <summary>
		/// memUsageSpct.
		/// Category: device_stats
		/// </summary>
		private ushort memUsageSpct;
		/// <summary>
		/// memUsageThr.
		/// Category: device_stats
		/// </summary>
		private string memUsageThr;
		/// <summary>
		/// memUsageTr.
		/// Category: device_stats
		/// </summary>
		private long memUsageTr;
		/// <summary>
		/// modTs.
		/// policy modification time stamp.
		/// Category: internal_policy
		/// </summary>
		private string modTs;
		/// <summary>
		/// repIntvEnd.
		/// Category: device_stats
		/// </summary>
		private string repIntvEnd;
		/// <summary>
		/// repIntvStart.
		/// Category: device_stats
		/// </summary>
		private string repIntvStart;

		private const uint FLD_MASK0 = 0xfu;
	}
}
