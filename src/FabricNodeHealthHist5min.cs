/*
 * Holds one read-only record of node health history: sample count, average, minimum and maximum
 * health, healthSpct, threshold flags, trend, an index, a collection offset and three timestamps.
 * LoadFromXml copies an element's attributes into private fields, sends unknown or unparseable
 * attributes to xtraProperty, and then builds nested child objects through ClassFactory. WriteXml
 * writes the same fields back as attributes, followed by the children. An empty rn is derived from
 * dn in both directions, MakeRn builds the naming string from index, and the static meta fields
 * describe each property.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Xml;
using Calranex.Aci;

namespace Calranex.Aci
{
	public class FabricNodeHealthHist5min : ManagedObject
	{
		public FabricNodeHealthHist5min()
		{
		}

		/// <summary>
		/// Sets the parent first and then registers with it, so the parent receives an object that
		/// already points back to it.
		/// </summary>
		public FabricNodeHealthHist5min(ManagedObject pMo)
		{
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		public override void MarkDirty()
		{
			// Sets the dirty mask to all four bits of FLD_MASK0 (15 = binary 1111), replacing any
			// narrower mask that was there before.
			dirtyMask0 = FLD_MASK0;
		}

		/// <summary>
		/// Every property below has only a getter, and the shown code assigns the backing fields
		/// only in LoadFromXml, so their values come from parsed XML.
		/// </summary>
		protected internal string ChildAction
		{
			get
			{
				return childAction;
			}
		}

		public ushort Cnt
		{
			get
			{
				return cnt;
			}
		}

		public byte HealthAvg
		{
			get
			{
				return healthAvg;
			}
		}

		public byte HealthMax
		{
			get
			{
				return healthMax;
			}
		}

		public byte HealthMin
		{
			get
			{
				return healthMin;
			}
		}

		public ushort HealthSpct
		{
			get
			{
				return healthSpct;
			}
		}

		public string HealthThr
		{
			get
			{
				return healthThr;
			}
		}

		/// <summary>
		/// Signed, so a negative trend such as "-5" parses; values outside -128..127 take the catch
		/// path in LoadFromXml.
		/// </summary>
		public sbyte HealthTr
		{
			get
			{
				return healthTr;
			}
		}

		public ushort Index
		{
			get
			{
				return index;
			}
		}

		public uint LastCollOffset
		{
			get
			{
				return lastCollOffset;
			}
		}

		public string ModTs
		{
			get
			{
				return modTs;
			}
		}

		public string RepIntvEnd
		{
			get
			{
				return repIntvEnd;
			}
		}

		public string RepIntvStart
		{
			get
			{
				return repIntvStart;
			}
		}

		/// <summary>
		/// Appends to the inherited child list without calling SetParentManagedObject, unlike the
		/// parent-taking constructor.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			child.Add(mo);
		}

		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "fabricNodeHealthHist5min", option);
		}

		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// In Dirty mode an object that IsDirty reports clean writes nothing at all, not even
			// an empty element.
			if (option == WriteXmlOption.Dirty && !IsDirty())
			{
				return;
			}
			w.WriteStartElement(localName);
			// Each attribute is guarded by option == All, so under any other option the element
			// gets no attributes from this class, only what childWriteXml writes inside it.
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("childAction", childAction);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("dn", dn);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("healthAvg", XmlConvert.ToString(healthAvg));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("healthMax", XmlConvert.ToString(healthMax));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("healthMin", XmlConvert.ToString(healthMin));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("healthSpct", XmlConvert.ToString(healthSpct));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("healthThr", healthThr);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("healthTr", XmlConvert.ToString(healthTr));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("index", XmlConvert.ToString(index));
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
				// When rn is empty and dn is set, the regex removes everything up to the last
				// slash that is outside square brackets. The balancing group d counts open
				// brackets, and (?(d)(?!)) rejects a slash at nonzero depth. For example,
				// "topology/pod-1/node-101/sys/HDfabricNodeHealth5min-3" gives
				// "HDfabricNodeHealth5min-3", and "uni/tn-a/[x/y]" gives "[x/y]".
				w.WriteAttributeString("rn", ((string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("status", status);
			}
			// Children are written after every attribute and before the end tag, so they nest
			// inside this element.
			childWriteXml(w, option);
			w.WriteEndElement();
		}

		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			// Captured before moving to the attributes, because IsEmptyElement is false while the
			// reader sits on an attribute node. Without it, a self-closing element would fall into
			// the child loop and read past its own end.
			bool isEmptyElement = r.IsEmptyElement;
			SetHandle(Acihandle);
			while (r.MoveToNextAttribute())
			{
				// A failed conversion leaves the field unchanged. For example, cnt="70000"
				// overflows ushort, so cnt keeps its old value and the raw text is stored in
				// xtraProperty under the converted name.
				try
				{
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
					case "healthAvg":
						healthAvg = XmlConvert.ToByte(r.Value);
						break;
					case "healthMax":
						healthMax = XmlConvert.ToByte(r.Value);
						break;
					case "healthMin":
						healthMin = XmlConvert.ToByte(r.Value);
						break;
					case "healthSpct":
						healthSpct = XmlConvert.ToUInt16(r.Value);
						break;
					case "healthThr":
						healthThr = r.Value;
						break;
					case "healthTr":
						healthTr = XmlConvert.ToSByte(r.Value);
						break;
					case "index":
						index = XmlConvert.ToUInt16(r.Value);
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
						// The derivation uses whatever dn holds at this point, so it takes effect
						// only when the dn attribute came earlier in the element; otherwise the
						// empty value is kept.
						rn = ((string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value);
						break;
					case "status":
						status = r.Value;
						break;
					default:
						// Add throws on a repeated name, and the catch below then overwrites the
						// stored value through the indexer, so the last duplicate wins.
						xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
						break;
					}
				}
				catch (Exception)
				{
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			if (isEmptyElement)
			{
				return;
			}
			// Each child's LoadFromXml consumes its own subtree, including its end tag, so the
			// first EndElement seen here belongs to this element. Text, whitespace and comments
			// are skipped.
			while (r.Read())
			{
				if (r.NodeType == XmlNodeType.EndElement)
				{
					break;
				}
				if (r.NodeType != XmlNodeType.Element)
				{
					continue;
				}
				AciBase aciBase = ClassFactory.CreateObject(r.Name);
				child.Add(aciBase);
				// The child is added to the list before it loads, so it stays in the list even if
				// its load throws partway through.
				aciBase.LoadFromXml(r, Acihandle);
			}
		}

		public override string MakeRn()
		{
			// Matches the naming pattern in Meta; for example, index 3 gives
			// "HDfabricNodeHealth5min-3".
			return string.Format("HDfabricNodeHealth5min-{0}", index.ToString());
		}

		public string MakePDn()
		{
			// With no arguments, string.Format returns the format string unchanged, so this always
			// yields "sys".
			return string.Format("sys");
		}

		public static string[] AccessPrivilege = new string[1]
		{
			"admin"
		};

		public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[1]
		{
			"0-4294967295"
		});

		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[0], new string[1]
		{
			"0-4294967295"
		});

		public static readonly AciPropertyMeta HealthAvgMeta = new AciPropertyMeta("HealthAvg", "healthAvg", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[1]
		{
			"0-4294967295"
		});

		public static readonly AciPropertyMeta HealthMaxMeta = new AciPropertyMeta("HealthMax", "healthMax", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[1]
		{
			"0-4294967295"
		});

		public static readonly AciPropertyMeta HealthMinMeta = new AciPropertyMeta("HealthMin", "healthMin", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[1]
		{
			"0-4294967295"
		});

		public static readonly AciPropertyMeta HealthSpctMeta = new AciPropertyMeta("HealthSpct", "healthSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[1]
		{
			"0-4294967295"
		});

		/// <summary>
		/// Accepts a comma-separated list: up to 57 flag names each followed by a comma, then at
		/// most one final name without a comma. The empty string also matches.
		/// </summary>
		public static readonly AciPropertyMeta HealthThrMeta = new AciPropertyMeta("HealthThr", "healthThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[0], new string[1]
		{
			"0-4294967295"
		});

		public static readonly AciPropertyMeta HealthTrMeta = new AciPropertyMeta("HealthTr", "healthTr", typeof(sbyte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[1]
		{
			"0-4294967295"
		});

		/// <summary>
		/// The only property marked Naming; its value is the one that MakeRn places in the relative
		/// name.
		/// </summary>
		public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[0], new string[1]
		{
			"0-4294967295"
		});

		public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[1]
		{
			"0-4294967295"
		});

		/// <summary>
		/// Matches a timestamp such as 2020-01-31T23:59:59 with optional .fff milliseconds and an
		/// optional +hh:mm offset. A minus offset does not fit the pattern, and "defaultValue" and
		/// "never" are listed separately.
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[2]
		{
			"defaultValue",
			"never"
		}, new string[1]
		{
			"0-4294967295"
		});

		public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[0], new string[1]
		{
			"0-4294967295"
		});

		public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[0], new string[1]
		{
			"0-4294967295"
		});

		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[0], new string[1]
		{
			"0-4294967295"
		});

		/// <summary>
		/// The only property marked ReadWrite. It accepts up to three of created, modified and
		/// deleted, separated by commas.
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[0], new string[1]
		{
			"0-4294967295"
		});

		/// <summary>
		/// Lists 15 property metas in the same order in which WriteXml emits those attributes.
		/// childAction is written and parsed but has no meta entry here.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("FabricNodeHealthHist5min", "fabricNodeHealthHist5min", "HDfabricNodeHealth5min-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[0], new string[1]
		{
			"admin"
		}, new AciPropertyMeta[15]
		{
			CntMeta, DnMeta, HealthAvgMeta, HealthMaxMeta, HealthMinMeta, HealthSpctMeta, HealthThrMeta, HealthTrMeta, IndexMeta, LastCollOffsetMeta,
			ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta
		});

		private string childAction;

		private ushort cnt;

		private byte healthAvg;

		private byte healthMax;

		private byte healthMin;

		private ushort healthSpct;

		private string healthThr;

		private sbyte healthTr;

		private ushort index;

		private uint lastCollOffset;

		private string modTs;

		private string repIntvEnd;

		private string repIntvStart;

		/// <summary>
		/// Four low bits set; MarkDirty copies this whole value into dirtyMask0.
		/// </summary>
		private const uint FLD_MASK0 = 15u;

		private static Dictionary<string, int> propertyIndex;
	}
}
