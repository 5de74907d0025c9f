/*
 * Models one CPU history record in a tree of managed objects. It holds idle, kernel and user
 * figures (average, maximum, minimum, spct, thr and tr), along with a count, an index, an offset
 * and timestamp strings. Values arrive only through LoadFromXml, which copies XML attributes into
 * the private fields and builds child objects recursively; the getters then expose them read-only.
 * WriteXml does the reverse, using the same attribute names, so a loaded object can be written
 * back out with its children. MakeRn builds the naming string from index, and the static meta
 * fields describe each property's type, access and pattern for shared code to read.
 */
using System;
using System.Linq;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
	/// <summary>
	/// No field has a setter, so after construction the data changes only when LoadFromXml runs on
	/// this instance.
	/// </summary>
	public class ProcSysCPUHist1h : ManagedObject 
    {
		/// <summary>
		/// Read and written as an XML attribute like the other fields, but it has no entry in the
		/// property list of Meta below.
		/// </summary>
		private string childAction;
		private ushort cnt;
		private double idleAvg;
		private double idleMax;
		private double idleMin;
		private ushort idleSpct;
		private string idleThr;
		private double idleTr;
		private ushort index;
		private double kernelAvg;
		private double kernelMax;
		private double kernelMin;
		private ushort kernelSpct;
		private string kernelThr;
		private double kernelTr;
		/// <summary>
		/// Parsed with ToUInt32, so unlike the ushort fields it accepts values up to 4294967295.
		/// </summary>
		private uint lastCollOffset;
		/// <summary>
		/// The timestamp fields are kept as the raw attribute text, so no date parsing or
		/// validation happens when they are loaded.
		/// </summary>
		private string modTs;
		private string repIntvEnd;
		private string repIntvStart;
		private double userAvg;
		private double userMax;
		private double userMin;
		private ushort userSpct;
		private string userThr;
		private double userTr;
		/// <summary>
		/// 0x000000F is binary 1111, which sets the lowest four bits of the dirty mask.
		/// </summary>
		private const uint FLD_MASK0 = 0x000000F;
		// Mark Dirty;
		public override void MarkDirty()
		{
			// This is a plain assignment and not an OR, so any other bits already set in
			// dirtyMask0 are cleared.
			dirtyMask0 = FLD_MASK0;
		}
		#region Constructors
		public ProcSysCPUHist1h() 
		{
		} 
		/// <summary>
		/// The parent link is set before the object registers itself in the parent's child list, so
		/// the parent never holds a child that lacks its parent link.
		/// </summary>
		public ProcSysCPUHist1h(ManagedObject pMo) 
		{
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		} 
		#endregion
		#region Access properties
		/// <summary>
		/// Unlike the other getters this one is protected internal, so code outside the assembly
		/// sees it only through a subclass.
		/// </summary>
		protected internal string ChildAction
		{
			get 
			{
				return(childAction);
			}
		}
		public ushort Cnt
		{
			get 
			{
				return(cnt);
			}
		}
		public double IdleAvg
		{
			get 
			{
				return(idleAvg);
			}
		}
		public double IdleMax
		{
			get 
			{
				return(idleMax);
			}
		}
		public double IdleMin
		{
			get 
			{
				return(idleMin);
			}
		}
		public ushort IdleSpct
		{
			get 
			{
				return(idleSpct);
			}
		}
		public string IdleThr
		{
			get 
			{
				return(idleThr);
			}
		}
		public double IdleTr
		{
			get 
			{
				return(idleTr);
			}
		}
		public ushort Index
		{
			get 
			{
				return(index);
			}
		}
		public double KernelAvg
		{
			get 
			{
				return(kernelAvg);
			}
		}
		public double KernelMax
		{
			get 
			{
				return(kernelMax);
			}
		}
		public double KernelMin
		{
			get 
			{
				return(kernelMin);
			}
		}
		public ushort KernelSpct
		{
			get 
			{
				return(kernelSpct);
			}
		}
		public string KernelThr
		{
			get 
			{
				return(kernelThr);
			}
		}
		public double KernelTr
		{
			get 
			{
				return(kernelTr);
			}
		}
		public uint LastCollOffset
		{
			get 
			{
				return(lastCollOffset);
			}
		}
		public string ModTs
		{
			get 
			{
				return(modTs);
			}
		}
		public string RepIntvEnd
		{
			get 
			{
				return(repIntvEnd);
			}
		}
		public string RepIntvStart
		{
			get 
			{
				return(repIntvStart);
			}
		}
		public double UserAvg
		{
			get 
			{
				return(userAvg);
			}
		}
		public double UserMax
		{
			get 
			{
				return(userMax);
			}
		}
		public double UserMin
		{
			get 
			{
				return(userMin);
			}
		}
		public ushort UserSpct
		{
			get 
			{
				return(userSpct);
			}
		}
		public string UserThr
		{
			get 
			{
				return(userThr);
			}
		}
		public double UserTr
		{
			get 
			{
				return(userTr);
			}
		}
		#endregion
		#region Add Child
		/// <summary>
		/// The cast throws InvalidCastException if mo is not an AciBase, and in that case nothing
		/// is added.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			child.Add((AciBase)mo);
		}
		#endregion
		#region Xml Serialize
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			// Supplies the default element name, which matches the XML name given in Meta.
			WriteXml(w, "procSysCPUHist1h", option);
		}
		// option is for xml created by user to do configuration and send
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// With the Dirty option on a clean object, nothing is written at all: no element and
			// no children.
			if (option == WriteXmlOption.Dirty && !IsDirty()) return;
			w.WriteStartElement(localName);
			// Every attribute is written only for WriteXmlOption.All. Any other option writes a
			// bare element that contains only the children's output.
			if (option==WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
			// XmlConvert formats numbers culture-invariantly, which matches the XmlConvert parsing
			// in LoadFromXml, so the values round-trip.
			if (option==WriteXmlOption.All) w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
			if (option==WriteXmlOption.All) w.WriteAttributeString("dn", dn);
			if (option==WriteXmlOption.All) w.WriteAttributeString("idleAvg", XmlConvert.ToString(idleAvg));
			if (option==WriteXmlOption.All) w.WriteAttributeString("idleMax", XmlConvert.ToString(idleMax));
			if (option==WriteXmlOption.All) w.WriteAttributeString("idleMin", XmlConvert.ToString(idleMin));
			if (option==WriteXmlOption.All) w.WriteAttributeString("idleSpct", XmlConvert.ToString(idleSpct));
			if (option==WriteXmlOption.All) w.WriteAttributeString("idleThr", idleThr);
			if (option==WriteXmlOption.All) w.WriteAttributeString("idleTr", XmlConvert.ToString(idleTr));
			if (option==WriteXmlOption.All) w.WriteAttributeString("index", XmlConvert.ToString(index));
			if (option==WriteXmlOption.All) w.WriteAttributeString("kernelAvg", XmlConvert.ToString(kernelAvg));
			if (option==WriteXmlOption.All) w.WriteAttributeString("kernelMax", XmlConvert.ToString(kernelMax));
			if (option==WriteXmlOption.All) w.WriteAttributeString("kernelMin", XmlConvert.ToString(kernelMin));
			if (option==WriteXmlOption.All) w.WriteAttributeString("kernelSpct", XmlConvert.ToString(kernelSpct));
			if (option==WriteXmlOption.All) w.WriteAttributeString("kernelThr", kernelThr);
			if (option==WriteXmlOption.All) w.WriteAttributeString("kernelTr", XmlConvert.ToString(kernelTr));
			if (option==WriteXmlOption.All) w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));
			if (option==WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);
			if (option==WriteXmlOption.All) w.WriteAttributeString("repIntvEnd", repIntvEnd);
			if (option==WriteXmlOption.All) w.WriteAttributeString("repIntvStart", repIntvStart);
			// When rn is empty, it is derived from dn. The regex uses balancing groups to strip
			// everything up to the last slash at bracket depth zero. For
			// "sys/procsys/HDprocSysCPU1h-3" this gives "HDprocSysCPU1h-3". For "a/b-[x/y]" it
			// gives "b-[x/y]", because the slash inside the brackets leaves the depth count
			// unbalanced and cannot end the match.
			if (option==WriteXmlOption.All) w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			if (option==WriteXmlOption.All) w.WriteAttributeString("status", status);
			if (option==WriteXmlOption.All) w.WriteAttributeString("userAvg", XmlConvert.ToString(userAvg));
			if (option==WriteXmlOption.All) w.WriteAttributeString("userMax", XmlConvert.ToString(userMax));
			if (option==WriteXmlOption.All) w.WriteAttributeString("userMin", XmlConvert.ToString(userMin));
			if (option==WriteXmlOption.All) w.WriteAttributeString("userSpct", XmlConvert.ToString(userSpct));
			if (option==WriteXmlOption.All) w.WriteAttributeString("userThr", userThr);
			if (option==WriteXmlOption.All) w.WriteAttributeString("userTr", XmlConvert.ToString(userTr));
			// Children go after all attributes, because XmlWriter cannot accept attributes once
			// child content has started.
			childWriteXml(w, option);
			w.WriteEndElement();
		}
		// Load from Xml
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			// This is captured before the attributes are walked: once the reader sits on an
			// attribute node, IsEmptyElement no longer describes the element.
			bool isEmpty = r.IsEmptyElement;
			// The handle is set before anything else, and the same handle is passed on to each
			// child at load time.
			SetHandle(Acihandle);
			while(r.MoveToNextAttribute()) 
			{
				// Each attribute has its own try, so one bad value does not stop the rest from
				// loading.
				try {
				switch(r.Name) 
				{
					case "childAction":
					childAction = r.Value;
					break;
					case "cnt":
					// ToUInt16 throws on anything outside 0 to 65535. For example, cnt="70000"
					// leaves cnt unchanged and stores "70000" in xtraProperty under "Cnt".
					cnt = XmlConvert.ToUInt16(r.Value);
					break;
					case "dn":
					dn = r.Value;
					break;
					case "idleAvg":
					idleAvg = XmlConvert.ToDouble(r.Value);
					break;
					case "idleMax":
					idleMax = XmlConvert.ToDouble(r.Value);
					break;
					case "idleMin":
					idleMin = XmlConvert.ToDouble(r.Value);
					break;
					case "idleSpct":
					idleSpct = XmlConvert.ToUInt16(r.Value);
					break;
					case "idleThr":
					idleThr = r.Value;
					break;
					case "idleTr":
					idleTr = XmlConvert.ToDouble(r.Value);
					break;
					case "index":
					index = XmlConvert.ToUInt16(r.Value);
					break;
					case "kernelAvg":
					kernelAvg = XmlConvert.ToDouble(r.Value);
					break;
					case "kernelMax":
					kernelMax = XmlConvert.ToDouble(r.Value);
					break;
					case "kernelMin":
					kernelMin = XmlConvert.ToDouble(r.Value);
					break;
					case "kernelSpct":
					kernelSpct = XmlConvert.ToUInt16(r.Value);
					break;
					case "kernelThr":
					kernelThr = r.Value;
					break;
					case "kernelTr":
					kernelTr = XmlConvert.ToDouble(r.Value);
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
					// The fallback works only if the dn attribute came earlier in attribute order.
					// If rn is empty and appears before dn, the empty value is stored.
					rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
					break;
					case "status":
					status = r.Value;
					break;
					case "userAvg":
					userAvg = XmlConvert.ToDouble(r.Value);
					break;
					case "userMax":
					userMax = XmlConvert.ToDouble(r.Value);
					break;
					case "userMin":
					userMin = XmlConvert.ToDouble(r.Value);
					break;
					case "userSpct":
					userSpct = XmlConvert.ToUInt16(r.Value);
					break;
					case "userThr":
					userThr = r.Value;
					break;
					case "userTr":
					userTr = XmlConvert.ToDouble(r.Value);
					break;
					default:
						// Unknown attribute names are kept with the first letter upper-cased, for
						// example "fooBar" becomes "FooBar".
						xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
						break;
				}
				} catch
				{
					// This handles failed conversions, and also an Add that throws. The raw string
					// is assigned through the indexer, which overwrites any earlier entry with the
					// same key.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			// A self-closing element has no content or end tag, so reading further would consume
			// the parent's nodes.
			if(isEmpty)
			{
				return;
			}
			// Each child's LoadFromXml consumes its own subtree. The first EndElement seen here is
			// therefore this element's closing tag. Text, whitespace and comments are skipped.
			while(r.Read())
			{
				if(r.NodeType == XmlNodeType.EndElement)
				{
					break;
				}
				if(r.NodeType != XmlNodeType.Element)
				{
					continue;
				}
				// The child type is chosen by element name.
				AciBase mo = ClassFactory.CreateObject(r.Name);
				// The child is attached before it loads, so it is already in the list if its own
				// loading throws part-way.
				child.Add(mo);
				mo.LoadFromXml(r, Acihandle);
			}
		}
		#endregion
		#region MO Methods
		public override string MakeRn()
		{
			// Produces the same shape as Meta's "HDprocSysCPU1h-{index}" pattern. For example,
			// index 7 gives "HDprocSysCPU1h-7".
			return(string.Format("HDprocSysCPU1h-{0}", index.ToString()));
		}
		public string MakePDn() 
		{
			// The parent dn is a constant and does not depend on index or on any loaded field.
			return(string.Format("sys/procsys"));
		}
		#endregion
		#region Static Initializer
		/// <summary>
		/// Lists the same two privileges that Meta receives in its privilege array.
		/// </summary>
		public static string[] AccessPrivilege = 
		{
			"admin",
			"ops",
		};
		/// <summary>
		/// Every property entry passes the same "0-4294967295" string, whatever the field's C#
		/// type.
		/// </summary>
		public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), 
				_VersionMeta.Version102j, 
				AciPropertyMeta.AccessType.ReadOnly, null, null, 
					null,
					new string[] {},
					new string[] {"0-4294967295"});

		/// <summary>
		/// DnMeta and RnMeta pass 0 and 256 where every other entry passes null.
		/// </summary>
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), 
				_VersionMeta.Version102j, 
				AciPropertyMeta.AccessType.ReadOnly, 0, 256, 
					null,
					new string[] {},
					new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta IdleAvgMeta = new AciPropertyMeta("IdleAvg", "idleAvg", typeof(double), 
				_VersionMeta.Version102j, 
				AciPropertyMeta.AccessType.ReadOnly, null, null, 
					null,
					new string[] {},
					new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta IdleMaxMeta = new AciPropertyMeta("IdleMax", "idleMax", typeof(double), 
				_VersionMeta.Version102j, 
				AciPropertyMeta.AccessType.ReadOnly, null, null, 
					null,
					new string[] {},
					new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta IdleMinMeta = new AciPropertyMeta("IdleMin", "idleMin", typeof(double), 
				_VersionMeta.Version102j, 
				AciPropertyMeta.AccessType.ReadOnly, null, null, 
					null,
					new string[] {},
					new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta IdleSpctMeta = new AciPropertyMeta("IdleSpct", "idleSpct", typeof(ushort), 
				_VersionMeta.Version102j, 
				AciPropertyMeta.AccessType.ReadOnly, null, null, 
					null,
					new string[] {},
					new string[] {"0-4294967295"});

		/// <summary>
		/// The pattern allows zero to 57 tokens from a fixed set, each followed by a comma, then
		/// one optional final token. "cumulativeWarn,maxLow" matches, and so does the empty string.
		/// The same pattern is used for KernelThrMeta and UserThrMeta.
		/// </summary>
		public static readonly AciPropertyMeta IdleThrMeta = new AciPropertyMeta("IdleThr", "idleThr", typeof(string), 
				_VersionMeta.Version102j, 
				AciPropertyMeta.AccessType.ReadOnly, null, null, 
					@"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",
					new string[] {},
					new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta IdleTrMeta = new AciPropertyMeta("IdleTr", "idleTr", typeof(double), 
				_VersionMeta.Version102j, 
				AciPropertyMeta.AccessType.ReadOnly, null, null, 
					null,
					new string[] {},
					new string[] {"0-4294967295"});

		/// <summary>
		/// This is the only entry with Naming access; index is the value MakeRn places in the rn.
		/// </summary>
		public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), 
				_VersionMeta.Version102j, 
				AciPropertyMeta.AccessType.Naming, null, null, 
					null,
					new string[] {},
					new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta KernelAvgMeta = new AciPropertyMeta("KernelAvg", "kernelAvg", typeof(double), 
				_VersionMeta.Version102j, 
				AciPropertyMeta.AccessType.ReadOnly, null, null, 
					null,
					new string[] {},
					new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta KernelMaxMeta = new AciPropertyMeta("KernelMax", "kernelMax", typeof(double), 
				_VersionMeta.Version102j, 
				AciPropertyMeta.AccessType.ReadOnly, null, null, 
					null,
					new string[] {},
					new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta KernelMinMeta = new AciPropertyMeta("KernelMin", "kernelMin", typeof(double), 
				_VersionMeta.Version102j, 
				AciPropertyMeta.AccessType.ReadOnly, null, null, 
					null,
					new string[] {},
					new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta KernelSpctMeta = new AciPropertyMeta("KernelSpct", "kernelSpct", typeof(ushort), 
				_VersionMeta.Version102j, 
				AciPropertyMeta.AccessType.ReadOnly, null, null, 
					null,
					new string[] {},
					new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta KernelThrMeta = new AciPropertyMeta("KernelThr", "kernelThr", typeof(string), 
				_VersionMeta.Version102j, 
				AciPropertyMeta.AccessType.ReadOnly, null, null, 
					@"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",
					new string[] {},
					new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta KernelTrMeta = new AciPropertyMeta("KernelTr", "kernelTr", typeof(double), 
				_VersionMeta.Version102j, 
				AciPropertyMeta.AccessType.ReadOnly, null, null, 
					null,
					new string[] {},
					new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), 
				_VersionMeta.Version102j, 
				AciPropertyMeta.AccessType.ReadOnly, null, null, 
					null,
					new string[] {},
					new string[] {"0-4294967295"});

		/// <summary>
		/// The pattern describes four-digit-year, month, day, 'T', then hours, minutes and seconds.
		/// Three-digit milliseconds and a "+hh:mm" offset are optional. Only ModTsMeta also lists
		/// "defaultValue" and "never" in the array that is empty for every other entry.
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), 
				_VersionMeta.Version102j, 
				AciPropertyMeta.AccessType.ReadOnly, null, null, 
					@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
					new string[] {"defaultValue","never",},
					new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), 
				_VersionMeta.Version102j, 
				AciPropertyMeta.AccessType.ReadOnly, null, null, 
					@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
					new string[] {},
					new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), 
				_VersionMeta.Version102j, 
				AciPropertyMeta.AccessType.ReadOnly, null, null, 
					@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
					new string[] {},
					new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), 
				_VersionMeta.Version102j, 
				AciPropertyMeta.AccessType.ReadOnly, 0, 256, 
					null,
					new string[] {},
					new string[] {"0-4294967295"});

		/// <summary>
		/// Status is the only ReadWrite entry. Its pattern allows up to three comma-separated words
		/// from created, modified and deleted, or an empty string.
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), 
				_VersionMeta.Version102j, 
				AciPropertyMeta.AccessType.ReadWrite, null, null, 
					@"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
					new string[] {},
					new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta UserAvgMeta = new AciPropertyMeta("UserAvg", "userAvg", typeof(double), 
				_VersionMeta.Version102j, 
				AciPropertyMeta.AccessType.ReadOnly, null, null, 
					null,
					new string[] {},
					new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta UserMaxMeta = new AciPropertyMeta("UserMax", "userMax", typeof(double), 
				_VersionMeta.Version102j, 
				AciPropertyMeta.AccessType.ReadOnly, null, null, 
					null,
					new string[] {},
					new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta UserMinMeta = new AciPropertyMeta("UserMin", "userMin", typeof(double), 
				_VersionMeta.Version102j, 
				AciPropertyMeta.AccessType.ReadOnly, null, null, 
					null,
					new string[] {},
					new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta UserSpctMeta = new AciPropertyMeta("UserSpct", "userSpct", typeof(ushort), 
				_VersionMeta.Version102j, 
				AciPropertyMeta.AccessType.ReadOnly, null, null, 
					null,
					new string[] {},
					new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta UserThrMeta = new AciPropertyMeta("UserThr", "userThr", typeof(string), 
				_VersionMeta.Version102j, 
				AciPropertyMeta.AccessType.ReadOnly, null, null, 
					@"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",
					new string[] {},
					new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta UserTrMeta = new AciPropertyMeta("UserTr", "userTr", typeof(double), 
				_VersionMeta.Version102j, 
				AciPropertyMeta.AccessType.ReadOnly, null, null, 
					null,
					new string[] {},
					new string[] {"0-4294967295"});

		/// <summary>
		/// Static initializers run in textual order, so Meta must stay below every property meta it
		/// lists; otherwise the array would hold nulls. The list has 27 entries and includes dn, rn
		/// and status from the base class.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("ProcSysCPUHist1h", "procSysCPUHist1h", "HDprocSysCPU1h-{index}", 
				_VersionMeta.Version102j, 
				AciMoMeta.AccessType.OutputOnly, 
				new string[] {},
				new string[] {"admin","ops",},
				new AciPropertyMeta[] {CntMeta, DnMeta, IdleAvgMeta, IdleMaxMeta, IdleMinMeta, IdleSpctMeta, IdleThrMeta, IdleTrMeta, IndexMeta, KernelAvgMeta, KernelMaxMeta, KernelMinMeta, KernelSpctMeta, KernelThrMeta, KernelTrMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, UserAvgMeta, UserMaxMeta, UserMinMeta, UserSpctMeta, UserThrMeta, UserTrMeta});
		#endregion
    }
}
