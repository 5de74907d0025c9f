/*
 * Holds one record of usage statistics (count, minimum, maximum, average, last value, totals,
 * trend values and a reporting interval) and moves it to and from XML. LoadFromXml fills the
 * private fields from one element's attributes, keeps unknown or unparsable attributes in
 * xtraProperty, then builds child objects from nested elements. WriteXml emits the same attributes
 * back and then the children, under the element name compTrnsmtdBytes1h. The getters expose the
 * loaded values, and the static metadata describes each property's XML name, type, access and
 * allowed pattern. MarkDirty and the dirty check in WriteXml decide whether the object is written
 * at all when only changed objects are requested.
 */
using System;
using System.Xml;

namespace Calranex.Aci {
///<summary>
/// Transmitted bytes: Hourly aggregation.
///</summary>
public class CompTrnsmtdBytes1h : ManagedObject {
    /// <summary>
    /// Every private field below is assigned only in LoadFromXml, from the attribute of the same
    /// name. The class has no setters, so these values change only by loading again.
    /// </summary>
    private string childAction;
    private ushort cnt;
    private uint lastCollOffset;
    private string modTs;
    private string repIntvEnd;
    private string repIntvStart;
    private ulong usageAvg;
    private ulong usageLast;
    private ulong usageMax;
    private ulong usageMin;
    private ushort usageSpct;
    private string usageThr;
    private long usageTr;
    private ulong usageTrBase;
    private long usageTtl;
    /// <summary>
    /// Lists the same single privilege, admin, that is passed to Meta at the end of the class.
    /// </summary>
    public static string[] AccessPrivilege = {"admin"};

    /// <summary>
    /// Leaves every field at its default, null for strings and zero for numbers, until LoadFromXml
    /// runs.
    /// </summary>
    public CompTrnsmtdBytes1h() {
    }

    /// <summary>
    /// Links the new object both ways: it records pMo as its parent and adds itself to pMo's
    /// managed objects, so pMo must not be null.
    /// </summary>
    public CompTrnsmtdBytes1h(ManagedObject pMo) {
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }

/// <summary>
/// Replaces whatever dirtyMask0 held with FLD_MASK0. That value is 15, binary 1111, so the low four
/// bits are set.
/// </summary>
public override void MarkDirty() {
    dirtyMask0 = FLD_MASK0;
}

    /// <summary>
    /// This getter is protected internal, unlike the others. childAction has no entry in the
    /// property metadata below, but it is still read and written as an XML attribute.
    /// </summary>
    protected internal string ChildAction {
        get {
            return this.childAction;
        }
    }

    /// <summary>
    /// Each getter returns the value last loaded from XML, or the type's default if the attribute
    /// was absent or failed to parse.
    /// </summary>
    public ushort Cnt {
        get {
            return this.cnt;
        }
    }

    public uint LastCollOffset {
        get {
            return this.lastCollOffset;
        }
    }

    /// <summary>
    /// Modification TS
    /// </summary>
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

    public ulong UsageAvg {
        get {
            return this.usageAvg;
        }
    }

    public ulong UsageLast {
        get {
            return this.usageLast;
        }
    }

    public ulong UsageMax {
        get {
            return this.usageMax;
        }
    }

    public ulong UsageMin {
        get {
            return this.usageMin;
        }
    }

    public ushort UsageSpct {
        get {
            return this.usageSpct;
        }
    }

    public string UsageThr {
        get {
            return this.usageThr;
        }
    }

    /// <summary>
    /// UsageTr and UsageTtl are signed and may be negative, while the other usage values are
    /// unsigned.
    /// </summary>
    public long UsageTr {
        get {
            return this.usageTr;
        }
    }

    public ulong UsageTrBase {
        get {
            return this.usageTrBase;
        }
    }

    public long UsageTtl {
        get {
            return this.usageTtl;
        }
    }

    /// <summary>
    /// The cast means mo must be an AciBase; any other ManagedObject throws InvalidCastException
    /// before anything is added.
    /// </summary>
    public void AddChild(ManagedObject mo) {
        this.child.Add((AciBase) mo);
    }

    /// <summary>
    /// Writes under the fixed element name compTrnsmtdBytes1h, the same XML name that Meta gives
    /// for the class.
    /// </summary>
    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
        this.WriteXml(w, "compTrnsmtdBytes1h", option);
    }

    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
        // With the Dirty option, an unchanged object writes nothing, not even its children.
        if ((option == WriteXmlOption.Dirty) && (!this.IsDirty())) { return;}
        w.WriteStartElement(localName);
        // Every attribute is guarded by option == All. So a dirty object written with any other
        // option produces only a bare start and end element around its children.
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("childAction", this.childAction);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("cnt", XmlConvert.ToString(this.cnt));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("dn", this.dn);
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
          // When rn is empty but dn is set, rn is derived from dn. The regex counts '[' and ']'
          // with a balancing group and removes everything up to the last '/' that lies outside
          // brackets. For example, dn 'uni/tn-a/ap-[x/y]' gives 'ap-[x/y]'. A dn with no such
          // slash does not match, so it is kept whole.
          w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("status", this.status);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("usageAvg", XmlConvert.ToString(this.usageAvg));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("usageLast", XmlConvert.ToString(this.usageLast));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("usageMax", XmlConvert.ToString(this.usageMax));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("usageMin", XmlConvert.ToString(this.usageMin));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("usageSpct", XmlConvert.ToString(this.usageSpct));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("usageThr", this.usageThr);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("usageTr", XmlConvert.ToString(this.usageTr));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("usageTrBase", XmlConvert.ToString(this.usageTrBase));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("usageTtl", XmlConvert.ToString(this.usageTtl));
        }
        // Children are written inside this element after its attributes, using the same option.
        this.childWriteXml(w, option);
        w.WriteEndElement();
    }

    /// <summary>
    /// Reads attributes first, then any nested elements, passing the handle on to every child it
    /// creates.
    /// </summary>
    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
        // IsEmptyElement must be read now, while the reader is still on the element; once the
        // reader moves onto an attribute it reports false.
        bool empty = r.IsEmptyElement;
        this.SetHandle(Acihandle);
        while(r.MoveToNextAttribute()) {
            // A FormatException for text such as 'abc', or an OverflowException for cnt='70000'
            // (above ushort's 65535), is caught. The raw text then goes into xtraProperty and the
            // field keeps its previous value.
            try {
                switch (r.Name)
                  {
                    case "childAction":
                       this.childAction = r.Value;
                       break;
                    case "cnt":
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
                    case "repIntvEnd":
                       this.repIntvEnd = r.Value;
                       break;
                    case "repIntvStart":
                       this.repIntvStart = r.Value;
                       break;
                    case "rn":
                      // Same derivation as in WriteXml, but it sees dn only if the dn attribute
                      // came earlier in the element. If rn comes first, an empty rn stays empty.
                      this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                      break;
                    case "status":
                       this.status = r.Value;
                       break;
                    case "usageAvg":
                       this.usageAvg = XmlConvert.ToUInt64(r.Value);
                       break;
                    case "usageLast":
                       this.usageLast = XmlConvert.ToUInt64(r.Value);
                       break;
                    case "usageMax":
                       this.usageMax = XmlConvert.ToUInt64(r.Value);
                       break;
                    case "usageMin":
                       this.usageMin = XmlConvert.ToUInt64(r.Value);
                       break;
                    case "usageSpct":
                       this.usageSpct = XmlConvert.ToUInt16(r.Value);
                       break;
                    case "usageThr":
                       this.usageThr = r.Value;
                       break;
                    case "usageTr":
                       this.usageTr = XmlConvert.ToInt64(r.Value);
                       break;
                    case "usageTrBase":
                       this.usageTrBase = XmlConvert.ToUInt64(r.Value);
                       break;
                    case "usageTtl":
                       this.usageTtl = XmlConvert.ToInt64(r.Value);
                       break;
                    default:
                       // Unknown attributes are kept under their name with the first letter in
                       // upper case. If Add throws, the catch below stores the value by index
                       // instead.
                       this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                       break;
                  }
              } catch {
                this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
              }
            }
            // An empty element has no children and no end tag to consume.
            if (empty) { return;}
            while(r.Read()) {
                // Returning at the first end tag assumes each child's LoadFromXml has consumed its
                // own content up to its own end tag, as this method does.
                if (r.NodeType == XmlNodeType.EndElement) { return; }
                // Text, whitespace and comment nodes between child elements are skipped.
                if (r.NodeType != XmlNodeType.Element) { continue; }
                // The element name decides which object ClassFactory creates. The object is added
                // to child before it loads, and it gets the same handle.
                AciBase console_child = ClassFactory.CreateObject(r.Name);
	            this.child.Add(console_child);
	            console_child.LoadFromXml(r, Acihandle);
            }
        }

    /// <summary>
    /// Uses no property values and returns the same fixed string every time.
    /// </summary>
    public override string MakeRn() {
        return "CDcompTrnsmtdBytes1h";
    }

    /// <summary>
    /// String.Format with no arguments returns its format text unchanged, so this always gives
    /// 'None'.
    /// </summary>
    public string MakePDn() {
        return String.Format("None");
    }

    #region Property Meta
	/// <summary>
	/// Status is the only ReadWrite property in this list; every other property is ReadOnly.
	/// </summary>
	public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

	/// <summary>
	/// Dn and Rn are the only entries given the bounds 0 and 256; the others pass null in those
	/// places.
	/// </summary>
	public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

	public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

	/// <summary>
	/// The pattern accepts a four-digit year, month 01 to 12, day 00 to 31, hour 00 to 23, then
	/// minutes and seconds. Optional three-digit fractions and an optional +hh:mm offset may
	/// follow. ModTs alone also lists defaultValue and never as named values.
	/// </summary>
	public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});

	public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});

	public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});

	public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

	/// <summary>
	/// Allows up to three of created, modified and deleted, joined by commas.
	/// </summary>
	public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

	public static readonly AciPropertyMeta UsageAvgMeta = new AciPropertyMeta("UsageAvg", "usageAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

	public static readonly AciPropertyMeta UsageLastMeta = new AciPropertyMeta("UsageLast", "usageLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

	public static readonly AciPropertyMeta UsageMaxMeta = new AciPropertyMeta("UsageMax", "usageMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

	public static readonly AciPropertyMeta UsageMinMeta = new AciPropertyMeta("UsageMin", "usageMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

	public static readonly AciPropertyMeta UsageSpctMeta = new AciPropertyMeta("UsageSpct", "usageSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

	/// <summary>
	/// UsageThr may hold a comma-separated list of threshold flags. The pattern allows up to 57
	/// items each followed by a comma, then one optional last item, so 58 at most.
	/// </summary>
	public static readonly AciPropertyMeta UsageThrMeta = new AciPropertyMeta("UsageThr", "usageThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});

	public static readonly AciPropertyMeta UsageTrMeta = new AciPropertyMeta("UsageTr", "usageTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

	public static readonly AciPropertyMeta UsageTrBaseMeta = new AciPropertyMeta("UsageTrBase", "usageTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

	public static readonly AciPropertyMeta UsageTtlMeta = new AciPropertyMeta("UsageTtl", "usageTtl", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    #endregion

    #region Mo Meta
    /// <summary>
    /// Ties the class to its XML name compTrnsmtdBytes1h and to the rn returned by MakeRn. It marks
    /// the class OutputOnly, gives admin as its privilege and lists the 17 property metas above.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("CompTrnsmtdBytes1h", "compTrnsmtdBytes1h", "CDcompTrnsmtdBytes1h", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] { "admin" }, new AciPropertyMeta[] { CntMeta, DnMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, UsageAvgMeta, UsageLastMeta, UsageMaxMeta, UsageMinMeta, UsageSpctMeta, UsageThrMeta, UsageTrMeta, UsageTrBaseMeta, UsageTtlMeta });
    #endregion

    /// <summary>
    /// The value MarkDirty assigns to dirtyMask0; 15 sets bits 0 to 3.
    /// </summary>
    private const uint FLD_MASK0 = 15U;
    private static System.Collections.Generic.Dictionary<string, int> propertyIndex;
    } // end class CompTrnsmtdBytes1h
} // end namespace Calranex.Aci
