/*
 * Maps one read-only statistics record between XML and typed fields: twenty-one private fields
 * hold counters, rates, thresholds, timestamps and an index. LoadFromXml is the only code here
 * that assigns them, and it reads each attribute of the current element; nested elements become
 * child objects built by ClassFactory. WriteXml emits the same fields in alphabetical order, then
 * the children, with XmlConvert formats in both directions. MakeRn builds the relative name from
 * index. The static metadata at the end describes every written attribute except childAction for
 * generic code in the base class.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Text.RegularExpressions;
namespace Calranex.Aci
{
	/// <summary>
	/// Class EqptIngrStormHist1h 
	/// </summary>
	public class EqptIngrStormHist1h : ManagedObject
	{
		/// <summary>
		/// These fields have getters but no setters, and only LoadFromXml assigns them, so a fresh
		/// instance holds default values (0, 0.0 or null) until it loads XML.
		/// </summary>
		private string childAction;
		private ushort cnt;
		private ulong dropBytesAvg;
		private ulong dropBytesCum;
		private ulong dropBytesMax;
		private ulong dropBytesMin;
		private ulong dropBytesPer;
		private double dropBytesRate;
		private double dropBytesRateAvg;
		private double dropBytesRateMax;
		private double dropBytesRateMin;
		private ushort dropBytesRateSpct;
		private string dropBytesRateThr;
		private double dropBytesRateTr;
		private ushort dropBytesSpct;
		private string dropBytesThr;
		private long dropBytesTr;
		private ushort index;
		private uint lastCollOffset;
		private string modTs;
		private string repIntvEnd;
		private string repIntvStart;

		/// <summary>
		/// Evaluates to 15, bits 0 through 3 set; MarkDirty copies it into the inherited dirty
		/// mask.
		/// </summary>
		private const uint FLD_MASK0 = (1 << 0)
			| (1 << 1)
			| (1 << 2)
			| (1 << 3)
			;

		private static System.Collections.Generic.Dictionary<string, int> propertyIndex;

		/// <summary>
		/// Leaves the object detached from any parent; LoadFromXml or the caller must fill it.
		/// </summary>
		public EqptIngrStormHist1h()
		{
		}

		/// <summary>
		/// Links both ways: the parent is recorded on this object and this object is added to the
		/// parent's collection, so pMo must not be null.
		/// </summary>
		public EqptIngrStormHist1h(ManagedObject pMo)
		{
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		/// <summary>
		/// Overwrites the whole inherited mask with 15 rather than OR-ing bits in, so any other
		/// bits set earlier are cleared.
		/// </summary>
		public override void MarkDirty()
		{
			dirtyMask0 = FLD_MASK0;
		}
		/// <summary>
		/// Has no matching metadata entry in the ClassMeta region, unlike every other attribute
		/// that WriteXml emits.
		/// </summary>
		protected internal string ChildAction
		{
			get { return childAction; }
		}

		/// <summary>
		/// Property Cnt.
		/// </summary>
		public ushort Cnt
		{
			get { return cnt; }
		}

		/// <summary>
		/// Property DropBytesAvg.
		/// </summary>
		public ulong DropBytesAvg
		{
			get { return dropBytesAvg; }
		}

		/// <summary>
		/// Property DropBytesCum.
		/// </summary>
		public ulong DropBytesCum
		{
			get { return dropBytesCum; }
		}

		/// <summary>
		/// Property DropBytesMax.
		/// </summary>
		public ulong DropBytesMax
		{
			get { return dropBytesMax; }
		}

		/// <summary>
		/// Property DropBytesMin.
		/// </summary>
		public ulong DropBytesMin
		{
			get { return dropBytesMin; }
		}

		/// <summary>
		/// Property DropBytesPer.
		/// </summary>
		public ulong DropBytesPer
		{
			get { return dropBytesPer; }
		}

		/// <summary>
		/// Property DropBytesRate.
		/// </summary>
		public double DropBytesRate
		{
			get { return dropBytesRate; }
		}

		/// <summary>
		/// Property DropBytesRateAvg.
		/// </summary>
		public double DropBytesRateAvg
		{
			get { return dropBytesRateAvg; }
		}

		/// <summary>
		/// Property DropBytesRateMax.
		/// </summary>
		public double DropBytesRateMax
		{
			get { return dropBytesRateMax; }
		}

		/// <summary>
		/// Property DropBytesRateMin.
		/// </summary>
		public double DropBytesRateMin
		{
			get { return dropBytesRateMin; }
		}

		/// <summary>
		/// Property DropBytesRateSpct.
		/// </summary>
		public ushort DropBytesRateSpct
		{
			get { return dropBytesRateSpct; }
		}

		/// <summary>
		/// Property DropBytesRateThr.
		/// </summary>
		public string DropBytesRateThr
		{
			get { return dropBytesRateThr; }
		}

		/// <summary>
		/// Property DropBytesRateTr.
		/// </summary>
		public double DropBytesRateTr
		{
			get { return dropBytesRateTr; }
		}

		/// <summary>
		/// Property DropBytesSpct.
		/// </summary>
		public ushort DropBytesSpct
		{
			get { return dropBytesSpct; }
		}

		/// <summary>
		/// Property DropBytesThr.
		/// </summary>
		public string DropBytesThr
		{
			get { return dropBytesThr; }
		}

		/// <summary>
		/// Property DropBytesTr.
		/// </summary>
		public long DropBytesTr
		{
			// The only signed integer counter here; it is parsed with ToInt64, so negative text
			// such as "-42" loads, while the ulong counters reject it.
			get { return dropBytesTr; }
		}

		/// <summary>
		/// Property Index.
		/// </summary>
		public ushort Index
		{
			get { return index; }
		}

		/// <summary>
		/// Property LastCollOffset.
		/// </summary>
		public uint LastCollOffset
		{
			get { return lastCollOffset; }
		}

		/// <summary>
		/// Property ModTs.
		/// </summary>
		public string ModTs
		{
			get { return modTs; }
		}

		/// <summary>
		/// Property RepIntvEnd.
		/// </summary>
		public string RepIntvEnd
		{
			get { return repIntvEnd; }
		}

		/// <summary>
		/// Property RepIntvStart.
		/// </summary>
		public string RepIntvStart
		{
			get { return repIntvStart; }
		}

		/// <summary>
		/// The cast throws InvalidCastException if mo is not an AciBase, and the child is added
		/// without setting its parent.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			child.Add((AciBase)mo);
		}

		/// <summary>
		/// Uses "eqptIngrStormHist1h" as the element name, which matches the XML name in Meta, so
		/// the written tag is the one LoadFromXml callers expect for this class.
		/// </summary>
		public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "eqptIngrStormHist1h", option);
		}

		public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// With Dirty, a clean object writes nothing at all, its children included. A dirty one
			// still writes only the bare element and children, because every attribute below needs
			// All.
			if (option == WriteXmlOption.Dirty && !IsDirty())
			{
				return;
			}

			w.WriteStartElement(localName);

			// Each attribute has its own All check, so any option other than All yields an element
			// with no attributes; the order written is alphabetical by attribute name.
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("childAction", childAction);
			}
			if (option == WriteXmlOption.All)
			{
				// XmlConvert writes culture-independent XML Schema text, so a value round-trips
				// through LoadFromXml regardless of the machine's regional settings.
				w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(cnt));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("dn", dn);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("dropBytesAvg", System.Xml.XmlConvert.ToString(dropBytesAvg));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("dropBytesCum", System.Xml.XmlConvert.ToString(dropBytesCum));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("dropBytesMax", System.Xml.XmlConvert.ToString(dropBytesMax));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("dropBytesMin", System.Xml.XmlConvert.ToString(dropBytesMin));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("dropBytesPer", System.Xml.XmlConvert.ToString(dropBytesPer));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("dropBytesRate", System.Xml.XmlConvert.ToString(dropBytesRate));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("dropBytesRateAvg", System.Xml.XmlConvert.ToString(dropBytesRateAvg));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("dropBytesRateMax", System.Xml.XmlConvert.ToString(dropBytesRateMax));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("dropBytesRateMin", System.Xml.XmlConvert.ToString(dropBytesRateMin));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("dropBytesRateSpct", System.Xml.XmlConvert.ToString(dropBytesRateSpct));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("dropBytesRateThr", dropBytesRateThr);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("dropBytesRateTr", System.Xml.XmlConvert.ToString(dropBytesRateTr));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("dropBytesSpct", System.Xml.XmlConvert.ToString(dropBytesSpct));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("dropBytesThr", dropBytesThr);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("dropBytesTr", System.Xml.XmlConvert.ToString(dropBytesTr));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("index", System.Xml.XmlConvert.ToString(index));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(lastCollOffset));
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
				// When rn is empty but dn is set, rn is derived by deleting everything up to the
				// last slash that lies outside square brackets; the balancing group d counts open
				// brackets and (?(d)(?!)) rejects a slash while one is open. Example: dn
				// "uni/x[a/b]/HDeqptIngrStorm1h-3" gives "HDeqptIngrStorm1h-3", since the slash
				// inside [a/b] is skipped.
				w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("status", status);
			}

			// Children are written before the end tag so they nest inside this element; the same
			// option is passed on, so in Dirty mode each child decides for itself.
			childWriteXml(w, option);
			w.WriteEndElement();
		}

		/// <summary>
		/// Expects the reader on this object's start element. It reads attributes first, then any
		/// child elements, and returns with the reader on this element's end tag (or still on the
		/// start tag if the element was empty).
		/// </summary>
		public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null)
		{
			// Captured before moving to the attributes, because XmlReader reports IsEmptyElement
			// as false while positioned on an attribute.
			bool isEmptyElement = r.IsEmptyElement;
			// The handle is stored before parsing and also passed to every child loaded below, so
			// the whole subtree shares one handle, possibly null.
			SetHandle(Acihandle);

			while (r.MoveToNextAttribute())
			{
				// Each attribute has its own try block, so a bad value affects only that attribute
				// and parsing continues with the next one.
				try
				{
					switch (r.Name)
					{
						case "childAction":
							childAction = r.Value;
							break;
						case "cnt":
							// XmlConvert throws on text that is not a number or does not fit the
							// type. For example, cnt="70000" exceeds ushort's maximum of 65535, so
							// cnt keeps its previous value and the raw text goes to the extra
							// properties under "Cnt".
							cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
							break;
						case "dn":
							dn = r.Value;
							break;
						case "dropBytesAvg":
							dropBytesAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
							break;
						case "dropBytesCum":
							dropBytesCum = System.Xml.XmlConvert.ToUInt64(r.Value);
							break;
						case "dropBytesMax":
							dropBytesMax = System.Xml.XmlConvert.ToUInt64(r.Value);
							break;
						case "dropBytesMin":
							dropBytesMin = System.Xml.XmlConvert.ToUInt64(r.Value);
							break;
						case "dropBytesPer":
							dropBytesPer = System.Xml.XmlConvert.ToUInt64(r.Value);
							break;
						case "dropBytesRate":
							dropBytesRate = System.Xml.XmlConvert.ToDouble(r.Value);
							break;
						case "dropBytesRateAvg":
							dropBytesRateAvg = System.Xml.XmlConvert.ToDouble(r.Value);
							break;
						case "dropBytesRateMax":
							dropBytesRateMax = System.Xml.XmlConvert.ToDouble(r.Value);
							break;
						case "dropBytesRateMin":
							dropBytesRateMin = System.Xml.XmlConvert.ToDouble(r.Value);
							break;
						case "dropBytesRateSpct":
							dropBytesRateSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
							break;
						case "dropBytesRateThr":
							dropBytesRateThr = r.Value;
							break;
						case "dropBytesRateTr":
							dropBytesRateTr = System.Xml.XmlConvert.ToDouble(r.Value);
							break;
						case "dropBytesSpct":
							dropBytesSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
							break;
						case "dropBytesThr":
							dropBytesThr = r.Value;
							break;
						case "dropBytesTr":
							dropBytesTr = System.Xml.XmlConvert.ToInt64(r.Value);
							break;
						case "index":
							index = System.Xml.XmlConvert.ToUInt16(r.Value);
							break;
						case "lastCollOffset":
							lastCollOffset = System.Xml.XmlConvert.ToUInt32(r.Value);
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
							// Deriving rn from dn works only if the dn attribute came earlier in
							// the element, because attributes are processed in document order; if
							// rn comes first, an empty rn stays empty.
							rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
							break;
						case "status":
							status = r.Value;
							break;

						default:
							// Unknown attributes are kept under their capitalised name, so a newer
							// controller's fields are not lost.
							xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
					};
				}
				catch
				{
					// Reached both on conversion failures and when the default branch's Add meets
					// a key already present; the indexer replaces instead of throwing, so the last
					// value for a name wins.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}

			// An element like <x .../> has no content or end tag, so reading further would consume
			// the parent's nodes.
			if (isEmptyElement)
			{
				return;
			}
			// Text, comments and whitespace are skipped. The first end tag met is taken as this
			// element's own, which holds only if each child's LoadFromXml consumes its subtree
			// through its own end tag, as this method does.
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
				// The element's tag name picks the class; the cast throws if the factory result is
				// not an AciBase. The child is added to the collection before it is loaded.
				AciBase childMo = (AciBase)ClassFactory.CreateObject(r.Name);
				child.Add(childMo);
				childMo.LoadFromXml(r, Acihandle);
			}
		}

		public override string MakeRn()
		{
			// Fills the "HDeqptIngrStorm1h-{index}" template from Meta, so index 3 gives
			// "HDeqptIngrStorm1h-3", the same text the rn regex extracts from a dn ending in that
			// name.
			return string.Format("HDeqptIngrStorm1h-{0}", index.ToString());
		}

		public string MakePDn()
		{
			return string.Format("None");
		}

		/// <summary>
		/// Matches the privilege list passed to Meta; the array is public and mutable, so editing
		/// it does not change Meta.
		/// </summary>
		public static string[] AccessPrivilege = new string[] {
"admin",};

		#region ClassMeta

		/// <summary>
		/// Each entry pairs a .NET property name with its XML attribute name and CLR type, plus an
		/// access type, optional numeric values, an optional pattern, a string list and a range
		/// list; these entries feed the Meta property list.
		/// </summary>
		public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {
			"0-4294967295",
		});

		/// <summary>
		/// Dn and Rn are the only entries with numbers, 0 and 256, in the two positions after the
		/// access type.
		/// </summary>
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {
			"0-4294967295",
		});
		public static readonly AciPropertyMeta DropBytesAvgMeta = new AciPropertyMeta("DropBytesAvg", "dropBytesAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {
			"0-4294967295",
		});

		public static readonly AciPropertyMeta DropBytesCumMeta = new AciPropertyMeta("DropBytesCum", "dropBytesCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {
			"0-4294967295",
		});

		public static readonly AciPropertyMeta DropBytesMaxMeta = new AciPropertyMeta("DropBytesMax", "dropBytesMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {
			"0-4294967295",
		});

		public static readonly AciPropertyMeta DropBytesMinMeta = new AciPropertyMeta("DropBytesMin", "dropBytesMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {
			"0-4294967295",
		});
		public static readonly AciPropertyMeta DropBytesPerMeta = new AciPropertyMeta("DropBytesPer", "dropBytesPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {
			"0-4294967295",
		});

		public static readonly AciPropertyMeta DropBytesRateMeta = new AciPropertyMeta("DropBytesRate", "dropBytesRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {
			"0-4294967295",
		});

		public static readonly AciPropertyMeta DropBytesRateAvgMeta = new AciPropertyMeta("DropBytesRateAvg", "dropBytesRateAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {
			"0-4294967295",
		});
		public static readonly AciPropertyMeta DropBytesRateMaxMeta = new AciPropertyMeta("DropBytesRateMax", "dropBytesRateMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {
			"0-4294967295",
		});

		public static readonly AciPropertyMeta DropBytesRateMinMeta = new AciPropertyMeta("DropBytesRateMin", "dropBytesRateMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {
			"0-4294967295",
		});

		public static readonly AciPropertyMeta DropBytesRateSpctMeta = new AciPropertyMeta("DropBytesRateSpct", "dropBytesRateSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {
			"0-4294967295",
		});

		/// <summary>
		/// Matches a comma-separated list of the listed names: up to 57 repetitions of "name," then
		/// at most one final name, so "avgHigh,maxCrit" matches, and so does the empty string.
		/// </summary>
		public static readonly AciPropertyMeta DropBytesRateThrMeta = new AciPropertyMeta("DropBytesRateThr", "dropBytesRateThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {
			"0-4294967295",
		});

		public static readonly AciPropertyMeta DropBytesRateTrMeta = new AciPropertyMeta("DropBytesRateTr", "dropBytesRateTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {
			"0-4294967295",
		});

		public static readonly AciPropertyMeta DropBytesSpctMeta = new AciPropertyMeta("DropBytesSpct", "dropBytesSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {
			"0-4294967295",
		});

		public static readonly AciPropertyMeta DropBytesThrMeta = new AciPropertyMeta("DropBytesThr", "dropBytesThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {
			"0-4294967295",
		});

		public static readonly AciPropertyMeta DropBytesTrMeta = new AciPropertyMeta("DropBytesTr", "dropBytesTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {
			"0-4294967295",
		});
		/// <summary>
		/// Index is the only entry with Naming access, and it supplies the {index} part of the
		/// relative name used by MakeRn and Meta.
		/// </summary>
		public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string[] {
			"0-4294967295",
		});

		public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {
			"0-4294967295",
		});

		/// <summary>
		/// Accepts four digits, a dash, month 01 to 12, a dash, day 00 to 31, "T", hour 00 to 23
		/// and minutes and seconds 00 to 59, then an optional dot with three digits and an optional
		/// plus sign with a two-part offset. It also lists "defaultValue" and "never", which the
		/// two other timestamp entries lack.
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {
			"defaultValue",
			"never",
		}, new string[] {
			"0-4294967295",
		});

		public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {
			"0-4294967295",
		});

		public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {
			"0-4294967295",
		});
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {
			"0-4294967295",
		});
		/// <summary>
		/// The only ReadWrite entry; its pattern allows up to three of created, modified and
		/// deleted, comma-separated, for example "created,modified".
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {
			"0-4294967295",
		});

		/// <summary>
		/// Lists 24 property entries, each attribute WriteXml emits except childAction, in the same
		/// alphabetical order. It also records the XML name, the relative-name template matching
		/// MakeRn, OutputOnly access and the single privilege "admin".
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("EqptIngrStormHist1h", "eqptIngrStormHist1h", "HDeqptIngrStorm1h-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {
		}, new string[] {
			"admin",
		}, new AciPropertyMeta[] {
			CntMeta, 
			DnMeta, 
			DropBytesAvgMeta, 
			DropBytesCumMeta, 
			DropBytesMaxMeta, 
			DropBytesMinMeta, 
			DropBytesPerMeta, 
			DropBytesRateMeta, 
			DropBytesRateAvgMeta, 
			DropBytesRateMaxMeta, 
			DropBytesRateMinMeta, 
			DropBytesRateSpctMeta, 
			DropBytesRateThrMeta, 
			DropBytesRateTrMeta, 
			DropBytesSpctMeta, 
			DropBytesThrMeta, 
			DropBytesTrMeta, 
			IndexMeta, 
			LastCollOffsetMeta, 
			ModTsMeta, 
			RepIntvEndMeta, 
			RepIntvStartMeta, 
			RnMeta, 
			StatusMeta
		});

		#endregion ClassMeta
	}
}
