/*
 * Models a read-only statistics record that is filled from XML attributes, exposed through getters
 * and written back to XML with its child objects. LoadFromXml reads each attribute into a typed
 * field, keeps unknown or unconvertible attributes as text in xtraProperty, then builds child
 * objects by element name and loads them recursively. WriteXml writes every attribute only for
 * WriteXmlOption.All; under Dirty it skips a clean object entirely. The static metadata at the end
 * describes each property's type, access and value pattern, and ties them to the class name.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
  /// <summary>
  /// A class that represents the persistent MO EqptcapacityMcastEntry5min
  /// </summary>
  public class EqptcapacityMcastEntry5min : ManagedObject
  {
    /// <summary>
    /// Set only by LoadFromXml and read by WriteXml; unlike the other fields it has no public
    /// getter and no property descriptor in Meta.
    /// </summary>
    private string childAction;
    private ushort cnt;
    private uint lastCollOffset;
    /// <summary>
    /// Timestamps are kept as the raw text from XML and never parsed, so any string the server
    /// sends is stored and written back unchanged.
    /// </summary>
    private string modTs;
    /// <summary>
    /// Byte fields hold 0 to 255; a larger attribute value makes XmlConvert throw, and the catch in
    /// LoadFromXml keeps the previous value.
    /// </summary>
    private byte normalizedAvg;
    private byte normalizedLast;
    private byte normalizedMax;
    private byte normalizedMin;
    private ushort normalizedSpct;
    private string normalizedThr;
    /// <summary>
    /// Signed byte holding -128 to 127, so unlike the byte fields around it, it can be written out
    /// negative, for example "-3".
    /// </summary>
    private sbyte normalizedTr;
    private byte normalizedTrBase;
    private long normalizedTtl;
    private string repIntvEnd;
    private string repIntvStart;
    /// <summary>
    /// Decimal 15 has the four lowest bits set; MarkDirty assigns this whole value to dirtyMask0.
    /// </summary>
    private const uint FLD_MASK0 = 15u;
    private static Dictionary<string, int> propertyIndex;

    /// <summary>
    /// Constructor
    /// </summary>
    public EqptcapacityMcastEntry5min()
      : base()
    {
    }

    /// <summary>
    /// Constructor that takes a Mo as the parent of this Mo.
    /// </summary>
    public EqptcapacityMcastEntry5min(ManagedObject pMo)
    {
      // Links both ways: this object records its parent, then the parent records it as a child.
      // pMo must not be null, because AddManagedObject is called on it.
      SetParentManagedObject(pMo);
      pMo.AddManagedObject(this);
    }

    /// <summary>
    /// Assigns rather than ORs, so any bits in dirtyMask0 beyond the four in FLD_MASK0 are cleared.
    /// </summary>
    public override void MarkDirty()
    {
      dirtyMask0 = FLD_MASK0;
    }

    /// <summary>
    /// The public properties have getters only; in this class the backing fields change only when
    /// LoadFromXml runs.
    /// </summary>
    public ushort Cnt
    {
      get
      {
        return this.cnt;
      }
    }

    public uint LastCollOffset
    {
      get
      {
        return this.lastCollOffset;
      }
    }

    public string ModTs
    {
      get
      {
        return this.modTs;
      }
    }

    public byte NormalizedAvg
    {
      get
      {
        return this.normalizedAvg;
      }
    }

    public byte NormalizedLast
    {
      get
      {
        return this.normalizedLast;
      }
    }

    public byte NormalizedMax
    {
      get
      {
        return this.normalizedMax;
      }
    }

    public byte NormalizedMin
    {
      get
      {
        return this.normalizedMin;
      }
    }

    public ushort NormalizedSpct
    {
      get
      {
        return this.normalizedSpct;
      }
    }

    public string NormalizedThr
    {
      get
      {
        return this.normalizedThr;
      }
    }

    public sbyte NormalizedTr
    {
      get
      {
        return this.normalizedTr;
      }
    }

    public byte NormalizedTrBase
    {
      get
      {
        return this.normalizedTrBase;
      }
    }

    public long NormalizedTtl
    {
      get
      {
        return this.normalizedTtl;
      }
    }

    public string RepIntvEnd
    {
      get
      {
        return this.repIntvEnd;
      }
    }

    public string RepIntvStart
    {
      get
      {
        return this.repIntvStart;
      }
    }

    /// <summary>
    /// Limited to derived types and the same assembly, unlike the public getters above.
    /// </summary>
    protected internal string ChildAction
    {
      get
      {
        return this.childAction;
      }
    }

    /// <summary>
    /// A method to add a MO to the child container.
    /// </summary>
    /// <param name="mo">A MO reference.</param>
    public void AddChild(ManagedObject mo)
    {
      // The cast throws InvalidCastException if mo is not an AciBase. Unlike the parent-taking
      // constructor, no parent link is set on mo.
      child.Add((AciBase)mo);
    }

    /// <summary>
    /// Function that takes an XmlWriter and writes out the MO in XML format.
    /// </summary>
    /// <param name="w">An XmlWriter where the processed Mo is stored in XML format.</param>
    /// <param name="option">Defines if all the Dirty MO or all the MO has to be written in XML.</param>
    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
    {
      // Fixes the element name, so callers get the same tag that LoadFromXml and ClassFactory use
      // for this type.
      WriteXml(w, "eqptcapacityMcastEntry5min", option);
    }

    /// <summary>
    /// WriteXml function of this MO that preserves the Managed Object heirarchy.
    /// </summary>
    /// <param name="w">An XmlWriter where the tree with this Mo is processed and written in XML format.</param>
    /// <param name="localName">The name of the element which has to be used for this MO.</param>
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
    {
      // Returns before the start element, so a clean object under Dirty emits nothing at all, not
      // even its children.
      if ((option == WriteXmlOption.Dirty) && !IsDirty()) return;
      w.WriteStartElement(localName);
      // Each attribute is guarded by the All check, so under Dirty a dirty object is written as a
      // bare element followed by its children.
      if (option == WriteXmlOption.All)
      {
        w.WriteAttributeString("childAction", this.childAction);
      }
      if (option == WriteXmlOption.All)
      {
        // XmlConvert writes numbers in invariant culture, so 1234 is written as "1234" on any
        // locale.
        w.WriteAttributeString("cnt", XmlConvert.ToString(this.cnt)); // u16
      }
      if (option == WriteXmlOption.All)
      {
        w.WriteAttributeString("dn", this.dn);
      }
      if (option == WriteXmlOption.All)
      {
        w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(this.lastCollOffset));
      }
      if (option == WriteXmlOption.All)
      {
        w.WriteAttributeString("modTs", this.modTs);
      }
      if (option == WriteXmlOption.All)
      {
        w.WriteAttributeString("normalizedAvg", XmlConvert.ToString(this.normalizedAvg)); // u8
      }
      if (option == WriteXmlOption.All)
      {
        w.WriteAttributeString("normalizedLast", XmlConvert.ToString(this.normalizedLast)); // u8
      }
      if (option == WriteXmlOption.All)
      {
        w.WriteAttributeString("normalizedMax", XmlConvert.ToString(this.normalizedMax)); // u8
      }
      if (option == WriteXmlOption.All)
      {
        w.WriteAttributeString("normalizedMin", XmlConvert.ToString(this.normalizedMin)); // u8
      }
      if (option == WriteXmlOption.All)
      {
        w.WriteAttributeString("normalizedSpct", XmlConvert.ToString(this.normalizedSpct)); // u16
      }
      if (option == WriteXmlOption.All)
      {
        w.WriteAttributeString("normalizedThr", this.normalizedThr);
      }
      if (option == WriteXmlOption.All)
      {
        w.WriteAttributeString("normalizedTr", XmlConvert.ToString(this.normalizedTr)); // s8
      }
      if (option == WriteXmlOption.All)
      {
        w.WriteAttributeString("normalizedTrBase", XmlConvert.ToString(this.normalizedTrBase)); // u8
      }
      if (option == WriteXmlOption.All)
      {
        w.WriteAttributeString("normalizedTtl", XmlConvert.ToString(this.normalizedTtl)); // s64
      }
      if (option == WriteXmlOption.All)
      {
        w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
      }
      if (option == WriteXmlOption.All)
      {
        w.WriteAttributeString("repIntvStart", this.repIntvStart);
      }
      if (option == WriteXmlOption.All)
      {
        // When rn is empty but dn is set, rn is derived from dn. The balancing group d counts '['
        // minus ']', so the greedy match stops at the last '/' outside brackets. For example
        // "sys/eqptcapacity/ab[1/2]" becomes "ab[1/2]". A dn with no '/' outside brackets does not
        // match and is written whole.
        w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
      }
      if (option == WriteXmlOption.All)
      {
        w.WriteAttributeString("status", this.status);
      }
      // Children go inside this element, before its end tag, and receive the same option.
      childWriteXml(w, option);
      w.WriteEndElement();
    }

    /// <summary>
    /// Process XML with attributes and child nodes.
    /// </summary>
    /// <param name="r">An XML reader for a Managed Object.</param>
    /// <param name="Acihandle">An implementation of REST interfaces to APIC using SSL connection(passed as parameter).</param>
    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
    {
      // Must be read before the attribute loop: once the reader sits on an attribute node,
      // IsEmptyElement returns false.
      bool IsEmptyElement = r.IsEmptyElement;
      // The handle is stored on this object and also passed to every child loaded below.
      SetHandle(Acihandle);
      while (r.MoveToNextAttribute())
      {
        try
        {
          // Attributes may come in any order. Each known name fills its field, and anything
          // unrecognized goes to xtraProperty.
          switch (r.Name)
          {
            case "childAction":
              this.childAction = r.Value;
              break;
            case "cnt":
              // XmlConvert throws FormatException for non-numeric text and OverflowException above
              // 65535. Either one lands in the catch below.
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
            case "normalizedAvg":
              this.normalizedAvg = XmlConvert.ToByte(r.Value);
              break;
            case "normalizedLast":
              this.normalizedLast = XmlConvert.ToByte(r.Value);
              break;
            case "normalizedMax":
              this.normalizedMax = XmlConvert.ToByte(r.Value);
              break;
            case "normalizedMin":
              this.normalizedMin = XmlConvert.ToByte(r.Value);
              break;
            case "normalizedSpct":
              this.normalizedSpct = XmlConvert.ToUInt16(r.Value);
              break;
            case "normalizedThr":
              this.normalizedThr = r.Value;
              break;
            case "normalizedTr":
              this.normalizedTr = XmlConvert.ToSByte(r.Value);
              break;
            case "normalizedTrBase":
              this.normalizedTrBase = XmlConvert.ToByte(r.Value);
              break;
            case "normalizedTtl":
              this.normalizedTtl = XmlConvert.ToInt64(r.Value);
              break;
            case "repIntvEnd":
              this.repIntvEnd = r.Value;
              break;
            case "repIntvStart":
              this.repIntvStart = r.Value;
              break;
            case "rn":
              // The fallback uses whatever dn holds at this point. If rn comes before dn in the
              // element, dn is still unset or stale, and an empty rn stays empty.
              this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
              break;
            case "status":
              this.status = r.Value;
              break;
            default:
              // The stored key is the attribute name passed through Utils.FirstCharUpper, not the
              // raw name.
              xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
              break;
          }
        }
        catch
        {
          // A value that fails to convert, such as "300" for a byte field or a negative cnt, is
          // kept as raw text in xtraProperty, and the typed field keeps its previous value.
          xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
        }
      }
      // An empty element has no children or end tag, and reading on would consume the parent's
      // following nodes.
      if (IsEmptyElement) return;
      // Loops until this element's own end tag; text and whitespace nodes are skipped.
      while (r.Read())
      {
        if (r.NodeType == XmlNodeType.EndElement) break;
        if (r.NodeType != XmlNodeType.Element) continue;
        // The element name chooses the concrete type. The child is added before loading, so it
        // stays in the list even if its load throws partway.
        AciBase mo = ClassFactory.CreateObject(r.Name);
        child.Add(mo);
        // The child reader continues from the same position, so the child's load must consume
        // through its own end tag for this loop to resume correctly.
        mo.LoadFromXml(r, Acihandle);
      }
    }

    /// <summary>
    /// A function that returns the parent Dn path of this Mo.
    /// </summary>
    public string MakePDn()
    {
      // The parent path is a constant; string.Format with no arguments returns the format string
      // as it is.
      return string.Format("sys/eqptcapacity");
    }
    /// <summary>
    /// Holds the same single privilege that Meta lists as its privileges.
    /// </summary>
    public static string[] AccessPrivilege = new string[] { "admin" };
    /// <summary>
    /// This defines the MO's properties.
    /// </summary>
    public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
    /// <summary>
    /// Dn and Rn are the only descriptors here with the numeric arguments 0 and 256; the rest pass
    /// null in those positions.
    /// </summary>
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
    /// <summary>
    /// The pattern accepts four-digit year, month, day, 'T', and hours:minutes:seconds, then
    /// optional three-digit milliseconds and an optional "+hh:mm" offset. The extra list names
    /// "defaultValue" and "never" alongside it.
    /// </summary>
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta NormalizedAvgMeta = new AciPropertyMeta("NormalizedAvg", "normalizedAvg", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta NormalizedLastMeta = new AciPropertyMeta("NormalizedLast", "normalizedLast", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta NormalizedMaxMeta = new AciPropertyMeta("NormalizedMax", "normalizedMax", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta NormalizedMinMeta = new AciPropertyMeta("NormalizedMin", "normalizedMin", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta NormalizedSpctMeta = new AciPropertyMeta("NormalizedSpct", "normalizedSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
    /// <summary>
    /// Accepts a comma-separated list of up to 58 threshold names: 57 name-plus-comma groups
    /// followed by one optional final name. An empty string also matches, since both parts may
    /// occur zero times.
    /// </summary>
    public static readonly AciPropertyMeta NormalizedThrMeta = new AciPropertyMeta("NormalizedThr", "normalizedThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta NormalizedTrMeta = new AciPropertyMeta("NormalizedTr", "normalizedTr", typeof(sbyte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta NormalizedTrBaseMeta = new AciPropertyMeta("NormalizedTrBase", "normalizedTrBase", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta NormalizedTtlMeta = new AciPropertyMeta("NormalizedTtl", "normalizedTtl", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
    /// <summary>
    /// This is the only descriptor marked ReadWrite. Its value is up to three of created, modified
    /// and deleted, separated by commas.
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });

    /// <summary>
    /// Static initializers run in textual order, so every descriptor above must be declared before
    /// Meta or its array slot would hold null. The array holds all 17 descriptors in attribute
    /// order; childAction has none.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("EqptcapacityMcastEntry5min", "eqptcapacityMcastEntry5min", "CDeqptcapacityMcastEntry5min", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { "admin" }, new AciPropertyMeta[] { CntMeta, DnMeta, LastCollOffsetMeta, ModTsMeta, NormalizedAvgMeta, NormalizedLastMeta, NormalizedMaxMeta, NormalizedMinMeta, NormalizedSpctMeta, NormalizedThrMeta, NormalizedTrMeta, NormalizedTrBaseMeta, NormalizedTtlMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta });
  }
}
