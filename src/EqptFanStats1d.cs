/*
 * Holds one record of fan PWM and speed statistics that is read from and written to an XML element
 * named eqptFanStats1d. LoadFromXml turns the element's attributes into typed read-only fields and
 * puts unknown or unconvertible attributes in xtraProperty. It then builds nested child objects
 * through ClassFactory and loads each one recursively. WriteXml does the reverse, writing every
 * field back as an attribute and then the children. The static AciPropertyMeta and AciMoMeta
 * fields describe each property's XML name, CLR type, pattern and access, and list the three
 * privilege names also held in AccessPrivilege and privilegeIndex.
 */
namespace Calranex.Aci {
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.XPath;
using System.Text.RegularExpressions;



/// <summary>
/// Nothing in this class sets its fields except LoadFromXml, so a new instance holds defaults (null
/// strings, zero numbers) until it is loaded.
/// </summary>
public class EqptFanStats1d : ManagedObject  {
    public EqptFanStats1d() {
    }

    /// <summary>
    /// Links this object to pMo in both directions: it records pMo as its parent, then registers
    /// itself in pMo's children.
    /// </summary>
    public EqptFanStats1d(ManagedObject pMo) {
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }


    /// <summary>
    /// Sets dirtyMask0 to all four bits of FLD_MASK0 (0xf) instead of OR-ing them in, so any
    /// narrower mask already set is replaced.
    /// </summary>
    public override void MarkDirty() {
        dirtyMask0 = FLD_MASK0;
    }

    private string childAction;
    /// <summary>
    /// Read from and written to XML like the other attributes, but no AciPropertyMeta entry for it
    /// is listed in Meta.
    /// </summary>
    protected internal string ChildAction { get {return childAction;} }

    private ushort cnt;
    public ushort Cnt { get {return cnt;} }

    private uint lastCollOffset;
    public uint LastCollOffset { get {return lastCollOffset;} }

    private string modTs;
    public string ModTs { get {return modTs;} }

    /// <summary>
    /// The PWM readings are stored as byte, so each must be 0 to 255 when loaded; a larger value
    /// fails conversion and is kept as a string in xtraProperty.
    /// </summary>
    private byte pwmAvg;
    public byte PwmAvg { get {return pwmAvg;} }

    private byte pwmLast;
    public byte PwmLast { get {return pwmLast;} }

    private byte pwmMax;
    public byte PwmMax { get {return pwmMax;} }

    private byte pwmMin;
    public byte PwmMin { get {return pwmMin;} }

    private ushort pwmSpct;
    public ushort PwmSpct { get {return pwmSpct;} }

    private string pwmThr;
    public string PwmThr { get {return pwmThr;} }

    /// <summary>
    /// Unlike the other PWM fields this one is signed (sbyte, -128 to 127), so a negative value
    /// such as "-5" loads normally.
    /// </summary>
    private sbyte pwmTr;
    public sbyte PwmTr { get {return pwmTr;} }

    private byte pwmTrBase;
    public byte PwmTrBase { get {return pwmTrBase;} }

    /// <summary>
    /// Stored as long, so values outside the uint range of the other speed fields, including
    /// negative ones, still load here.
    /// </summary>
    private long pwmTtl;
    public long PwmTtl { get {return pwmTtl;} }

    private string repIntvEnd;
    public string RepIntvEnd { get {return repIntvEnd;} }

    private string repIntvStart;
    public string RepIntvStart { get {return repIntvStart;} }

    private uint speedAvg;
    public uint SpeedAvg { get {return speedAvg;} }

    private uint speedLast;
    public uint SpeedLast { get {return speedLast;} }

    private uint speedMax;
    public uint SpeedMax { get {return speedMax;} }

    private uint speedMin;
    public uint SpeedMin { get {return speedMin;} }

    private ushort speedSpct;
    public ushort SpeedSpct { get {return speedSpct;} }

    private string speedThr;
    public string SpeedThr { get {return speedThr;} }

    /// <summary>
    /// Signed int, the only signed speed field, so it can hold negative values; the other speed
    /// fields are uint.
    /// </summary>
    private int speedTr;
    public int SpeedTr { get {return speedTr;} }

    private uint speedTrBase;
    public uint SpeedTrBase { get {return speedTrBase;} }

    private long speedTtl;
    public long SpeedTtl { get {return speedTtl;} }


    /// <summary>
    /// Four low bits set; MarkDirty assigns this whole value to dirtyMask0.
    /// </summary>
    private const uint FLD_MASK0 = 0xf;


    /// <summary>
    /// The cast to AciBase throws InvalidCastException if mo is a ManagedObject that does not
    /// derive from AciBase; nothing is added in that case.
    /// </summary>
    public void AddChild(ManagedObject mo) {
        child.Add((AciBase)mo);
    }

    /// <summary>
    /// Same three names, in the same order, as the privilege list in Meta and the keys of
    /// privilegeIndex, so a name's position here equals its value there.
    /// </summary>
    public static string[] AccessPrivilege = { "access-equipment", "admin", "fabric-equipment" };
    /// <summary>
    /// Writes the element under this class's own tag; the overload below is used when a caller
    /// needs a different element name.
    /// </summary>
    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
        WriteXml(w, "eqptFanStats1d", option);
    }

    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
        // In Dirty mode an object that reports no changes writes nothing, not even an empty
        // element, and its children are skipped too.
        if (option == WriteXmlOption.Dirty && ! IsDirty())
            return;
        // Every attribute below is gated on WriteXmlOption.All, so in Dirty mode a changed object
        // writes only the bare element plus whatever its children write.
        w.WriteStartElement(localName);
        if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
        if (option == WriteXmlOption.All) w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
        if (option == WriteXmlOption.All) w.WriteAttributeString("dn", dn);
        if (option == WriteXmlOption.All) w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));
        if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);
        if (option == WriteXmlOption.All) w.WriteAttributeString("pwmAvg", XmlConvert.ToString(pwmAvg));
        if (option == WriteXmlOption.All) w.WriteAttributeString("pwmLast", XmlConvert.ToString(pwmLast));
        if (option == WriteXmlOption.All) w.WriteAttributeString("pwmMax", XmlConvert.ToString(pwmMax));
        if (option == WriteXmlOption.All) w.WriteAttributeString("pwmMin", XmlConvert.ToString(pwmMin));
        if (option == WriteXmlOption.All) w.WriteAttributeString("pwmSpct", XmlConvert.ToString(pwmSpct));
        if (option == WriteXmlOption.All) w.WriteAttributeString("pwmThr", pwmThr);
        if (option == WriteXmlOption.All) w.WriteAttributeString("pwmTr", XmlConvert.ToString(pwmTr));
        if (option == WriteXmlOption.All) w.WriteAttributeString("pwmTrBase", XmlConvert.ToString(pwmTrBase));
        if (option == WriteXmlOption.All) w.WriteAttributeString("pwmTtl", XmlConvert.ToString(pwmTtl));
        if (option == WriteXmlOption.All) w.WriteAttributeString("repIntvEnd", repIntvEnd);
        if (option == WriteXmlOption.All) w.WriteAttributeString("repIntvStart", repIntvStart);
        // When rn is empty but dn is set, rn is derived from dn by removing everything up to the
        // last '/' outside square brackets; the balancing groups push on '[' and pop on ']', and
        // (?(d)(?!)) rejects a match that ends inside brackets. For example, dn "a/b[x/y]" gives
        // rn "b[x/y]", since the slash inside the brackets is skipped, and "a/b/c" gives "c".
        if (option == WriteXmlOption.All) w.WriteAttributeString("rn", (string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
        if (option == WriteXmlOption.All) w.WriteAttributeString("speedAvg", XmlConvert.ToString(speedAvg));
        if (option == WriteXmlOption.All) w.WriteAttributeString("speedLast", XmlConvert.ToString(speedLast));
        if (option == WriteXmlOption.All) w.WriteAttributeString("speedMax", XmlConvert.ToString(speedMax));
        if (option == WriteXmlOption.All) w.WriteAttributeString("speedMin", XmlConvert.ToString(speedMin));
        if (option == WriteXmlOption.All) w.WriteAttributeString("speedSpct", XmlConvert.ToString(speedSpct));
        if (option == WriteXmlOption.All) w.WriteAttributeString("speedThr", speedThr);
        if (option == WriteXmlOption.All) w.WriteAttributeString("speedTr", XmlConvert.ToString(speedTr));
        if (option == WriteXmlOption.All) w.WriteAttributeString("speedTrBase", XmlConvert.ToString(speedTrBase));
        if (option == WriteXmlOption.All) w.WriteAttributeString("speedTtl", XmlConvert.ToString(speedTtl));
        if (option == WriteXmlOption.All) w.WriteAttributeString("status", status);
        // Children are written after all attributes, because XmlWriter accepts no attribute once
        // child content has started.
        childWriteXml(w, option);
        w.WriteEndElement();
    }

    /// <summary>
    /// Expects the reader to be on the start tag of this object's element; returns with the reader
    /// on this element's end tag, or, for an empty element, still within its attributes.
    /// </summary>
    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
      // Captured before the attribute loop, because once the reader moves onto an attribute
      // IsEmptyElement no longer describes the element.
      bool isEmpty = r.IsEmptyElement;
      // The handle is stored before any child is created and is passed down to every child's
      // LoadFromXml below.
      SetHandle(Acihandle);
      while (r.MoveToNextAttribute())  {
        // The try wraps one attribute at a time, so a single bad value does not stop the remaining
        // attributes from loading.
        try {
         switch (r.Name) {
            case ("childAction") :
                this.childAction = r.Value;
                break;
            case ("cnt") :
                this.cnt = XmlConvert.ToUInt16(r.Value);
                break;
            case ("dn") :
                this.dn = r.Value;
                break;
            case ("lastCollOffset") :
                this.lastCollOffset = XmlConvert.ToUInt32(r.Value);
                break;
            case ("modTs") :
                this.modTs = r.Value;
                break;
            case ("pwmAvg") :
                this.pwmAvg = XmlConvert.ToByte(r.Value);
                break;
            case ("pwmLast") :
                this.pwmLast = XmlConvert.ToByte(r.Value);
                break;
            case ("pwmMax") :
                this.pwmMax = XmlConvert.ToByte(r.Value);
                break;
            case ("pwmMin") :
                this.pwmMin = XmlConvert.ToByte(r.Value);
                break;
            case ("pwmSpct") :
                this.pwmSpct = XmlConvert.ToUInt16(r.Value);
                break;
            case ("pwmThr") :
                this.pwmThr = r.Value;
                break;
            case ("pwmTr") :
                this.pwmTr = XmlConvert.ToSByte(r.Value);
                break;
            case ("pwmTrBase") :
                this.pwmTrBase = XmlConvert.ToByte(r.Value);
                break;
            case ("pwmTtl") :
                this.pwmTtl = XmlConvert.ToInt64(r.Value);
                break;
            case ("repIntvEnd") :
                this.repIntvEnd = r.Value;
                break;
            case ("repIntvStart") :
                this.repIntvStart = r.Value;
                break;
            case ("rn") :
                // Uses dn as loaded so far, so this derivation only works when the dn attribute
                // comes before rn on the element; if rn comes first, dn may still be null and the
                // empty value is kept.
                this.rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                break;
            case ("speedAvg") :
                this.speedAvg = XmlConvert.ToUInt32(r.Value);
                break;
            case ("speedLast") :
                this.speedLast = XmlConvert.ToUInt32(r.Value);
                break;
            case ("speedMax") :
                this.speedMax = XmlConvert.ToUInt32(r.Value);
                break;
            case ("speedMin") :
                this.speedMin = XmlConvert.ToUInt32(r.Value);
                break;
            case ("speedSpct") :
                this.speedSpct = XmlConvert.ToUInt16(r.Value);
                break;
            case ("speedThr") :
                this.speedThr = r.Value;
                break;
            case ("speedTr") :
                this.speedTr = XmlConvert.ToInt32(r.Value);
                break;
            case ("speedTrBase") :
                this.speedTrBase = XmlConvert.ToUInt32(r.Value);
                break;
            case ("speedTtl") :
                this.speedTtl = XmlConvert.ToInt64(r.Value);
                break;
            case ("status") :
                this.status = r.Value;
                break;
            default: 
                // Unknown attributes are stored with their first character upper-cased by
                // Utils.FirstCharUpper. If Add fails, for example on a key that is already
                // present, the catch below stores the value through the indexer instead.
                this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                break;
          }
        }
        catch {
          // A value that fails conversion, such as a negative number for cnt or a value above 255
          // for a PWM byte, is kept as a string in xtraProperty instead of stopping the load.
          this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
        }
      }
      // An element like <eqptFanStats1d .../> has no content or end tag to read, so reading
      // further would consume the parent's nodes.
      if (isEmpty) return;

    // Reads this element's content. Text, whitespace and comments are skipped, and the first end
    // tag seen is this element's own, because each child's recursive load consumes its own end
    // tag.
    while (r.Read()) {
      if (r.NodeType == System.Xml.XmlNodeType.EndElement) return;
      if (r.NodeType !=  System.Xml.XmlNodeType.Element) continue;
      // ClassFactory chooses the concrete type from the element name. The child is added to the
      // list before it loads, so it stays in the list even if its load throws.
      AciBase child = ClassFactory.CreateObject(r.Name);
      this.child.Add(child);
      child.LoadFromXml(r, Acihandle);

    }
  }

  /// <summary>
  /// Returns the fixed text "None" no matter what dn or the parent holds; string.Format with no
  /// arguments returns the format text as it is.
  /// </summary>
  public string MakePDn() {
    return string.Format("None");
  }

    /// <summary>
    /// These descriptors carry the PascalCase property name, the XML attribute name and the CLR
    /// type used in LoadFromXml. All but StatusMeta are ReadOnly.
    /// </summary>
    public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });

    /// <summary>
    /// Dn and Rn are the only properties given the numeric pair 0 and 256 in place of the nulls the
    /// others pass.
    /// </summary>
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295"  });

    public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });

    /// <summary>
    /// The pattern takes a four-digit year, month 01 to 12, day 00 to 31, a 24-hour time, an
    /// optional three-digit fraction and an optional offset that must start with '+'. The string
    /// array adds "defaultValue" and "never" as listed values.
    /// </summary>
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295"  });

    public static readonly AciPropertyMeta PwmAvgMeta = new AciPropertyMeta("PwmAvg", "pwmAvg", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });

    public static readonly AciPropertyMeta PwmLastMeta = new AciPropertyMeta("PwmLast", "pwmLast", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });

    public static readonly AciPropertyMeta PwmMaxMeta = new AciPropertyMeta("PwmMax", "pwmMax", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });

    public static readonly AciPropertyMeta PwmMinMeta = new AciPropertyMeta("PwmMin", "pwmMin", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });

    public static readonly AciPropertyMeta PwmSpctMeta = new AciPropertyMeta("PwmSpct", "pwmSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });

    /// <summary>
    /// The pattern accepts up to 57 comma-terminated threshold names followed by at most one more,
    /// so a list like "maxCrit,avgWarn" matches. It is not anchored and every part is optional, so
    /// it also matches an empty string.
    /// </summary>
    public static readonly AciPropertyMeta PwmThrMeta = new AciPropertyMeta("PwmThr", "pwmThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295"  });

    public static readonly AciPropertyMeta PwmTrMeta = new AciPropertyMeta("PwmTr", "pwmTr", typeof(sbyte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });

    public static readonly AciPropertyMeta PwmTrBaseMeta = new AciPropertyMeta("PwmTrBase", "pwmTrBase", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });

    public static readonly AciPropertyMeta PwmTtlMeta = new AciPropertyMeta("PwmTtl", "pwmTtl", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });

    /// <summary>
    /// Same timestamp pattern as ModTsMeta, but with no listed values such as "never".
    /// </summary>
    public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] { "0-4294967295"  });

    public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] { "0-4294967295"  });

    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295"  });

    public static readonly AciPropertyMeta SpeedAvgMeta = new AciPropertyMeta("SpeedAvg", "speedAvg", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });

    public static readonly AciPropertyMeta SpeedLastMeta = new AciPropertyMeta("SpeedLast", "speedLast", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });

    public static readonly AciPropertyMeta SpeedMaxMeta = new AciPropertyMeta("SpeedMax", "speedMax", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });

    public static readonly AciPropertyMeta SpeedMinMeta = new AciPropertyMeta("SpeedMin", "speedMin", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });

    public static readonly AciPropertyMeta SpeedSpctMeta = new AciPropertyMeta("SpeedSpct", "speedSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });

    /// <summary>
    /// Same threshold-name list pattern as PwmThrMeta, applied to speedThr.
    /// </summary>
    public static readonly AciPropertyMeta SpeedThrMeta = new AciPropertyMeta("SpeedThr", "speedThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295"  });

    public static readonly AciPropertyMeta SpeedTrMeta = new AciPropertyMeta("SpeedTr", "speedTr", typeof(int), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });

    public static readonly AciPropertyMeta SpeedTrBaseMeta = new AciPropertyMeta("SpeedTrBase", "speedTrBase", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });

    public static readonly AciPropertyMeta SpeedTtlMeta = new AciPropertyMeta("SpeedTtl", "speedTtl", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });

    /// <summary>
    /// The only property marked ReadWrite. Its pattern allows up to three of created, modified and
    /// deleted, separated by commas, for example "created,modified".
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295"  });


    /// <summary>
    /// Gathers all 26 property descriptors in attribute order, marks the class OutputOnly and
    /// repeats the three privilege names from AccessPrivilege.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("EqptFanStats1d", "eqptFanStats1d", "CDeqptFanStats1d", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] { "access-equipment", "admin", "fabric-equipment" }, new AciPropertyMeta[] { CntMeta , DnMeta , LastCollOffsetMeta , ModTsMeta , PwmAvgMeta , PwmLastMeta , PwmMaxMeta , PwmMinMeta , PwmSpctMeta , PwmThrMeta , PwmTrMeta , PwmTrBaseMeta , PwmTtlMeta , RepIntvEndMeta , RepIntvStartMeta , RnMeta , SpeedAvgMeta , SpeedLastMeta , SpeedMaxMeta , SpeedMinMeta , SpeedSpctMeta , SpeedThrMeta , SpeedTrMeta , SpeedTrBaseMeta , SpeedTtlMeta , StatusMeta });


    /// <summary>
    /// The static constructor runs once, before the type is first used, and maps each privilege
    /// name to its position in AccessPrivilege: "access-equipment" to 0, "admin" to 1,
    /// "fabric-equipment" to 2.
    /// </summary>
    private static Dictionary<string,int> privilegeIndex = new Dictionary<string,int>();static EqptFanStats1d() { privilegeIndex.Add("access-equipment", 0); privilegeIndex.Add("admin", 1); privilegeIndex.Add("fabric-equipment", 2); }
}
}
