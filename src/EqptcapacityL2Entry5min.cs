/*
 * Represents one read-only statistics record that is loaded from XML, kept as typed fields and
 * written back to XML. Static metadata objects describe each property's name, XML attribute name,
 * type, access and value pattern, and they are gathered into one Meta object. LoadFromXml parses
 * attributes into the fields, keeps unknown or unparsable ones in xtraProperty, and then builds
 * and loads child elements recursively through ClassFactory. WriteXml emits the same attributes
 * and children, and with the Dirty option it writes nothing unless IsDirty reports a change. dn,
 * rn, status, child, xtraProperty and dirtyMask0 are used here but not declared in this class.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
	public class EqptcapacityL2Entry5min : ManagedObject
	{
		public static string[] AccessPrivilege = new string[] { "admin" };
		/// <summary>
		/// The first two strings match the property name and the XML attribute name that
		/// LoadFromXml and WriteXml use, so renaming an attribute means changing both places.
		/// </summary>
		public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]
				{
				}, new string[]
				{
					"0-4294967295"
				});
		/// <summary>
		/// Dn and Rn are the only metas that pass numbers, 0 and 256, in the two slots that every
		/// other meta leaves null.
		/// </summary>
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]
				{
				}, new string[]
				{
					"0-4294967295"
				});
		public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]
				{
				}, new string[]
				{
					"0-4294967295"
				});
		/// <summary>
		/// The pattern accepts a four-digit year, month 01–12, day 00–31 and hour 00–23, then an
		/// optional three-digit fraction and an optional offset written only with a plus sign.
		/// ModTs is the only meta whose first string list is non-empty.
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[]
				{
					"defaultValue",
					"never"
				}, new string[]
				{
					"0-4294967295"
				});
		public static readonly AciPropertyMeta NormalizedAvgMeta = new AciPropertyMeta("NormalizedAvg", "normalizedAvg", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]
				{
				}, new string[]
				{
					"0-4294967295"
				});
		public static readonly AciPropertyMeta NormalizedLastMeta = new AciPropertyMeta("NormalizedLast", "normalizedLast", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]
				{
				}, new string[]
				{
					"0-4294967295"
				});
		public static readonly AciPropertyMeta NormalizedMaxMeta = new AciPropertyMeta("NormalizedMax", "normalizedMax", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]
				{
				}, new string[]
				{
					"0-4294967295"
				});
		public static readonly AciPropertyMeta NormalizedMinMeta = new AciPropertyMeta("NormalizedMin", "normalizedMin", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]
				{
				}, new string[]
				{
					"0-4294967295"
				});
		public static readonly AciPropertyMeta NormalizedSpctMeta = new AciPropertyMeta("NormalizedSpct", "normalizedSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]
				{
				}, new string[]
				{
					"0-4294967295"
				});
		/// <summary>
		/// The pattern allows up to 57 comma-terminated names followed by one optional final name.
		/// For example, "maxCrit,avgWarn" matches as one repetition plus a final name.
		/// </summary>
		public static readonly AciPropertyMeta NormalizedThrMeta = new AciPropertyMeta("NormalizedThr", "normalizedThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]
				{
				}, new string[]
				{
					"0-4294967295"
				});
		public static readonly AciPropertyMeta NormalizedTrMeta = new AciPropertyMeta("NormalizedTr", "normalizedTr", typeof(sbyte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]
				{
				}, new string[]
				{
					"0-4294967295"
				});
		public static readonly AciPropertyMeta NormalizedTrBaseMeta = new AciPropertyMeta("NormalizedTrBase", "normalizedTrBase", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]
				{
				}, new string[]
				{
					"0-4294967295"
				});
		public static readonly AciPropertyMeta NormalizedTtlMeta = new AciPropertyMeta("NormalizedTtl", "normalizedTtl", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]
				{
				}, new string[]
				{
					"0-4294967295"
				});
		public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[]
				{
				}, new string[]
				{
					"0-4294967295"
				});
		public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[]
				{
				}, new string[]
				{
					"0-4294967295"
				});
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]
				{
				}, new string[]
				{
					"0-4294967295"
				});
		/// <summary>
		/// Status is the only property marked ReadWrite. Its pattern allows up to three of created,
		/// modified and deleted, separated by commas, such as "created,modified".
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]
				{
				}, new string[]
				{
					"0-4294967295"
				});
		/// <summary>
		/// The property list runs alphabetically. childAction has no meta entry here, although
		/// LoadFromXml reads it and WriteXml writes it as an attribute.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("EqptcapacityL2Entry5min", "eqptcapacityL2Entry5min", "CDeqptcapacityL2Entry5min", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]
				{
				}, new string[]
				{
					"admin"
				}, new AciPropertyMeta[]
				{
					CntMeta,
					DnMeta,
					LastCollOffsetMeta,
					ModTsMeta,
					NormalizedAvgMeta,
					NormalizedLastMeta,
					NormalizedMaxMeta,
					NormalizedMinMeta,
					NormalizedSpctMeta,
					NormalizedThrMeta,
					NormalizedTrMeta,
					NormalizedTrBaseMeta,
					NormalizedTtlMeta,
					RepIntvEndMeta,
					RepIntvStartMeta,
					RnMeta,
					StatusMeta,
				});

		/// <summary>
		/// Filled only from the childAction attribute in LoadFromXml, and exposed only through the
		/// protected internal getter.
		/// </summary>
		private string childAction;
		/// <summary>
		/// Sets the four low bits, and MarkDirty copies this whole mask into dirtyMask0.
		/// </summary>
		private const uint FLD_MASK0 = 0xfU;
		private ushort cnt;
		private uint lastCollOffset;
		private string modTs;
		private byte normalizedAvg;
		private byte normalizedLast;
		private byte normalizedMax;
		private byte normalizedMin;
		private ushort normalizedSpct;
		private string normalizedThr;
		private sbyte normalizedTr;
		private byte normalizedTrBase;
		private long normalizedTtl;
		private string repIntvEnd;
		private string repIntvStart;
		private static Dictionary<string, int> propertyIndex;

		public EqptcapacityL2Entry5min() { }

		/// <summary>
		/// Links the two objects in both directions: this object records its parent, and the parent
		/// adds this object to its own collection.
		/// </summary>
		public EqptcapacityL2Entry5min(ManagedObject pMo)
		{
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		/// <summary>
		/// This assigns the mask rather than OR-ing into dirtyMask0, so the result is the same
		/// whatever bits were set before.
		/// </summary>
		public override void MarkDirty()
		{
			dirtyMask0 = FLD_MASK0;
		}
	
		protected internal string ChildAction
		{
			get { return childAction; }
		}

		public ushort Cnt
		{
			get { return cnt; }
		}

		public uint LastCollOffset
		{
			get { return lastCollOffset; }
		}

		public string ModTs
		{
			get { return modTs; }
		}

		public byte NormalizedAvg
		{
			get { return normalizedAvg; }
		}

		public byte NormalizedLast
		{
			get { return normalizedLast; }
		}

		public byte NormalizedMax
		{
			get { return normalizedMax; }
		}

		public byte NormalizedMin
		{
			get { return normalizedMin; }
		}

		public ushort NormalizedSpct
		{
			get { return normalizedSpct; }
		}

		public string NormalizedThr
		{
			get { return normalizedThr; }
		}

		public sbyte NormalizedTr
		{
			get { return normalizedTr; }
		}

		public byte NormalizedTrBase
		{
			get { return normalizedTrBase; }
		}

		public long NormalizedTtl
		{
			get { return normalizedTtl; }
		}

		public string RepIntvEnd
		{
			get { return repIntvEnd; }
		}

		public string RepIntvStart
		{
			get { return repIntvStart; }
		}

		/// <summary>
		/// Unlike the parenting constructor, this only appends to child and does not set the
		/// child's parent.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			child.Add(mo);
		}
	
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			// Delegates to the overload below with the fixed element name used for this class.
			WriteXml(w, "eqptcapacityL2Entry5min", option);
		}

		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// When the option is Dirty and nothing has changed, no element is written, and so none
			// of the children are written either.
			if (option == WriteXmlOption.Dirty && !IsDirty())
			{
				return;
			}
			w.WriteStartElement(localName);
			// Attributes are written only for the All option. Dirty writes just the element and
			// its children.
			if (WriteXmlOption.All == option) w.WriteAttributeString("childAction", childAction);
			// XmlConvert formats numbers independently of culture, which keeps them readable by
			// the XmlConvert parsers in LoadFromXml.
			if (WriteXmlOption.All == option) w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
			if (WriteXmlOption.All == option) w.WriteAttributeString("dn", dn);
			if (WriteXmlOption.All == option) w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));
			if (WriteXmlOption.All == option) w.WriteAttributeString("modTs", modTs);
			if (WriteXmlOption.All == option) w.WriteAttributeString("normalizedAvg", XmlConvert.ToString(normalizedAvg));
			if (WriteXmlOption.All == option) w.WriteAttributeString("normalizedLast", XmlConvert.ToString(normalizedLast));
			if (WriteXmlOption.All == option) w.WriteAttributeString("normalizedMax", XmlConvert.ToString(normalizedMax));
			if (WriteXmlOption.All == option) w.WriteAttributeString("normalizedMin", XmlConvert.ToString(normalizedMin));
			if (WriteXmlOption.All == option) w.WriteAttributeString("normalizedSpct", XmlConvert.ToString(normalizedSpct));
			if (WriteXmlOption.All == option) w.WriteAttributeString("normalizedThr", normalizedThr);
			if (WriteXmlOption.All == option) w.WriteAttributeString("normalizedTr", XmlConvert.ToString(normalizedTr));
			if (WriteXmlOption.All == option) w.WriteAttributeString("normalizedTrBase", XmlConvert.ToString(normalizedTrBase));
			if (WriteXmlOption.All == option) w.WriteAttributeString("normalizedTtl", XmlConvert.ToString(normalizedTtl));
			if (WriteXmlOption.All == option) w.WriteAttributeString("repIntvEnd", repIntvEnd);
			if (WriteXmlOption.All == option) w.WriteAttributeString("repIntvStart", repIntvStart);
			// If rn is empty but dn is set, the value comes from dn with everything up to the last
			// "/" outside square brackets removed. The balancing group d counts open brackets. For
			// example, "a/b-[x/y]" becomes "b-[x/y]", because the slash inside the brackets is
			// skipped. If no such slash exists, dn is written unchanged. The rn field itself is
			// not updated.
			if (WriteXmlOption.All == option) w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			if (WriteXmlOption.All == option) w.WriteAttributeString("status", status);
			childWriteXml(w, option);
			w.WriteEndElement();
		}

		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			// This must be read before MoveToNextAttribute, because once the reader is on an
			// attribute node IsEmptyElement reports false.
			bool isEmpty = r.IsEmptyElement;
			SetHandle(Acihandle);
			while (r.MoveToNextAttribute())
			{
				try
				{
					switch (r.Name)
					{
						case "childAction":
						childAction = r.Value;
						break;
						case "cnt":
						// The XmlConvert parsers throw on text that is not a number or is out of
						// range for the field. For example, "70000" for cnt lands in the catch
						// below.
						cnt = XmlConvert.ToUInt16(r.Value);
						break;
						case "dn":
						// The rn case below derives its value from dn, so that derivation only
						// works when the dn attribute comes before rn in the element.
						dn = r.Value;
						break;
						case "lastCollOffset":
						lastCollOffset = XmlConvert.ToUInt32(r.Value);
						break;
						case "modTs":
						modTs = r.Value;
						break;
						case "normalizedAvg":
						normalizedAvg = XmlConvert.ToByte(r.Value);
						break;
						case "normalizedLast":
						normalizedLast = XmlConvert.ToByte(r.Value);
						break;
						case "normalizedMax":
						normalizedMax = XmlConvert.ToByte(r.Value);
						break;
						case "normalizedMin":
						normalizedMin = XmlConvert.ToByte(r.Value);
						break;
						case "normalizedSpct":
						normalizedSpct = XmlConvert.ToUInt16(r.Value);
						break;
						case "normalizedThr":
						normalizedThr = r.Value;
						break;
						case "normalizedTr":
						normalizedTr = XmlConvert.ToSByte(r.Value);
						break;
						case "normalizedTrBase":
						normalizedTrBase = XmlConvert.ToByte(r.Value);
						break;
						case "normalizedTtl":
						normalizedTtl = XmlConvert.ToInt64(r.Value);
						break;
						case "repIntvEnd":
						repIntvEnd = r.Value;
						break;
						case "repIntvStart":
						repIntvStart = r.Value;
						break;
						case "rn":
						// This is the same derivation WriteXml uses: an empty rn attribute with a
						// known dn keeps the part of dn after its last unbracketed slash.
						rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
						break;
						case "status":
						status = r.Value;
						break;
						default:
						// Attribute names that are not recognised are kept as raw strings, keyed
						// by Utils.FirstCharUpper of the attribute name.
						xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
						break;
					}
				}
				catch
				{
					// Any exception while handling an attribute stores its raw text under that
					// same key using the indexer. The typed field keeps its previous value.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			// An empty element has no children and no end tag, so reading further would consume
			// nodes that belong to the enclosing element.
			if (isEmpty)
			{
				return;
			}
			// This returns at the first EndElement, which is this element's own end tag, because
			// each child's LoadFromXml reads through the child's content first. Text, whitespace
			// and other non-element nodes are skipped.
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
				// The child's class is chosen from the element name. The child is added to the
				// collection before it loads, and it receives the same handle.
				var classFactory = ClassFactory.CreateObject(r.Name);
				AciBase aciBase = (AciBase)(classFactory);
				child.Add(aciBase);
				aciBase.LoadFromXml(r, Acihandle);
			}
		}
		
		public string MakePDn()
		{
			// string.Format with no arguments returns the literal, so the parent DN is the same
			// constant for every instance and does not depend on dn.
			return string.Format("sys/eqptcapacity");
		}
	}
}
