/*
 * Models one memory-utilization record as a managed object that is filled from XML and written
 * back to XML. LoadFromXml copies each known attribute into a typed field, keeps unknown or
 * unconvertible ones in xtraProperty, and then builds a child object for each nested element
 * through ClassFactory. WriteXml emits the same fields as attributes in alphabetical order,
 * followed by the children. The public properties have only getters, so inside this class the
 * fields change only through LoadFromXml. The static AciPropertyMeta and AciMoMeta members
 * describe each attribute's name, type, access and allowed pattern.
 */
using System;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Serialization;
using Calranex.Aci;


namespace Calranex.Aci 
{
/// <summary>
/// This is utilization value of memoryUtil1mo in 1mo.
/// </summary>		
public class MemoryUtil1mo : ManagedObject
{
		/// <summary>
		/// Backing fields, one per XML attribute of the same name. Each stays at its type default
		/// (null or zero) until LoadFromXml sees its attribute, so a missing attribute cannot be
		/// told apart from a zero value.
		/// </summary>
		private string childAction;
		private ushort cnt;
		private uint lastCollOffset;
		/// <summary>
		/// modTs and the reporting-interval bounds are kept as the raw strings from XML and are not
		/// parsed into dates, so they are written back exactly as read. The Meta patterns describe
		/// their expected form, but nothing in this class checks them.
		/// </summary>
		private string modTs;
		private byte percentageAvg;
		private byte percentageLast;
		private byte percentageMax;
		private byte percentageMin;
		private ushort percentageSpct;
		/// <summary>
		/// The threshold fields are also raw strings, holding the comma-separated names that
		/// PercentageThrMeta and UsedThrMeta describe.
		/// </summary>
		private string percentageThr;
		/// <summary>
		/// percentageTr is signed and usedTr is an int, so unlike the other counters these trend
		/// values can be negative. A percentageTr outside -128..127 fails ToSByte, and its text
		/// lands in xtraProperty instead.
		/// </summary>
		private sbyte percentageTr;
		private byte percentageTrBase;
		private long percentageTtl;
		private string repIntvEnd;
		private string repIntvStart;
		private uint usedAvg;
		private uint usedLast;
		private uint usedMax;
		private uint usedMin;
		private ushort usedSpct;
		private string usedThr;
		private int usedTr;
		private uint usedTrBase;
		private long usedTtl;
		private const uint FLD_MASK0 = 15u;

		/// <summary>
		/// An instance made this way has no parent, and every field keeps its default until
		/// LoadFromXml runs.
		/// </summary>
		public MemoryUtil1mo()
        {
        }
		
        /// <summary>
        /// Links the new object to pMo in both directions: the parent reference is set first, and
        /// then pMo registers this object as its child. pMo cannot be null, because
        /// AddManagedObject is called on it.
        /// </summary>
        public MemoryUtil1mo(ManagedObject pMo)
		{
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

        public override void MarkDirty()
        {
            // Assigns FLD_MASK0 outright instead of OR-ing it in, so any bits dirtyMask0 held
            // before are replaced.
            dirtyMask0 = FLD_MASK0;
        }
		
		/// <summary>
		/// Backed by the childAction attribute. Unlike the other properties, it is visible only
		/// inside the assembly and to subclasses.
		/// </summary>
		protected internal string ChildAction
		{
			get { return childAction; }
		}
		
		/// <summary>
		/// Number of collections during this interval.
		/// </summary>
		public ushort		Cnt
		{
			get { return cnt; }
		}


		/// <summary>
		/// Collection length of the sampling interval.
		/// </summary>
		public uint		LastCollOffset
		{
			get { return lastCollOffset; }
		}


		public string ModTs
		{
			get { return modTs; }
		}
		
		/// <summary>
		/// This is utilization avgerage value of memoryUtil5min in percentage in 1mo.
		/// </summary>
		public byte		PercentageAvg
		{
			get { return percentageAvg; }
		}


		/// <summary>
		/// This is utilization last value of memoryUtil5min in percentage in 1mo.
		/// </summary>
		public byte		PercentageLast
		{
			get { return percentageLast; }
		}


		/// <summary>
		/// This is utilization maximum value of memoryUtil5min in percentage in 1mo.
		/// </summary>
		public byte		PercentageMax
		{
			get { return percentageMax; }
		}


		/// <summary>
		/// This is utilization minimum value of memoryUtil5min in percentage in 1mo.
		/// </summary>
		public byte		PercentageMin
		{
			get { return percentageMin; }
		}


		/// <summary>
		/// Suspect count for the current sampling interval for 'percentage' property
		/// </summary>
		public ushort		PercentageSpct
		{
			get { return percentageSpct; }
		}


		/// <summary>
		/// This is utilization threshold level of memoryUtil5min in percentage in 1mo.
		/// </summary>
		public string		PercentageThr
		{
			get { return percentageThr; }
		}


		/// <summary>
		/// Trend of memoryUtil5min for percentage in 1mo
		/// </summary>
		public sbyte		PercentageTr
		{
			get { return percentageTr; }
		}


		/// <summary>
		/// Counter denominator for memoryUtil5min final summary counter in 1mo
		/// </summary>
		public byte		PercentageTrBase
		{
			get { return percentageTrBase; }
		}


		/// <summary>
		/// Counter total for memoryUtil5min final summary in 1mo.
		/// </summary>
		public long		PercentageTtl
		{
			get { return percentageTtl; }
		}


		/// <summary>
		/// reporting intvEnd
		/// </summary>
		public string		RepIntvEnd
		{
			get { return repIntvEnd; }
		}


		/// <summary>
		/// reporting intvStart
		/// </summary>
		public string		RepIntvStart
		{
			get { return repIntvStart; }
		}

		/// <summary>
		/// This is utilization avgerage value of memoryUtil5min in usedBytes in 1mo.
		/// </summary>
		public uint		UsedAvg
		{
			get { return usedAvg; }
		}

		/// <summary>
		/// This is utilization current value of memoryUtil5min in usedBytes in 1mo.
		/// </summary>
		public uint		UsedLast
		{
			get { return usedLast; }
		}

		/// <summary>
		/// This is utilization maximum value of memoryUtil5min in usedBytes in 1mo.
		/// </summary>
		public uint		UsedMax
		{
			get { return usedMax; }
		}


		/// <summary>
		/// This is utilization minimum value of memoryUtil5min in usedBytes in 1mo.
		/// </summary>
		public uint		UsedMin
		{
			get { return usedMin; }
		}


		/// <summary>
		/// Suspect count for the current sampling interval for 'used' property
		/// </summary>
		public ushort		UsedSpct
		{
			get { return usedSpct; }
		}


		/// <summary>
		/// This is utilization threshold level of memoryUtil5min in usedBytes in 1mo.
		/// </summary>
		public string		UsedThr
		{
			get { return usedThr; }
		}


		/// <summary>
		/// Trend of memoryUtil5min for used in 1mo
		/// </summary>
		public int		UsedTr
		{
			get { return usedTr; }
		}


		/// <summary>
		/// Counter denominator for memoryUtil5min final summary counter in 1mo
		/// </summary>
		public uint		UsedTrBase
		{
			get { return usedTrBase; }
		}


		/// <summary>
		/// Counter total for memoryUtil5min final summary in 1mo.
		/// </summary>
		public long		UsedTtl
		{
			get { return usedTtl; }
		}


		/// <summary>
		/// Appends to the inherited child list only; unlike the parent-taking constructor, it sets
		/// no parent link on mo. The cast throws InvalidCastException if mo is not an AciBase.
		/// </summary>
		public void AddChild(ManagedObject mo)
            {
	    			child.Add((AciBase)mo);
				}
		
		/// <summary>
		/// Writes under the element name memoryUtil1mo, the same XML name that Meta declares.
		/// </summary>
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "memoryUtil1mo", option);
		}


		/// <summary>
		/// With option Dirty, a clean object writes nothing at all, not even its children. Every
		/// attribute below is guarded by option being All, so any other option that passes this
		/// check produces an element with no attributes, only the children that childWriteXml
		/// writes.
		/// </summary>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			if (option == WriteXmlOption.Dirty && !IsDirty()) 
			{
				return;
			}

			// Attributes go out in alphabetical order, with the inherited dn, rn and status placed
			// among this class's fields. Writing dn before rn matters when the output is read
			// back, because LoadFromXml derives an empty rn from an already-read dn.
			w.WriteStartElement(localName);
			if (WriteXmlOption.All == option)
            {
				w.WriteAttributeString("childAction", childAction);
			}
			if (WriteXmlOption.All == option)
            {
				// Each cast repeats the field's own type and only selects the matching
				// XmlConvert.ToString overload, which formats numbers culture-invariantly.
				w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString((ushort)cnt)); 
			}
			if (WriteXmlOption.All == option)
            {
				w.WriteAttributeString("dn", dn); 
			}
			if (WriteXmlOption.All == option)
            {
				w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString((uint)lastCollOffset)); 
			}
			if (WriteXmlOption.All == option)
            {
				w.WriteAttributeString("modTs", modTs);
			}
			if (WriteXmlOption.All == option)
            {
				w.WriteAttributeString("percentageAvg", System.Xml.XmlConvert.ToString(percentageAvg)); 
			}
			if (WriteXmlOption.All == option)
            {
				w.WriteAttributeString("percentageLast", System.Xml.XmlConvert.ToString(percentageLast)); 
			}
			if (WriteXmlOption.All == option)
            {
				w.WriteAttributeString("percentageMax", System.Xml.XmlConvert.ToString(percentageMax)); 
			}
			if (WriteXmlOption.All == option)
            {
				w.WriteAttributeString("percentageMin", System.Xml.XmlConvert.ToString(percentageMin)); 
			}
			if (WriteXmlOption.All == option)
            {
				w.WriteAttributeString("percentageSpct", System.Xml.XmlConvert.ToString((ushort)percentageSpct)); 
			}
			if (WriteXmlOption.All == option)
            {
				w.WriteAttributeString("percentageThr", percentageThr);
			}
			if (WriteXmlOption.All == option)
            {
				w.WriteAttributeString("percentageTr", System.Xml.XmlConvert.ToString((sbyte)percentageTr)); 
			}
			if (WriteXmlOption.All == option)
            {
				w.WriteAttributeString("percentageTrBase", System.Xml.XmlConvert.ToString((byte)percentageTrBase)); 
			}
			if (WriteXmlOption.All == option)
            {
				w.WriteAttributeString("percentageTtl", System.Xml.XmlConvert.ToString((long)percentageTtl)); 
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
				// When rn is empty but dn is set, rn is derived from dn. The regex matches from
				// the start of dn up to the last '/' that lies outside square brackets: group d
				// counts open brackets, and the conditional rejects a '/' while any bracket is
				// open. That prefix is then removed, so dn a/b/c[d/e] gives c[d/e]. If dn has no
				// such '/', nothing matches and rn is the whole dn.
				if (string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn))
                {
					w.WriteAttributeString("rn", Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""));
				}
				else
				{
					// A non-empty rn is written unchanged, and so is an empty rn when dn is also
					// empty.
					w.WriteAttributeString("rn", rn); 
				}
			}
			if (WriteXmlOption.All == option)
            {
				w.WriteAttributeString("status", status);
			}
			if (WriteXmlOption.All == option)
            {
				w.WriteAttributeString("usedAvg", System.Xml.XmlConvert.ToString((uint)usedAvg)); 
			}
			if (WriteXmlOption.All == option)
            {
				w.WriteAttributeString("usedLast", System.Xml.XmlConvert.ToString((uint)usedLast)); 
			}
			if (WriteXmlOption.All == option)
            {
				w.WriteAttributeString("usedMax", System.Xml.XmlConvert.ToString((uint)usedMax)); 
			}
			if (WriteXmlOption.All == option)
            {
				w.WriteAttributeString("usedMin", System.Xml.XmlConvert.ToString((uint)usedMin)); 
			}
			if (WriteXmlOption.All == option)
            {
				w.WriteAttributeString("usedSpct", System.Xml.XmlConvert.ToString((ushort)usedSpct)); 
			}
			if (WriteXmlOption.All == option)
            {
				w.WriteAttributeString("usedThr", usedThr);
			}
			if (WriteXmlOption.All == option)
            {
				w.WriteAttributeString("usedTr", System.Xml.XmlConvert.ToString((int)usedTr)); 
			}
			if (WriteXmlOption.All == option)
            {
				w.WriteAttributeString("usedTrBase", System.Xml.XmlConvert.ToString((uint)usedTrBase)); 
			}
			if (WriteXmlOption.All == option)
            {
				w.WriteAttributeString("usedTtl", System.Xml.XmlConvert.ToString((long)usedTtl)); 
			}
			// Children are written after all attributes and before the end tag, so they become
			// nested elements that the child loop in LoadFromXml reads back.
			childWriteXml(w, option);
			w.WriteEndElement();
		}

		/// <summary>
		/// Reads the element the reader is positioned on: first its attributes, then, unless the
		/// element is empty, each nested element as a child object. On return the reader is on this
		/// element's end tag, or on its last attribute if the element was empty, and the caller's
		/// loop continues from there.
		/// </summary>
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			// Captured before the attribute loop, because once the reader moves onto an attribute,
			// IsEmptyElement no longer describes the element.
			bool isEmptyElement = r.IsEmptyElement;
			// The handle is stored before anything is parsed, and the same handle is passed to
			// every child's LoadFromXml.
			SetHandle(Acihandle);
			
			// Attributes are handled in document order, so the rn case sees dn only if dn appears
			// earlier in the element.
			while(r.MoveToNextAttribute()){
				// A bad value makes XmlConvert throw, for example percentageAvg="300", which
				// overflows a byte, or non-numeric text. The catch then stores the raw string in
				// xtraProperty and leaves the typed field at its previous value.
				try
				{
					switch(r.Name)
					{
						case "childAction":
							childAction = r.Value;
							break;
						case "cnt":
							cnt = XmlConvert.ToUInt16(r.Value); 
							break;
						case "dn":
							dn = r.Value;
							break;
						case "lastCollOffset":
							lastCollOffset = XmlConvert.ToUInt32(r.Value); 
							break;
						case "modTs":
							modTs = r.Value;
							break;
						case "percentageAvg":
							percentageAvg = XmlConvert.ToByte(r.Value); 
							break;
						case "percentageLast":
							percentageLast = XmlConvert.ToByte(r.Value); 
							break;
						case "percentageMax":
							percentageMax = XmlConvert.ToByte(r.Value); 
							break;
						case "percentageMin":
							percentageMin = XmlConvert.ToByte(r.Value); 
							break;
						case "percentageSpct":
							percentageSpct = XmlConvert.ToUInt16(r.Value); 
							break;
						case "percentageThr":
							percentageThr = r.Value;
							break;
						case "percentageTr":
							percentageTr = XmlConvert.ToSByte(r.Value); 
							break;
						case "percentageTrBase":
							percentageTrBase = XmlConvert.ToByte(r.Value); 
							break;
						case "percentageTtl":
							percentageTtl = XmlConvert.ToInt64(r.Value); 
							break;
						case "repIntvEnd":
							repIntvEnd = r.Value;
							break;
						case "repIntvStart":
							repIntvStart = r.Value;
							break;
						case "rn":
							// Same derivation as in WriteXml: an empty rn becomes dn minus
							// everything up to its last '/' outside brackets. It works only if dn
							// was already read, which holds for output from WriteXml because dn
							// precedes rn there.
							if (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn))
                            {
								rn = Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "");
							}
							else rn = r.Value;
							break;
						case "status":
							status = r.Value;
							break;
						case "usedAvg":
							usedAvg = XmlConvert.ToUInt32(r.Value); 
							break;
						case "usedLast":
							usedLast = XmlConvert.ToUInt32(r.Value); 
							break;
						case "usedMax":
							usedMax = XmlConvert.ToUInt32(r.Value); 
							break;
						case "usedMin":
							usedMin = XmlConvert.ToUInt32(r.Value); 
							break;
						case "usedSpct":
							usedSpct = XmlConvert.ToUInt16(r.Value); 
							break;
						case "usedThr":
							usedThr = r.Value;
							break;
						case "usedTr":
							usedTr = XmlConvert.ToInt32(r.Value); 
							break;
						case "usedTrBase":
							usedTrBase = XmlConvert.ToUInt32(r.Value); 
							break;
						case "usedTtl":
							usedTtl = XmlConvert.ToInt64(r.Value); 
							break;
						default:
							// Unrecognized attributes are kept, not dropped, keyed by their name
							// with the first letter upper-cased. If this Add throws, the catch
							// below stores the value through the indexer instead.
							xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				}
				catch
				{
					// This bare catch receives any exception from the switch, including a failing
					// Add, so one bad attribute never stops the load.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}

			// An empty element has no children and no end tag, so reading further would consume
			// the parent's nodes.
			if (isEmptyElement) return; 

			while (r.Read())
            {
				// The first end tag met at this level is this element's own, because each child's
				// LoadFromXml stops on its own end tag and the next Read moves past it. Text,
				// comments and whitespace are skipped.
				if (r.NodeType == System.Xml.XmlNodeType.EndElement) 
                {
					 break;
				}
				if(r.NodeType != System.Xml.XmlNodeType.Element) continue;
				// The element name decides which class is built, and the result must be an AciBase
				// or the cast throws. The child is added to the list before it loads, so it stays
				// in the list even if its own load throws partway through.
				AciBase cChild = (AciBase)ClassFactory.CreateObject(r.Name);
				child.Add(cChild);
				cChild.LoadFromXml(r, Acihandle);
			}
		}

		/// <summary>
		/// Always returns the literal None, because string.Format with no arguments returns its
		/// format string unchanged.
		/// </summary>
		public string MakePDn()
		{
			return string.Format("None");
		}

		/// <summary>
		/// Public static array naming the single privilege, admin, which Meta also lists.
		/// </summary>
		public static string[] AccessPrivilege = new String[]{ "admin",  };
		/// <summary>
		/// One descriptor per serialized attribute, giving the property name, XML attribute name,
		/// CLR type, version and access type. All are ReadOnly except Status, which is ReadWrite.
		/// </summary>
		public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Dn and Rn are the only descriptors with the values 0 and 256 in the two positions after
        /// the access type.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The pattern accepts a four-digit year, month 01-12, day 00-31, a 'T', hour 00-23, minute
        /// and second 00-59, an optional three-digit fraction after a dot, and an optional offset
        /// written only with '+'. The values defaultValue and never are listed as extra named
        /// values.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta PercentageAvgMeta = new AciPropertyMeta("PercentageAvg", "percentageAvg", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta PercentageLastMeta = new AciPropertyMeta("PercentageLast", "percentageLast", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta PercentageMaxMeta = new AciPropertyMeta("PercentageMax", "percentageMax", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta PercentageMinMeta = new AciPropertyMeta("PercentageMin", "percentageMin", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta PercentageSpctMeta = new AciPropertyMeta("PercentageSpct", "percentageSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The threshold pattern is a comma-separated list drawn from a fixed set of names. It
        /// allows up to 57 name-plus-comma groups followed by an optional last name, so at most 58
        /// names, and the empty string also matches.
        /// </summary>
        public static readonly AciPropertyMeta PercentageThrMeta = new AciPropertyMeta("PercentageThr", "percentageThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta PercentageTrMeta = new AciPropertyMeta("PercentageTr", "percentageTr", typeof(sbyte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta PercentageTrBaseMeta = new AciPropertyMeta("PercentageTrBase", "percentageTrBase", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta PercentageTtlMeta = new AciPropertyMeta("PercentageTtl", "percentageTtl", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Status allows up to three of created, modified and deleted, separated by commas.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UsedAvgMeta = new AciPropertyMeta("UsedAvg", "usedAvg", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UsedLastMeta = new AciPropertyMeta("UsedLast", "usedLast", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UsedMaxMeta = new AciPropertyMeta("UsedMax", "usedMax", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UsedMinMeta = new AciPropertyMeta("UsedMin", "usedMin", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UsedSpctMeta = new AciPropertyMeta("UsedSpct", "usedSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Same vocabulary and limits as PercentageThrMeta.
        /// </summary>
        public static readonly AciPropertyMeta UsedThrMeta = new AciPropertyMeta("UsedThr", "usedThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UsedTrMeta = new AciPropertyMeta("UsedTr", "usedTr", typeof(int), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UsedTrBaseMeta = new AciPropertyMeta("UsedTrBase", "usedTrBase", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UsedTtlMeta = new AciPropertyMeta("UsedTtl", "usedTtl", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

	
        /// <summary>
        /// Class-level descriptor holding the class name, the XML element name WriteXml uses, a
        /// third identifier, the version, OutputOnly access, the admin privilege and the 26
        /// property descriptors in alphabetical order.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("MemoryUtil1mo", "memoryUtil1mo", "CDmemoryUtil1mo", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new String[] {"admin", }, new AciPropertyMeta[] {
            CntMeta,
            DnMeta,
            LastCollOffsetMeta,
            ModTsMeta,
            PercentageAvgMeta,
            PercentageLastMeta,
            PercentageMaxMeta,
            PercentageMinMeta,
            PercentageSpctMeta,
            PercentageThrMeta,
            PercentageTrMeta,
            PercentageTrBaseMeta,
            PercentageTtlMeta,
            RepIntvEndMeta,
            RepIntvStartMeta,
            RnMeta,
            StatusMeta,
            UsedAvgMeta,
            UsedLastMeta,
            UsedMaxMeta,
            UsedMinMeta,
            UsedSpctMeta,
            UsedThrMeta,
            UsedTrMeta,
            UsedTrBaseMeta,
            UsedTtlMeta});
	}
}
