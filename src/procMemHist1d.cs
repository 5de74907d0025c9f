/*
 * Holds a set of read-only numeric and string statistics together with their naming attributes,
 * filled from XML and written back to XML. LoadFromXml copies element attributes into private
 * fields, stores unknown or unparsable attributes in xtraProperty, and then builds nested child
 * objects through ClassFactory. WriteXml emits the same fields as attributes, followed by the
 * children collected in child. The relative name comes from index via MakeRn. When rn is empty,
 * both the reader and the writer derive it from dn by keeping its last top-level path segment.
 * Static metadata at the end lists each property's type, access kind and allowed text format.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;
using System.Runtime.CompilerServices;
using Microsoft.CSharp.RuntimeBinder;

namespace Calranex.Aci {
/// <summary>
/// Each property here exposes only a getter, so in this class the fields change only through
/// LoadFromXml; Meta marks the class as output-only.
/// </summary>
public class ProcMemHist1d : ManagedObject {
  /// <summary>
  /// Numeric fields stay zero and string fields stay null when their attribute is absent from the
  /// loaded XML.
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
  /// Mask that MarkDirty assigns to dirtyMask0 as a whole.
  /// </summary>
  private const uint FLD_MASK0 = 15u;

  public ProcMemHist1d() {}

  /// <summary>
  /// Sets pMo as the parent first and then registers this object among pMo's managed objects, so
  /// the link exists in both directions.
  /// </summary>
  public ProcMemHist1d(ManagedObject pMo) {
    SetParentManagedObject(pMo);
    pMo.AddManagedObject(this);
  }


// Mark this managed object as dirty explicitly.
public override void MarkDirty() {
// This assigns rather than ORs, so dirtyMask0 ends up exactly equal to FLD_MASK0 whatever bits it
// held before.
dirtyMask0 = FLD_MASK0;
}


         /// <summary>
         /// Same privilege list that Meta passes to AciMoMeta.
         /// </summary>
         public static string[] AccessPrivilege = new string[] {"admin"};
  
  /**
   * logical AciProperty mapping to ChildAction.
   */
  protected internal string ChildAction { get { return this.childAction; }
  }
  
  /**
   * logical AciProperty mapping to Cnt.
   */
  public ushort Cnt { get { return this.cnt; } }
  
  /**
   * logical AciProperty mapping to CurrentAvg.
   */
  public ulong CurrentAvg { get { return this.currentAvg; } }
  
  /**
   * logical AciProperty mapping to CurrentMax.
   */
  public ulong CurrentMax { get { return this.currentMax; } }
  
  /**
   * logical AciProperty mapping to CurrentMin.
   */
  public ulong CurrentMin { get { return this.currentMin; } }
  
  /**
   * logical AciProperty mapping to CurrentSpct.
   */
  public ushort CurrentSpct { get { return this.currentSpct; } }
  
  /**
   * logical AciProperty mapping to CurrentThr.
   */
  public string CurrentThr { get { return this.currentThr; } }
  
  /**
   * logical AciProperty mapping to CurrentTr.
   */
  public long CurrentTr { get { return this.currentTr; } }
  
  /**
   * logical AciProperty mapping to Index.
   */
  public ushort Index { get { return this.index; } }
  
  /**
   * logical AciProperty mapping to LastCollOffset.
   */
  public uint LastCollOffset { get { return this.lastCollOffset; } }
  
  /**
   * logical AciProperty mapping to ModTs.
   */
  public string ModTs { get { return this.modTs; } }
  
  /**
   * logical AciProperty mapping to RepIntvEnd.
   */
  public string RepIntvEnd { get { return this.repIntvEnd; } }
  
  /**
   * logical AciProperty mapping to RepIntvStart.
   */
  public string RepIntvStart { get { return this.repIntvStart; } }

    
  
  /// <summary>
  /// Appends to the inherited child list, which childWriteXml emits at the end of WriteXml; the
  /// cast fails at run time if mo is not an AciBase.
  /// </summary>
  public void AddChild(ManagedObject mo) {
    this.child.Add((AciBase)mo);
  }
  /// <summary>
  /// Uses procMemHist1d as the element name, the same XML name that Meta declares.
  /// </summary>
  public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
     WriteXml(w, "procMemHist1d", option);
  }

  public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {

    // Under Dirty, an object that is not dirty writes nothing, and that includes its children.
    if (option == WriteXmlOption.Dirty && !IsDirty()) {
      return;
    }
    w.WriteStartElement(localName);


    // Every attribute below is guarded by option == All, so for Dirty or any other option the
    // element is written with no attributes, only its children.
    if (option == WriteXmlOption.All) {
        w.WriteAttributeString("childAction", this.childAction);
    }

    if (option == WriteXmlOption.All) {

        w.WriteAttributeString("cnt", XmlConvert.ToString(this.cnt));
    }


    if (option == WriteXmlOption.All) {

        w.WriteAttributeString("currentAvg", XmlConvert.ToString(this.currentAvg));
    }


    if (option == WriteXmlOption.All) {

        w.WriteAttributeString("currentMax", XmlConvert.ToString(this.currentMax));
    }


    if (option == WriteXmlOption.All) {

        w.WriteAttributeString("currentMin", XmlConvert.ToString(this.currentMin));
    }


    if (option == WriteXmlOption.All) {

        w.WriteAttributeString("currentSpct", XmlConvert.ToString(this.currentSpct));
    }


    if (option == WriteXmlOption.All) {

        w.WriteAttributeString("currentThr", this.currentThr);
    }


    if (option == WriteXmlOption.All) {

        w.WriteAttributeString("currentTr", XmlConvert.ToString(this.currentTr));
    }


    if (option == WriteXmlOption.All) {

        w.WriteAttributeString("dn", this.dn);
    }


    if (option == WriteXmlOption.All) {

        w.WriteAttributeString("index", XmlConvert.ToString(this.index));
    }


    if (option == WriteXmlOption.All) {

        w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(this.lastCollOffset));
    }


    if (option == WriteXmlOption.All) {

        w.WriteAttributeString("modTs", this.modTs);
    }


    if (option == WriteXmlOption.All) {

        w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
    }


    if (option == WriteXmlOption.All) {

        w.WriteAttributeString("repIntvStart", this.repIntvStart);
    }


    if (option == WriteXmlOption.All) {

        // When rn is empty, the regex strips the longest prefix ending in a slash at bracket depth
        // zero; the balancing group d counts open brackets. For example, dn "uni/tn-[a/b]" yields
        // "tn-[a/b]", because the slash inside the brackets is skipped.
        w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : rn);
    }


    if (option == WriteXmlOption.All) {

        w.WriteAttributeString("status", this.status);
    }

    
  // Children must come after all attributes, because XmlWriter rejects attribute writes once child
  // content has started.
  childWriteXml(w, option);
  w.WriteEndElement();
  }
    
  
  public override void LoadFromXml(XmlReader reader, AciHandle Acihandle = null) {
  this.SetHandle(Acihandle);
  // Captured before moving to the attributes, because once the reader sits on an attribute node
  // IsEmptyElement no longer describes the element.
  bool IsEmpty = reader.IsEmptyElement;
  while (reader.MoveToNextAttribute()) {
    // A typed value that fails to parse, such as cnt="70000", which overflows ushort, jumps to the
    // catch and leaves the field at its previous value.
    try {
      switch (reader.Name) {
      case "childAction":
        this.childAction = reader.Value;
        break;

      case "cnt":
        this.cnt = XmlConvert.ToUInt16(reader.Value);
        break;

      case "currentAvg":
        this.currentAvg = XmlConvert.ToUInt64(reader.Value);
        break;

      case "currentMax":
        this.currentMax = XmlConvert.ToUInt64(reader.Value);
        break;

      case "currentMin":
        this.currentMin = XmlConvert.ToUInt64(reader.Value);
        break;

      case "currentSpct":
        this.currentSpct = XmlConvert.ToUInt16(reader.Value);
        break;

      case "currentThr":
        this.currentThr = reader.Value;
        break;

      case "currentTr":
        this.currentTr = XmlConvert.ToInt64(reader.Value);
        break;

      case "dn":
        this.dn = reader.Value;
        break;

      case "index":
        this.index = XmlConvert.ToUInt16(reader.Value);
        break;

      case "lastCollOffset":
        this.lastCollOffset = XmlConvert.ToUInt32(reader.Value);
        break;

      case "modTs":
        this.modTs = reader.Value;
        break;

      case "repIntvEnd":
        this.repIntvEnd = reader.Value;
        break;

      case "repIntvStart":
        this.repIntvStart = reader.Value;
        break;

      case "rn":
        // This depends on dn having been read already: if the rn attribute is empty and appears
        // before dn, the derivation sees the dn value held before this load.
        this.rn = string.IsNullOrEmpty(reader.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : reader.Value;
        break;

      case "status":
        this.status = reader.Value;
        break;

        default:
          // Unrecognised attributes are kept under their name with the first character
          // upper-cased; Add throws on a key that already exists, and the catch turns that into an
          // overwrite.
          xtraProperty.Add(Utils.FirstCharUpper(reader.Name), reader.Value);
          break;
      }

     }
    catch (Exception) {
        // Collects both parse failures and duplicate extra keys, storing the raw string so the
        // value is not lost.
        xtraProperty[Utils.FirstCharUpper(reader.Name)] = reader.Value;
}
}

// An empty element has no content or end tag, so returning here stops the loop below from
// consuming nodes that belong to the parent.
if (IsEmpty) {
      return;
}


  // This relies on each child's LoadFromXml consuming its own end tag; otherwise the first
  // EndElement seen would be the child's, and loading would stop early.
  while (reader.Read()) {
    // look for end of current element
    if (reader.NodeType == XmlNodeType.EndElement) {
      return;
    }
      // look for children element
      if (reader.NodeType != XmlNodeType.Element) {
            continue;
      }
        // The element name picks the concrete type. The child is added before it loads, and it
        // receives the same handle.
        AciBase childObject = ClassFactory.CreateObject(reader.Name);
        child.Add(childObject);
        childObject.LoadFromXml(reader, Acihandle);
  }
  }
  
  public override string MakeRn() {
      // For index 3 this yields "HDprocMem1d-3", matching the naming pattern "HDprocMem1d-{index}"
      // in Meta.
      return string.Format("HDprocMem1d-{0}", this.index.ToString());
  }
  
  public string MakePDn() {
    // Always returns the literal "None" and does not use any field.
    return string.Format("None");
  }




#region meta
    /// <summary>
    /// Each entry pairs the property name with its XML attribute name, CLR type and access kind;
    /// the null slots carry no length bounds or pattern.
    /// </summary>
    public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"}); 
    public static readonly AciPropertyMeta CurrentAvgMeta = new AciPropertyMeta("CurrentAvg", "currentAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"}); 
    public static readonly AciPropertyMeta CurrentMaxMeta = new AciPropertyMeta("CurrentMax", "currentMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"}); 
    public static readonly AciPropertyMeta CurrentMinMeta = new AciPropertyMeta("CurrentMin", "currentMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"}); 
    public static readonly AciPropertyMeta CurrentSpctMeta = new AciPropertyMeta("CurrentSpct", "currentSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"}); 
    /// <summary>
    /// Allows a comma-separated list of up to 58 tokens from the fixed set, for example
    /// "maxCrit,avgWarn", or an empty string, since both parts may repeat zero times.
    /// </summary>
    public static readonly AciPropertyMeta CurrentThrMeta = new AciPropertyMeta("CurrentThr", "currentThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"}); 
    public static readonly AciPropertyMeta CurrentTrMeta = new AciPropertyMeta("CurrentTr", "currentTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"}); 
    /// <summary>
    /// Dn and Rn are the only entries given length bounds, 0 and 256.
    /// </summary>
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"}); 
    /// <summary>
    /// Naming access marks index as the field that forms the relative name in MakeRn.
    /// </summary>
    public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string[] {"0-4294967295"}); 
    public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"}); 
    /// <summary>
    /// Accepts timestamps such as "2020-01-31T23:59:59.123+05:30", where the milliseconds and the
    /// +hh:mm offset are optional; "defaultValue" and "never" are listed as extra named values.
    /// </summary>
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"}); 
    public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"}); 
    public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"}); 
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"}); 
    /// <summary>
    /// Status is the only ReadWrite entry. Its pattern accepts up to three comma-separated words
    /// from created, modified and deleted.
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"}); 
    /// <summary>
    /// Ties the class name, the XML element name and the rn pattern to the fifteen property
    /// entries, with output-only access and the admin privilege.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("ProcMemHist1d", "procMemHist1d", "HDprocMem1d-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin"}, new AciPropertyMeta[] { CntMeta, CurrentAvgMeta, CurrentMaxMeta, CurrentMinMeta, CurrentSpctMeta, CurrentThrMeta, CurrentTrMeta, DnMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta }) ;
#endregion

}
}
