/*
 * Holds one read-only record of byte statistics: average, baseline, cumulative, last, max, min,
 * periodic, rate, spike, threshold flags, trend and trend baseline, plus a sample count, a
 * collection offset and interval timestamps. LoadFromXml is the only method that fills these
 * fields, from the attributes of an XML element, and it builds child objects from nested elements.
 * WriteXml writes the same attributes back, then the children. The static meta objects describe
 * each property's attribute name, type, access and allowed pattern for whatever code consumes
 * Meta.
 */
using System;
using System.Text.RegularExpressions;
using System.Xml;
using System.Collections.Generic;
using Calranex.Aci;
namespace Calranex.Aci {



///<summary>
/// A class that represents most recent managed object for <see cref="OpflexIDEpTxBytes1year"/> components.<br/>
/// Access privilege(s) required: admin<br/>
/// Contained By - <seealso cref="OpflexIDEp"/><br/>Managed Object OpflexIDEpTxBytes1year Info.</summary>
public class OpflexIDEpTxBytes1year : ManagedObject {
	public OpflexIDEpTxBytes1year() {
    }
    /// <summary>
    /// pMo must be non-null because AddManagedObject is called on it; the object is linked both
    /// ways, with the parent set on this object and this object registered in the parent.
    /// </summary>
    public OpflexIDEpTxBytes1year(ManagedObject pMo) {
         SetParentManagedObject(pMo);
         pMo.AddManagedObject(this);
    }
		public override void MarkDirty() {
		// Assigns the whole mask rather than OR-ing bits in, so any earlier per-field dirty state
		// in dirtyMask0 is replaced.
		dirtyMask0 = FLD_MASK0;
	}

///<summary> A property that represents accessed bytes average value. </summary>
    public ulong BytesAvg {
        // Like every getter here, this only reads the field; in this class only LoadFromXml
        // assigns it, so it stays 0 until an XML element is loaded.
        get { 
			
			return bytesAvg; 
			
		}
    }


///<summary> A property that represents accessed bytes baseline value. </summary>
    public ulong BytesBase {
        get { 
			
			return bytesBase; 
			
		}
    }


///<summary> A property that represents accessed bytes cumulative value. </summary>
    public ulong BytesCum {
        get { 
			
			return bytesCum; 
			
		}
    }


///<summary> A property that represents accessed bytes last measured value. </summary>
    public ulong BytesLast {
        get { 
			
			return bytesLast; 
			
		}
    }


///<summary> A property that represents accessed bytes maximum value. </summary>
    public ulong BytesMax {
        get { 
			
			return bytesMax; 
			
		}
    }


///<summary> A property that represents accessed bytes minimum value. </summary>
    public ulong BytesMin {
        get { 
			
			return bytesMin; 
			
		}
    }


///<summary> A property that represents periodic accessed bytes value. </summary>
    public ulong BytesPer {
        get { 
			
			return bytesPer; 
			
		}
    }


///<summary> A property that represents average accessed bytes rate value. </summary>
    public double BytesRate {
        get { 
			
			return bytesRate; 
			
		}
    }


///<summary> A property that represents accessed bytes spike value. </summary>
    public ushort BytesSpct {
        get { 
			
			return bytesSpct; 
			
		}
    }


///<summary> A property that represents accessed bytes thresholded flags. </summary>
    public string BytesThr {
        // Holds the raw comma-separated flag text exactly as loaded; no parsing or check against
        // BytesThrMeta's pattern happens in this class.
        get { 
			
			return bytesThr; 
			
		}
    }


///<summary> A property that represents accessed bytes trend value. </summary>
    public long BytesTr {
        // The only signed 64-bit counter, so a trend value below zero, such as -12, is
        // representable here while the other byte fields cannot go negative.
        get { 
			
			return bytesTr; 
			
		}
    }


///<summary> A property that represents accessed bytes trend baseline value. </summary>
    public ulong BytesTrBase {
        get { 
			
			return bytesTrBase; 
			
		}
    }


///<summary> A property that represents action taken on child objects</summary>
///<value>
///The value could be of the following types 
/// -  one of 
/// -  * <b>deleteAll</b> -> (deleteall) Remove all children
/// -  * <b>deleteNonPresent</b> -> (deletenonpresent) Remove children that are in dirty state
/// .
/// </value>
    protected internal string ChildAction {
        // Loaded and written like the others but has no AciPropertyMeta entry, so it is absent
        // from Meta and from propertyIndex.
        get { 
			
			return childAction; 
			
		}
    }


///<summary> A property that represents count of measurement. </summary>
    public ushort Cnt {
        get { 
			
			return cnt; 
			
		}
    }


///<summary> A property that represents last collection offset. </summary>
    public uint LastCollOffset {
        get { 
			
			return lastCollOffset; 
			
		}
    }

///<summary> A property that represents last update timestamp. </summary>
    public string ModTs {
        get { 
			return modTs;
		}
    }

///<summary> A property that specifies the ending time of the reporting interval. </summary>
    public string RepIntvEnd {
        get { 
			return repIntvEnd;
		}
    }

///<summary> A property that specifies the starting time of the reporting interval. </summary>
    public string RepIntvStart {
        get { 
			return repIntvStart;
		}
    }
///<summary>
/// A method that add the managed object as Child object.<br/>
/// If the <i>mo</i> is a reference to existing instance, <i>mo.Dn</i> should have same value.
///<param name="mo">ManagedObject</param>
/// </summary>
public void AddChild(ManagedObject mo)
{
    // Appends to child as given; this method makes no Dn comparison or duplicate check, so the
    // rule in the summary is up to the caller.
    child.Add(mo);
}
      // Method to serialize the Mo/properties to xml.
      public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
		// Uses the same element name as Meta's XML name, so output from this overload can be read
		// back and matched to this class.
		WriteXml(w, "opflexIDEpTxBytes1year", option);
	}

	public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
		// Under the Dirty option a clean object writes nothing at all, not even an empty element,
		// and its children are skipped with it.
		if(option == WriteXmlOption.Dirty && !IsDirty()) { 
			return; 
		}
        w.WriteStartElement(localName);
		// Every attribute is guarded by the All option, so a dirty object written with Dirty
		// produces a bare element holding only its children's output.
		if (option == WriteXmlOption.All)
			w.WriteAttributeString("bytesAvg", XmlConvert.ToString((ulong)bytesAvg));
		if (option == WriteXmlOption.All)
			w.WriteAttributeString("bytesBase", XmlConvert.ToString((ulong)bytesBase));
		if (option == WriteXmlOption.All)
			w.WriteAttributeString("bytesCum", XmlConvert.ToString((ulong)bytesCum));
		if (option == WriteXmlOption.All)
			w.WriteAttributeString("bytesLast", XmlConvert.ToString((ulong)bytesLast));
		if (option == WriteXmlOption.All)
			w.WriteAttributeString("bytesMax", XmlConvert.ToString((ulong)bytesMax));
		if (option == WriteXmlOption.All)
			w.WriteAttributeString("bytesMin", XmlConvert.ToString((ulong)bytesMin));
		if (option == WriteXmlOption.All)
			w.WriteAttributeString("bytesPer", XmlConvert.ToString((ulong)bytesPer));
		if (option == WriteXmlOption.All)
			w.WriteAttributeString("bytesRate", XmlConvert.ToString((double)bytesRate));
		if (option == WriteXmlOption.All)
			w.WriteAttributeString("bytesSpct", XmlConvert.ToString((ushort)bytesSpct));
		if (option == WriteXmlOption.All)
			w.WriteAttributeString("bytesThr", (string)bytesThr);
		if (option == WriteXmlOption.All)
			w.WriteAttributeString("bytesTr", XmlConvert.ToString((long)bytesTr));
		if (option == WriteXmlOption.All)
			w.WriteAttributeString("bytesTrBase", XmlConvert.ToString((ulong)bytesTrBase));
		if (option == WriteXmlOption.All)
			w.WriteAttributeString("childAction", (string)childAction);
		if (option == WriteXmlOption.All)
			w.WriteAttributeString("cnt", XmlConvert.ToString((ushort)cnt));
		if (option == WriteXmlOption.All)
			w.WriteAttributeString("dn", (string)dn);
		if (option == WriteXmlOption.All)
			w.WriteAttributeString("lastCollOffset", XmlConvert.ToString((uint)lastCollOffset));
		if (option == WriteXmlOption.All)
			w.WriteAttributeString("modTs", (string)modTs);
		if (option == WriteXmlOption.All)
			w.WriteAttributeString("repIntvEnd", (string)repIntvEnd);
		if (option == WriteXmlOption.All)
			w.WriteAttributeString("repIntvStart", (string)repIntvStart);
		if (option == WriteXmlOption.All)
			w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : (string)rn);
		if (option == WriteXmlOption.All)
			w.WriteAttributeString("status", (string)status);
        // Children are written before the end tag so they nest inside this element, and each
        // receives the same option.
        childWriteXml(w, option);
        w.WriteEndElement();
    }
	
    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
        // Captured before walking the attributes because once the reader sits on an attribute node
        // IsEmptyElement no longer describes the element, and the value decides whether any child
        // content follows.
        var c = r.IsEmptyElement;
        SetHandle(Acihandle);
		
		// Attributes are handled one at a time in document order, and a field keeps its previous
		// value when its attribute is absent.
		while (r.MoveToNextAttribute()) {
			// Conversion failures are caught per attribute. For example, bytesSpct="70000"
			// overflows ushort, so bytesSpct keeps its old value and the raw text is stored under
			// "BytesSpct" in xtraProperty, and loading goes on with the next attribute.
			try {
				switch (r.Name) {
					case "bytesAvg":
						bytesAvg = XmlConvert.ToUInt64(r.Value);
						break;
					case "bytesBase":
						bytesBase = XmlConvert.ToUInt64(r.Value);
						break;
					case "bytesCum":
						bytesCum = XmlConvert.ToUInt64(r.Value);
						break;
					case "bytesLast":
						bytesLast = XmlConvert.ToUInt64(r.Value);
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
						bytesThr = (string)(r.Value);
						break;
					case "bytesTr":
						bytesTr = XmlConvert.ToInt64(r.Value);
						break;
					case "bytesTrBase":
						bytesTrBase = XmlConvert.ToUInt64(r.Value);
						break;
					case "childAction":
						childAction = (string)(r.Value);
						break;
					case "cnt":
						cnt = XmlConvert.ToUInt16(r.Value);
						break;
					case "dn":
						dn = (string)(r.Value);
						break;
					case "lastCollOffset":
						lastCollOffset = XmlConvert.ToUInt32(r.Value);
						break;
					case "modTs":
						modTs = (string)(r.Value);
						break;
					case "repIntvEnd":
						repIntvEnd = (string)(r.Value);
						break;
					case "repIntvStart":
						repIntvStart = (string)(r.Value);
						break;
					case "rn":
						// Depends on attribute order: dn can only fill in an empty rn if the dn
						// attribute came earlier, since otherwise dn is still null here and rn
						// stays empty.
						rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : (string)(r.Value);
						break;
					case "status":
						status = (string)(r.Value);
						break;
					default:
						// Attributes with no matching field are kept by name with the first letter
						// raised, such as "foo" becoming "Foo", so unknown data survives a load.
						xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
						break;
				}
			}
			catch (Exception) {
				// The indexer form stores the raw value for a failed conversion under the same
				// capitalised key the default branch would use.
				xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
			}
		}
        // An empty element has no child nodes and no end tag to consume, so reading further would
        // run into the parent's content.
        if (c) {
            return;
        }
        // Each nested LoadFromXml consumes its own subtree, so the first EndElement reached here
        // is this element's closing tag.
        while (r.Read()) {
			if (r.NodeType == XmlNodeType.EndElement) {
                return;
            }
			// Text, whitespace and comment nodes between children are skipped; only elements
			// become objects.
			if (r.NodeType != XmlNodeType.Element) {
				continue;
			}
			AciBase ch = ClassFactory.CreateObject(r.Name);
			// The child is added to the list before it loads, so a load that throws partway still
			// leaves it in child.
			child.Add(ch);
			ch.LoadFromXml(r, Acihandle);
        }
    }

    public string MakePDn() {
        // Format is given no arguments, so this always returns the literal text "None" and never
        // uses dn or the parent.
        return string.Format("None");
    }

    /// <summary>
    /// Lists the same single privilege that Meta is given.
    /// </summary>
    public static string[] AccessPrivilege = new string[] {"admin"};

    #region meta
    /// <summary>
    /// Each property meta pairs the C# property name with its XML attribute name and field type;
    /// all of them are read-only except Status.
    /// </summary>
    public static readonly AciPropertyMeta BytesAvgMeta = new AciPropertyMeta("BytesAvg", "bytesAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{"0-4294967295"});

    public static readonly AciPropertyMeta BytesBaseMeta = new AciPropertyMeta("BytesBase", "bytesBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{"0-4294967295"});

    public static readonly AciPropertyMeta BytesCumMeta = new AciPropertyMeta("BytesCum", "bytesCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{"0-4294967295"});

    public static readonly AciPropertyMeta BytesLastMeta = new AciPropertyMeta("BytesLast", "bytesLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{"0-4294967295"});

    public static readonly AciPropertyMeta BytesMaxMeta = new AciPropertyMeta("BytesMax", "bytesMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{"0-4294967295"});

    public static readonly AciPropertyMeta BytesMinMeta = new AciPropertyMeta("BytesMin", "bytesMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{"0-4294967295"});

    public static readonly AciPropertyMeta BytesPerMeta = new AciPropertyMeta("BytesPer", "bytesPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{"0-4294967295"});

    public static readonly AciPropertyMeta BytesRateMeta = new AciPropertyMeta("BytesRate", "bytesRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{"0-4294967295"});

    public static readonly AciPropertyMeta BytesSpctMeta = new AciPropertyMeta("BytesSpct", "bytesSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{"0-4294967295"});

    /// <summary>
    /// Allows up to 57 flag names each followed by a comma and then at most one more, so a value
    /// holds at most 58 names, as in "avgMajor,maxCrit"; an empty string also matches.
    /// </summary>
    public static readonly AciPropertyMeta BytesThrMeta = new AciPropertyMeta("BytesThr", "bytesThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[]{"0-4294967295"});

    public static readonly AciPropertyMeta BytesTrMeta = new AciPropertyMeta("BytesTr", "bytesTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{"0-4294967295"});

    public static readonly AciPropertyMeta BytesTrBaseMeta = new AciPropertyMeta("BytesTrBase", "bytesTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{"0-4294967295"});

    public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{"0-4294967295"});

    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[]{"0-4294967295"});

    public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{"0-4294967295"});

    /// <summary>
    /// The pattern takes a four-digit year, month 01–12, day 00–31, a "T", hours 00–23, minutes and
    /// seconds, an optional three-digit fraction and an optional offset written with "+" only. This
    /// meta alone also lists "defaultValue" and "never".
    /// </summary>
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never"}, new string[]{"0-4294967295"});

    public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[]{"0-4294967295"});

    public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[]{"0-4294967295"});

    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[]{"0-4294967295"});

    /// <summary>
    /// Status is the only ReadWrite property; its pattern accepts up to three of created, modified
    /// and deleted, separated by commas.
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[]{"0-4294967295"});
    #endregion
    

	/// <summary>
	/// Marked OutputOnly with the "admin" privilege. Its 20 property metas follow the same order as
	/// the indices 0 to 19 in propertyIndex, so a property's index also locates its meta in this
	/// array.
	/// </summary>
	public static readonly AciMoMeta Meta = new AciMoMeta("OpflexIDEpTxBytes1year", "opflexIDEpTxBytes1year", "CDopflexIDEpTxBytes1year", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin"}, new AciPropertyMeta[] { BytesAvgMeta, BytesBaseMeta, BytesCumMeta, BytesLastMeta, BytesMaxMeta, BytesMinMeta, BytesPerMeta, BytesRateMeta, BytesSpctMeta, BytesThrMeta, BytesTrMeta, BytesTrBaseMeta, CntMeta, DnMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta });
		/// <summary>
		/// Attribute Map.<br/>
		/// </summary>
    private ulong bytesAvg = 0;
    /// <summary>
    /// Numeric fields start at 0 and string fields at null, and they keep these values until
    /// LoadFromXml sees the matching attribute.
    /// </summary>
    private ulong bytesBase = 0;
    private ulong bytesCum = 0;
    private ulong bytesLast = 0;
    private ulong bytesMax = 0;
    private ulong bytesMin = 0;
    private ulong bytesPer = 0;
    private double bytesRate = 0;
    private ushort bytesSpct = 0;
    private string bytesThr = null;
    private long bytesTr = 0;
    private ulong bytesTrBase = 0;
    private string childAction = null;
    private ushort cnt = 0;
    private uint lastCollOffset = 0;
    private string modTs = null;
    private string repIntvEnd = null;
    private string repIntvStart = null;

	// **********  META INFORMATON ******************

		private static Dictionary<string, int> propertyIndex = new Dictionary<string, int>()
		{
			{ "BytesAvg", 0 },
			{ "BytesBase", 1 },
			{ "BytesCum", 2 },
			{ "BytesLast", 3 },
			{ "BytesMax", 4 },
			{ "BytesMin", 5 },
			{ "BytesPer", 6 },
			{ "BytesRate", 7 },
			{ "BytesSpct", 8 },
			{ "BytesThr", 9 },
			{ "BytesTr", 10 },
			{ "BytesTrBase", 11 },
			{ "Cnt", 12 },
			{ "Dn", 13 },
			{ "LastCollOffset", 14 },
			{ "ModTs", 15 },
			{ "RepIntvEnd", 16 },
			{ "RepIntvStart", 17 },
			{ "Rn", 18 },
			{ "Status", 19 },
		};
		/// <summary>
		/// MarkDirty copies this constant into dirtyMask0, and it is the only value this class
		/// assigns to that mask.
		/// </summary>
		const uint FLD_MASK0 = 0xF;

}
}
