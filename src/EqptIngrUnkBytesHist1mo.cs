/*
 * Holds one read-only set of history counters for two traffic groups: one group of fields is named
 * unclassified and the other unicast. Each group has average, cumulative, max, min, periodic,
 * rate, spct, threshold and trend values. LoadFromXml fills the fields from the attributes of an
 * XML element, keeps any unknown or unparsable attribute in xtraProperty, and builds child objects
 * from nested elements through ClassFactory. WriteXml writes the same attributes back, though only
 * under WriteXmlOption.All, and then the children. MakeRn builds the relative name from index, and
 * the static Meta describes every property except childAction.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;

namespace Calranex.Aci {
  /// <summary>
  /// Values reach the fields only through LoadFromXml, because the public properties have getters
  /// and no setters.
  /// </summary>
  public class EqptIngrUnkBytesHist1mo : ManagedObject {
    /// <summary>
    /// Stored and written back as raw text, and it has no property metadata entry in Meta.
    /// </summary>
    private string childAction;
    private ushort cnt;
    private ushort index;
    private uint lastCollOffset;
    private string modTs;
    private string repIntvEnd;
    private string repIntvStart;
    private ulong unclassifiedAvg;
    private ulong unclassifiedCum;
    private ulong unclassifiedMax;
    private ulong unclassifiedMin;
    private ulong unclassifiedPer;
    private double unclassifiedRate;
    private ushort unclassifiedSpct;
    private string unclassifiedThr;
    private long unclassifiedTr;
    private ulong unicastAvg;
    private ulong unicastCum;
    private ulong unicastMax;
    private ulong unicastMin;
    private ulong unicastPer;
    private double unicastRate;
    private ushort unicastSpct;
    private string unicastThr;
    private long unicastTr;
    /// <summary>
    /// Binary 1111, so MarkDirty sets the four lowest bits of the inherited dirtyMask0.
    /// </summary>
    private const uint FLD_MASK0 = 15U;
    private static Dictionary<string, int> propertyIndex;

    /// <summary>
    /// Holds the same single privilege as the privilege list passed to Meta below.
    /// </summary>
    public static string[] AccessPrivilege = new string[] {"admin"};
    /// <summary>
    /// All fields keep their defaults (0, 0.0 or null) until LoadFromXml runs.
    /// </summary>
    public EqptIngrUnkBytesHist1mo() {
    }

    /// <summary>
    /// Links the object both ways: it records pMo as parent and then adds itself to pMo's children.
    /// A null pMo throws NullReferenceException at the AddManagedObject call.
    /// </summary>
    public EqptIngrUnkBytesHist1mo(ManagedObject pMo) {
      this.SetParentManagedObject(pMo);
      pMo.AddManagedObject(this);
    }

    /// <summary>
    /// Assigns the mask rather than OR-ing into it, so any other bits already in dirtyMask0 are
    /// cleared.
    /// </summary>
    public override void MarkDirty() {
      dirtyMask0 = FLD_MASK0;
    }

    /// <summary>
    /// Visible only to this assembly and to subclasses, unlike the public counter properties.
    /// </summary>
    protected internal string ChildAction {
        get { 
                return childAction; 
        }
    }

    /// <summary>
    /// A 16-bit value, so LoadFromXml can only hold 0 to 65535 here; larger text goes to
    /// xtraProperty.
    /// </summary>
    public ushort Cnt {
        get { 
                return cnt; 
        }
    }

    /// <summary>
    /// The naming value: MakeRn appends it to the relative name.
    /// </summary>
    public ushort Index {
        get { 
                return index; 
        }
    }

    public uint LastCollOffset {
        get { 
                return lastCollOffset; 
        }
    }

    /// <summary>
    /// Kept as the raw attribute text and never parsed into a date type.
    /// </summary>
    public string ModTs {
        get { 
                return modTs; 
        }
    }

    /// <summary>
    /// Kept as text, in the same way as RepIntvStart and ModTs.
    /// </summary>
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

    public ulong UnclassifiedAvg {
        get { 
                return unclassifiedAvg; 
        }
    }

    public ulong UnclassifiedCum {
        get { 
                return unclassifiedCum; 
        }
    }

    public ulong UnclassifiedMax {
        get { 
                return unclassifiedMax; 
        }
    }

    public ulong UnclassifiedMin {
        get { 
                return unclassifiedMin; 
        }
    }

    public ulong UnclassifiedPer {
        get { 
                return unclassifiedPer; 
        }
    }

    /// <summary>
    /// A double parsed by XmlConvert, so the XML may carry INF, -INF or NaN here.
    /// </summary>
    public double UnclassifiedRate {
        get { 
                return unclassifiedRate; 
        }
    }

    public ushort UnclassifiedSpct {
        get { 
                return unclassifiedSpct; 
        }
    }

    /// <summary>
    /// Raw comma-separated text; UnclassifiedThrMeta gives the accepted word list.
    /// </summary>
    public string UnclassifiedThr {
        get { 
                return unclassifiedThr; 
        }
    }

    /// <summary>
    /// Signed, unlike the other count fields, so it can hold negative values.
    /// </summary>
    public long UnclassifiedTr {
        get { 
                return unclassifiedTr; 
        }
    }

    public ulong UnicastAvg {
        get { 
                return unicastAvg; 
        }
    }

    public ulong UnicastCum {
        get { 
                return unicastCum; 
        }
    }

    public ulong UnicastMax {
        get { 
                return unicastMax; 
        }
    }

    public ulong UnicastMin {
        get { 
                return unicastMin; 
        }
    }

    public ulong UnicastPer {
        get { 
                return unicastPer; 
        }
    }

    /// <summary>
    /// Parsed and written through XmlConvert, so special values round-trip as INF, -INF and NaN.
    /// </summary>
    public double UnicastRate {
        get { 
                return unicastRate; 
        }
    }

    public ushort UnicastSpct {
        get { 
                return unicastSpct; 
        }
    }

    public string UnicastThr {
        get { 
                return unicastThr; 
        }
    }

    /// <summary>
    /// Signed 64-bit, matching UnclassifiedTr.
    /// </summary>
    public long UnicastTr {
        get { 
                return unicastTr; 
        }
    }



    /// <summary>Add a child in the generic containment tree</summary>
    public void AddChild(ManagedObject mo) {
      // Appends with no duplicate check and does not set the child's parent, unlike the
      // ManagedObject constructor.
      child.Add(mo);
    }

    /// <summary>Write object in XML format</summary> 
    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) { this.WriteXml(w, "eqptIngrUnkBytesHist1mo", option); }
    /// <summary>Write object in XML format with explicit name</summary> 
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) { 
      // In Dirty mode a clean object emits nothing at all, not even its element or its children.
      if (option == WriteXmlOption.Dirty && !this.IsDirty()) {
            return;
      }
    
      // The caller picks the element name, so the same object can be written under another tag.
      w.WriteStartElement(localName); 
      
      // Each attribute is guarded by the same test, so any option other than All yields a bare
      // element that holds only its children.
      if (option == WriteXmlOption.All) {
      w.WriteAttributeString("childAction", this.childAction); 
      }
      if (option == WriteXmlOption.All) {
      // XmlConvert formats with invariant culture, which matches the XmlConvert parsing in
      // LoadFromXml.
      w.WriteAttributeString("cnt", XmlConvert.ToString(this.cnt)); 
      }
      if (option == WriteXmlOption.All) {
      // Written before index and rn; dn and status are inherited fields.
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
      // When rn is empty and dn is set, the regex removes everything up to the last '/' outside
      // square brackets. For example, "a/b/HDeqptIngrUnkBytes1mo-3" gives
      // "HDeqptIngrUnkBytes1mo-3", and "a/[x/y]" gives "[x/y]", because the slash inside the
      // brackets is skipped. A dn with no such slash is written unchanged. The rn field itself is
      // not changed.
      w.WriteAttributeString("rn", String.IsNullOrEmpty(this.rn) && !String.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn); 
      }
      if (option == WriteXmlOption.All) {
      w.WriteAttributeString("status", this.status); 
      }
      if (option == WriteXmlOption.All) {
      w.WriteAttributeString("unclassifiedAvg", XmlConvert.ToString(this.unclassifiedAvg)); 
      }
      if (option == WriteXmlOption.All) {
      w.WriteAttributeString("unclassifiedCum", XmlConvert.ToString(this.unclassifiedCum)); 
      }
      if (option == WriteXmlOption.All) {
      w.WriteAttributeString("unclassifiedMax", XmlConvert.ToString(this.unclassifiedMax)); 
      }
      if (option == WriteXmlOption.All) {
      w.WriteAttributeString("unclassifiedMin", XmlConvert.ToString(this.unclassifiedMin)); 
      }
      if (option == WriteXmlOption.All) {
      w.WriteAttributeString("unclassifiedPer", XmlConvert.ToString(this.unclassifiedPer)); 
      }
      if (option == WriteXmlOption.All) {
      // Unlike the integer fields, XmlConvert writes doubles so that they round-trip.
      w.WriteAttributeString("unclassifiedRate", XmlConvert.ToString(this.unclassifiedRate)); 
      }
      if (option == WriteXmlOption.All) {
      w.WriteAttributeString("unclassifiedSpct", XmlConvert.ToString(this.unclassifiedSpct)); 
      }
      if (option == WriteXmlOption.All) {
      w.WriteAttributeString("unclassifiedThr", this.unclassifiedThr); 
      }
      if (option == WriteXmlOption.All) {
      // Written as a signed integer; negative values appear with a leading minus.
      w.WriteAttributeString("unclassifiedTr", XmlConvert.ToString(this.unclassifiedTr)); 
      }
      if (option == WriteXmlOption.All) {
      w.WriteAttributeString("unicastAvg", XmlConvert.ToString(this.unicastAvg)); 
      }
      if (option == WriteXmlOption.All) {
      w.WriteAttributeString("unicastCum", XmlConvert.ToString(this.unicastCum)); 
      }
      if (option == WriteXmlOption.All) {
      w.WriteAttributeString("unicastMax", XmlConvert.ToString(this.unicastMax)); 
      }
      if (option == WriteXmlOption.All) {
      w.WriteAttributeString("unicastMin", XmlConvert.ToString(this.unicastMin)); 
      }
      if (option == WriteXmlOption.All) {
      w.WriteAttributeString("unicastPer", XmlConvert.ToString(this.unicastPer)); 
      }
      if (option == WriteXmlOption.All) {
      w.WriteAttributeString("unicastRate", XmlConvert.ToString(this.unicastRate)); 
      }
      if (option == WriteXmlOption.All) {
      w.WriteAttributeString("unicastSpct", XmlConvert.ToString(this.unicastSpct)); 
      }
      if (option == WriteXmlOption.All) {
      w.WriteAttributeString("unicastThr", this.unicastThr); 
      }
      if (option == WriteXmlOption.All) {
      w.WriteAttributeString("unicastTr", XmlConvert.ToString(this.unicastTr)); 
      }
      // Children go inside this element, after all attributes, and get the same option, so in
      // Dirty mode each child checks its own dirty state.
      this.childWriteXml(w, option); 
      // Closes the element that WriteStartElement opened.
      w.WriteEndElement();
    }

    /// <summary>Load object from XML</summary> 
    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
      // Read before the attribute loop moves the reader onto attribute nodes, where IsEmptyElement
      // would report false.
      bool isEmpty = r.IsEmptyElement;
      // Stored before parsing; the same handle is also passed to every child that is loaded below.
      this.SetHandle(Acihandle);
      // Each pass puts the reader on the next attribute; the loop ends when no attributes remain.
      while (r.MoveToNextAttribute()) {
        try {
          switch (r.Name) {
            case "childAction": this.childAction = r.Value; break;
            // Text that is not a valid ushort, or that is above 65535, throws. The catch below
            // then keeps it in xtraProperty and leaves cnt unchanged.
            case "cnt": this.cnt = XmlConvert.ToUInt16(r.Value); break;
            // Attributes are handled in document order, so the rn fallback only sees dn if dn came
            // earlier in the element.
            case "dn": this.dn = r.Value; break;
            case "index": this.index = XmlConvert.ToUInt16(r.Value); break;
            // Parsed as a 32-bit unsigned value, 0 to 4294967295.
            case "lastCollOffset": this.lastCollOffset = XmlConvert.ToUInt32(r.Value); break;
            case "modTs": this.modTs = r.Value; break;
            case "repIntvEnd": this.repIntvEnd = r.Value; break;
            case "repIntvStart": this.repIntvStart = r.Value; break;
            // Uses the same bracket-aware trimming as WriteXml, but only when the incoming rn is
            // empty and dn has already been read.
            case "rn": this.rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; break;
            case "status": this.status = r.Value; break;
            case "unclassifiedAvg": this.unclassifiedAvg = XmlConvert.ToUInt64(r.Value); break;
            case "unclassifiedCum": this.unclassifiedCum = XmlConvert.ToUInt64(r.Value); break;
            case "unclassifiedMax": this.unclassifiedMax = XmlConvert.ToUInt64(r.Value); break;
            case "unclassifiedMin": this.unclassifiedMin = XmlConvert.ToUInt64(r.Value); break;
            case "unclassifiedPer": this.unclassifiedPer = XmlConvert.ToUInt64(r.Value); break;
            case "unclassifiedRate": this.unclassifiedRate = XmlConvert.ToDouble(r.Value); break;
            case "unclassifiedSpct": this.unclassifiedSpct = XmlConvert.ToUInt16(r.Value); break;
            case "unclassifiedThr": this.unclassifiedThr = r.Value; break;
            // Signed 64-bit parse; values outside the long range throw and go to xtraProperty.
            case "unclassifiedTr": this.unclassifiedTr = XmlConvert.ToInt64(r.Value); break;
            case "unicastAvg": this.unicastAvg = XmlConvert.ToUInt64(r.Value); break;
            case "unicastCum": this.unicastCum = XmlConvert.ToUInt64(r.Value); break;
            case "unicastMax": this.unicastMax = XmlConvert.ToUInt64(r.Value); break;
            case "unicastMin": this.unicastMin = XmlConvert.ToUInt64(r.Value); break;
            case "unicastPer": this.unicastPer = XmlConvert.ToUInt64(r.Value); break;
            case "unicastRate": this.unicastRate = XmlConvert.ToDouble(r.Value); break;
            case "unicastSpct": this.unicastSpct = XmlConvert.ToUInt16(r.Value); break;
            case "unicastThr": this.unicastThr = r.Value; break;
            case "unicastTr": this.unicastTr = XmlConvert.ToInt64(r.Value); break;
            // Any attribute name not listed above is kept under a key built by
            // Utils.FirstCharUpper, so no data is silently dropped.
            default: this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value); break;
          }
        } catch {
          // The indexer overwrites any earlier entry, so the last value seen for a key is the one
          // kept.
          this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
        }
      }
      // A self-closing element has no content and no end tag, so reading on would consume nodes
      // that belong to the parent or a sibling.
      if (isEmpty) {
            return;
      }
      // The first Read moves the reader from the attributes into the element's content.
      while (r.Read()) {
        // Each child's LoadFromXml consumes its own end tag, so the first EndElement seen here
        // closes this object.
        if (r.NodeType == XmlNodeType.EndElement) {
              return;
        }
        if (r.NodeType == XmlNodeType.Element) {
          // The element name chooses the class; the child is added to the list before it loads its
          // own attributes.
          AciBase childMo = ClassFactory.CreateObject(r.Name);
          child.Add(childMo);
          // Recursive, so the whole subtree is read before this loop goes on to the next sibling
          // element.
          childMo.LoadFromXml(r, Acihandle);
        }
      }
    }

    /// <summary>Build the relative name</summary> 
    public override string MakeRn() {
      // Combines the fixed prefix with index; index 3 gives "HDeqptIngrUnkBytes1mo-3", which
      // matches the rn template in Meta.
      return String.Format("HDeqptIngrUnkBytes1mo-{0}", this.index.ToString());
    }

    /// <summary>Build the parent distinguished name</summary> 
    public string MakePDn() {
      // String.Format with no arguments returns its format string, so the result is the literal
      // "None" whatever the object holds.
      return String.Format("None");
    }

    /// <summary>
    /// Every entry names the property, its XML attribute and its CLR type. All of them except
    /// Status are ReadOnly, and all carry the range list "0-4294967295".
    /// </summary>
    public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    /// <summary>
    /// Dn and Rn are the only entries that pass 0 and 256 in the two numeric slots that the others
    /// leave null.
    /// </summary>
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

    /// <summary>
    /// The only entry with Naming access, matching index's role in MakeRn and in the "{index}" rn
    /// template.
    /// </summary>
    public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    /// <summary>
    /// The pattern expects a four-digit year, a month from 01 to 12, a day from 00 to 31, a 24-hour
    /// time, optional milliseconds and an optional +hh:mm offset. This is the only entry that lists
    /// "defaultValue" and "never" in that string array.
    /// </summary>
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});

    /// <summary>
    /// Same timestamp pattern as ModTs, but with an empty string array.
    /// </summary>
    public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});

    /// <summary>
    /// No pattern is given; rn may be derived from dn when the XML leaves it empty.
    /// </summary>
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

    /// <summary>
    /// The only ReadWrite entry. Its pattern accepts up to three of created, modified and deleted,
    /// separated by commas, or an empty value.
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

    /// <summary>
    /// Numeric entries pass null for the pattern, so only the CLR type constrains them.
    /// </summary>
    public static readonly AciPropertyMeta UnclassifiedAvgMeta = new AciPropertyMeta("UnclassifiedAvg", "unclassifiedAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta UnclassifiedCumMeta = new AciPropertyMeta("UnclassifiedCum", "unclassifiedCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta UnclassifiedMaxMeta = new AciPropertyMeta("UnclassifiedMax", "unclassifiedMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta UnclassifiedMinMeta = new AciPropertyMeta("UnclassifiedMin", "unclassifiedMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta UnclassifiedPerMeta = new AciPropertyMeta("UnclassifiedPer", "unclassifiedPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta UnclassifiedRateMeta = new AciPropertyMeta("UnclassifiedRate", "unclassifiedRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta UnclassifiedSpctMeta = new AciPropertyMeta("UnclassifiedSpct", "unclassifiedSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    /// <summary>
    /// Accepts an empty value or a comma-separated list of up to 58 names from the fixed set (57
    /// repeated items plus one final item).
    /// </summary>
    public static readonly AciPropertyMeta UnclassifiedThrMeta = new AciPropertyMeta("UnclassifiedThr", "unclassifiedThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});

    /// <summary>
    /// The type here is long, matching the signed field that LoadFromXml parses with ToInt64.
    /// </summary>
    public static readonly AciPropertyMeta UnclassifiedTrMeta = new AciPropertyMeta("UnclassifiedTr", "unclassifiedTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta UnicastAvgMeta = new AciPropertyMeta("UnicastAvg", "unicastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta UnicastCumMeta = new AciPropertyMeta("UnicastCum", "unicastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta UnicastMaxMeta = new AciPropertyMeta("UnicastMax", "unicastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta UnicastMinMeta = new AciPropertyMeta("UnicastMin", "unicastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta UnicastPerMeta = new AciPropertyMeta("UnicastPer", "unicastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta UnicastRateMeta = new AciPropertyMeta("UnicastRate", "unicastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta UnicastSpctMeta = new AciPropertyMeta("UnicastSpct", "unicastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    /// <summary>
    /// Same threshold word list and list length as UnclassifiedThrMeta.
    /// </summary>
    public static readonly AciPropertyMeta UnicastThrMeta = new AciPropertyMeta("UnicastThr", "unicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta UnicastTrMeta = new AciPropertyMeta("UnicastTr", "unicastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    /// <summary>
    /// Class metadata: the rn template "HDeqptIngrUnkBytes1mo-{index}", OutputOnly access, an
    /// "admin" privilege, and 27 property entries covering every written attribute except
    /// childAction.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("EqptIngrUnkBytesHist1mo", "eqptIngrUnkBytesHist1mo", "HDeqptIngrUnkBytes1mo-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin"}, new AciPropertyMeta[] {
      CntMeta,
      DnMeta,
      IndexMeta,
      LastCollOffsetMeta,
      ModTsMeta,
      RepIntvEndMeta,
      RepIntvStartMeta,
      RnMeta,
      StatusMeta,
      UnclassifiedAvgMeta,
      UnclassifiedCumMeta,
      UnclassifiedMaxMeta,
      UnclassifiedMinMeta,
      UnclassifiedPerMeta,
      UnclassifiedRateMeta,
      UnclassifiedSpctMeta,
      UnclassifiedThrMeta,
      UnclassifiedTrMeta,
      UnicastAvgMeta,
      UnicastCumMeta,
      UnicastMaxMeta,
      UnicastMinMeta,
      UnicastPerMeta,
      UnicastRateMeta,
      UnicastSpctMeta,
      UnicastThrMeta,
      UnicastTrMeta
    });

  }
}
