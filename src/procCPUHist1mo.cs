/*
 * Holds one read-only record of numeric statistics and timestamps, named by a numeric index, and
 * converts it to and from XML attributes. Static property metadata gives each value its wire name,
 * type, access kind and, for some strings, an accepted pattern, and Meta combines them with the
 * naming format HDprocCPU1mo-{index}. LoadFromXml is the only code here that assigns the value
 * fields: it reads attributes, sends unknown or unparsable ones to xtraProperty, and then creates
 * and loads child objects. WriteXml writes the same fields back as attributes and recurses into
 * the children, and MakeRn rebuilds the relative name from index.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Web;
using System.Linq;

namespace Calranex.Aci {

/// <summary>
/// Every value property has only a getter, so a populated instance comes from LoadFromXml and not
/// from assignment.
/// </summary>
public class ProcCPUHist1mo : ManagedObject {

    /// <summary>
    /// Each of these backing fields keeps its type default until a matching attribute is parsed, so
    /// the reference-typed ones stay null when the attribute is absent.
    /// </summary>
    private string childAction;
    private ushort cnt;
    private byte currentAvg;
    private byte currentMax;
    private byte currentMin;
    private ushort currentSpct;
    private string currentThr;
    private sbyte currentTr;
    private ushort index;
    private uint lastCollOffset;
    private string modTs;
    private string repIntvEnd;
    private string repIntvStart;

    /// <summary>
    /// MarkDirty assigns this mask to dirtyMask0 whole, replacing any bits that were already set
    /// rather than adding to them.
    /// </summary>
    private const UInt32 FLD_MASK0 = 0xfu;

    /// <summary>
    /// Holds the same single privilege that is passed to Meta below.
    /// </summary>
    public static string[] AccessPrivilege = { 
      "admin",
     };

    public ProcCPUHist1mo() : base() {
    }

    /// <summary>
    /// The parent is recorded first and then told to add this object, so the link exists in both
    /// directions once the constructor returns.
    /// </summary>
    public ProcCPUHist1mo(ManagedObject pMo) {
      SetParentManagedObject(pMo);
      pMo.AddManagedObject(this);
    }

    public override void MarkDirty() {
      this.dirtyMask0 = FLD_MASK0;
    }

    /// <summary>
    /// Every property entry uses the same argument layout: display name, wire name, CLR type,
    /// version, access kind, two optional numbers, an optional pattern, a string list, and a range
    /// list.
    /// </summary>
    public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta CurrentAvgMeta = new AciPropertyMeta("CurrentAvg", "currentAvg", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta CurrentMaxMeta = new AciPropertyMeta("CurrentMax", "currentMax", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta CurrentMinMeta = new AciPropertyMeta("CurrentMin", "currentMin", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta CurrentSpctMeta = new AciPropertyMeta("CurrentSpct", "currentSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

    /// <summary>
    /// The pattern accepts up to 58 comma-separated tokens from the listed names: up to 57 tokens
    /// each followed by a comma, then at most one final token.
    /// </summary>
    public static readonly AciPropertyMeta CurrentThrMeta = new AciPropertyMeta("CurrentThr", "currentThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta CurrentTrMeta = new AciPropertyMeta("CurrentTr", "currentTr", typeof(sbyte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

    /// <summary>
    /// Index is the only property marked as Naming, and it is the value that MakeRn substitutes
    /// into the relative name.
    /// </summary>
    public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] { }, new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

    /// <summary>
    /// The timestamp pattern accepts forms like 2000-01-31T23:59:59.123+05:30, where the
    /// milliseconds and the offset are optional and the offset can only use a plus sign.
    /// </summary>
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

    /// <summary>
    /// Status is the only ReadWrite property, and it accepts up to three comma-separated words from
    /// created, modified and deleted.
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });

    /// <summary>
    /// The fourth argument's {index} placeholder matches the format string in MakeRn, and the array
    /// lists all fifteen property entries.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("ProcCPUHist1mo", "procCPUHist1mo", "HDprocCPU1mo-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { "admin" }, new AciPropertyMeta[] {
CntMeta,
CurrentAvgMeta,
CurrentMaxMeta,
CurrentMinMeta,
CurrentSpctMeta,
CurrentThrMeta,
CurrentTrMeta,
DnMeta,
IndexMeta,
LastCollOffsetMeta,
ModTsMeta,
RepIntvEndMeta,
RepIntvStartMeta,
RnMeta,
StatusMeta,
});

    private static Dictionary<string, int> propertyIndex;

    /// <summary>
    /// This is not public, but the value is still written as an attribute by WriteXml.
    /// </summary>
    protected internal string ChildAction {
      get {
        return this.childAction;
      }
    }

    public ushort Cnt {
      get {
        return this.cnt;
      }
    }

    public byte CurrentAvg {
      get {
        return this.currentAvg;
      }
    }

    public byte CurrentMax {
      get {
        return this.currentMax;
      }
    }

    public byte CurrentMin {
      get {
        return this.currentMin;
      }
    }

    public ushort CurrentSpct {
      get {
        return this.currentSpct;
      }
    }

    public string CurrentThr {
      get {
        return this.currentThr;
      }
    }

    public sbyte CurrentTr {
      get {
        return this.currentTr;
      }
    }

    public ushort Index {
      get {
        return this.index;
      }
    }

    public uint LastCollOffset {
      get {
        return this.lastCollOffset;
      }
    }

    public string ModTs {
      get {
        return this.modTs;
      }
    }

    public string RepIntvEnd {
      get {
        return this.repIntvEnd;
      }
    }

    public string RepIntvStart {
      get {
        return this.repIntvStart;
      }
    }

    /// <summary>
    /// Appends the object to the inherited child collection without setting its parent, unlike the
    /// parent-taking constructor.
    /// </summary>
    public void AddChild(ManagedObject mo) {
      child.Add(mo);
    }

    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
      WriteXml(w, "procCPUHist1mo", option);
    }

    /// <summary>
    /// The option decides everything that is written: Dirty on a clean object writes nothing, not
    /// even the children.
    /// </summary>
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
      if (option == WriteXmlOption.Dirty && !IsDirty()) {
         return;
      }

      w.WriteStartElement(localName);

      // Attributes are written only for All, so any other option still produces the element and
      // its children but with no attributes.
      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("childAction",         childAction);
      }
      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("cnt",         XmlConvert.ToString(cnt));
      }
      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("currentAvg",         XmlConvert.ToString(currentAvg));
      }
      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("currentMax",         XmlConvert.ToString(currentMax));
      }
      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("currentMin",         XmlConvert.ToString(currentMin));
      }
      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("currentSpct",         XmlConvert.ToString(currentSpct));
      }
      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("currentThr",         currentThr);
      }
      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("currentTr",         XmlConvert.ToString(currentTr));
      }
      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("dn",         dn);
      }
      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("index",         XmlConvert.ToString(index));
      }
      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("lastCollOffset",         XmlConvert.ToString(lastCollOffset));
      }
      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("modTs",         modTs);
      }
      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("repIntvEnd",         repIntvEnd);
      }
      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("repIntvStart",         repIntvStart);
      }
      // When rn is empty but dn is set, the regex removes everything up to the last slash that is
      // not inside square brackets. For example, dn "a/[b/c]/HDprocCPU1mo-3" gives
      // "HDprocCPU1mo-3", because the bracketed slash is skipped by the balancing group.
      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("rn",         string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
      }
      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("status",         status);
      }

      // Children are written inside this element, before the end tag, and receive the same option.
      childWriteXml(w, option);

      w.WriteEndElement();
    }

    /// <summary>
    /// The reader must be positioned on this object's start element; the method returns positioned
    /// on its end element, or still on the start element if the element is empty.
    /// </summary>
    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
      // This is captured before moving to the attributes, because IsEmptyElement no longer reports
      // the element's state once the reader sits on an attribute.
      bool empty = r.IsEmptyElement;

      SetHandle(Acihandle);

      while (r.MoveToNextAttribute()) {
        try {
          switch (r.Name) {
            case "childAction":
                  this.childAction = r.Value;
              break;

            // The XmlConvert parsers throw on malformed or out-of-range text, for example "300"
            // for a byte field, and the catch below then keeps the raw text instead.
            case "cnt":
                  this.cnt = XmlConvert.ToUInt16(r.Value);
              break;

            case "currentAvg":
                  this.currentAvg = XmlConvert.ToByte(r.Value);
              break;

            case "currentMax":
                  this.currentMax = XmlConvert.ToByte(r.Value);
              break;

            case "currentMin":
                  this.currentMin = XmlConvert.ToByte(r.Value);
              break;

            case "currentSpct":
                  this.currentSpct = XmlConvert.ToUInt16(r.Value);
              break;

            case "currentThr":
                  this.currentThr = r.Value;
              break;

            case "currentTr":
                  this.currentTr = XmlConvert.ToSByte(r.Value);
              break;

            case "dn":
                  this.dn = r.Value;
              break;

            case "index":
                  this.index = XmlConvert.ToUInt16(r.Value);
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

            // The fallback to dn only works if dn appeared earlier in the attribute order, because
            // dn is still unset when rn is read first.
            case "rn":
                  this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
              break;

            case "status":
                  this.status = r.Value;
              break;

            // Unknown names are stored under the name with its first letter capitalised. Add
            // throws on a repeated name, which sends the value to the catch.
            default:
              xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
              break;
          }
        } catch {
          // The indexer overwrites rather than adds, so a failed parse or a duplicate name keeps
          // only the last raw value without stopping the loop.
          xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
        }
      }

      if (empty) {
        return;
      }

      // The first EndElement reached here belongs to this element, because each child's
      // LoadFromXml is expected to consume its own subtree through its end tag, as this method
      // does.
      while (r.Read()) {
        if (r.NodeType == XmlNodeType.EndElement) {
          return;
        }

        if (r.NodeType != XmlNodeType.Element) {
          continue;
        }

        // The element name selects the concrete type, and the child is added to the collection
        // before it loads its own attributes and descendants.
        AciBase x = ClassFactory.CreateObject(r.Name);
        child.Add(x);
        x.LoadFromXml(r, Acihandle);
      }
    }

    /// <summary>
    /// An index of 7 gives "HDprocCPU1mo-7", the same form that the rn fallback extracts from the
    /// last segment of dn.
    /// </summary>
    public override string MakeRn() {
      return string.Format("HDprocCPU1mo-{0}",  this.index);
    }

    public string MakePDn() {
      return string.Format("None");
    }
  }
}
