/*
 * Holds one read-only record of health statistics for a one-hour window, read from and written
 * back to XML under the element name fvOverallHealth1h. LoadFromXml fills the private fields from
 * the element's attributes, keeps any value it can't convert or doesn't recognise in xtraProperty,
 * then builds a child object for each nested element through ClassFactory. WriteXml writes the
 * same attributes back out, but only when the All option is given, and then hands the children to
 * childWriteXml. The static AciPropertyMeta entries describe each attribute's name, type, access
 * and text pattern, and Meta gathers them into one description of the class.
 */
namespace Calranex.Aci {
using System;
using System.Xml;
using System.Text.RegularExpressions;

/// <summary>
/// FvOverallHealth1h is overall health stats of last 1 hour
/// </summary>
public class FvOverallHealth1h : ManagedObject {
    /// <summary>
    /// None of these fields has a setter, so LoadFromXml is the only code here that assigns them.
    /// Until a load runs they keep their defaults: 0 for the numbers and null for the strings.
    /// </summary>
    private string childAction;
    private ushort cnt;
    private byte healthAvg;
    private byte healthLast;
    private byte healthMax;
    private byte healthMin;
    private ushort healthSpct;
    private string healthThr;
    private sbyte healthTr;
    private byte healthTrBase;
    private long healthTtl;
    private uint lastCollOffset;
    private string modTs;
    private string repIntvEnd;
    private string repIntvStart;

        /// <summary>
        /// This is a plain public static array rather than a readonly field, so other code can
        /// replace the whole array or change its entry. Meta carries its own separate "admin" list.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {"admin"};

    /// <summary>
    /// Each entry pairs a property name with its XML attribute name, then gives the CLR type, a
    /// version constant, the access mode and an optional pattern for the text value. Cnt gives no
    /// pattern, so only the ushort conversion in LoadFromXml checks its value.
    /// </summary>
    public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta HealthAvgMeta = new AciPropertyMeta("HealthAvg", "healthAvg", typeof(byte),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta HealthLastMeta = new AciPropertyMeta("HealthLast", "healthLast", typeof(byte),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta HealthMaxMeta = new AciPropertyMeta("HealthMax", "healthMax", typeof(byte),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta HealthMinMeta = new AciPropertyMeta("HealthMin", "healthMin", typeof(byte),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta HealthSpctMeta = new AciPropertyMeta("HealthSpct", "healthSpct", typeof(ushort),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    /// <summary>
    /// The pattern accepts a comma-separated list of threshold names taken from the fixed set: up
    /// to 57 names that each end in a comma, then one optional name without a comma. For example,
    /// "avgMajor,maxCrit" matches.
    /// </summary>
    public static readonly AciPropertyMeta HealthThrMeta = new AciPropertyMeta("HealthThr", "healthThr", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta HealthTrMeta = new AciPropertyMeta("HealthTr", "healthTr", typeof(sbyte),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta HealthTrBaseMeta = new AciPropertyMeta("HealthTrBase", "healthTrBase", typeof(byte),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta HealthTtlMeta = new AciPropertyMeta("HealthTtl", "healthTtl", typeof(long),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    /// <summary>
    /// The pattern has the shape yyyy-MM-ddTHH:mm:ss, followed by optional .fff milliseconds and an
    /// optional +hh:mm offset. This entry also lists "defaultValue" and "never" in the array that
    /// the other entries leave empty.
    /// </summary>
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

    /// <summary>
    /// Status is the only property marked ReadWrite. Its pattern allows up to three of created,
    /// modified and deleted, separated by commas.
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

    /// <summary>
    /// The class-level description marks the whole object as OutputOnly and lists all 17 property
    /// entries in alphabetical order of XML name.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("FvOverallHealth1h", "fvOverallHealth1h", "CDfvOverallHealth1h",_VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin"}, new AciPropertyMeta[] {CntMeta, DnMeta, HealthAvgMeta, HealthLastMeta, HealthMaxMeta, HealthMinMeta, HealthSpctMeta, HealthThrMeta, HealthTrMeta, HealthTrBaseMeta, HealthTtlMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta});

    /// <summary>
    /// 0b1111 shifted by 0 is 15, which sets the four low bits of the first dirty mask.
    /// </summary>
    private const UInt32 FLD_MASK0 = 0b1111<<0;

    public FvOverallHealth1h() {
    }

    /// <summary>
    /// The parent is recorded first and only then does the parent add this object to its children,
    /// so the object is already linked to the parent by the time it joins the parent's list.
    /// </summary>
    public FvOverallHealth1h(ManagedObject pMo) {
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }

    /// <summary>
    /// This overwrites dirtyMask0 with 15 rather than OR-ing into it, so the low four bits are set
    /// and any other bit is cleared.
    /// </summary>
    public override void MarkDirty() {
        dirtyMask0 = FLD_MASK0;
    }

    protected internal string ChildAction {
        get {
            return childAction;
        }
    }

    /// <summary>
    /// Each getter returns the value from the last load unchanged, with no conversion or range
    /// check.
    /// </summary>
    public ushort Cnt {
        get {
            return cnt;
        }
    }

    public byte HealthAvg {
        get {
            return healthAvg;
        }
    }

    public byte HealthLast {
        get {
            return healthLast;
        }
    }

    public byte HealthMax {
        get {
            return healthMax;
        }
    }

    public byte HealthMin {
        get {
            return healthMin;
        }
    }

    public ushort HealthSpct {
        get {
            return healthSpct;
        }
    }

    public string HealthThr {
        get {
            return healthThr;
        }
    }

    public sbyte HealthTr {
        get {
            return healthTr;
        }
    }

    public byte HealthTrBase {
        get {
            return healthTrBase;
        }
    }

    public long HealthTtl {
        get {
            return healthTtl;
        }
    }

    public uint LastCollOffset {
        get {
            return lastCollOffset;
        }
    }

    public string ModTs {
        get {
            return modTs;
        }
    }

    public string RepIntvEnd {
        get {
            return repIntvEnd;
        }
    }

    public string RepIntvStart {
        get {
            return repIntvStart;
        }
    }

    /// <summary>
    /// This appends with no check for null or for duplicates, so adding the same object twice lists
    /// it twice.
    /// </summary>
    public void AddChild(ManagedObject mo) {
        child.Add(mo);
    }

    /// <summary>
    /// This overload only fixes the element name as "fvOverallHealth1h" and passes the option
    /// through unchanged.
    /// </summary>
    public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All) {
        WriteXml(w, "fvOverallHealth1h", option);
    }

    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) {
        // With the Dirty option, an object that is not dirty writes nothing at all, not even its
        // children.
        if (option == WriteXmlOption.Dirty && !IsDirty()) {
            return;
        }
        w.WriteStartElement(localName);
        // Every attribute is guarded by option == All, so with any other option the element
        // carries no attributes and only its children are written.
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("childAction", childAction);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("dn", dn);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("healthAvg", XmlConvert.ToString(healthAvg));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("healthLast", XmlConvert.ToString(healthLast));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("healthMax", XmlConvert.ToString(healthMax));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("healthMin", XmlConvert.ToString(healthMin));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("healthSpct", XmlConvert.ToString(healthSpct));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("healthThr", healthThr);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("healthTr", XmlConvert.ToString(healthTr));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("healthTrBase", XmlConvert.ToString(healthTrBase));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("healthTtl", XmlConvert.ToString(healthTtl));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("modTs", modTs);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("repIntvEnd", repIntvEnd);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("repIntvStart", repIntvStart);
        }
        if (option == WriteXmlOption.All) {
            // When rn is empty, it is rebuilt from dn with a balancing-group regex. The regex
            // counts "[" and "]" and strips up to the last "/" that lies outside square brackets.
            // For example, "uni/tn-[a/b]" gives "tn-[a/b]", because the slash inside the brackets
            // is skipped.
            w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("status", status);
        }
        // Children are written inside this element, after all of its attributes and before its end
        // tag.
        childWriteXml(w, option);
        w.WriteEndElement();
    }

    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
      // This must be read before MoveToNextAttribute, because once the reader sits on an
      // attribute, IsEmptyElement no longer describes the element.
      bool isEmptyTag = r.IsEmptyElement;
      SetHandle(Acihandle);
      // Attributes are handled in document order, so a later duplicate overwrites an earlier
      // value.
      while (r.MoveToNextAttribute()) {
          try {
            switch (r.Name) {
                case "childAction":
                    childAction = r.Value;
                    break;
                case "cnt":
                    // XmlConvert throws for text that does not fit the target type. For example,
                    // cnt="70000" is above the ushort maximum of 65535, so control passes to the
                    // catch and the field keeps its earlier value.
                    cnt = XmlConvert.ToUInt16(r.Value);
                    break;
                case "dn":
                    dn = r.Value;
                    break;
                case "healthAvg":
                    healthAvg = XmlConvert.ToByte(r.Value);
                    break;
                case "healthLast":
                    healthLast = XmlConvert.ToByte(r.Value);
                    break;
                case "healthMax":
                    healthMax = XmlConvert.ToByte(r.Value);
                    break;
                case "healthMin":
                    healthMin = XmlConvert.ToByte(r.Value);
                    break;
                case "healthSpct":
                    healthSpct = XmlConvert.ToUInt16(r.Value);
                    break;
                case "healthThr":
                    healthThr = r.Value;
                    break;
                case "healthTr":
                    healthTr = XmlConvert.ToSByte(r.Value);
                    break;
                case "healthTrBase":
                    healthTrBase = XmlConvert.ToByte(r.Value);
                    break;
                case "healthTtl":
                    healthTtl = XmlConvert.ToInt64(r.Value);
                    break;
                case "lastCollOffset":
                    lastCollOffset = XmlConvert.ToUInt32(r.Value);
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
                    // A missing rn is taken from the last segment of dn, so "a/b/c" gives "c". The
                    // pattern strips everything up to the final slash. This only works if dn came
                    // earlier in the attribute list; if rn comes first, dn is still empty and rn
                    // stays empty.
                    rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                    break;
                case "status":
                    status = r.Value;
                    break;
                default:
                    // Unknown attributes are stored under their name with the first letter
                    // upper-cased, so "foo" is kept as "Foo".
                    xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                    break;
            }
          }
          catch {
              // Any failure in the switch lands here, whether it is a failed conversion or an Add
              // that throws. The raw text is then stored through the indexer, which overwrites any
              // existing entry with that key.
              xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
          }
      }
      // A self-closing element has no content or end tag, so reading further would run into the
      // parent's nodes.
      if (isEmptyTag) {
          return;
      }
        // The loop stops at the first end tag it meets, which is treated as this element's end.
        // Text, whitespace and comments are skipped.
        while (r.Read()) {
            if (r.NodeType == System.Xml.XmlNodeType.EndElement) {
                break;
            }
            else if (r.NodeType != System.Xml.XmlNodeType.Element){
                continue;
            }
            // Each nested element becomes an object chosen by its tag name. It is added to the
            // children before it loads itself, and its own LoadFromXml then reads that element's
            // attributes and content.
            AciBase childMo = ClassFactory.CreateObject(r.Name);
            child.Add(childMo);
            childMo.LoadFromXml(r, Acihandle);
        }
    }

    public string MakePDn() {
        // This returns the fixed text "None" every time, whatever dn holds. String.Format with no
        // arguments returns its format string unchanged.
        return String.Format("None");
    }
}
}
