using System;
using System.Collections.Generic;
using System.Globalization;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Web;
using System.Xml;

namespace Calranex.Aci
{
	/// <summary>
	/// An object which provides the summary information about the total number of packets (ingress and egress) hit against each EPG permit contract rule during the current cumulative period. This information is provided for both the source EPG (actrlRuleHitAg1qtr) and the destination EPG (actrlRuleHitAg2qtr) associated with a given contract rule 
	/// </summary>
	public class ActrlRuleHitAg1qtr : ManagedObject
	{
		private string childAction;
		
		private ushort cnt;
		
		private ulong egrPktsCum;
		
		private ulong egrPktsPer;
		
		private double egrPktsRate;
		
		private ushort egrPktsSpct;
		
		private string egrPktsThr;
		
		private long egrPktsTr;
		
		private ulong egrPktsTrBase;
		
		private ulong ingrPktsCum;
		
		private ulong ingrPktsPer;
		
		private double ingrPktsRate;
		
		private ushort ingrPktsSpct;
		
		private string ingrPktsThr;
		
		private long ingrPktsTr;
		
		private ulong ingrPktsTrBase;
		
		private uint lastCollOffset;
		
		private string modTs;
		
		private string repIntvEnd;
		
		private string repIntvStart;
		
		private const uint FLD_MASK0 = 0xfu;
		
		private static Dictionary<string, int> propertyIndex;
		
		public ActrlRuleHitAg1qtr()
		{
		}
		
		/// <summary>
		/// Links both ways: this object records its parent, and the parent lists it as a child. pMo
		/// must not be null.
		/// </summary>
		public ActrlRuleHitAg1qtr(ManagedObject pMo)
		{
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
		
		/// <summary>
		/// Setting the mask to 0xf marks the four low field bits as changed, so IsDirty reports
		/// true and a Dirty write emits this object.
		/// </summary>
		public override void MarkDirty()
		{
			dirtyMask0 = FLD_MASK0;
		}
		
		protected internal string ChildAction
		{
			get { return childAction; }
		}
		
		/// <summary>
		/// An aggregation counter. To keep track of the number of days for which the cumulative total of all the packets hit against a given contract rule has been tallied, the APIC controller maintains a counter (cnt) - which holds the number of days worth of information that has been collected. It should be noted that the cnt value is reset for a given contract rule as well, when an update of the rule occurs. There are situations in which the APIC controller may trigger an update to a contract rule. One such situation being when a new boundary is set between a source and destination EPG. This would require the creation of a new contract rule. Another such situation is when additional subjects, filters or protocols are added to an existing contract rule. Such additions, also require the creation and deployment of new contract rules
		/// </summary>
		public ushort Cnt
		{
			get { return cnt; }
		}
		
		/// <summary>
		/// An attribute representing the total cumulative count of egress packets that have hit the corresponding permit contract rule associated with both the source and destination EPG pair
		/// </summary>
		public ulong EgrPktsCum
		{
			get { return egrPktsCum; }
		}
		
		/// <summary>
		/// An attribute representing the daily aggregated or peak value (during the current update period) of the total number of egress packets that have hit the corresponding contract rule between the source and destination EPG. The periodic total of packets is specified in packets per second (pps) and is aggregated over a 24 hour period
		/// </summary>
		public ulong EgrPktsPer
		{
			get { return egrPktsPer; }
		}
		
		/// <summary>
		/// An attribute representing the rate at which egress traffic is matching the network security permit rules between a source and destination EPG
		/// </summary>
		public double EgrPktsRate
		{
			get { return egrPktsRate; }
		}
		
		/// <summary>
		/// An attribute representing the total percentage of egress packets from the source EPG to the destination EPG matching the security contract rule. This value shows how much the specific rule traffic contributes to the overall total rule traffic (egress)
		/// </summary>
		public ushort EgrPktsSpct
		{
			get { return egrPktsSpct; }
		}
		
		public string EgrPktsThr
		{
			get { return egrPktsThr; }
		}
		
		/// <summary>
		/// An attribute representing a trend value in the collection of policy actions, specifically contract rule packet actions, for the egress (egrPktsTr) direction, from the source to the destination EPG interface
		/// </summary>
		public long EgrPktsTr
		{
			get { return egrPktsTr; }
		}
		
		/// <summary>
		/// An attribute representing the base number of packets used by the APIC controller to establish a baseline for the current threshold crossing alert (TCA) state of the egress contract rule hits (egrPktsThr)
		/// </summary>
		public ulong EgrPktsTrBase
		{
			get { return egrPktsTrBase; }
		}
		
		/// <summary>
		/// An attribute representing the total cumulative count of ingress packets that have hit the corresponding permit contract rule associated with both the source and destination EPG pair
		/// </summary>
		public ulong IngrPktsCum
		{
			get { return ingrPktsCum; }
		}
		
		/// <summary>
		/// An attribute representing the daily aggregated or peak value (during the current update period) of the total number of ingress packets that have hit the corresponding contract rule between the source and destination EPG interface. The periodic total of packets is specified in packets per second (pps) and is aggregated over a 24 hour period
		/// </summary>
		public ulong IngrPktsPer
		{
			get { return ingrPktsPer; }
		}
		
		/// <summary>
		/// An attribute representing the rate at which ingress traffic is matching the network security permit rules between source and destination EPGs
		/// </summary>
		public double IngrPktsRate
		{
			get { return ingrPktsRate; }
		}
		
		/// <summary>
		/// An attribute representing the total percentage of ingress packets from the source EPG to the destination EPG matching the security contract rule. This value shows how much the specific rule traffic contributes to the overall total rule traffic (ingress)
		/// </summary>
		public ushort IngrPktsSpct
		{
			get { return ingrPktsSpct; }
		}
		
		public string IngrPktsThr
		{
			get { return ingrPktsThr; }
		}
		
		/// <summary>
		/// An attribute representing a trend value in the collection of policy actions, specifically contract rule packet actions, for the ingress (ingrPktsTr) direction, from the source to the destination EPG interface
		/// </summary>
		public long IngrPktsTr
		{
			get { return ingrPktsTr; }
		}
		
		/// <summary>
		/// An attribute representing the base number of packets used by the APIC controller to establish a baseline for the current threshold crossing alert (TCA) state of the ingress contract rule hits (ingrPktsThr)
		/// </summary>
		public ulong IngrPktsTrBase
		{
			get { return ingrPktsTrBase; }
		}
		
		/// <summary>
		/// An attribute representing the time interval relative to the repIntvStart and repIntvEnd for which statistics were last collected. It is a configurable property that can be used to help stagger the statistics calculations to avoid spikes in CPU utilization
		/// </summary>
		/// <value>
		/// Valid range of text values are {minimum = 0 maximum = 4294967295 }.
		/// </value>
		public uint LastCollOffset
		{
			get { return lastCollOffset; }
		}
		
		/// <summary>
		/// Timestamp of the object's creation. It could change only if the system's heartbeat has been lost
		/// </summary>
		public string ModTs
		{
			get { return modTs; }
		}
		
		/// <summary>
		/// An attribute representing the end time of the current statistics interval for which the statistics are being collected (e.g. for a 5 minute interval, the times might span from 14:50 to 14:55
		/// </summary>
		public string RepIntvEnd
		{
			get { return repIntvEnd; }
		}
		
		/// <summary>
		/// An attribute representing the start time of the current statistics interval for which the statistics are being collected (e.g. for a 5 minute interval, the times might span from 14:50 to 14:55
		/// </summary>
		public string RepIntvStart
		{
			get { return repIntvStart; }
		}
		
		public void AddChild(ManagedObject mo)
		{
			child.Add(mo);
		}
		
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "actrlRuleHitAg1qtr", option);
		}
		
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// With the Dirty option an unchanged object writes nothing at all, not even an empty
			// element. Because every attribute below is written only for All, a dirty object under
			// Dirty still yields an element with no attributes and only its children.
			if (option == WriteXmlOption.Dirty && !IsDirty())
			{
				return;
			}
			
			w.WriteStartElement(localName);
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("childAction", childAction);
			}
			
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("cnt", cnt.ToString(CultureInfo.InvariantCulture));
			}
			
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("dn", dn);
			}
			
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("egrPktsCum", egrPktsCum.ToString(CultureInfo.InvariantCulture));
			}
			
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("egrPktsPer", egrPktsPer.ToString(CultureInfo.InvariantCulture));
			}
			
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("egrPktsRate", XmlConvert.ToString(egrPktsRate));
			}
			
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("egrPktsSpct", egrPktsSpct.ToString(CultureInfo.InvariantCulture));
			}
			
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("egrPktsThr", egrPktsThr);
			}
			
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("egrPktsTr", egrPktsTr.ToString(CultureInfo.InvariantCulture));
			}
			
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("egrPktsTrBase", egrPktsTrBase.ToString(CultureInfo.InvariantCulture));
			}
			
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("ingrPktsCum", ingrPktsCum.ToString(CultureInfo.InvariantCulture));
			}
			
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("ingrPktsPer", ingrPktsPer.ToString(CultureInfo.InvariantCulture));
			}
			
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("ingrPktsRate", XmlConvert.ToString(ingrPktsRate));
			}
			
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("ingrPktsSpct", ingrPktsSpct.ToString(CultureInfo.InvariantCulture));
			}
			
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("ingrPktsThr", ingrPktsThr);
			}
			
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("ingrPktsTr", ingrPktsTr.ToString(CultureInfo.InvariantCulture));
			}
			
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("ingrPktsTrBase", ingrPktsTrBase.ToString(CultureInfo.InvariantCulture));
			}
			
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("lastCollOffset", lastCollOffset.ToString(CultureInfo.InvariantCulture));
			}
			
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("modTs", modTs);
			}
			
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("repIntvEnd", repIntvEnd);
			}
			
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("repIntvStart", repIntvStart);
			}
			
			if (option == WriteXmlOption.All)
			{
				// When rn is null or empty but dn is set, the written rn is everything after the
				// last slash in dn, so the element stays addressable even if only dn was loaded.
				// Example: dn "a/b/c" writes rn "c".
				w.WriteAttributeString("rn", (string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			}
			
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("status", status);
			}
			
			// Children are written inside this element, after all attributes, because XmlWriter
			// does not accept attributes once child content has started.
			childWriteXml(w, option);
			w.WriteEndElement();
		}
		
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			// IsEmptyElement must be read before the attribute loop, because MoveToNextAttribute
			// moves the reader onto attribute nodes and the element-level flag is no longer
			// reliable afterwards.
			bool compl = r.IsEmptyElement;
			SetHandle(Acihandle);
			while (r.MoveToNextAttribute())
			{
				// Each attribute is parsed on its own, so one malformed or out-of-range value (for
				// example cnt "70000", which overflows ushort) does not stop the rest from
				// loading; the raw text goes to xtraProperty instead and the field keeps its
				// previous value.
				try
				{
					switch (r.Name)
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
						case "egrPktsCum":
							this.egrPktsCum = XmlConvert.ToUInt64(r.Value);
							break;
						case "egrPktsPer":
							this.egrPktsPer = XmlConvert.ToUInt64(r.Value);
							break;
						case "egrPktsRate":
							this.egrPktsRate = XmlConvert.ToDouble(r.Value);
							break;
						case "egrPktsSpct":
							this.egrPktsSpct = XmlConvert.ToUInt16(r.Value);
							break;
						case "egrPktsThr":
							this.egrPktsThr = r.Value;
							break;
						case "egrPktsTr":
							this.egrPktsTr = XmlConvert.ToInt64(r.Value);
							break;
						case "egrPktsTrBase":
							this.egrPktsTrBase = XmlConvert.ToUInt64(r.Value);
							break;
						case "ingrPktsCum":
							this.ingrPktsCum = XmlConvert.ToUInt64(r.Value);
							break;
						case "ingrPktsPer":
							this.ingrPktsPer = XmlConvert.ToUInt64(r.Value);
							break;
						case "ingrPktsRate":
							this.ingrPktsRate = XmlConvert.ToDouble(r.Value);
							break;
						case "ingrPktsSpct":
							this.ingrPktsSpct = XmlConvert.ToUInt16(r.Value);
							break;
						case "ingrPktsThr":
							this.ingrPktsThr = r.Value;
							break;
						case "ingrPktsTr":
							this.ingrPktsTr = XmlConvert.ToInt64(r.Value);
							break;
						case "ingrPktsTrBase":
							this.ingrPktsTrBase = XmlConvert.ToUInt64(r.Value);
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
							// An empty rn is rebuilt from the last segment of dn, but only if dn
							// was read before rn in the attribute order; if rn comes first, dn is
							// still unset here and the empty value is kept. Example: dn
							// "uni/tn-a/CDactrlRuleHitAg1qtr" with rn "" gives rn
							// "CDactrlRuleHitAg1qtr".
							this.rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
							break;
						case "status":
							this.status = r.Value;
							break;
						default:
							xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				}
				catch (Exception)
				{
					// A duplicate key here depends on how xtraProperty.Add treats repeats.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			
			// A self-closing element has no children and no end tag, so reading further would
			// consume the parent's following nodes.
			if (compl)
			{
				return;
			}
			
			// Reads until the matching end tag. Nested elements are handed to their own
			// LoadFromXml, which consumes their subtree including its end tag, so the first
			// EndElement seen here belongs to this object. Text, comments and whitespace are
			// skipped.
			while (r.Read())
			{
				if (r.NodeType == XmlNodeType.EndElement)
				{
					return;
				}
				
				if (r.NodeType != XmlNodeType.Element)
				{
					continue;
				}
				
				// The element name selects the concrete class; the child is added to the list
				// before it loads, so it is present even if its own loading returns early.
				AciBase _ref = ClassFactory.CreateObject(r.Name);
				child.Add(_ref);
				_ref.LoadFromXml(r, Acihandle);
			}
		}
		
		public override string MakeRn()
		{
			// The relative name is fixed, so at most one such object can exist under a given
			// parent.
			string rn = String.Format("CDactrlRuleHitAg1qtr");
			return rn;
		}
		
		public string MakePDn()
		{
			string pDn = string.Format("None");
			return pDn;
		}
		
		public static string[] AccessPrivilege = new string[] { "admin", "tenant-epg", "tenant-network-profile" };
		/// <summary>
		/// The property metadata marks every statistic as read-only; only Status is read-write. The
		/// range entry recorded for each property is the same for all of them and does not follow
		/// the field's own type, for example cnt is a ushort capped at 65535.
		/// </summary>
		public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta EgrPktsCumMeta = new AciPropertyMeta("EgrPktsCum", "egrPktsCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta EgrPktsPerMeta = new AciPropertyMeta("EgrPktsPer", "egrPktsPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta EgrPktsRateMeta = new AciPropertyMeta("EgrPktsRate", "egrPktsRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta EgrPktsSpctMeta = new AciPropertyMeta("EgrPktsSpct", "egrPktsSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
		/// <summary>
		/// A threshold value is a comma-separated list of up to 58 of the listed names, or empty,
		/// since the final name is optional. Example: "avgMajor,rateHigh" matches.
		/// </summary>
		public static readonly AciPropertyMeta EgrPktsThrMeta = new AciPropertyMeta("EgrPktsThr", "egrPktsThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta EgrPktsTrMeta = new AciPropertyMeta("EgrPktsTr", "egrPktsTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta EgrPktsTrBaseMeta = new AciPropertyMeta("EgrPktsTrBase", "egrPktsTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta IngrPktsCumMeta = new AciPropertyMeta("IngrPktsCum", "ingrPktsCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta IngrPktsPerMeta = new AciPropertyMeta("IngrPktsPer", "ingrPktsPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta IngrPktsRateMeta = new AciPropertyMeta("IngrPktsRate", "ingrPktsRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta IngrPktsSpctMeta = new AciPropertyMeta("IngrPktsSpct", "ingrPktsSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta IngrPktsThrMeta = new AciPropertyMeta("IngrPktsThr", "ingrPktsThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta IngrPktsTrMeta = new AciPropertyMeta("IngrPktsTr", "ingrPktsTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta IngrPktsTrBaseMeta = new AciPropertyMeta("IngrPktsTrBase", "ingrPktsTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
		/// <summary>
		/// Timestamps follow the form yyyy-MM-ddTHH:mm:ss with optional milliseconds and an
		/// optional positive offset; "never" and "defaultValue" are also listed as accepted values
		/// for modTs.
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
		/// <summary>
		/// Status is a comma-separated list of up to three of created, modified and deleted, or
		/// empty.
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});
		/// <summary>
		/// The object is marked output-only, and the property list here sets which properties the
		/// metadata exposes; childAction is read and written as XML but is not among them.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("ActrlRuleHitAg1qtr", "actrlRuleHitAg1qtr", "CDactrlRuleHitAg1qtr", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[] { "admin", "tenant-epg", "tenant-network-profile" }, new AciPropertyMeta[]{CntMeta, DnMeta, EgrPktsCumMeta, EgrPktsPerMeta, EgrPktsRateMeta, EgrPktsSpctMeta, EgrPktsThrMeta, EgrPktsTrMeta, EgrPktsTrBaseMeta, IngrPktsCumMeta, IngrPktsPerMeta, IngrPktsRateMeta, IngrPktsSpctMeta, IngrPktsThrMeta, IngrPktsTrMeta, IngrPktsTrBaseMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta});
	}

}
