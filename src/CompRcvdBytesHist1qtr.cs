using System;
using System.Collections.Generic;
using System.Xml;

namespace Calranex.Aci
{
  public class CompRcvdBytesHist1qtr : ManagedObject
  {
    private string childAction;
    private ushort cnt;
    private ushort index;
    private uint lastCollOffset;
    private string modTs;
    private string repIntvEnd;
    private string repIntvStart;
    private ulong usageAvg;
    private ulong usageMax;
    private ulong usageMin;
    private ushort usageSpct;
    private string usageThr;
    private long usageTr;
    private static Dictionary<string, int> propertyIndex = null;
    private const uint FLD_MASK0 = (uint)0XFU;

    public static string[] AccessPrivilege =   {"admin"};
    protected internal string ChildAction { get { return childAction; } }
    public ushort Cnt { get { return cnt; } }
    public ushort Index{ get { return index; } }
    public uint LastCollOffset { get { return lastCollOffset; } }
    public string ModTs { get { return modTs; } }
    public string RepIntvEnd { get { return repIntvEnd; } }
    public string RepIntvStart { get { return repIntvStart; } }
    public ulong UsageAvg { get { return usageAvg; } }
    public ulong UsageMax { get { return usageMax; } }
    public ulong UsageMin { get { return usageMin; } }
    public ushort UsageSpct { get { return usageSpct; } }
    public string UsageThr { get { return usageThr; } }
    public long UsageTr { get { return usageTr; } }

    public CompRcvdBytesHist1qtr(): base()
    {
    }

    /// <summary>
    /// The object both records its parent and is added to the parent's children, so a parent
    /// written with WriteXml includes it.
    /// </summary>
    public CompRcvdBytesHist1qtr(ManagedObject pMo)
    {
      SetParentManagedObject(pMo);
      pMo.AddManagedObject(this);
    }

    /// <summary>
    /// Sets the four low bits of the first dirty mask, so IsDirty reports a change on the next
    /// Dirty write.
    /// </summary>
    public override void MarkDirty() { dirtyMask0 = FLD_MASK0; }

    public void AddChild(ManagedObject mo)
    {
      child.Add(mo);
    }

    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
    {
      WriteXml(w, "compRcvdBytesHist1qtr", option);
    }

    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
    {
      // With the Dirty option an unchanged object writes nothing at all, not even an empty
      // element.
      if (option == WriteXmlOption.Dirty && !IsDirty()) return;
      w.WriteStartElement(localName);
      // Every attribute is written only for the All option, so a Dirty write of a changed object
      // emits an element with no attributes, only children.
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
      // When rn is unset but dn is known, the written rn is the last path segment of dn, so
      // "a/b/HDcompRcvdBytes1qtr-3" yields "HDcompRcvdBytes1qtr-3"; dn with no slash is written
      // whole.
      w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) == true && string.IsNullOrEmpty(dn) == false ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
      }
      if (option == WriteXmlOption.All)
      {
      w.WriteAttributeString("status", status);
      }
      if (option == WriteXmlOption.All)
      {
      w.WriteAttributeString("usageAvg", XmlConvert.ToString(usageAvg));
      }
      if (option == WriteXmlOption.All)
      {
      w.WriteAttributeString("usageMax", XmlConvert.ToString(usageMax));
      }
      if (option == WriteXmlOption.All)
      {
      w.WriteAttributeString("usageMin", XmlConvert.ToString(usageMin));
      }
      if (option == WriteXmlOption.All)
      {
      w.WriteAttributeString("usageSpct", XmlConvert.ToString(usageSpct));
      }
      if (option == WriteXmlOption.All)
      {
      w.WriteAttributeString("usageThr", usageThr);
      }
      if (option == WriteXmlOption.All)
      {
      w.WriteAttributeString("usageTr", XmlConvert.ToString(usageTr));
      }
      // Children are written after all attributes, because XmlWriter cannot add attributes once
      // child content has started.
      childWriteXml(w, option);
      w.WriteEndElement();
    }

    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
    {
      // IsEmptyElement must be read before moving through attributes, because once the reader sits
      // on an attribute it reports false.
      bool isEmpty = r.IsEmptyElement;
      SetHandle(Acihandle);

      while (r.MoveToNextAttribute())
      {
        try
        {
          switch (r.Name)
          {
            case "childAction":
              childAction = r.Value; break;
            case "cnt":
              cnt = XmlConvert.ToUInt16(r.Value); break;
            case "dn":
              dn = r.Value; break;
            case "index":
              index = XmlConvert.ToUInt16(r.Value); break;
            case "lastCollOffset":
              lastCollOffset = XmlConvert.ToUInt32(r.Value); break;
            case "modTs":
              modTs = r.Value; break;
            case "repIntvEnd":
              repIntvEnd = r.Value; break;
            case "repIntvStart":
              repIntvStart = r.Value; break;
            case "rn":
              // An empty rn attribute falls back to the tail of dn, but only if dn was read
              // earlier in the attribute order; if rn comes first, the empty value is kept.
              rn = (string.IsNullOrEmpty(r.Value) == true && string.IsNullOrEmpty(dn) == false ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value); break;
            case "status":
              status = r.Value; break;
            case "usageAvg":
              usageAvg = XmlConvert.ToUInt64(r.Value); break;
            case "usageMax":
              usageMax = XmlConvert.ToUInt64(r.Value); break;
            case "usageMin":
              usageMin = XmlConvert.ToUInt64(r.Value); break;
            case "usageSpct":
              usageSpct = XmlConvert.ToUInt16(r.Value); break;
            case "usageThr":
              usageThr = r.Value; break;
            case "usageTr":
              usageTr = XmlConvert.ToInt64(r.Value); break;
            default:
             // Unknown attributes are kept under their name with the first letter upper-cased, so
             // "fooBar" is stored as "FooBar".
             xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
              break;
          }
        }
        catch
        {
          xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
        }
      }
      // A self-closing element has no children and no end tag, so reading further would consume
      // the parent's following nodes.
      if (isEmpty == true) return;
      while (r.Read())
      {
        // The loop stops at this element's own end tag; each child's LoadFromXml consumes its
        // nested nodes, so the next EndElement seen here belongs to this element.
        if (r.NodeType == XmlNodeType.EndElement) break;
        // Text, whitespace and comments between children are skipped.
        if (r.NodeType != XmlNodeType.Element) continue;
        AciBase importedClass = ClassFactory.CreateObject(r.Name);
        child.Add(importedClass);
        importedClass.LoadFromXml(r, Acihandle);
      }
    }

    /// <summary>
    /// Cnt is held as ushort, so values above 65535 in the 0-4294967295 range fail to parse in
    /// LoadFromXml and end up in xtraProperty.
    /// </summary>
    public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
    /// <summary>
    /// Index is the naming property: it fills the {index} slot of the rn pattern
    /// "HDcompRcvdBytes1qtr-{index}".
    /// </summary>
    public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    /// <summary>
    /// Timestamps are ISO style with optional three-digit milliseconds and an optional "+hh:mm"
    /// offset, for example "2000-01-31T23:59:59.123+00:00"; "never" is also listed as a named
    /// value.
    /// </summary>
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue",  "never" }, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
    /// <summary>
    /// Status is the only read-write property; it holds up to three comma-separated entries drawn
    /// from created, modified and deleted.
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta UsageAvgMeta = new AciPropertyMeta("UsageAvg", "usageAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta UsageMaxMeta = new AciPropertyMeta("UsageMax", "usageMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta UsageMinMeta = new AciPropertyMeta("UsageMin", "usageMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta UsageSpctMeta = new AciPropertyMeta("UsageSpct", "usageSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    /// <summary>
    /// UsageThr is a comma-separated list of up to 58 threshold flags from the listed names; an
    /// empty string also matches.
    /// </summary>
    public static readonly AciPropertyMeta UsageThrMeta = new AciPropertyMeta("UsageThr", "usageThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
    /// <summary>
    /// UsageTr is signed, unlike the other usage values, so it can be negative.
    /// </summary>
    public static readonly AciPropertyMeta UsageTrMeta = new AciPropertyMeta("UsageTr", "usageTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    /// <summary>
    /// The class is output-only and tied to the admin privilege, and the property list here is what
    /// describes each field's type, format and access.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta( "CompRcvdBytesHist1qtr", "compRcvdBytesHist1qtr", "HDcompRcvdBytes1qtr-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin"}, new AciPropertyMeta[] {CntMeta, DnMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, UsageAvgMeta, UsageMaxMeta, UsageMinMeta, UsageSpctMeta, UsageThrMeta, UsageTrMeta});

    /// <summary>
    /// With index 3 this gives "HDcompRcvdBytes1qtr-3", matching the naming pattern in Meta.
    /// </summary>
    public override string MakeRn()
    {
      return string.Format("HDcompRcvdBytes1qtr-{0}", index);
    }

    public string MakePDn() {
      // Always returns the literal "None", whatever the parent is.
      return string.Format("None");
    }
  }

}
