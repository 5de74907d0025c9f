/*
 * Holds one set of statistics read from an XML element's attributes and writes it back out as XML,
 * together with any nested child objects. LoadFromXml is the only code here that assigns the
 * private fields; the public getters expose them read-only. WriteXml emits them under the element
 * name "eqptcapacityL3EntryHist1w" and then hands off to the inherited childWriteXml. MakeRn turns
 * the index into the relative name. The static metadata at the end describes each property's XML
 * name, type, access kind and allowed text pattern.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Xml;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci
{

public class EqptcapacityL3EntryHist1w : ManagedObject
{
    private string childAction;
    private ushort cnt;
    private ushort index;
    private uint lastCollOffset;
    private string modTs;
    private byte normalizedAvg;
    private byte normalizedMax;
    private byte normalizedMin;
    private ushort normalizedSpct;
    private string normalizedThr;
    private sbyte normalizedTr;
    private string repIntvEnd;
    private string repIntvStart;
    /// <summary>
    /// Four low bits set; MarkDirty copies this into the inherited dirtyMask0, so any call to
    /// MarkDirty makes the object count as changed.
    /// </summary>
    private const uint FLD_MASK0 = 0b1111;

	private static Dictionary<string, int> propertyIndex;

    public EqptcapacityL3EntryHist1w()
    {
	}

	/// <summary>
	/// Links both ways: the parent is recorded on this object first, then this object is added to
	/// the parent's own children, so each side can reach the other.
	/// </summary>
	public EqptcapacityL3EntryHist1w(ManagedObject pMo)
	{
	    SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
	}

	public override void MarkDirty()
    {
        dirtyMask0 = FLD_MASK0;
    }

	/// <summary>
	/// Privilege names for this class; the same single name "admin" is also passed to the Meta
	/// descriptor below.
	/// </summary>
	public static string[] AccessPrivilege = new string[] {"admin", };

    protected internal string ChildAction
    {
        get
        {
            return childAction;
        }
    }

    /// <summary>
    /// Like the other statistics properties, Cnt has no setter, so its value can change only when
    /// LoadFromXml parses a "cnt" attribute.
    /// </summary>
    public ushort Cnt
    {
        get
        {
            return cnt;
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

    public byte NormalizedAvg
    {
        get
        {
            return normalizedAvg;
        }
    }

    public byte NormalizedMax
    {
        get
        {
            return normalizedMax;
        }
    }

    public byte NormalizedMin
    {
        get
        {
            return normalizedMin;
        }
    }

    public ushort NormalizedSpct
    {
        get
        {
            return normalizedSpct;
        }
    }

    public string NormalizedThr
    {
        get
        {
            return normalizedThr;
        }
    }

    public sbyte NormalizedTr
    {
        get
        {
            return normalizedTr;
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
	/// Appends to the child list without setting this object as the child's parent, unlike the
	/// parent-taking constructor.
	/// </summary>
	public void AddChild(ManagedObject mo)
	{
		this.child.Add(mo);
	}

	/// <summary>
	/// Uses the fixed element name that also appears as the XML name in Meta, so loading and
	/// writing agree on the tag.
	/// </summary>
	public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
    {
        WriteXml(w, "eqptcapacityL3EntryHist1w", option);
    }

    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
    {
        // In Dirty mode an object that reports no changes writes nothing at all, not even its
        // start tag or its children.
        if (option == WriteXmlOption.Dirty && ! IsDirty())
        {
            return;
        }

        w.WriteStartElement(localName);

        // Every attribute is written only for WriteXmlOption.All, so a dirty object under the
        // Dirty option produces an empty element that still carries its child output.
        if (option == WriteXmlOption.All)
        {
            {
                w.WriteAttributeString("childAction", childAction);
            }
        }

        if (option == WriteXmlOption.All)
        {
            {
                w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
            }
        }

        if (option == WriteXmlOption.All)
        {
            {
                w.WriteAttributeString("dn", dn);
            }
        }

        if (option == WriteXmlOption.All)
        {
            {
                w.WriteAttributeString("index", XmlConvert.ToString(index));
            }
        }

        if (option == WriteXmlOption.All)
        {
            {
                w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));
            }
        }

        if (option == WriteXmlOption.All)
        {
            {
                w.WriteAttributeString("modTs", modTs);
            }
        }

        if (option == WriteXmlOption.All)
        {
            {
                w.WriteAttributeString("normalizedAvg", XmlConvert.ToString(normalizedAvg));
            }
        }

        if (option == WriteXmlOption.All)
        {
            {
                w.WriteAttributeString("normalizedMax", XmlConvert.ToString(normalizedMax));
            }
        }

        if (option == WriteXmlOption.All)
        {
            {
                w.WriteAttributeString("normalizedMin", XmlConvert.ToString(normalizedMin));
            }
        }

        if (option == WriteXmlOption.All)
        {
            {
                w.WriteAttributeString("normalizedSpct", XmlConvert.ToString(normalizedSpct));
            }
        }

        if (option == WriteXmlOption.All)
        {
            {
                w.WriteAttributeString("normalizedThr", normalizedThr);
            }
        }

        if (option == WriteXmlOption.All)
        {
            {
                w.WriteAttributeString("normalizedTr", XmlConvert.ToString(normalizedTr));
            }
        }

        if (option == WriteXmlOption.All)
        {
            {
                w.WriteAttributeString("repIntvEnd", repIntvEnd);
            }
        }

        if (option == WriteXmlOption.All)
        {
            {
                w.WriteAttributeString("repIntvStart", repIntvStart);
            }
        }

        if (option == WriteXmlOption.All)
        {
            {
                // When rn is empty but dn is known, rn is derived by removing everything up to the
                // last "/" that lies outside square brackets. The balancing group d counts open
                // brackets, and the conditional rejects a slash while any are open. For example,
                // "sys/eqptcapacity/HDeqptcapacityL3Entry1w-3" gives "HDeqptcapacityL3Entry1w-3",
                // and "uni/tn-[a/b]" gives "tn-[a/b]".
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
        }

        if (option == WriteXmlOption.All)
        {
            {
                w.WriteAttributeString("status", status);
            }
        }
        // Children are written inside this element, before its end tag, with the same option.
        childWriteXml(w, option);

        w.WriteEndElement();
    }

    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
    {
        // Captured before moving through the attributes, because once the reader sits on an
        // attribute IsEmptyElement no longer describes the element.
        bool isEmpty = r.IsEmptyElement;

        SetHandle(Acihandle);

        while(r.MoveToNextAttribute())
        {
            // A failure in any case, such as XmlConvert rejecting malformed text or a number out
            // of range (for example "70000" for the ushort cnt), jumps to the catch. The field
            // then keeps its previous value.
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

                    case "index":
                        index = XmlConvert.ToUInt16(r.Value);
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

                    case "repIntvEnd":
                        repIntvEnd = r.Value;
                        break;

                    case "repIntvStart":
                        repIntvStart = r.Value;
                        break;

                    case "rn":
                        // Uses the same bracket-aware trimming as WriteXml. The dn it reads is
                        // whatever was set when this attribute is reached, so the derivation
                        // depends on dn appearing earlier in the attribute order.
                        rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;

                    case "status":
                        status = r.Value;
                        break;

                    default:
						{
							// Attributes with no matching field are kept as extra properties,
							// keyed by the name that Utils.FirstCharUpper returns.
							xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
						}
                        break;
                }
            }
            catch
            {
				{
					// Assigns through the indexer, so the raw attribute text is kept under the
					// converted name even when parsing failed or the Add above threw.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
            }
        }

        // A self-closing element has no content to read, so the child loop is skipped.
        if(isEmpty)
           return;

        // The first end element ends this loop. That holds only if each child's LoadFromXml reads
        // through its own end tag; otherwise a child's closing tag would end the parent early.
        while(r.Read())
        {
            if(r.NodeType == XmlNodeType.EndElement)
                break; // no EmptyElement under leaf

            // Text, whitespace and other non-element nodes between children are skipped.
            if(r.NodeType != XmlNodeType.Element)
                continue;

            // Builds the child from its element name and adds it before loading, so the child sits
            // in the list even if its own load throws partway.
            AciBase xm = ClassFactory.CreateObject(r.Name);
            child.Add(xm);
            xm.LoadFromXml(r, Acihandle);
        }
    }
	public override string MakeRn()
	{
		// Fills the "{index}" slot of the naming template in Meta; index 3 yields
		// "HDeqptcapacityL3Entry1w-3".
		return string.Format("HDeqptcapacityL3Entry1w-{0}", index.ToString());
    }
	public string MakePDn()
	{
		// Returns a fixed parent path; the format string has no placeholders, so it comes back
		// unchanged.
		return string.Format("sys/eqptcapacity");
	}
	/// <summary>
	/// Each property descriptor gives the property name, the XML attribute name, the CLR type, a
	/// version value, an access kind, two optional bounds, an optional text pattern, a list of
	/// named values and a range list.
	/// </summary>
	public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
    /// <summary>
    /// Index is the only property marked Naming, matching its use in MakeRn and in the "{index}"
    /// template.
    /// </summary>
    public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[]{}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
    /// <summary>
    /// The pattern accepts text like "2000-01-31T23:59:59.000+05:30", where the milliseconds and
    /// the offset are optional. The named value "never" is listed for "defaultValue".
    /// </summary>
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta NormalizedAvgMeta = new AciPropertyMeta("NormalizedAvg", "normalizedAvg", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta NormalizedMaxMeta = new AciPropertyMeta("NormalizedMax", "normalizedMax", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta NormalizedMinMeta = new AciPropertyMeta("NormalizedMin", "normalizedMin", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta NormalizedSpctMeta = new AciPropertyMeta("NormalizedSpct", "normalizedSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
    /// <summary>
    /// Accepts a comma-separated list of up to 58 threshold names: up to 57 entries each followed
    /// by a comma, then an optional final name without one. An empty string also matches.
    /// </summary>
    public static readonly AciPropertyMeta NormalizedThrMeta = new AciPropertyMeta("NormalizedThr", "normalizedThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta NormalizedTrMeta = new AciPropertyMeta("NormalizedTr", "normalizedTr", typeof(sbyte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{}, new string[]{"0-4294967295"});
    /// <summary>
    /// Dn and Rn are the only descriptors that pass 0 and 256 as their two bounds.
    /// </summary>
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
    /// <summary>
    /// Status is the only ReadWrite property. Its pattern allows up to three of created, modified
    /// or deleted, separated by commas.
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});
    /// <summary>
    /// Ties together the class name, the XML element name used by WriteXml, the naming template
    /// filled by MakeRn, an OutputOnly access kind, the privilege list and all fifteen property
    /// descriptors above.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("EqptcapacityL3EntryHist1w", "eqptcapacityL3EntryHist1w", "HDeqptcapacityL3Entry1w-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[]{"admin"},new AciPropertyMeta[] {CntMeta, DnMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, NormalizedAvgMeta, NormalizedMaxMeta, NormalizedMinMeta, NormalizedSpctMeta, NormalizedThrMeta, NormalizedTrMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta});}
}
