/*
 * Holds a read-only record of byte statistics (average, cumulative, maximum, minimum, periodic,
 * rate, trend, threshold and sample fields) that is filled from XML and written back as XML.
 * LoadFromXml copies each attribute into a field, keeps unknown or unparseable attributes in
 * xtraProperty, and builds nested elements as child objects through ClassFactory. WriteXml emits
 * the same attributes plus the children under one element. The static metadata describes each
 * property's type and access, and gives the rn template that MakeRn follows with the Index value.
 * The fields have no setters, so a new object keeps default values until LoadFromXml runs.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Xml;
using System.Runtime.CompilerServices;
using Microsoft.CSharp.RuntimeBinder;


namespace Calranex.Aci
{

    /// <summary>
    /// Opflex Interface Endpoint Rx Byte Stats (1h)

    /// </summary>
    public class OpflexIDEpRxBytesHist1h : ManagedObject
	{
		/// <summary>
		/// Backing fields for the statistics; LoadFromXml is the only code here that assigns them,
		/// and WriteXml reads them back out.
		/// </summary>
		private ulong bytesAvg;
		private ulong bytesCum;
		private ulong bytesMax;
		private ulong bytesMin;
		private ulong bytesPer;
		private double bytesRate;
		private ushort bytesSpct;
		private string bytesThr;
		private long bytesTr;
		private string childAction;
		private ushort cnt;
		private ushort index;
		private uint lastCollOffset;
		private string modTs;
		private string repIntvEnd;
		private string repIntvStart;
		/// <summary>
		/// MarkDirty copies this mask into dirtyMask0; the new modifier hides a base member of the
		/// same name, so this class's own value is used.
		/// </summary>
		new private const uint FLD_MASK0 = (uint) 0x0f;
		private static Dictionary<string, int> propertyIndex;

		public static string[] AccessPrivilege = { "admin" };

        /// <summary>
        /// Each meta maps a C# property name to its XML attribute name and CLR type; all are
        /// ReadOnly except Index (Naming) and Status (ReadWrite).
        /// </summary>
        public static readonly AciPropertyMeta BytesAvgMeta = new AciPropertyMeta("BytesAvg", "bytesAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta BytesCumMeta = new AciPropertyMeta("BytesCum", "bytesCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta BytesMaxMeta = new AciPropertyMeta("BytesMax", "bytesMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta BytesMinMeta = new AciPropertyMeta("BytesMin", "bytesMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta BytesPerMeta = new AciPropertyMeta("BytesPer", "bytesPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta BytesRateMeta = new AciPropertyMeta("BytesRate", "bytesRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta BytesSpctMeta = new AciPropertyMeta("BytesSpct", "bytesSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// The pattern allows zero to 57 threshold names, each followed by a comma, then at most
        /// one more name; for example "maxCrit,avgWarn" or an empty string both fit.
        /// </summary>
        public static readonly AciPropertyMeta BytesThrMeta = new AciPropertyMeta("BytesThr", "bytesThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta BytesTrMeta = new AciPropertyMeta("BytesTr", "bytesTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// Index is the naming property, the only value substituted into the rn template of Meta.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// The pattern expects year-month-day, a T, then hh:mm:ss, with optional three-digit
        /// milliseconds and an optional +hh:mm offset.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// Up to three of created, modified or deleted, separated by commas.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// Binds the class name, the XML element name, the rn template with {index}, OutputOnly
        /// access, the admin privilege and all 18 property metas in one object.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("OpflexIDEpRxBytesHist1h", "opflexIDEpRxBytesHist1h", "HDopflexIDEpRxBytes1h-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] { "admin" }, new AciPropertyMeta[] { BytesAvgMeta, BytesCumMeta, BytesMaxMeta, BytesMinMeta, BytesPerMeta, BytesRateMeta, BytesSpctMeta, BytesThrMeta, BytesTrMeta, CntMeta, DnMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta});


		/// <summary>
		/// Leaves every field at its default; values arrive only through LoadFromXml.
		/// </summary>
		public OpflexIDEpRxBytesHist1h()
		{
		}

		/// <summary>
		/// The parent link is set before the parent adds this object, so the parent already
		/// receives a child that points back to it.
		/// </summary>
		public OpflexIDEpRxBytesHist1h(ManagedObject pMo)
		{
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

	    /// <summary>
	    /// Marks the object dirty so that WriteXml with the Dirty option does not skip it.
	    /// </summary>
	    public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

		/// <summary>
		/// Returns whatever LoadFromXml parsed; if the attribute was absent or failed to parse, the
		/// previous value (0 on a new object) stays.
		/// </summary>
		public ulong BytesAvg
		{
			get
			{
				return bytesAvg;
			}
		}

		public ulong BytesCum
		{
			get
			{
				return bytesCum;
			}
		}

		public ulong BytesMax
		{
			get
			{
				return bytesMax;
			}
		}

		public ulong BytesMin
		{
			get
			{
				return bytesMin;
			}
		}

		public ulong BytesPer
		{
			get
			{
				return bytesPer;
			}
		}

		/// <summary>
		/// The only floating-point statistic; it is parsed and written with XmlConvert double
		/// conversion.
		/// </summary>
		public double BytesRate
		{
			get
			{
				return bytesRate;
			}
		}

		public ushort BytesSpct
		{
			get
			{
				return bytesSpct;
			}
		}

		public string BytesThr
		{
			get
			{
				return bytesThr;
			}
		}

		/// <summary>
		/// The only signed counter, parsed with ToInt64, so a negative value in the XML is
		/// accepted.
		/// </summary>
		public long BytesTr
		{
			get
			{
				return bytesTr;
			}
		}

		/// <summary>
		/// Written and read as an XML attribute like the others, but visible only to derived types
		/// and the same assembly.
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

		/// <summary>
		/// Parsed as a 16-bit value and formatted by MakeRn into the relative name.
		/// </summary>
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

		/// <summary>
		/// Kept as the raw string from the XML; it is never parsed into a date type.
		/// </summary>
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
		/// Appends to the inherited child list; no parent link is set on mo here.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			child.Add(mo);
		} //End AddChild

		/// <summary>
		/// Uses the same element name as Meta, so the output can be read back by LoadFromXml.
		/// </summary>
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "opflexIDEpRxBytesHist1h", option);
		}

		public override void WriteXml (XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// With the Dirty option, an object that is not dirty writes nothing at all, not even
			// its element or children.
			if (option == WriteXmlOption.Dirty && !IsDirty())
			{
				return;
			}
			w.WriteStartElement(localName);
			// Every attribute is written only for the All option, so any other option that gets
			// past the dirty check writes a bare element with its children.
			if ((option == WriteXmlOption.All))
			{
				w.WriteAttributeString("bytesAvg", XmlConvert.ToString((ulong)bytesAvg));
			}
			if ((option == WriteXmlOption.All))
			{
				w.WriteAttributeString("bytesCum", XmlConvert.ToString((ulong)bytesCum));
			}
			if ((option == WriteXmlOption.All))
			{
				w.WriteAttributeString("bytesMax", XmlConvert.ToString((ulong)bytesMax));
			}
			if ((option == WriteXmlOption.All))
			{
				w.WriteAttributeString("bytesMin", XmlConvert.ToString((ulong)bytesMin));
			}
			if ((option == WriteXmlOption.All))
			{
				w.WriteAttributeString("bytesPer", XmlConvert.ToString((ulong)bytesPer));
			}
			if ((option == WriteXmlOption.All))
			{
				w.WriteAttributeString("bytesRate", XmlConvert.ToString((double)bytesRate));
			}
			if ((option == WriteXmlOption.All))
			{
				w.WriteAttributeString("bytesSpct", XmlConvert.ToString((ushort)bytesSpct));
			}
			if ((option == WriteXmlOption.All))
			{
				w.WriteAttributeString("bytesThr", bytesThr);
			}
			if ((option == WriteXmlOption.All))
			{
				w.WriteAttributeString("bytesTr", XmlConvert.ToString((long)bytesTr));
			}
			if ((option == WriteXmlOption.All))
			{
				w.WriteAttributeString("childAction", childAction);
			}
			if ((option == WriteXmlOption.All))
			{
				w.WriteAttributeString("cnt", XmlConvert.ToString((ushort)cnt));
			}
			if ((option == WriteXmlOption.All))
			{
				w.WriteAttributeString("dn", dn);
			}
			if ((option == WriteXmlOption.All))
			{
				w.WriteAttributeString("index", XmlConvert.ToString((ushort)index));
			}
			if ((option == WriteXmlOption.All))
			{
				w.WriteAttributeString("lastCollOffset", XmlConvert.ToString((uint)lastCollOffset));
			}
			if ((option == WriteXmlOption.All))
			{
				w.WriteAttributeString("modTs", modTs);
			}
			if ((option == WriteXmlOption.All))
			{
				w.WriteAttributeString("repIntvEnd", repIntvEnd);
			}
			if ((option == WriteXmlOption.All))
			{
				w.WriteAttributeString("repIntvStart", repIntvStart);
			}
			if ((option == WriteXmlOption.All))
			{
				// When rn is empty and dn is set, everything up to the last slash outside square
				// brackets is stripped; for example dn "uni/a[b/c]/HDopflexIDEpRxBytes1h-3" yields
				// "HDopflexIDEpRxBytes1h-3". The derived value is only written, not stored.
				w.WriteAttributeString("rn", ((string.IsNullOrEmpty(rn)) && (!string.IsNullOrEmpty(dn))) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			}
			if ((option == WriteXmlOption.All))
			{
				w.WriteAttributeString("status", status);
			}
			// Children are written before the end element so they nest inside this element.
			childWriteXml(w, option);
			w.WriteEndElement();
		} //end WriteXml

		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			// The empty-element flag must be read before moving to the attributes, because once
			// the reader sits on an attribute, IsEmptyElement no longer describes the element.
			bool c = r.IsEmptyElement;
			// The handle is stored on this object and also passed to every child loaded below.
			SetHandle(Acihandle);
			while (r.MoveToNextAttribute())
			{
				try
				{
				switch(r.Name)
				{
				case "bytesAvg":
					bytesAvg = XmlConvert.ToUInt64(r.Value);
					break;
				case "bytesCum":
					bytesCum = XmlConvert.ToUInt64(r.Value);
					break;
				case "bytesMax":
					bytesMax = XmlConvert.ToUInt64(r.Value);
					break;
				case "bytesMin":
					bytesMin = XmlConvert.ToUInt64(r.Value);
					break;
				case "bytesPer":
					bytesPer = XmlConvert.ToUInt64(r.Value);
					break;
				case "bytesRate":
					bytesRate = XmlConvert.ToDouble(r.Value);
					break;
				case "bytesSpct":
					bytesSpct = XmlConvert.ToUInt16(r.Value);
					break;
				case "bytesThr":
					bytesThr = r.Value;
					break;
				case "bytesTr":
					bytesTr = XmlConvert.ToInt64(r.Value);
					break;
				case "childAction":
					childAction = r.Value;
					break;
				case "cnt":
					cnt = XmlConvert.ToUInt16(r.Value);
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
					// The rn is derived from dn only if the dn attribute came earlier in the
					// element; otherwise dn is still unset and the empty value is kept.
					rn = (((string.IsNullOrEmpty(r.Value)) && (!string.IsNullOrEmpty(dn))) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value);
					break;
				case "status":
					status = r.Value;
                    break;
				default :
					// Unknown attributes are kept under their name with the first character
					// upper-cased, for example "fooBar" becomes "FooBar".
					xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
					break;
				}
				}
				catch (Exception e)
				{
				// A value that fails to parse, or an Add that throws, ends up here; the indexer
				// stores the raw string and overwrites any entry already under that name.
				xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			// A self-closing element has no children or end tag, so reading further would consume
			// the next sibling.
			if ((c))
			{
				return;
			}
			// Each child's own LoadFromXml consumes that child's end tag, so the first EndElement
			// this loop sees closes this element.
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
				// The element name picks the class through ClassFactory, and the child is added to
				// the list before it loads its own attributes and children.
				AciBase xtraMo = ClassFactory.CreateObject(r.Name);
				child.Add(xtraMo);
				xtraMo.LoadFromXml(r, Acihandle);
			}
		} //End LoadFromXml


		/// <summary>
		/// Fills the Meta rn template with Index; for example Index 12 gives
		/// "HDopflexIDEpRxBytes1h-12".
		/// </summary>
		public override string MakeRn()
		{
			return string.Format("HDopflexIDEpRxBytes1h-{0}", Index.ToString());
		}


		/// <summary>
		/// Returns the literal text "None" whatever the object's state.
		/// </summary>
		public string MakePDn()
		{
			return string.Format("None");
		}


    }
}
