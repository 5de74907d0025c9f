/*
 * Represents one procMem1w record of read-only counters, thresholds and timestamps that is filled
 * from XML and written back to XML. LoadFromXml copies each known attribute of the current element
 * into a typed field, parsing numbers with XmlConvert and routing unknown or unparsable attributes
 * into xtraProperty. It then builds each child element through ClassFactory and lets that child
 * load itself from the same reader. WriteXml reverses this: it emits the fields as attributes only
 * for the All option, then hands children to childWriteXml. The static AciPropertyMeta fields and
 * Meta describe each property's XML name, CLR type, access and allowed value pattern.
 */
using System;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci {
  /// <summary>
  /// Every data field has only a getter, so the values change only through LoadFromXml (or the base
  /// class), not through property setters.
  /// </summary>
  public class ProcMem1w : ManagedObject
  {

      /// <summary>
      /// Leaves every field at its default (null strings, zero numbers) until LoadFromXml runs.
      /// </summary>
      public ProcMem1w() {
      }
      /// <summary>
      /// Links both directions: the parent reference is set first, then this object is registered
      /// in the parent's collection; a null pMo throws when AddManagedObject is called on it.
      /// </summary>
      public ProcMem1w(ManagedObject pMo) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
      }
      /// <summary>
      /// Value that MarkDirty stores in dirtyMask0.
      /// </summary>
      private const uint FLD_MASK0 = 15;
      /// <summary>
      /// Overwrites dirtyMask0 with FLD_MASK0 rather than combining it with any bits already set.
      /// </summary>
      public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
      }
    
    /// <summary>
    /// Serialized and loaded like the other attributes, but it has no entry in the Meta property
    /// list below.
    /// </summary>
    private string childAction;
    protected internal string ChildAction {get {return childAction;}}
    
    private ushort cnt;
    public ushort Cnt { get {return cnt;} }
    
    private ulong currentAvg;
    public ulong CurrentAvg { get {return currentAvg;} }
    
    private ulong currentLast;
    public ulong CurrentLast { get {return currentLast;} }
    
    private ulong currentMax;
    public ulong CurrentMax { get {return currentMax;} }
    
    private ulong currentMin;
    public ulong CurrentMin { get {return currentMin;} }
    
    private ushort currentSpct;
    public ushort CurrentSpct { get {return currentSpct;} }
    
    private string currentThr;
    public string CurrentThr { get {return currentThr;} }
    
    /// <summary>
    /// Signed, unlike the other counters, and parsed with ToInt64, so it can hold negative values.
    /// </summary>
    private long currentTr;
    public long CurrentTr { get {return currentTr;} }
    
    private ulong currentTrBase;
    public ulong CurrentTrBase { get {return currentTrBase;} }
    
    /// <summary>
    /// Also signed and parsed with ToInt64, like currentTr.
    /// </summary>
    private long currentTtl;
    public long CurrentTtl { get {return currentTtl;} }
    
    private uint lastCollOffset;
    public uint LastCollOffset { get {return lastCollOffset;} }
    
    private string modTs;
    public string ModTs { get {return modTs;} }
    
    private string repIntvEnd;
    public string RepIntvEnd { get {return repIntvEnd;} }
    
    private string repIntvStart;
    public string RepIntvStart { get {return repIntvStart;} }
    
    /// <summary>
    /// Matches the privilege list passed to Meta.
    /// </summary>
    public static string [] AccessPrivilege = new string [] {"admin"};
    /// <summary>
    /// The direct cast throws InvalidCastException when mo is not an AciBase; null passes through
    /// and is added as null.
    /// </summary>
    public void AddChild(ManagedObject mo) { child.Add((AciBase)mo); }
    /// <summary>
    /// Uses "procMem1w" as the element name, the same name Meta records for this class.
    /// </summary>
    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) { WriteXml(w, "procMem1w", option); }
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
    {
      // With the Dirty option an unmodified object writes nothing at all, not even an empty
      // element or its children.
      if (option == WriteXmlOption.Dirty && !IsDirty()) return;
      w.WriteStartElement(localName);
      // Each attribute is written only for the All option; any other option that gets past the
      // dirty check yields a bare element holding only its children.
      if (option == WriteXmlOption.All)
        w.WriteAttributeString("childAction", childAction);
      if (option == WriteXmlOption.All)
        w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
      if (option == WriteXmlOption.All)
        w.WriteAttributeString("currentAvg", XmlConvert.ToString(currentAvg));
      if (option == WriteXmlOption.All)
        w.WriteAttributeString("currentLast", XmlConvert.ToString(currentLast));
      if (option == WriteXmlOption.All)
        w.WriteAttributeString("currentMax", XmlConvert.ToString(currentMax));
      if (option == WriteXmlOption.All)
        w.WriteAttributeString("currentMin", XmlConvert.ToString(currentMin));
      if (option == WriteXmlOption.All)
        w.WriteAttributeString("currentSpct", XmlConvert.ToString(currentSpct));
      if (option == WriteXmlOption.All)
        w.WriteAttributeString("currentThr", currentThr);
      if (option == WriteXmlOption.All)
        w.WriteAttributeString("currentTr", XmlConvert.ToString(currentTr));
      if (option == WriteXmlOption.All)
        w.WriteAttributeString("currentTrBase", XmlConvert.ToString(currentTrBase));
      if (option == WriteXmlOption.All)
        w.WriteAttributeString("currentTtl", XmlConvert.ToString(currentTtl));
      if (option == WriteXmlOption.All)
        w.WriteAttributeString("dn", dn);
      if (option == WriteXmlOption.All)
        w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));
      if (option == WriteXmlOption.All)
        w.WriteAttributeString("modTs", modTs);
      if (option == WriteXmlOption.All)
        w.WriteAttributeString("repIntvEnd", repIntvEnd);
      if (option == WriteXmlOption.All)
        w.WriteAttributeString("repIntvStart", repIntvStart);
      // When rn is null or empty but dn is set, rn is derived from dn. The regex tracks '[' and
      // ']' depth with a balancing group and, being greedy, consumes up to the last '/' at depth
      // zero. For example, dn "uni/a-1/b-[x/y]" becomes "b-[x/y]" because the '/' inside the
      // brackets is skipped. A dn with no such '/' does not match and is returned unchanged.
      if (option == WriteXmlOption.All)
        w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
      if (option == WriteXmlOption.All)
        w.WriteAttributeString("status", status);
      // Children are written inside this element, after all attributes, so the end tag must come
      // after this call.
      childWriteXml(w, option);
      w.WriteEndElement();
    }
    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
    {
      // Captured before moving to attributes, because once the reader sits on an attribute
      // IsEmptyElement no longer describes the element.
      bool isEmpty = r.IsEmptyElement;
      SetHandle(Acihandle);

      // Attributes are handled in document order, and each one is isolated by its own try block so
      // a bad value does not stop the rest from loading.
      while (r.MoveToNextAttribute())
      {
          try
          {
            switch (r.Name)
            {

                 case "childAction":

                    childAction = r.Value;break;

                 case "cnt":

                    // XmlConvert throws on non-numeric or out-of-range text (for example "70000"
                    // for a ushort); the catch below then keeps the raw text in xtraProperty and
                    // the field keeps its previous value.
                    cnt = XmlConvert.ToUInt16(r.Value);break;

                 case "currentAvg":

                    currentAvg = XmlConvert.ToUInt64(r.Value);break;

                 case "currentLast":

                    currentLast = XmlConvert.ToUInt64(r.Value);break;

                 case "currentMax":

                    currentMax = XmlConvert.ToUInt64(r.Value);break;

                 case "currentMin":

                    currentMin = XmlConvert.ToUInt64(r.Value);break;

                 case "currentSpct":

                    currentSpct = XmlConvert.ToUInt16(r.Value);break;

                 case "currentThr":

                    currentThr = r.Value;break;

                 case "currentTr":

                    // Accepts a leading minus sign, unlike the unsigned fields around it.
                    currentTr = XmlConvert.ToInt64(r.Value);break;

                 case "currentTrBase":

                    currentTrBase = XmlConvert.ToUInt64(r.Value);break;

                 case "currentTtl":

                    currentTtl = XmlConvert.ToInt64(r.Value);break;

                 case "dn":

                    dn = r.Value;break;

                 case "lastCollOffset":

                    lastCollOffset = XmlConvert.ToUInt32(r.Value);break;

                 case "modTs":

                    modTs = r.Value;break;

                 case "repIntvEnd":

                    repIntvEnd = r.Value;break;

                 case "repIntvStart":

                    repIntvStart = r.Value;break;

                 case "rn":

                    // Same dn-based derivation as in WriteXml, but it uses dn only if the dn
                    // attribute was already read earlier in this loop; otherwise dn still holds
                    // its prior value.
                    rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;break;

                 case "status":

                    status = r.Value;break;

                 // Unknown attribute names are stored with their first character upper-cased via
                 // Utils.FirstCharUpper.
                 default:xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);break;
            }
            }

          catch (Exception)
          {
             // Assigns through the indexer, which also covers the case where the Add in the
             // default branch threw.
             xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
          }
      }

        // An empty element has no child nodes or end tag to consume, so reading further would move
        // past this element.
        if (isEmpty)
            return;

        // Reads forward through this element's content; each child is expected to consume its own
        // subtree, so the next end tag reached is this element's own.
        while (r.Read())

        {
                // Ends loading on the first end tag seen at this level.
                if (r.NodeType == XmlNodeType.EndElement)  
                    return;
                // Skips text, whitespace and other non-element nodes.
                if(r.NodeType != XmlNodeType.Element) continue;
                // The child type is chosen from the element name; the child is added to the
                // collection before it loads itself from the reader.
                AciBase cChild = ClassFactory.CreateObject(r.Name);
                child.Add(cChild);
                cChild.LoadFromXml(r, Acihandle);


        }
    }

          public string MakePDn()
          {
            // The format string has no placeholders, so this always returns the literal "None".
            return string.Format("None", new object[0]);
          }
          /// <summary>
          /// Each AciPropertyMeta pairs the property name with its XML attribute name and CLR type,
          /// followed by version, access type, optional length bounds, optional value pattern, a
          /// list of named values and a range string.
          /// </summary>
          public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string [] {}, new string [] {"0-4294967295"});

    
          public static readonly AciPropertyMeta CurrentAvgMeta = new AciPropertyMeta("CurrentAvg", "currentAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string [] {}, new string [] {"0-4294967295"});

    
          public static readonly AciPropertyMeta CurrentLastMeta = new AciPropertyMeta("CurrentLast", "currentLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string [] {}, new string [] {"0-4294967295"});

    
          public static readonly AciPropertyMeta CurrentMaxMeta = new AciPropertyMeta("CurrentMax", "currentMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string [] {}, new string [] {"0-4294967295"});

    
          public static readonly AciPropertyMeta CurrentMinMeta = new AciPropertyMeta("CurrentMin", "currentMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string [] {}, new string [] {"0-4294967295"});

    
          public static readonly AciPropertyMeta CurrentSpctMeta = new AciPropertyMeta("CurrentSpct", "currentSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string [] {}, new string [] {"0-4294967295"});

    
          /// <summary>
          /// The pattern accepts a comma-separated list of up to 58 tokens from the fixed set, each
          /// joined by a comma with no trailing comma; it also matches the empty string.
          /// </summary>
          public static readonly AciPropertyMeta CurrentThrMeta = new AciPropertyMeta("CurrentThr", "currentThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string [] {}, new string [] {"0-4294967295"});

    
          public static readonly AciPropertyMeta CurrentTrMeta = new AciPropertyMeta("CurrentTr", "currentTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string [] {}, new string [] {"0-4294967295"});

    
          public static readonly AciPropertyMeta CurrentTrBaseMeta = new AciPropertyMeta("CurrentTrBase", "currentTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string [] {}, new string [] {"0-4294967295"});

    
          public static readonly AciPropertyMeta CurrentTtlMeta = new AciPropertyMeta("CurrentTtl", "currentTtl", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string [] {}, new string [] {"0-4294967295"});

    
          /// <summary>
          /// Unlike the numeric properties, Dn and Rn pass explicit length bounds of 0 and 256.
          /// </summary>
          public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)0u, (uint?)256u, null, new string [] {}, new string [] {"0-4294967295"});

    
          public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string [] {}, new string [] {"0-4294967295"});

    
          /// <summary>
          /// Pattern for a timestamp of form YYYY-MM-DDTHH:MM:SS, with optional three-digit
          /// fractional seconds and an optional offset that allows only '+'; "defaultValue" and
          /// "never" are passed as additional named values.
          /// </summary>
          public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string [] {"defaultValue", "never"}, new string [] {"0-4294967295"});

    
          public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string [] {}, new string [] {"0-4294967295"});

    
          public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string [] {}, new string [] {"0-4294967295"});

    
          public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)0u, (uint?)256u, null, new string [] {}, new string [] {"0-4294967295"});

    
          /// <summary>
          /// The only property here marked ReadWrite; its pattern allows up to three
          /// comma-separated words from created, modified and deleted.
          /// </summary>
          public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, default(uint?), default(uint?), @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string [] {}, new string [] {"0-4294967295"});

    
    /// <summary>
    /// Lists 17 property metas in the same order WriteXml emits their attributes, and marks the
    /// class OutputOnly with the "admin" privilege.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("ProcMem1w", "procMem1w", "CDprocMem1w", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string [] {}, new string [] {"admin"}, new AciPropertyMeta [] {CntMeta, CurrentAvgMeta, CurrentLastMeta, CurrentMaxMeta, CurrentMinMeta, CurrentSpctMeta, CurrentThrMeta, CurrentTrMeta, CurrentTrBaseMeta, CurrentTtlMeta, DnMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta}); 
  }
}
