/*
 * Holds one set of egress packet-drop statistics and converts it to and from XML. LoadFromXml
 * copies each XML attribute into a private field, parsing numbers with XmlConvert and sending
 * unknown or unparsable attributes to xtraProperty, then builds nested elements as children
 * through ClassFactory. WriteXml emits every field as an attribute only for WriteXmlOption.All;
 * for Dirty it emits a bare element with children, and only when IsDirty reports true. When rn is
 * missing, both directions derive it from dn. The static meta fields describe each property's
 * type, access and allowed text pattern.
 */
using System;
using System.Xml;
using System.Security;
using System.Linq;

namespace Calranex.Aci
{
	/// <summary>
	/// All public properties only read fields, so LoadFromXml is the way values get into an
	/// instance.
	/// </summary>
	public class QosmEgrPkts1year : ManagedObject
	{
		private string childAction;
		/// <summary>
		/// Parsed with XmlConvert.ToUInt16, so an incoming value above 65535 throws, is caught, and
		/// lands in xtraProperty while this field keeps its old value.
		/// </summary>
		private ushort cnt;
		private ulong dropAvg;
		private ulong dropBase;
		private ulong dropCum;
		private ulong dropLast;
		private ulong dropMax;
		private ulong dropMin;
		private ulong dropPer;
		private double dropRate;
		private ushort dropSpct;
		private string dropThr;
		/// <summary>
		/// The only signed counter here, so a negative trend such as -5 parses and writes back as
		/// "-5".
		/// </summary>
		private long dropTr;
		private ulong dropTrBase;
		private uint lastCollOffset;
		private string modTs;
		private string repIntvEnd;
		private string repIntvStart;
		/// <summary>
		/// MarkDirty copies this into dirtyMask0, setting its four lowest bits, since 15 is binary
		/// 1111.
		/// </summary>
		private const uint FLD_MASK0 = 15u;

		#region property list
		
		/// <summary>
		/// Leaves every field at its default: strings null and numbers zero.
		/// </summary>
		public QosmEgrPkts1year()
		{
		}

		/// <summary>
		/// Links parent and child in both directions, setting the parent first. pMo must not be
		/// null, because its AddManagedObject is called directly.
		/// </summary>
		public QosmEgrPkts1year(ManagedObject pMo)
		{
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
		
		/// <summary>
		/// Assigns rather than ORs, so any bits already in dirtyMask0 are replaced by FLD_MASK0.
		/// </summary>
		public override void MarkDirty()
		{
			dirtyMask0 = FLD_MASK0;
			
		}
		// Readonly Properties
		
				
		
		// This property contains string value.	
		protected internal string ChildAction { get { return childAction; } }
			
				
		
		// This property contains core:A64BitCounter value.	Number of records are per collection interval count *3 which is equal to last one hour records. 

		public ushort Cnt { get { return cnt; } }
			
				
		
		// This property contains core:A64BitCounter value.	Absolute value of BO_COUNTER_EgressDrop for last one hour 
		public ulong DropAvg { get { return dropAvg; } }
			
				
		
		// This property contains core:A64BitCounter value.	The modulo base with which the rollover counters cycle  not provided by firmware so assume 0 
		public ulong DropBase { get { return dropBase; } }
			
				
		
		// This property contains core:A64BitCounter value.	Accumulated total of all BO_COUNTER_EgressDrop values 
		public ulong DropCum { get { return dropCum; } }
			
				
		
		// This property contains core:A64BitCounter value.	BO_COUNTER_EgressDrop value of last reporting period 
		public ulong DropLast { get { return dropLast; } }
			
				
		
		// This property contains core:A64BitCounter value.	max of BO_COUNTER_EgressDrop for last one hour 
		public ulong DropMax { get { return dropMax; } }
			
				
		
		// This property contains core:A64BitCounter value.	minimum of BO_COUNTER_EgressDrop for last one hour 
		public ulong DropMin { get { return dropMin; } }
			
				
		
		// This property contains core:A64BitCounter value.	Periodic changes - how much over last reporting period 
		public ulong DropPer { get { return dropPer; } }
			
				
		
		// This property contains core:A32BitFloat value.	Rate measured over reporting interval collection interval 
		public double DropRate { get { return dropRate; } }
			
				
		
		// This property contains core:A64BitCounter value.	Spct of the field egressDropPkts at the start of this sampling interval 
		public ushort DropSpct { get { return dropSpct; } }
			
				
		
		// This property contains string value.	Threshold 
		public string DropThr { get { return dropThr; } }
			
				
		
		// This property contains core:A64BitCounter value.	Trend for this element 
		public long DropTr { get { return dropTr; } }
			
				
		
		// This property contains core:A64BitCounter value.	The modulo base with which the rollover counters cycle  not provided by firmware so assume 0 
		public ulong DropTrBase { get { return dropTrBase; } }
			
				
		
		// This property contains core:A32BitInt value.	Collection of stats in 15 seconds increments 
		public uint LastCollOffset { get { return lastCollOffset; } }
			
				
		
		// This property contains core:Timestamp value.	Last update time 
		public string ModTs { get { return modTs; } }
			
				
		
		// This property contains core:Timestamp value.	End time of representation interval 
		public string RepIntvEnd { get { return repIntvEnd; } }
			
				
		
		// This property contains core:Timestamp value.	Start Time of representation interval 
		public string RepIntvStart { get { return repIntvStart; } }
		
		#endregion
		
		#region Rn Naming rule.
		
		/// <summary>
		/// Ignores all state and returns the literal "None"; the format string has no placeholders,
		/// so string.Format returns it unchanged.
		/// </summary>
		public string MakePDn()
		{
			return string.Format("None");
		}
		
		#endregion
		#region Child and Parent Managed Object access methods
		
		/// <summary>
		/// Appends with no duplicate check, so adding the same object twice lists it twice.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			child.Add(mo);
		}
		
		
		#endregion Child and Parent Managed Object access methods

		#region Serialize / Deserialize
		//Return XML String of the class  
		
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			// Uses the element name that also appears as the XML name in Meta.
			WriteXml(w, "qosmEgrPkts1year", option);
		}
		
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// A clean object under the Dirty option writes nothing at all, not even an empty
			// element.
			if ((option == WriteXmlOption.Dirty) && !IsDirty())
			return;
			// With Dirty and a dirty object, every attribute guard below fails, so the element
			// carries only its children.
			w.WriteStartElement(localName);
			
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("childAction", childAction);
			}
			
						
			if (option == WriteXmlOption.All)
			{
				// XmlConvert writes culture-independent text, which the matching XmlConvert parse
				// in LoadFromXml reads back.
				w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
			}
			
						
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("dn", dn);
			}
			
						
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("dropAvg", XmlConvert.ToString(dropAvg));
			}
			
						
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("dropBase", XmlConvert.ToString(dropBase));
			}
			
						
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("dropCum", XmlConvert.ToString(dropCum));
			}
			
						
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("dropLast", XmlConvert.ToString(dropLast));
			}
			
						
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("dropMax", XmlConvert.ToString(dropMax));
			}
			
						
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("dropMin", XmlConvert.ToString(dropMin));
			}
			
						
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("dropPer", XmlConvert.ToString(dropPer));
			}
			
						
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("dropRate", XmlConvert.ToString(dropRate));
			}
			
						
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("dropSpct", XmlConvert.ToString(dropSpct));
			}
			
						
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("dropThr", dropThr);
			}
			
						
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("dropTr", XmlConvert.ToString(dropTr));
			}
			
						
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("dropTrBase", XmlConvert.ToString(dropTrBase));
			}
			
						
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));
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
				// An rn is derived only when rn is empty and dn is present.
				if (string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn))
				{
					// The pattern counts '[' and ']' with a balancing group and takes the longest
					// prefix that ends in a '/' outside all brackets, then removes it. For
					// "a/b[x/y]/c" this leaves "c". For "a/b[x/y]" the last '/' is inside
					// brackets, so only "a/" is removed and "b[x/y]" remains. With no top-level
					// '/', dn is written unchanged.
					w.WriteAttributeString("rn", System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""));
				}
				else
				{
					// Also reached when both rn and dn are empty, so rn is then written as it
					// stands.
					w.WriteAttributeString("rn", rn);
				}
				
			}
			
						
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("status", status);
			}
			
			// Children go inside the element after all attributes and before the end tag, under
			// either option.
			childWriteXml(w, option);
			w.WriteEndElement();
		}
		
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			// Must be read before MoveToNextAttribute, because once the reader sits on an
			// attribute node, IsEmptyElement no longer describes the element.
			bool empty = r.IsEmptyElement;
			SetHandle(Acihandle);
			// Attributes are handled in document order. The rn case reads this.dn, so deriving rn
			// from dn works only if dn came earlier or was already set.
			while (r.MoveToNextAttribute())
			{
				// A bad number raises a format or overflow exception, and the catch below stores
				// the raw text instead. The field's previous value stays.
				try{
				// Matching is case-sensitive; an attribute such as "DropAvg" falls to the default
				// branch.
				switch (r.Name)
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
				
				case "dropAvg":
					dropAvg = XmlConvert.ToUInt64(r.Value);
					break;
				
				case "dropBase":
					dropBase = XmlConvert.ToUInt64(r.Value);
					break;
				
				case "dropCum":
					dropCum = XmlConvert.ToUInt64(r.Value);
					break;
				
				case "dropLast":
					dropLast = XmlConvert.ToUInt64(r.Value);
					break;
				
				case "dropMax":
					dropMax = XmlConvert.ToUInt64(r.Value);
					break;
				
				case "dropMin":
					dropMin = XmlConvert.ToUInt64(r.Value);
					break;
				
				case "dropPer":
					dropPer = XmlConvert.ToUInt64(r.Value);
					break;
				
				case "dropRate":
					dropRate = XmlConvert.ToDouble(r.Value);
					break;
				
				case "dropSpct":
					dropSpct = XmlConvert.ToUInt16(r.Value);
					break;
				
				case "dropThr":
				dropThr = r.Value;
				break;
				
				case "dropTr":
					dropTr = XmlConvert.ToInt64(r.Value);
					break;
				
				case "dropTrBase":
					dropTrBase = XmlConvert.ToUInt64(r.Value);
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
					// The same bracket-aware regex as in WriteXml replaces an empty incoming rn
					// with the last top-level segment of dn.
					if (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn))
					{
						rn = System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "");
					}
					else
					{
						rn = r.Value;
					}
					break;
				
				case "status":
				status = (r.Value);
				break;
				
					default:
						// Unknown names are stored with the first letter raised. If Add throws,
						// for example on a repeated key, the catch stores the value through the
						// indexer instead.
						xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
						break;
				}

				}
				catch (Exception)
				{
					// Any exception in the switch ends here, so a parse failure never stops the
					// remaining attributes from loading.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			// An empty element has no content or end tag. Reading on would consume the parent's
			// following nodes as if they belonged here.
			if(empty)
			return;
			// Text, whitespace and comments are skipped. Each start element is created by name,
			// added to child, then loaded recursively; if it loads like this class, it consumes
			// through its own end tag. The first EndElement seen here is therefore this element's
			// own, and loading stops there.
			while (r.Read())
			{
				if (r.NodeType == XmlNodeType.EndElement)
					return;
				if (r.NodeType != XmlNodeType.Element)
					continue;
				var lName = r.Name;
				var ele1 = ClassFactory.CreateObject(lName);
				AciBase mo1;
				// The factory result is cast to AciBase without a check, so an incompatible type
				// throws InvalidCastException here, outside the attribute try block.
				child.Add(mo1 = (AciBase)ele1);
				mo1.LoadFromXml(r, Acihandle);
			}
		}
		
		#endregion Serialize / Deserialize
		
		#region MO Meta
		//Meta Information of the class QosmEgrPkts1year
		
		public static string[] AccessPrivilege = new string[] {"access-qos", "admin"};
		
		/// <summary>
		/// Each property meta pairs the property name with its XML attribute name, CLR type and
		/// access. Every one is marked ReadOnly except Status.
		/// </summary>
		public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"}
					);
		/// <summary>
		/// Dn and Rn pass 0 and 256 where the other metas pass null.
		/// </summary>
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"}
					);
		public static readonly AciPropertyMeta DropAvgMeta = new AciPropertyMeta("DropAvg", "dropAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"}
					);
		public static readonly AciPropertyMeta DropBaseMeta = new AciPropertyMeta("DropBase", "dropBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"}
					);
		public static readonly AciPropertyMeta DropCumMeta = new AciPropertyMeta("DropCum", "dropCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"}
					);
		public static readonly AciPropertyMeta DropLastMeta = new AciPropertyMeta("DropLast", "dropLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"}
					);
		public static readonly AciPropertyMeta DropMaxMeta = new AciPropertyMeta("DropMax", "dropMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"}
					);
		public static readonly AciPropertyMeta DropMinMeta = new AciPropertyMeta("DropMin", "dropMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"}
					);
		public static readonly AciPropertyMeta DropPerMeta = new AciPropertyMeta("DropPer", "dropPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"}
					);
		public static readonly AciPropertyMeta DropRateMeta = new AciPropertyMeta("DropRate", "dropRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"}
					);
		public static readonly AciPropertyMeta DropSpctMeta = new AciPropertyMeta("DropSpct", "dropSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"}
					);
		/// <summary>
		/// The pattern allows up to 57 comma-terminated names followed by at most one more name
		/// from the same set. The empty string also matches it.
		/// </summary>
		public static readonly AciPropertyMeta DropThrMeta = new AciPropertyMeta("DropThr", "dropThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"}
					);
		public static readonly AciPropertyMeta DropTrMeta = new AciPropertyMeta("DropTr", "dropTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"}
					);
		public static readonly AciPropertyMeta DropTrBaseMeta = new AciPropertyMeta("DropTrBase", "dropTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"}
					);
		public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"}
					);
		/// <summary>
		/// The pattern covers a year-month-day part, 'T', hours-minutes-seconds, optional
		/// three-digit fractional seconds and an optional '+'-only offset. ModTs is the only
		/// timestamp meta whose string array is non-empty, holding "defaultValue" and "never".
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue",
		"never"	}, new string[] {"0-4294967295"}
					);
		public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"}
					);
		public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"}
					);
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"}
					);
		/// <summary>
		/// The only ReadWrite property. Its pattern allows up to three of created, modified and
		/// deleted, separated by commas.
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"}
					);
		
		/// <summary>
		/// Lists 20 property metas in declaration order; childAction has no meta and is not listed.
		/// The privilege strings repeat AccessPrivilege in a separate array instance.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("QosmEgrPkts1year", "qosmEgrPkts1year", "CDqosmEgrPkts1year", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"access-qos", "admin"}, new AciPropertyMeta[] {CntMeta,
		DnMeta,
		DropAvgMeta,
		DropBaseMeta,
		DropCumMeta,
		DropLastMeta,
		DropMaxMeta,
		DropMinMeta,
		DropPerMeta,
		DropRateMeta,
		DropSpctMeta,
		DropThrMeta,
		DropTrMeta,
		DropTrBaseMeta,
		LastCollOffsetMeta,
		ModTsMeta,
		RepIntvEndMeta,
		RepIntvStartMeta,
		RnMeta,
		StatusMeta}
);
		#endregion
	}
}
