/*
 * Holds one year-long record of process-memory statistics (counts, averages, extremes and interval
 * bounds) that is filled from XML and written back to XML, with static metadata describing each
 * property. LoadFromXml walks the element's attributes into private fields, sends unknown or
 * unparsable ones to xtraProperty, then builds nested child objects through ClassFactory and loads
 * each one recursively. WriteXml emits the same attributes, gated by the chosen option, and then
 * the children. The object's relative name comes from its index, both in MakeRn and in the Meta
 * name template.
 */
using System.Collections.Generic;
using System.Xml;
using System;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;
using System.Linq;
namespace Calranex.Aci
{
 public class ProcMemHist1year : ManagedObject
 {
  /// <summary>
  /// Same single role that Meta lists as the privilege for this class.
  /// </summary>
  public
   static string[] AccessPrivilege = new string[] { "admin" };
  /// <summary>
  /// None of these fields has a setter in this class; LoadFromXml is the only code here that
  /// assigns them, each from the XML attribute with the matching name.
  /// </summary>
  private string childAction;
  private ushort cnt;
  private ulong currentAvg;
  private ulong currentMax;
  private ulong currentMin;
  private ushort currentSpct;
  private string currentThr;
  private long currentTr;
  private ushort index;
  private uint lastCollOffset;
  private string modTs;
  private string repIntvEnd;
  private string repIntvStart;
  /// <summary>
  /// Four low bits set; MarkDirty copies this value into dirtyMask0.
  /// </summary>
  private const uint FLD_MASK0 = 0xf;
  private static Dictionary<string, int> propertyIndex;
  public ProcMemHist1year()
  {
  }

  /// <summary>
  /// Links both ways: this object records its parent, and the parent adds this object to its own
  /// collection.
  /// </summary>
  public ProcMemHist1year(ManagedObject pMo)
  {
   SetParentManagedObject(pMo);
   pMo.AddManagedObject(this);
  }

  public
   override
   void MarkDirty()
  {
   dirtyMask0 = FLD_MASK0;
  }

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

  public ulong CurrentAvg
  {
   get
   {
    return currentAvg;
   }
  }

  public ulong CurrentMax
  {
   get
   {
    return currentMax;
   }
  }

  public ulong CurrentMin
  {
   get
   {
    return currentMin;
   }
  }

  public ushort CurrentSpct
  {
   get
   {
    return currentSpct;
   }
  }

  public string CurrentThr
  {
   get
   {
    return currentThr;
   }
  }

  public long CurrentTr
  {
   get
   {
    return currentTr;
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
  /// The cast to AciBase is checked at run time, so passing a ManagedObject that is not an AciBase
  /// throws InvalidCastException before anything is added.
  /// </summary>
  public
   void AddChild(ManagedObject mo)
  {
   child.Add((AciBase)mo);
  }

  public
   override
   void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
  {
   // Uses the class's XML element name as the default tag; the overload below does all the work.
   WriteXml(w, "procMemHist1year", option);
  }

  public
   override
   void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
  {
   // With the Dirty option, an object that is not dirty writes nothing at all, not even its
   // children.
   if (option == WriteXmlOption.Dirty && !IsDirty())
    return;
   w.WriteStartElement(localName);
   // Every attribute below is written only for the All option, so a dirty object written with
   // Dirty produces an element with no attributes that holds only its children.
   if (option == WriteXmlOption.All)
    w.WriteAttributeString("childAction", childAction);
   if (option == WriteXmlOption.All)
    w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(cnt));
   if (option == WriteXmlOption.All)
    w.WriteAttributeString("currentAvg", System.Xml.XmlConvert.ToString(currentAvg));
   if (option == WriteXmlOption.All)
    w.WriteAttributeString("currentMax", System.Xml.XmlConvert.ToString(currentMax));
   if (option == WriteXmlOption.All)
    w.WriteAttributeString("currentMin", System.Xml.XmlConvert.ToString(currentMin));
   if (option == WriteXmlOption.All)
    w.WriteAttributeString("currentSpct", System.Xml.XmlConvert.ToString(currentSpct));
   if (option == WriteXmlOption.All)
    w.WriteAttributeString("currentThr", currentThr);
   if (option == WriteXmlOption.All)
    w.WriteAttributeString("currentTr", System.Xml.XmlConvert.ToString(currentTr));
   if (option == WriteXmlOption.All)
    w.WriteAttributeString("dn", dn);
   if (option == WriteXmlOption.All)
    w.WriteAttributeString("index", System.Xml.XmlConvert.ToString(index));
   if (option == WriteXmlOption.All)
    w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(lastCollOffset));
   if (option == WriteXmlOption.All)
    w.WriteAttributeString("modTs", modTs);
   if (option == WriteXmlOption.All)
    w.WriteAttributeString("repIntvEnd", repIntvEnd);
   if (option == WriteXmlOption.All)
    w.WriteAttributeString("repIntvStart", repIntvStart);
   // When rn is empty but dn is set, rn is derived by stripping everything up to the last '/'
   // outside square brackets; the balancing groups count bracket depth so slashes inside brackets
   // are kept, e.g. "a/b/[x/y]" gives "[x/y]" and "sys/HDprocMem1year-5" gives "HDprocMem1year-5".
   if (option == WriteXmlOption.All)
    w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
   if (option == WriteXmlOption.All)
    w.WriteAttributeString("status", status);
   // Children go after all attributes and before the end tag, which XmlWriter requires.
   childWriteXml(w, option);
   w.WriteEndElement();
  }

  public
   override
   void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
  {
   // Read before moving through attributes, because once the reader sits on an attribute node
   // IsEmptyElement reports false.
   bool hasChildren = !r.IsEmptyElement;
   SetHandle(Acihandle);
   while (r.MoveToNextAttribute())
   {
    // XmlConvert throws on bad or out-of-range text, and Dictionary.Add throws on a repeated key;
    // in both cases the catch stores the raw text in xtraProperty and the typed field keeps its
    // earlier value, e.g. cnt="70000" overflows ushort and lands in xtraProperty["Cnt"].
    try
    {
     switch (r.Name)
     {
      case "childAction":
       this.childAction = r.Value;
       break;
      case "cnt":
       this.cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
       break;
      case "currentAvg":
       this.currentAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
       break;
      case "currentMax":
       this.currentMax = System.Xml.XmlConvert.ToUInt64(r.Value);
       break;
      case "currentMin":
       this.currentMin = System.Xml.XmlConvert.ToUInt64(r.Value);
       break;
      case "currentSpct":
       this.currentSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
       break;
      case "currentThr":
       this.currentThr = r.Value;
       break;
      case "currentTr":
       this.currentTr = System.Xml.XmlConvert.ToInt64(r.Value);
       break;
      case "dn":
       this.dn = r.Value;
       break;
      case "index":
       this.index = System.Xml.XmlConvert.ToUInt16(r.Value);
       break;
      case "lastCollOffset":
       this.lastCollOffset = System.Xml.XmlConvert.ToUInt32(r.Value);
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
       // Derivation uses the dn already read, so it only works when the dn attribute comes before
       // rn; otherwise an empty rn stays empty.
       this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
       break;
      case "status":
       this.status = r.Value;
       break;
      default:
       // Unknown attributes are kept under their name with the first letter upper-cased, so "foo"
       // is stored as "Foo".
       xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
       break;
     }

    }
    catch (Exception)
    {
     xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
    }

   }//end while

   // A self-closing element has no children to read.
   if (hasChildren == false)
    return;
   // Reads sibling nodes until this element's end tag, skipping text, whitespace and comments;
   // each child element is created by its tag name, added before loading, then consumes its own
   // subtree.
   while (r.Read())
   {
    if (r.NodeType == XmlNodeType.EndElement)
     break;
    if (r.NodeType != System.Xml.XmlNodeType.Element)
     continue;
    AciBase ch = (AciBase)ClassFactory.CreateObject(r.Name);
    child.Add(ch);
    ch.LoadFromXml(r, Acihandle);
   }
  }

  public
   override
   string MakeRn()
  {
   // Builds the relative name from the naming property, e.g. index 5 gives "HDprocMem1year-5",
   // matching the template in Meta.
   return string.Format("HDprocMem1year-{0}", this.index.ToString());
  }

  public
   string MakePDn()
  {
   // string.Format with no arguments returns the format string itself, so this always returns the
   // literal "None".
   return string.Format("None");
  }

  /// <summary>
  /// Each property descriptor pairs the CLR property name with the XML attribute name and its CLR
  /// type, and gives its access kind; Meta gathers them all below.
  /// </summary>
  public
   readonly
   static
   AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort),
    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,
    null, new string[] { }, new string[] { "0-4294967295" }
   );

  public
   readonly
   static
   AciPropertyMeta CurrentAvgMeta = new AciPropertyMeta("CurrentAvg", "currentAvg", typeof(ulong),
    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,
    null, new string[] { }, new string[] { "0-4294967295" }
   );

  public
   readonly
   static
   AciPropertyMeta CurrentMaxMeta = new AciPropertyMeta("CurrentMax", "currentMax", typeof(ulong),
    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,
    null, new string[] { }, new string[] { "0-4294967295" }
   );

  public
   readonly
   static
   AciPropertyMeta CurrentMinMeta = new AciPropertyMeta("CurrentMin", "currentMin", typeof(ulong),
    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,
    null, new string[] { }, new string[] { "0-4294967295" }
   );

  public
   readonly
   static
   AciPropertyMeta CurrentSpctMeta = new AciPropertyMeta("CurrentSpct", "currentSpct", typeof(ushort),
    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,
    null, new string[] { }, new string[] { "0-4294967295" }
   );

  /// <summary>
  /// Accepts a comma-separated list of threshold tokens from the fixed set: up to 57 items each
  /// followed by a comma, then one optional final item, e.g. "maxCrit,avgWarn".
  /// </summary>
  public
   readonly
   static
   AciPropertyMeta CurrentThrMeta = new AciPropertyMeta("CurrentThr", "currentThr", typeof(string),
    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,
    @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",
    new string[] { },
    new string[] { "0-4294967295" }
   );

  public
   readonly
   static
   AciPropertyMeta CurrentTrMeta = new AciPropertyMeta("CurrentTr", "currentTr", typeof(long),
    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,
    null, new string[] { }, new string[] { "0-4294967295" }
   );

  public
   readonly
   static
   AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string),
    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256,
    null, new string[] { }, new string[] { "0-4294967295" }
   );

  /// <summary>
  /// Index is the only property with Naming access; it is the value MakeRn and the Meta template
  /// use to form the relative name.
  /// </summary>
  public
   readonly
   static
   AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort),
    _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null,
    null, new string[] { }, new string[] { "0-4294967295" }
   );

  public
   readonly
   static
   AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint),
    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,
    null, new string[] { }, new string[] { "0-4294967295" }
   );

  /// <summary>
  /// Accepts a timestamp of the form YYYY-MM-DDThh:mm:ss with optional three-digit milliseconds and
  /// an optional +hh:mm offset; "defaultValue" and "never" are also listed as values.
  /// </summary>
  public
   readonly
   static
   AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string),
    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,
    @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
    new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" }
   );

  public
   readonly
   static
   AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string),
    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,
    @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
    new string[] { }, new string[] { "0-4294967295" }
   );

  public
   readonly
   static
   AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string),
    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,
    @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
    new string[] { }, new string[] { "0-4294967295" }
   );

  public
   readonly
   static
   AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string),
    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256,
    null, new string[] { }, new string[] { "0-4294967295" }
   );

  /// <summary>
  /// Status is the only property here marked ReadWrite; its pattern allows a comma-separated list
  /// of up to three of created, modified and deleted.
  /// </summary>
  public
   readonly
   static
   AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string),
    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null,
    @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
    new string[] { }, new string[] { "0-4294967295" }
   );


  /// <summary>
  /// Class-level descriptor: class name, XML element name, relative-name template with {index},
  /// output-only access, the admin role and the fifteen property descriptors defined above.
  /// </summary>
  public
   readonly
   static
   AciMoMeta Meta = new AciMoMeta("ProcMemHist1year", "procMemHist1year", "HDprocMem1year-{index}",
    _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { },
    new string[] { "admin" }, new AciPropertyMeta[] {
        CntMeta, CurrentAvgMeta, CurrentMaxMeta, CurrentMinMeta, CurrentSpctMeta, CurrentThrMeta, CurrentTrMeta, DnMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta 
   }
   );
 }//End of class
}//End of namespace
