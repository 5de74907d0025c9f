/*
 * Holds one read-only set of byte statistics and moves it between objects and XML. LoadFromXml
 * fills the private fields from the element's attributes and keeps any attribute it cannot match
 * or convert in xtraProperty. It then builds one child per nested element through ClassFactory.
 * WriteXml emits the same fields as attributes, followed by the children. The static
 * AciPropertyMeta fields describe each attribute's type, access, pattern and range, Meta gathers
 * them in the order propertyIndex numbers them, and MarkDirty flags all twenty at once.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Xml;
using System.Text.RegularExpressions;
using System.Dynamic;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci
{
	/// <summary>
	/// Every statistic has only a getter, so values enter solely through LoadFromXml; code that
	/// needs populated instances must supply XML.
	/// </summary>
	public class OpflexIDEpTxBytes1d : ManagedObject
	{
        public OpflexIDEpTxBytes1d()
        {

        }
        
        /// <summary>
        /// Links both ways: it records pMo as parent and adds this object to pMo's children, so pMo
        /// must not be null, since its AddManagedObject is called.
        /// </summary>
        public OpflexIDEpTxBytes1d(ManagedObject pMo)
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Assigns the whole mask instead of setting one bit, so all twenty indexed properties are
        /// flagged together.
        /// </summary>
        public override void MarkDirty()
        {
                        dirtyMask0 = FLD_MASK0;
                
        }
		/// <summary>
		/// Holds the same single privilege as Meta's privilege list.
		/// </summary>
		public static string[] AccessPrivilege = {
			"admin"
		};
	/// <summary>
	/// Arguments in order are property name, XML attribute name, CLR type, version, access, two
	/// unset bounds (only dn and rn use 0 and 256), no pattern, no named values, and the range
	/// list.
	/// </summary>
	public static readonly AciPropertyMeta BytesAvgMeta = new AciPropertyMeta("BytesAvg", "bytesAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
	}, new string[] {
				"0-4294967295"
			}
	);
	private ulong bytesAvg;
	public ulong BytesAvg
	{
		get{return bytesAvg;}

	}
	public static readonly AciPropertyMeta BytesBaseMeta = new AciPropertyMeta("BytesBase", "bytesBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
	}, new string[] {
				"0-4294967295"
			}
	);
	private ulong bytesBase;
	public ulong BytesBase
	{
		get{return bytesBase;}

	}
	public static readonly AciPropertyMeta BytesCumMeta = new AciPropertyMeta("BytesCum", "bytesCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
	}, new string[] {
				"0-4294967295"
			}
	);
	private ulong bytesCum;
	public ulong BytesCum
	{
		get{return bytesCum;}

	}
	public static readonly AciPropertyMeta BytesLastMeta = new AciPropertyMeta("BytesLast", "bytesLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
	}, new string[] {
				"0-4294967295"
			}
	);
	private ulong bytesLast;
	public ulong BytesLast
	{
		get{return bytesLast;}

	}
	public static readonly AciPropertyMeta BytesMaxMeta = new AciPropertyMeta("BytesMax", "bytesMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
	}, new string[] {
				"0-4294967295"
			}
	);
	private ulong bytesMax;
	public ulong BytesMax
	{
		get{return bytesMax;}

	}
	public static readonly AciPropertyMeta BytesMinMeta = new AciPropertyMeta("BytesMin", "bytesMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
	}, new string[] {
				"0-4294967295"
			}
	);
	private ulong bytesMin;
	public ulong BytesMin
	{
		get{return bytesMin;}

	}
	public static readonly AciPropertyMeta BytesPerMeta = new AciPropertyMeta("BytesPer", "bytesPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
	}, new string[] {
				"0-4294967295"
			}
	);
	private ulong bytesPer;
	public ulong BytesPer
	{
		get{return bytesPer;}

	}
	/// <summary>
	/// The only floating-point statistic; XmlConvert reads and writes it, which keeps the text
	/// culture-independent in both directions.
	/// </summary>
	public static readonly AciPropertyMeta BytesRateMeta = new AciPropertyMeta("BytesRate", "bytesRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
	}, new string[] {
				"0-4294967295"
			}
	);
	private double bytesRate;
	public double BytesRate
	{
		get{return bytesRate;}

	}
	/// <summary>
	/// Stored as ushort, so an XML value above 65535 fails conversion and the raw text lands in
	/// xtraProperty instead.
	/// </summary>
	public static readonly AciPropertyMeta BytesSpctMeta = new AciPropertyMeta("BytesSpct", "bytesSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
	}, new string[] {
				"0-4294967295"
			}
	);
	private ushort bytesSpct;
	public ushort BytesSpct
	{
		get{return bytesSpct;}

	}
	/// <summary>
	/// The pattern describes a comma-separated list of threshold names, up to 57 names each
	/// followed by a comma and then at most one more, so at most 58, such as "maxCrit,avgWarn"; the
	/// field keeps the raw string and nothing here splits it.
	/// </summary>
	public static readonly AciPropertyMeta BytesThrMeta = new AciPropertyMeta("BytesThr", "bytesThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {
	}, new string[] {
				"0-4294967295"
			}
	);
	private string bytesThr;
	public string BytesThr
	{
		get{return bytesThr;}

	}
	/// <summary>
	/// The only signed integer among the statistics, parsed with XmlConvert.ToInt64, so a negative
	/// value such as "-120" loads.
	/// </summary>
	public static readonly AciPropertyMeta BytesTrMeta = new AciPropertyMeta("BytesTr", "bytesTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
	}, new string[] {
				"0-4294967295"
			}
	);
	private long bytesTr;
	public long BytesTr
	{
		get{return bytesTr;}

	}
	public static readonly AciPropertyMeta BytesTrBaseMeta = new AciPropertyMeta("BytesTrBase", "bytesTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
	}, new string[] {
				"0-4294967295"
			}
	);
	private ulong bytesTrBase;
	public ulong BytesTrBase
	{
		get{return bytesTrBase;}

	}
	/// <summary>
	/// childAction has no entry in Meta or propertyIndex, yet it is still written and read like the other
	/// attributes.
	/// </summary>
	private string childAction;
	protected internal string ChildAction
	{
		get{return childAction;}

	}
	/// <summary>
	/// Parsed as UInt16 like bytesSpct; a count above 65535 is kept in xtraProperty as text.
	/// </summary>
	public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
	}, new string[] {
				"0-4294967295"
			}
	);
	private ushort cnt;
	public ushort Cnt
	{
		get{return cnt;}

	}
	/// <summary>
	/// dn and rn are the only properties with bounds 0 and 256; this class declares no dn or rn
	/// field of its own, and WriteXml and LoadFromXml use dn and rn directly.
	/// </summary>
	public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {
	}, new string[] {
				"0-4294967295"
			}
	);
	public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
	}, new string[] {
				"0-4294967295"
			}
	);
	private uint lastCollOffset;
	public uint LastCollOffset
	{
		get{return lastCollOffset;}

	}
	/// <summary>
	/// The pattern expects a four-digit year, month 01 to 12, day 00 to 31, a T, hour 00 to 23,
	/// minutes and seconds, optional three-digit milliseconds and an optional +hh:mm offset;
	/// "defaultValue" and "never" are named values outside that pattern.
	/// </summary>
	public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {
		"defaultValue", "never", 
	}, new string[] {
				"0-4294967295"
			}
	);
	private string modTs;
	public string ModTs
	{
		get{return modTs;}
	}
	/// <summary>
	/// Uses the same timestamp pattern as ModTsMeta but lists no named values.
	/// </summary>
	public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {
	}, new string[] {
				"0-4294967295"
			}
	);
	private string repIntvEnd;
	public string RepIntvEnd
	{
		get{return repIntvEnd;}
	}
	public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {
	}, new string[] {
				"0-4294967295"
			}
	);
	private string repIntvStart;
	public string RepIntvStart
	{
		get{return repIntvStart;}
	}
	public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {
	}, new string[] {
				"0-4294967295"
			}
	);
	/// <summary>
	/// The only ReadWrite property; its pattern allows up to three of created, modified and deleted
	/// joined by commas, such as "created,modified".
	/// </summary>
	public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {
	}, new string[] {
				"0-4294967295"
			}
	);

	/// <summary>
	/// The cast means a ManagedObject that is not an AciBase throws InvalidCastException; unlike
	/// the parent constructor, no parent link is set here.
	/// </summary>
	public void AddChild(ManagedObject mo)
	{
		child.Add((AciBase)mo);
	}

	/// <summary>
	/// Class-level description: output-only, readable with the admin privilege, listing all twenty
	/// properties in the order the propertyIndex indices follow.
	/// </summary>
	public static readonly AciMoMeta Meta = new AciMoMeta("OpflexIDEpTxBytes1d", "opflexIDEpTxBytes1d", "CDopflexIDEpTxBytes1d", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {
    }, new string[] {
		"admin", 
	}, new AciPropertyMeta[] {
		BytesAvgMeta, BytesBaseMeta, BytesCumMeta, BytesLastMeta, BytesMaxMeta, BytesMinMeta, BytesPerMeta, BytesRateMeta, BytesSpctMeta, BytesThrMeta, BytesTrMeta, BytesTrBaseMeta, CntMeta, DnMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, 
    });


/// <summary>
/// Supplies opflexIDEpTxBytes1d as the element name, the same XML name Meta carries.
/// </summary>
public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
 {
    WriteXml(w, "opflexIDEpTxBytes1d", option);
}

/// <summary>
/// With Dirty, a clean object writes nothing, not even its element. Every attribute is written only
/// under All, so with Dirty or any other option the element is emitted bare and only childWriteXml,
/// given the same option, can add content.
/// </summary>
public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
 {
    if (option == WriteXmlOption.Dirty && !IsDirty())
        return;

    w.WriteStartElement(localName);
   if (option == WriteXmlOption.All) {
	   w.WriteAttributeString("bytesAvg", XmlConvert.ToString(this.bytesAvg)); }
   if (option == WriteXmlOption.All) {
	   w.WriteAttributeString("bytesBase", XmlConvert.ToString(this.bytesBase)); }
   if (option == WriteXmlOption.All) {
	   w.WriteAttributeString("bytesCum", XmlConvert.ToString(this.bytesCum)); }
   if (option == WriteXmlOption.All) {
	   w.WriteAttributeString("bytesLast", XmlConvert.ToString(this.bytesLast)); }
   if (option == WriteXmlOption.All) {
	   w.WriteAttributeString("bytesMax", XmlConvert.ToString(this.bytesMax)); }
   if (option == WriteXmlOption.All) {
	   w.WriteAttributeString("bytesMin", XmlConvert.ToString(this.bytesMin)); }
   if (option == WriteXmlOption.All) {
	   w.WriteAttributeString("bytesPer", XmlConvert.ToString(this.bytesPer)); }
   if (option == WriteXmlOption.All) {
	   w.WriteAttributeString("bytesRate", XmlConvert.ToString(this.bytesRate)); }
   if (option == WriteXmlOption.All) {
	   w.WriteAttributeString("bytesSpct", XmlConvert.ToString(this.bytesSpct)); }
   if (option == WriteXmlOption.All) {
	   w.WriteAttributeString("bytesThr", this.bytesThr); }
   if (option == WriteXmlOption.All) {
	   w.WriteAttributeString("bytesTr", XmlConvert.ToString(this.bytesTr)); }
   if (option == WriteXmlOption.All) {
	   w.WriteAttributeString("bytesTrBase", XmlConvert.ToString(this.bytesTrBase)); }
   if (option == WriteXmlOption.All) {
	   w.WriteAttributeString("childAction", this.childAction); }
   if (option == WriteXmlOption.All) {
	   w.WriteAttributeString("cnt", XmlConvert.ToString(this.cnt)); }
   if (option == WriteXmlOption.All) {
	   w.WriteAttributeString("dn", this.dn); }
   if (option == WriteXmlOption.All) {
	   w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(this.lastCollOffset)); }
   if (option == WriteXmlOption.All) {
	   w.WriteAttributeString("modTs", this.modTs); }
   if (option == WriteXmlOption.All) {
	   w.WriteAttributeString("repIntvEnd", this.repIntvEnd); }
   if (option == WriteXmlOption.All) {
	   w.WriteAttributeString("repIntvStart", this.repIntvStart); }
   if (option == WriteXmlOption.All) {
	   // When rn is empty but dn is set, rn is derived by deleting dn up to its last '/' that lies
	   // outside square brackets. The balancing group d counts open brackets, and the conditional
	   // rejects a '/' while any is open. Example: dn "uni/tn-a/ep-[x/y]" gives rn "ep-[x/y]".
	   w.WriteAttributeString("rn", (string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn); }
   if (option == WriteXmlOption.All) {
	   w.WriteAttributeString("status", this.status); }
   // Children come after all attributes, because XmlWriter cannot add attributes to an element
   // once child content has started.
   childWriteXml(w, option);
   w.WriteEndElement();
}

public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
 {
	// Read before MoveToNextAttribute, because once the reader sits on an attribute,
	// IsEmptyElement reports false.
	bool isEmptyTag = r.IsEmptyElement;
	SetHandle(Acihandle);

    // Attributes may arrive in any order; each known name sets only its own field.
    while (r.MoveToNextAttribute()) {
	  try {
		switch (r.Name) {
		 case "bytesAvg":
				this.bytesAvg = XmlConvert.ToUInt64(r.Value);
		break;
		 case "bytesBase":
				this.bytesBase = XmlConvert.ToUInt64(r.Value);
		break;
		 case "bytesCum":
				this.bytesCum = XmlConvert.ToUInt64(r.Value);
		break;
		 case "bytesLast":
				this.bytesLast = XmlConvert.ToUInt64(r.Value);
		break;
		 case "bytesMax":
				this.bytesMax = XmlConvert.ToUInt64(r.Value);
		break;
		 case "bytesMin":
				this.bytesMin = XmlConvert.ToUInt64(r.Value);
		break;
		 case "bytesPer":
				this.bytesPer = XmlConvert.ToUInt64(r.Value);
		break;
		 case "bytesRate":
				this.bytesRate = XmlConvert.ToDouble(r.Value);
		break;
		 case "bytesSpct":
				this.bytesSpct = XmlConvert.ToUInt16(r.Value);
		break;
		 case "bytesThr":
				this.bytesThr = r.Value;
		break;
		 case "bytesTr":
				this.bytesTr = XmlConvert.ToInt64(r.Value);
		break;
		 case "bytesTrBase":
				this.bytesTrBase = XmlConvert.ToUInt64(r.Value);
		break;
		 case "childAction":
				this.childAction = r.Value;
		break;
		 case "cnt":
				this.cnt = XmlConvert.ToUInt16(r.Value);
		break;
		 case "dn":
				this.dn = r.Value;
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
				// dn is known here only if the dn attribute came earlier in the element; WriteXml
				// puts dn before rn, so its own output meets this.
				this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
		break;
		 case "status":
				this.status = r.Value;
		break;
		 default:
		      // Add throws on a repeated unknown attribute; the catch then overwrites the entry,
		      // so the last value wins.
		      xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
		break;
		}
		}
		catch {
		      // Any failure, such as FormatException for "abc" or OverflowException for
		      // bytesSpct="70000", leaves the field unchanged and keeps the raw text in
		      // xtraProperty under the key Utils.FirstCharUpper gives for the attribute name.
		      xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
		}
	}

	// A self-closing element has no content or end tag, so reading further would consume nodes
	// that belong to the enclosing element.
	if (isEmptyTag)
		return;

	// Moves past the attributes into the content and skips text, whitespace and comment nodes.
	// This relies on each child's LoadFromXml consuming up to its own end tag, as this method
	// does, so the EndElement met here closes this element.
	while (r.Read()) {
		if (r.NodeType == XmlNodeType.EndElement)
			break;

		if (r.NodeType != XmlNodeType.Element)
			continue;

            // ClassFactory chooses the type from the element name; the child is added before it is
            // loaded and receives the same handle.
            AciBase childObject = ClassFactory.CreateObject(r.Name);
            child.Add(childObject);
            childObject.LoadFromXml(r, Acihandle);
		
	}
}

/// <summary>
/// Ignores the object's state and always returns the literal "None".
/// </summary>
public string MakePDn(
)
{
	return string.Format("None");
}

	/// <summary>
	/// Maps XML attribute names to indices 0 through 19, in the same order as Meta's property list.
	/// </summary>
	private static Dictionary<string, int> propertyIndex = new Dictionary<string, int>
			{
				{ "bytesAvg", 0 },
				{ "bytesBase", 1 },
				{ "bytesCum", 2 },
				{ "bytesLast", 3 },
				{ "bytesMax", 4 },
				{ "bytesMin", 5 },
				{ "bytesPer", 6 },
				{ "bytesRate", 7 },
				{ "bytesSpct", 8 },
				{ "bytesThr", 9 },
				{ "bytesTr", 10 },
				{ "bytesTrBase", 11 },
				{ "cnt", 12 },
				{ "dn", 13 },
				{ "lastCollOffset", 14 },
				{ "modTs", 15 },
				{ "repIntvEnd", 16 },
				{ "repIntvStart", 17 },
				{ "rn", 18 },
				{ "status", 19 },
			};
	/// <summary>
	/// Twenty low bits set, one per propertyIndex index; MarkDirty copies this value into dirtyMask0.
	/// </summary>
	private const uint FLD_MASK0 = 0xfffffu;

	}
}
