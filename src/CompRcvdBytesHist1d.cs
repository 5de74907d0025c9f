/*
 * Holds one set of usage statistics (count, minimum, maximum, average, threshold, trend and
 * reporting-interval bounds) as a managed object that is read from and written to XML. LoadFromXml
 * copies each known attribute into a private field, keeps unknown or unparsable attributes in
 * xtraProperty, and then turns nested elements into child objects through ClassFactory. WriteXml
 * emits the fields as attributes followed by the children, and its Dirty option consults the dirty
 * state that MarkDirty sets. The static meta objects describe each property's type, access and
 * value pattern, and Meta gathers them with the naming rule that MakeRn follows.
 */
using System;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Serialization;
using System.Linq;
using System.ComponentModel.DataAnnotations;
using System.Web;

namespace Calranex.Aci
{
  /// <summary>
  /// The public properties are getters only, so the fields change only through LoadFromXml.
  /// </summary>
  public class CompRcvdBytesHist1d : ManagedObject
  {
    public CompRcvdBytesHist1d(){}
      
    /// <summary>
    /// The parent is set first and then told to add this object, so the link runs both ways from
    /// construction.
    /// </summary>
    public CompRcvdBytesHist1d(ManagedObject pMo) 
    {
    	SetParentManagedObject(pMo);
    	pMo.AddManagedObject(this);
    }
    
    /// <summary>
    /// Sets every bit in FLD_MASK0 (0xf, the low four bits), replacing any mask value already held.
    /// </summary>
    public override void MarkDirty() 
    {
      dirtyMask0 = FLD_MASK0;
    }

    protected internal string ChildAction
    {
      get{ return childAction;}
    }

    public ushort Cnt
    {
      get{ return cnt;}
    }

    public ushort Index
    {
      get{ return index;}
    }

    public uint LastCollOffset
    {
      get{ return lastCollOffset;}
    }

    public string ModTs
    {
      get{ return modTs;}
    }

    public string RepIntvEnd
    {
      get{ return repIntvEnd;}
    }

    public string RepIntvStart
    {
      get{ return repIntvStart;}
    }

    public ulong UsageAvg
    {
      get{ return usageAvg;}
    }

    public ulong UsageMax
    {
      get{ return usageMax;}
    }

    public ulong UsageMin
    {
      get{ return usageMin;}
    }

    public ushort UsageSpct
    {
      get{ return usageSpct;}
    }

    public string UsageThr
    {
      get{ return usageThr;}
    }

    public long UsageTr
    {
      get{ return usageTr;}
    }

    /// <summary>
    /// Appends with no duplicate or null check, so adding the same object twice lists it twice.
    /// </summary>
    public void AddChild(ManagedObject mo)
    {
      child.Add(mo);
    }

    /// <summary>
    /// Uses "compRcvdBytesHist1d" as the element name, the same name Meta declares.
    /// </summary>
    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
    {
    	WriteXml(w, "compRcvdBytesHist1d", option);    
    }

    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
    {
      // With Dirty and a clean object, nothing is written, not even the children. With Dirty and a
      // dirty object, the element is written with no attributes, because each attribute below is
      // guarded by All, but its children are still written.
      if (option == WriteXmlOption.Dirty && !IsDirty() ){ return; }
      
      w.WriteStartElement(localName);
      if (option == WriteXmlOption.All) { w.WriteAttributeString("childAction", childAction);}
      if (option == WriteXmlOption.All) { w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(cnt));}
      if (option == WriteXmlOption.All) { w.WriteAttributeString("dn", dn);}
      if (option == WriteXmlOption.All) { w.WriteAttributeString("index", System.Xml.XmlConvert.ToString(index));}
      if (option == WriteXmlOption.All) { w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(lastCollOffset));}
      if (option == WriteXmlOption.All) { w.WriteAttributeString("modTs", modTs);}
      if (option == WriteXmlOption.All) { w.WriteAttributeString("repIntvEnd", repIntvEnd);}
      if (option == WriteXmlOption.All) { w.WriteAttributeString("repIntvStart", repIntvStart);}
      // When rn is empty and dn is set, rn is taken from dn by deleting the longest prefix that
      // ends in a slash outside square brackets; the balancing group d counts open brackets and
      // the conditional rejects an unclosed one. For example, "uni/tn-a/ap-[x/y]" becomes
      // "ap-[x/y]", since the slash inside the brackets is skipped.
      if (option == WriteXmlOption.All) { w.WriteAttributeString("rn", (String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn)) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);}
      if (option == WriteXmlOption.All) { w.WriteAttributeString("status", status);}
      if (option == WriteXmlOption.All) { w.WriteAttributeString("usageAvg", System.Xml.XmlConvert.ToString(usageAvg));}
      if (option == WriteXmlOption.All) { w.WriteAttributeString("usageMax", System.Xml.XmlConvert.ToString(usageMax));}
      if (option == WriteXmlOption.All) { w.WriteAttributeString("usageMin", System.Xml.XmlConvert.ToString(usageMin));}
      if (option == WriteXmlOption.All) { w.WriteAttributeString("usageSpct", System.Xml.XmlConvert.ToString(usageSpct));}
      if (option == WriteXmlOption.All) { w.WriteAttributeString("usageThr", usageThr);}
      if (option == WriteXmlOption.All) { w.WriteAttributeString("usageTr", System.Xml.XmlConvert.ToString(usageTr));}
      // Children are written after the attributes and before the end tag, so they nest inside this
      // element.
      childWriteXml(w, option);
      w.WriteEndElement();
    }

    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
    {
      // IsEmptyElement is read before the attribute loop, because once the reader sits on an
      // attribute node it no longer reports it for the element.
      bool empty = r.IsEmptyElement;
      SetHandle(Acihandle);
      while (r.MoveToNextAttribute())
      {
      	try
      	{
          // A value that fails to convert, such as "70000" for a ushort field, throws; the catch
          // then keeps the raw text as an extra property, and the field keeps its earlier value.
          switch (r.Name)
          {
            case "childAction":
              childAction = r.Value;
              break;

            case "cnt":
              cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
              break;

            case "dn":
              dn = r.Value;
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
              // The fallback to dn only works if the dn attribute came earlier in the element,
              // because attributes are handled in document order.
              rn = ((String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn)) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value);
              break;

            case "status":
              status = r.Value;
              break;

            case "usageAvg":
              usageAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
              break;

            case "usageMax":
              usageMax = System.Xml.XmlConvert.ToUInt64(r.Value);
              break;

            case "usageMin":
              usageMin = System.Xml.XmlConvert.ToUInt64(r.Value);
              break;

            case "usageSpct":
              usageSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
              break;

            case "usageThr":
              usageThr = r.Value;
              break;

            case "usageTr":
              usageTr = System.Xml.XmlConvert.ToInt64(r.Value);
              break;

            default:
              // If Add throws, for instance on a name already stored, the catch below writes the
              // value through the indexer instead.
              xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
              break;
          }
        }
      	catch
      	{
          // Both conversion failures and failed Adds end here, and the value is stored under the
          // same key form the default case uses.
          xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
      	}
      }
      // An empty element has no content or end tag, so reading on would consume nodes that belong
      // to the parent.
      if (empty)
        return;
      // Returns at the first end tag it sees, so it relies on each child's LoadFromXml reading
      // through that child's own end tag. Text, whitespace and comment nodes are ignored.
      while (r.Read())
      {
        switch (r.NodeType)
        {
          case XmlNodeType.EndElement:
            return;
          case XmlNodeType.Element:
            // The element name alone picks the class to build, and the child is added before it
            // loads.
            AciBase _o = ClassFactory.CreateObject(r.Name);
            child.Add(_o);
            _o.LoadFromXml(r, Acihandle);
            break;
        }
      }
    }

    /// <summary>
    /// Index 7 gives "HDcompRcvdBytes1d-7", which matches the "HDcompRcvdBytes1d-{index}" pattern
    /// in Meta.
    /// </summary>
    public override string MakeRn() 
    {
      return string.Format("HDcompRcvdBytes1d-{0}", index.ToString());
    }
    
    /// <summary>
    /// Always returns the fixed string "None" and does not depend on any field.
    /// </summary>
    public string MakePDn()
    {
      return string.Format("None");
    }
    
    /// <summary>
    /// Holds the same single privilege that Meta lists.
    /// </summary>
    public static string[] AccessPrivilege = {"admin"};
    
    /// <summary>
    /// Each property meta gives the display name, the XML name, the CLR type and the access mode;
    /// every one ends with the same "0-4294967295" entry, whatever its type.
    /// </summary>
    public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{} , new string[]{"0-4294967295"});

    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{} , new string[]{"0-4294967295"});

    /// <summary>
    /// Index is the only property with Naming access, and it is the value that MakeRn puts into the
    /// relative name.
    /// </summary>
    public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[]{} , new string[]{"0-4294967295"});

    public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{} , new string[]{"0-4294967295"});

    /// <summary>
    /// The pattern accepts four-digit year-month-day, then "T" and hours-minutes-seconds, an
    /// optional three-digit fraction, and an optional "+hh:mm" offset.
    /// </summary>
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue","never"} , new string[]{"0-4294967295"});

    public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{} , new string[]{"0-4294967295"});

    public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{} , new string[]{"0-4294967295"});

    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{} , new string[]{"0-4294967295"});

    /// <summary>
    /// Status is the only ReadWrite property; its pattern allows up to three comma-joined words
    /// from created, modified and deleted, for example "created,modified", and it also accepts the
    /// empty string.
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{} , new string[]{"0-4294967295"});

    public static readonly AciPropertyMeta UsageAvgMeta = new AciPropertyMeta("UsageAvg", "usageAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{} , new string[]{"0-4294967295"});

    public static readonly AciPropertyMeta UsageMaxMeta = new AciPropertyMeta("UsageMax", "usageMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{} , new string[]{"0-4294967295"});

    public static readonly AciPropertyMeta UsageMinMeta = new AciPropertyMeta("UsageMin", "usageMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{} , new string[]{"0-4294967295"});

    public static readonly AciPropertyMeta UsageSpctMeta = new AciPropertyMeta("UsageSpct", "usageSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{} , new string[]{"0-4294967295"});

    /// <summary>
    /// Accepts a comma-separated list of the listed threshold names, up to 58 entries (57 with
    /// trailing commas plus one final entry), and also the empty string.
    /// </summary>
    public static readonly AciPropertyMeta UsageThrMeta = new AciPropertyMeta("UsageThr", "usageThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{} , new string[]{"0-4294967295"});

    public static readonly AciPropertyMeta UsageTrMeta = new AciPropertyMeta("UsageTr", "usageTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{} , new string[]{"0-4294967295"});

    /// <summary>
    /// Lists the 15 property metas in alphabetical order. ChildAction is read and written as XML
    /// but has no entry here.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("CompRcvdBytesHist1d", "compRcvdBytesHist1d", "HDcompRcvdBytes1d-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[]{"admin"}, new AciPropertyMeta[]{ CntMeta, DnMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, UsageAvgMeta, UsageMaxMeta, UsageMinMeta, UsageSpctMeta, UsageThrMeta, UsageTrMeta });

    /// <summary>
    /// Four low bits: this is the value MarkDirty copies into dirtyMask0.
    /// </summary>
    private const uint FLD_MASK0 = 0xfu;

    /// <summary>
    /// These fields start at default values (null or zero) until LoadFromXml assigns them, so
    /// WriteXml can emit attributes for values that were never loaded.
    /// </summary>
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
  }
}
