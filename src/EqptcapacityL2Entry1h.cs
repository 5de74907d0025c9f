/*
 * Holds one read-only record of capacity statistics (a count, normalized average, last, max and
 * min values, a trend, a total and a reporting interval) and moves it to and from XML. LoadFromXml
 * copies each known attribute into a private field and keeps any unknown or unparseable attribute
 * in xtraProperty. It then builds one child object per nested element through ClassFactory and
 * loads it recursively. WriteXml writes the fields back as attributes, then writes the children
 * with the same option. The static meta entries describe each property's wire name, type, access
 * and allowed string pattern.
 */
#pragma warning disable 1591

namespace Calranex.Aci {
    using System;
    using System.Xml;
    using System.Collections.Generic;
    using System.Text.RegularExpressions;
    
/// <summary>
/// Only getters are public, so after construction the fields change only through LoadFromXml.
/// </summary>
public class EqptcapacityL2Entry1h : ManagedObject {
	public EqptcapacityL2Entry1h() {
	}

	/// <summary>
	/// The parent link is set before the object is added to the parent's collection, so the parent
	/// already sees a fully linked child.
	/// </summary>
	public EqptcapacityL2Entry1h(ManagedObject pMo) {
		SetParentManagedObject(pMo);
		pMo.AddManagedObject(this);
	}

	public override void MarkDirty() {
		// 15 is binary 1111, so this sets the low four bits of the dirty mask at once.
		dirtyMask0 = FLD_MASK0;
	}

	private const uint FLD_MASK0 = 15;
	private string childAction;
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
	
	static private Dictionary<string,int> attributeIndex = new Dictionary<string,int>();

	/// <summary>
	/// This value is written back as the childAction attribute, but it is not listed in Meta.
	/// </summary>
	protected internal string ChildAction { get { return childAction; } }

    public ushort Cnt { 
        get {
			return cnt;
		}
	}

    public uint LastCollOffset { 
        get {
			return lastCollOffset;
		}
	}

    public string ModTs { 
        get {
			return modTs;
		}
	}

    public byte NormalizedAvg { 
        get {
			return normalizedAvg;
		}
	}

    public byte NormalizedLast { 
        get {
			return normalizedLast;
		}
	}

    public byte NormalizedMax { 
        get {
			return normalizedMax;
		}
	}

    public byte NormalizedMin { 
        get {
			return normalizedMin;
		}
	}

    public ushort NormalizedSpct { 
        get {
			return normalizedSpct;
		}
	}

    public string NormalizedThr { 
        get {
			return normalizedThr;
		}
	}

    public sbyte NormalizedTr { 
        get {
			return normalizedTr;
		}
	}

    public byte NormalizedTrBase { 
        get {
			return normalizedTrBase;
		}
	}

    public long NormalizedTtl { 
        get {
			return normalizedTtl;
		}
	}

    public string RepIntvEnd { 
        get {
			return repIntvEnd;
		}
	}

    public string RepIntvStart { 
        get {
			return repIntvStart;
		}
	}

	#region ISChildActionSupport
	/// <summary>
	/// Appends with no duplicate or null check, so adding the same object twice gives two entries.
	/// </summary>
	public void AddChild(ManagedObject mo) {
		child.Add(mo);
	}

	#endregion ISChildActionSupport

	#region Meta Information
	public static string[] AccessPrivilege = new string[]{ "admin" };

	public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort),  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"} );

	/// <summary>
	/// Dn and Rn pass 0 and 256 in the two slots where the other entries pass null.
	/// </summary>
	public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string),  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"} );

	public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint),  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"} );

	/// <summary>
	/// Accepts four-digit year, month 01-12, day 00-31, and 24-hour time with seconds. An optional
	/// three-digit fraction and an optional positive +hh:mm offset may follow. "defaultValue" is
	/// paired with "never".
	/// </summary>
	public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string),  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new []{"defaultValue", "never"}, new string[]{"0-4294967295"} );

	public static readonly AciPropertyMeta NormalizedAvgMeta = new AciPropertyMeta("NormalizedAvg", "normalizedAvg", typeof(byte),  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"} );

	public static readonly AciPropertyMeta NormalizedLastMeta = new AciPropertyMeta("NormalizedLast", "normalizedLast", typeof(byte),  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"} );

	public static readonly AciPropertyMeta NormalizedMaxMeta = new AciPropertyMeta("NormalizedMax", "normalizedMax", typeof(byte),  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"} );

	public static readonly AciPropertyMeta NormalizedMinMeta = new AciPropertyMeta("NormalizedMin", "normalizedMin", typeof(byte),  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"} );

	public static readonly AciPropertyMeta NormalizedSpctMeta = new AciPropertyMeta("NormalizedSpct", "normalizedSpct", typeof(ushort),  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"} );

	/// <summary>
	/// Comma-separated list of threshold names with no trailing comma: up to 57 "name," items, then
	/// at most one more, so at most 58 names. Both quantifiers allow zero, so the pattern also
	/// matches an empty string.
	/// </summary>
	public static readonly AciPropertyMeta NormalizedThrMeta = new AciPropertyMeta("NormalizedThr", "normalizedThr", typeof(string),  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[]{"0-4294967295"} );

	public static readonly AciPropertyMeta NormalizedTrMeta = new AciPropertyMeta("NormalizedTr", "normalizedTr", typeof(sbyte),  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"} );

	public static readonly AciPropertyMeta NormalizedTrBaseMeta = new AciPropertyMeta("NormalizedTrBase", "normalizedTrBase", typeof(byte),  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"} );

	public static readonly AciPropertyMeta NormalizedTtlMeta = new AciPropertyMeta("NormalizedTtl", "normalizedTtl", typeof(long),  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"} );

	public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string),  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{}, new string[]{"0-4294967295"} );

	public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string),  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{}, new string[]{"0-4294967295"} );

	public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string),  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"} );

	/// <summary>
	/// This is the only property marked ReadWrite: up to three of created, modified or deleted,
	/// separated by commas.
	/// </summary>
	public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string),  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"} );

	/// <summary>
	/// Lists 17 property entries in this order, including Dn, Rn and Status. The object is
	/// OutputOnly and needs the "admin" privilege.
	/// </summary>
	public static readonly AciMoMeta Meta = new AciMoMeta("EqptcapacityL2Entry1h","eqptcapacityL2Entry1h", "CDeqptcapacityL2Entry1h",  _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[]{ "admin" }, new AciPropertyMeta[]{ CntMeta, DnMeta, LastCollOffsetMeta, ModTsMeta, NormalizedAvgMeta, NormalizedLastMeta, NormalizedMaxMeta, NormalizedMinMeta, NormalizedSpctMeta, NormalizedThrMeta, NormalizedTrMeta, NormalizedTrBaseMeta, NormalizedTtlMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta });
	#endregion Meta Information

		#region Xml Serialization
		/// <summary>
		/// Uses the fixed element name when the caller gives none.
		/// </summary>
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "eqptcapacityL2Entry1h", option);
        }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) {
            // With Dirty and a clean object, nothing is written, not even an empty element. With
            // Dirty and a dirty object, the element is written with no attributes, but the
            // children are still visited. Any option other than All also skips every attribute.
            if(option==WriteXmlOption.Dirty && !IsDirty()) return;
                w.WriteStartElement(localName);
            if(option == WriteXmlOption.All) w.WriteAttributeString ("childAction", childAction);
            // XmlConvert formats numbers with invariant culture, so the output does not depend on
            // the machine locale.
            if(option == WriteXmlOption.All) w.WriteAttributeString ("cnt", XmlConvert.ToString (cnt));
            if(option == WriteXmlOption.All) w.WriteAttributeString ("dn", dn);
            if(option == WriteXmlOption.All) w.WriteAttributeString ("lastCollOffset", XmlConvert.ToString (lastCollOffset));
            if(option == WriteXmlOption.All) w.WriteAttributeString ("modTs", modTs);
            if(option == WriteXmlOption.All) w.WriteAttributeString ("normalizedAvg", XmlConvert.ToString (normalizedAvg));
            if(option == WriteXmlOption.All) w.WriteAttributeString ("normalizedLast", XmlConvert.ToString (normalizedLast));
            if(option == WriteXmlOption.All) w.WriteAttributeString ("normalizedMax", XmlConvert.ToString (normalizedMax));
            if(option == WriteXmlOption.All) w.WriteAttributeString ("normalizedMin", XmlConvert.ToString (normalizedMin));
            if(option == WriteXmlOption.All) w.WriteAttributeString ("normalizedSpct", XmlConvert.ToString (normalizedSpct));
            if(option == WriteXmlOption.All) w.WriteAttributeString ("normalizedThr", normalizedThr);
            if(option == WriteXmlOption.All) w.WriteAttributeString ("normalizedTr", XmlConvert.ToString (normalizedTr));
            if(option == WriteXmlOption.All) w.WriteAttributeString ("normalizedTrBase", XmlConvert.ToString (normalizedTrBase));
            if(option == WriteXmlOption.All) w.WriteAttributeString ("normalizedTtl", XmlConvert.ToString (normalizedTtl));
            if(option == WriteXmlOption.All) w.WriteAttributeString ("repIntvEnd", repIntvEnd);
            if(option == WriteXmlOption.All) w.WriteAttributeString ("repIntvStart", repIntvStart);
            // When rn is empty and dn is set, rn is derived by removing everything up to the last
            // '/' that lies outside square brackets. The balancing group d counts open brackets,
            // and (?(d)(?!)) rejects a '/' while any bracket is open. For "a/b[c/d]/e" this gives
            // "e". For "a/b[c/d]" it gives "b[c/d]", because the inner '/' is at depth 1.
            if(option == WriteXmlOption.All) w.WriteAttributeString ("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : rn);
            if(option == WriteXmlOption.All) w.WriteAttributeString ("status", status);
            // Children get the same option, so a Dirty write filters each child separately.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null) {
            // Read before moving to the attributes, because IsEmptyElement reports false once the
            // reader sits on an attribute node.
            var empty = r.IsEmptyElement;
            SetHandle(Acihandle);
			while (r.MoveToNextAttribute()) {
				try {
					switch (r.Name) {
					case "childAction":
						childAction = r.Value;
						break;
					case "cnt":
						// Text that is not a number, or is out of range such as "70000" for a
						// ushort, throws here. The catch below then stores the raw text in
						// xtraProperty and leaves the field at its earlier value.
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
						// The same derivation as in WriteXml, but it uses whatever dn holds at
						// this moment. If rn comes before dn in the element, dn has not been read
						// yet and an empty rn stays empty.
						rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : r.Value;
						break;
					case "status":
						status = r.Value;
						break;
					default:
						// Add throws when the key already exists. The catch then overwrites it, so
						// a repeated unknown attribute keeps its last value.
						xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
						break;
					}
				} catch {
					// Also takes every known attribute whose conversion failed, under the same
					// first-letter-upper key form.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
            // A self-closing element has no children and no end tag, so reading further would
            // consume the parent's following nodes.
            if(empty) return;
            // Each child's own LoadFromXml stops on that child's end tag, so the first end tag
            // seen here belongs to this element. Text, whitespace and comment nodes are skipped.
            while (r.Read()) {

                // End of this element
				if (r.NodeType == XmlNodeType.EndElement) break;

				if (r.NodeType != XmlNodeType.Element) continue;

				// The child is added to the list before its content is loaded. If loading throws,
				// a partly filled child remains in the list.
				AciBase mo = ClassFactory.CreateObject(r.Name);
				child.Add(mo);
				mo.LoadFromXml(r, Acihandle);
            }
        }
        #endregion Xml Serialization

		//
		// Managed Object specific methods and fields
		//
		#region ManagedObject specifics
		public string MakePDn() {
			// Returns the same parent path for every instance, whatever this object's own dn
			// holds.
			return "sys/eqptcapacity";
		}
		#endregion ManagedObject specifics
}

#pragma warning restore 1591

}
