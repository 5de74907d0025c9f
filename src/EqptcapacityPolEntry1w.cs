/*
 * Maps one read-only capacity statistics record between XML and typed fields. Static descriptors
 * describe each attribute's name, type and value pattern, and Meta gathers them for the whole
 * object. LoadFromXml fills the fields from element attributes and keeps unknown or unparsable
 * ones as raw strings in xtraProperty. It then builds any child elements recursively through
 * ClassFactory. WriteXml writes the fields back as attributes only under the All option, then
 * hands off to the children, and the getters only read what loading stored.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
  /// <summary>
  /// LoadFromXml is the only member here that assigns the statistic fields. That matches Meta
  /// marking the object OutputOnly and every descriptor except Status as ReadOnly.
  /// </summary>
  public class EqptcapacityPolEntry1w : ManagedObject
  {
    public EqptcapacityPolEntry1w() : base() { }

    /// <summary>
    /// pMo must not be null, because its AddManagedObject is called directly. The parent link is
    /// set before the object is added to the parent, so the parent receives an object that already
    /// points back to it.
    /// </summary>
    public EqptcapacityPolEntry1w(ManagedObject pMo)
    {
      SetParentManagedObject(pMo);
      pMo.AddManagedObject(this);
    }

    /// <summary>
    /// Replaces the whole mask with FLD_MASK0 instead of OR-ing bits into it, so afterwards
    /// dirtyMask0 equals FLD_MASK0 whatever it held before.
    /// </summary>
    public override void MarkDirty()
    {
      dirtyMask0 = FLD_MASK0;
    }

    /// <summary>
    /// Holds the same single privilege string that is passed to Meta.
    /// </summary>
    public static string[] AccessPrivilege = { "admin", };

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
    /// <summary>
    /// This is the value MarkDirty writes into dirtyMask0.
    /// </summary>
    private const uint FLD_MASK0 = 15u;
    private static Dictionary<string, int> propertyIndex;

    /// <summary>
    /// Each descriptor pairs the public property name with its XML attribute name and CLR type. For
    /// Cnt the type is ushort, which matches the field and the XmlConvert.ToUInt16 call used when
    /// loading.
    /// </summary>
    public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295", });
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295", });
    public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295", });
    /// <summary>
    /// The pattern describes yyyy-mm-ddThh:mm:ss with an optional three-digit fraction and an
    /// optional +hh:mm offset. Among all the descriptors, only this one carries the extra list of
    /// defaultValue and never.
    /// </summary>
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never", }, new string[] { "0-4294967295", });
    public static readonly AciPropertyMeta NormalizedAvgMeta = new AciPropertyMeta("NormalizedAvg", "normalizedAvg", typeof(byte), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295", });
    public static readonly AciPropertyMeta NormalizedLastMeta = new AciPropertyMeta("NormalizedLast", "normalizedLast", typeof(byte), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295", });
    public static readonly AciPropertyMeta NormalizedMaxMeta = new AciPropertyMeta("NormalizedMax", "normalizedMax", typeof(byte), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295", });
    public static readonly AciPropertyMeta NormalizedMinMeta = new AciPropertyMeta("NormalizedMin", "normalizedMin", typeof(byte), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295", });
    public static readonly AciPropertyMeta NormalizedSpctMeta = new AciPropertyMeta("NormalizedSpct", "normalizedSpct", typeof(ushort), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295", });
    /// <summary>
    /// The pattern is a comma-separated list of threshold names: up to 57 name-plus-comma groups
    /// followed by one optional final name, so at most 58 names, for example "avgMajor,maxCrit".
    /// </summary>
    public static readonly AciPropertyMeta NormalizedThrMeta = new AciPropertyMeta("NormalizedThr", "normalizedThr", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295", });
    public static readonly AciPropertyMeta NormalizedTrMeta = new AciPropertyMeta("NormalizedTr", "normalizedTr", typeof(sbyte), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295", });
    public static readonly AciPropertyMeta NormalizedTrBaseMeta = new AciPropertyMeta("NormalizedTrBase", "normalizedTrBase", typeof(byte), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295", });
    /// <summary>
    /// Typed long, wider than the byte-sized normalized fields, and loaded with XmlConvert.ToInt64.
    /// </summary>
    public static readonly AciPropertyMeta NormalizedTtlMeta = new AciPropertyMeta("NormalizedTtl", "normalizedTtl", typeof(long), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295", });
    public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] { "0-4294967295", });
    public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] { "0-4294967295", });
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295", });
    /// <summary>
    /// Status is the only ReadWrite descriptor. Its pattern allows up to three comma-separated
    /// entries drawn from created, modified and deleted, for example "created,modified".
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295", });

    /// <summary>
    /// Lists all 17 descriptors, including Dn, Rn and Status, whose fields are inherited rather
    /// than declared here. They appear in the same order WriteXml writes its attributes;
    /// childAction is written there but has no descriptor.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("EqptcapacityPolEntry1w", "eqptcapacityPolEntry1w", "CDeqptcapacityPolEntry1w", Calranex.Aci._VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] { "admin", }, new AciPropertyMeta[] { CntMeta, DnMeta, LastCollOffsetMeta, ModTsMeta, NormalizedAvgMeta, NormalizedLastMeta, NormalizedMaxMeta, NormalizedMinMeta, NormalizedSpctMeta, NormalizedThrMeta, NormalizedTrMeta, NormalizedTrBaseMeta, NormalizedTtlMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, });

    // End of Meta Properties.

    protected internal string ChildAction { get { return this.childAction;}}
    public ushort Cnt { get { return this.cnt;}}
    public uint LastCollOffset { get { return this.lastCollOffset;}}
    public string ModTs { get { return this.modTs;}}
    public byte NormalizedAvg { get { return this.normalizedAvg;}}
    public byte NormalizedLast { get { return this.normalizedLast;}}
    public byte NormalizedMax { get { return this.normalizedMax;}}
    public byte NormalizedMin { get { return this.normalizedMin;}}
    public ushort NormalizedSpct { get { return this.normalizedSpct;}}
    public string NormalizedThr { get { return this.normalizedThr;}}
    /// <summary>
    /// Signed, unlike the other normalized fields, so it can hold negative values such as -5; it is
    /// parsed with ToSByte.
    /// </summary>
    public sbyte NormalizedTr { get { return this.normalizedTr;}}
    public byte NormalizedTrBase { get { return this.normalizedTrBase;}}
    public long NormalizedTtl { get { return this.normalizedTtl;}}
    public string RepIntvEnd { get { return this.repIntvEnd;}}
    public string RepIntvStart { get { return this.repIntvStart;}}


    // containment support methods
    public void AddChild(ManagedObject mo) { child.Add((AciBase)mo); }


    /// <summary>
    /// Uses the fixed element name that also appears as the second name given to Meta.
    /// </summary>
    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
    {
        WriteXml(w,"eqptcapacityPolEntry1w", option);
    }
    

    /// <summary>
    /// Under Dirty, a clean object writes nothing at all, not even its children. Any option other
    /// than All writes the element with none of its own attributes, only the children. For example,
    /// Dirty on a dirty object yields an attribute-less tag that wraps the children's output.
    /// </summary>
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
    {
      if ((option == WriteXmlOption.Dirty) && !IsDirty())
        return;

      // The element is closed only after childWriteXml, so children are written nested inside it.
      w.WriteStartElement(localName);

      if (option == WriteXmlOption.All) { w.WriteAttributeString("childAction", this.childAction); }
      // Numbers go through XmlConvert, which produces culture-invariant text; cnt 42 becomes "42".
      if (option == WriteXmlOption.All) { w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(this.cnt)); }
      if (option == WriteXmlOption.All) { w.WriteAttributeString("dn", this.dn); }
      if (option == WriteXmlOption.All) { w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(this.lastCollOffset)); }
      if (option == WriteXmlOption.All) { w.WriteAttributeString("modTs", this.modTs); }
      if (option == WriteXmlOption.All) { w.WriteAttributeString("normalizedAvg", System.Xml.XmlConvert.ToString(this.normalizedAvg)); }
      if (option == WriteXmlOption.All) { w.WriteAttributeString("normalizedLast", System.Xml.XmlConvert.ToString(this.normalizedLast)); }
      if (option == WriteXmlOption.All) { w.WriteAttributeString("normalizedMax", System.Xml.XmlConvert.ToString(this.normalizedMax)); }
      if (option == WriteXmlOption.All) { w.WriteAttributeString("normalizedMin", System.Xml.XmlConvert.ToString(this.normalizedMin)); }
      if (option == WriteXmlOption.All) { w.WriteAttributeString("normalizedSpct", System.Xml.XmlConvert.ToString(this.normalizedSpct)); }
      if (option == WriteXmlOption.All) { w.WriteAttributeString("normalizedThr", this.normalizedThr); }
      // An sbyte of -5 is written as "-5", keeping the sign.
      if (option == WriteXmlOption.All) { w.WriteAttributeString("normalizedTr", System.Xml.XmlConvert.ToString(this.normalizedTr)); }
      if (option == WriteXmlOption.All) { w.WriteAttributeString("normalizedTrBase", System.Xml.XmlConvert.ToString(this.normalizedTrBase)); }
      if (option == WriteXmlOption.All) { w.WriteAttributeString("normalizedTtl", System.Xml.XmlConvert.ToString(this.normalizedTtl)); }
      if (option == WriteXmlOption.All) { w.WriteAttributeString("repIntvEnd", this.repIntvEnd); }
      if (option == WriteXmlOption.All) { w.WriteAttributeString("repIntvStart", this.repIntvStart); }
      // When rn is empty but dn is set, rn is derived by a strip of everything up to the last
      // slash, so dn "a/b/c" is written as rn "c". A dn with no slash is written unchanged.
      if (option == WriteXmlOption.All) { w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn); }
      // status is written last among the attributes, after the derived rn.
      if (option == WriteXmlOption.All) { w.WriteAttributeString("status", this.status); }
      // Children receive the same option, so a Dirty write is filtered again at each child.
      childWriteXml(w, option);
      w.WriteEndElement();
    }
    

    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
    {
      // Read before the attribute loop because, once the reader sits on an attribute node,
      // IsEmptyElement no longer describes the element. A self-closing element therefore returns
      // right after its attributes without reading further.
      bool isEmpty = r.IsEmptyElement;
      // The handle is stored before any parsing and the same handle is passed on to every child
      // below.
      SetHandle(Acihandle);

      while (r.MoveToNextAttribute())
      {
        try {
          // Known names fill typed fields, and numeric ones are parsed by XmlConvert, which throws
          // on malformed or out-of-range text. Any exception inside this switch sends the
          // attribute to the catch block.
          switch (r.Name)
          {
            case "childAction":
              this.childAction = r.Value;
              break;
            case "cnt":
              // For example, "70000" overflows ushort, so ToUInt16 throws and the catch keeps
              // "70000" as a raw string under "Cnt", leaving cnt unchanged.
              this.cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
              break;
            case "dn":
              this.dn = r.Value;
              break;
            case "lastCollOffset":
              this.lastCollOffset = System.Xml.XmlConvert.ToUInt32(r.Value);
              break;
            case "modTs":
              this.modTs = r.Value;
              break;
            case "normalizedAvg":
              this.normalizedAvg = System.Xml.XmlConvert.ToByte(r.Value);
              break;
            case "normalizedLast":
              this.normalizedLast = System.Xml.XmlConvert.ToByte(r.Value);
              break;
            case "normalizedMax":
              this.normalizedMax = System.Xml.XmlConvert.ToByte(r.Value);
              break;
            case "normalizedMin":
              this.normalizedMin = System.Xml.XmlConvert.ToByte(r.Value);
              break;
            case "normalizedSpct":
              this.normalizedSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
              break;
            case "normalizedThr":
              this.normalizedThr = r.Value;
              break;
            case "normalizedTr":
              this.normalizedTr = System.Xml.XmlConvert.ToSByte(r.Value);
              break;
            case "normalizedTrBase":
              this.normalizedTrBase = System.Xml.XmlConvert.ToByte(r.Value);
              break;
            case "normalizedTtl":
              this.normalizedTtl = System.Xml.XmlConvert.ToInt64(r.Value);
              break;
            case "repIntvEnd":
              this.repIntvEnd = r.Value;
              break;
            case "repIntvStart":
              this.repIntvStart = r.Value;
              break;
            case "rn":
              // Deriving rn from dn uses this.dn, so it only works when the dn attribute came
              // earlier in the element; if rn comes first, dn is still unset and the empty value
              // is stored. The balancing groups count square brackets, so a slash inside brackets
              // is not a cut point: dn "sys/x[a/b]" gives rn "x[a/b]".
              this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
              break;
            case "status":
              this.status = r.Value;
              break;
            default:
              // Unrecognised attributes are kept as strings with the first letter upper-cased, so
              // "fooBar" is stored under "FooBar".
              xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
              break;
          }
        }
        catch {
          // Uses indexer assignment, so the raw string is stored under the upper-cased name even
          // when that key already holds a value.
          xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
        }
      }
      if (isEmpty) return;
      // Each pass reads one node and returns at the first EndElement reached. Text, whitespace and
      // other non-element nodes are skipped.
      while (r.Read())
      {
        // end tag
        if (r.NodeType == XmlNodeType.EndElement) return;
        // start tag
        if (r.NodeType != XmlNodeType.Element) continue;
        // The child's type is chosen from the element name by ClassFactory. The child is added to
        // the list before loading, then given the reader while it is positioned on the child's
        // start tag.
        AciBase _tmp_child_ = (AciBase)ClassFactory.CreateObject(r.Name);
        child.Add(_tmp_child_);
        _tmp_child_.LoadFromXml(r, Acihandle);
      }
    }

    /// <summary>
    /// Ignores instance state and always returns "sys/eqptcapacity", because the format string
    /// contains no placeholders.
    /// </summary>
    public string MakePDn()
    {
      return string.Format("sys/eqptcapacity"
      );
    }
}
}
