/*
 * Carries one read-only statistics record and moves it between XML and objects. The record holds a
 * count, an index, a collection offset, three timestamp strings and two parallel groups of nine
 * values with Avg, Cum, Max, Min, Per, Rate, Spct, Thr and Tr suffixes. LoadFromXml fills the
 * private fields from the element's attributes and sends unknown names and unparseable values to
 * xtraProperty. It then builds nested child objects through ClassFactory. WriteXml reverses this,
 * emitting the fields as attributes followed by the children, while MakeRn and the static metadata
 * tie the record's relative name to its index property.
 */
using System; 
using System.Collections.Generic;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci {
//**************************** BEGIN CLASS DEFINITION ************************************
public class EqptIngrUnkBytesHist1year : ManagedObject {

    #region CONSTRUCTOR
    /// <summary>
    /// Leaves every field at its default, null for strings and zero for numbers, until LoadFromXml
    /// assigns them.
    /// </summary>
    public EqptIngrUnkBytesHist1year() {
    }
    /// <summary>
    /// Links both ways: this object first records pMo as its parent, then pMo adds this object to
    /// its own collection; a null pMo makes the AddManagedObject call throw NullReferenceException.
    /// </summary>
    public EqptIngrUnkBytesHist1year(ManagedObject pMo) {
      SetParentManagedObject(pMo);
      pMo.AddManagedObject(this);
    }
    #endregion

    #region UTIL_METHODS
    /// <summary>
    /// Overwrites dirtyMask0 with FLD_MASK0, which is 15 or binary 1111, so the four low bits end
    /// up set whatever the mask held before; WriteXml with the Dirty option consults IsDirty before
    /// writing anything.
    /// </summary>
    public override void MarkDirty(){
      dirtyMask0 = FLD_MASK0;
    }
    #endregion

    #region ACCESS_PROPERTIES
    /// <summary>
    /// Visible only inside the assembly and to subclasses; like the public getters below it has no
    /// setter, so within this class only LoadFromXml assigns the private fields.
    /// </summary>
    protected internal string ChildAction { get { return childAction; } }
    // cnt
    public ushort Cnt {
      // Each getter returns its stored field directly, so a value stays zero or null until
      // LoadFromXml has seen the matching attribute.
      get { return cnt; }
    }
    // index
    public ushort Index {
      get { return index; }
    }
    // lastCollOffset
    public uint LastCollOffset {
      get { return lastCollOffset; }
    }
    // modTs
    public string ModTs {
      get { return modTs; }
    }
    // repIntvEnd
    public string RepIntvEnd {
      get { return repIntvEnd; }
    }
    // repIntvStart
    public string RepIntvStart {
      get { return repIntvStart; }
    }
    // unclassifiedAvg
    public ulong UnclassifiedAvg {
      get { return unclassifiedAvg; }
    }
    // unclassifiedCum
    public ulong UnclassifiedCum {
      get { return unclassifiedCum; }
    }
    // unclassifiedMax
    public ulong UnclassifiedMax {
      get { return unclassifiedMax; }
    }
    // unclassifiedMin
    public ulong UnclassifiedMin {
      get { return unclassifiedMin; }
    }
    // unclassifiedPer
    public ulong UnclassifiedPer {
      get { return unclassifiedPer; }
    }
    // unclassifiedRate
    public double UnclassifiedRate {
      get { return unclassifiedRate; }
    }
    // unclassifiedSpct
    public ushort UnclassifiedSpct {
      get { return unclassifiedSpct; }
    }
    // unclassifiedThr
    public string UnclassifiedThr {
      get { return unclassifiedThr; }
    }
    // unclassifiedTr
    public long UnclassifiedTr {
      get { return unclassifiedTr; }
    }
    // unicastAvg
    public ulong UnicastAvg {
      get { return unicastAvg; }
    }
    // unicastCum
    public ulong UnicastCum {
      get { return unicastCum; }
    }
    // unicastMax
    public ulong UnicastMax {
      get { return unicastMax; }
    }
    // unicastMin
    public ulong UnicastMin {
      get { return unicastMin; }
    }
    // unicastPer
    public ulong UnicastPer {
      get { return unicastPer; }
    }
    // unicastRate
    public double UnicastRate {
      get { return unicastRate; }
    }
    // unicastSpct
    public ushort UnicastSpct {
      get { return unicastSpct; }
    }
    // unicastThr
    public string UnicastThr {
      get { return unicastThr; }
    }
    // unicastTr
    public long UnicastTr {
      get { return unicastTr; }
    }

    #endregion

    #region ADD_CHILD
    /// <summary>
    /// Appends mo to the child list that WriteXml later serializes through childWriteXml; the hard
    /// cast throws InvalidCastException when mo's runtime type is not an AciBase.
    /// </summary>
    public void AddChild(ManagedObject mo) {
      child.Add((AciBase)mo);
    }

    #endregion

    #region WRITE_XML
    /// <summary>
    /// Uses eqptIngrUnkBytesHist1year as the element name, the same XML name the Meta descriptor
    /// lists for this class, then defers to the overload below.
    /// </summary>
    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
      WriteXml(w, "eqptIngrUnkBytesHist1year", option);
    }
    /// <summary>
    /// The set and order of attributes written do not depend on localName; only the element's tag
    /// changes.
    /// </summary>
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
      // With the Dirty option a clean object writes nothing at all, not even an empty element, and
      // its children are skipped along with it.
      if(option == WriteXmlOption.Dirty && !IsDirty()) { return; }
      w.WriteStartElement(localName);
      // Each attribute is guarded separately by option == All, so any other option, including
      // Dirty on a dirty object, yields only the bare element and its children with no attributes.
      if(option == WriteXmlOption.All) {
        w.WriteAttributeString("childAction",childAction);
      }
      if(option == WriteXmlOption.All) {
        // XmlConvert.ToString formats numbers without culture, so a cnt of 1234 is written as 1234
        // with no group separator, and XmlConvert.ToUInt16 in LoadFromXml reads it back exactly.
        w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
      }
      if(option == WriteXmlOption.All) {
        // dn is written as stored; it is not rebuilt from MakeRn or from the parent.
        w.WriteAttributeString("dn",dn);
      }
      if(option == WriteXmlOption.All) {
        w.WriteAttributeString("index", XmlConvert.ToString(index));
      }
      if(option == WriteXmlOption.All) {
        w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));
      }
      if(option == WriteXmlOption.All) {
        w.WriteAttributeString("modTs",modTs);
      }
      if(option == WriteXmlOption.All) {
        w.WriteAttributeString("repIntvEnd",repIntvEnd);
      }
      if(option == WriteXmlOption.All) {
        w.WriteAttributeString("repIntvStart",repIntvStart);
      }
      if(option == WriteXmlOption.All) {
        // When rn is empty but dn is set, the written rn comes from dn: the balancing-group
        // pattern matches from the start up to the last slash outside square brackets and deletes
        // it. For dn a/b-[x/y]/c the result is c; for a/b-[x/y] it is b-[x/y], since the bracketed
        // slash is skipped. A dn with no slash outside brackets does not match and is written
        // whole. The rn field itself stays unchanged.
        w.WriteAttributeString("rn",string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
      }
      if(option == WriteXmlOption.All) {
        w.WriteAttributeString("status",status);
      }
      if(option == WriteXmlOption.All) {
        w.WriteAttributeString("unclassifiedAvg", XmlConvert.ToString(unclassifiedAvg));
      }
      if(option == WriteXmlOption.All) {
        w.WriteAttributeString("unclassifiedCum", XmlConvert.ToString(unclassifiedCum));
      }
      if(option == WriteXmlOption.All) {
        w.WriteAttributeString("unclassifiedMax", XmlConvert.ToString(unclassifiedMax));
      }
      if(option == WriteXmlOption.All) {
        w.WriteAttributeString("unclassifiedMin", XmlConvert.ToString(unclassifiedMin));
      }
      if(option == WriteXmlOption.All) {
        w.WriteAttributeString("unclassifiedPer", XmlConvert.ToString(unclassifiedPer));
      }
      if(option == WriteXmlOption.All) {
        w.WriteAttributeString("unclassifiedRate", XmlConvert.ToString(unclassifiedRate));
      }
      if(option == WriteXmlOption.All) {
        w.WriteAttributeString("unclassifiedSpct", XmlConvert.ToString(unclassifiedSpct));
      }
      if(option == WriteXmlOption.All) {
        w.WriteAttributeString("unclassifiedThr",unclassifiedThr);
      }
      if(option == WriteXmlOption.All) {
        w.WriteAttributeString("unclassifiedTr", XmlConvert.ToString(unclassifiedTr));
      }
      if(option == WriteXmlOption.All) {
        w.WriteAttributeString("unicastAvg", XmlConvert.ToString(unicastAvg));
      }
      if(option == WriteXmlOption.All) {
        w.WriteAttributeString("unicastCum", XmlConvert.ToString(unicastCum));
      }
      if(option == WriteXmlOption.All) {
        w.WriteAttributeString("unicastMax", XmlConvert.ToString(unicastMax));
      }
      if(option == WriteXmlOption.All) {
        w.WriteAttributeString("unicastMin", XmlConvert.ToString(unicastMin));
      }
      if(option == WriteXmlOption.All) {
        w.WriteAttributeString("unicastPer", XmlConvert.ToString(unicastPer));
      }
      if(option == WriteXmlOption.All) {
        w.WriteAttributeString("unicastRate", XmlConvert.ToString(unicastRate));
      }
      if(option == WriteXmlOption.All) {
        w.WriteAttributeString("unicastSpct", XmlConvert.ToString(unicastSpct));
      }
      if(option == WriteXmlOption.All) {
        w.WriteAttributeString("unicastThr",unicastThr);
      }
      if(option == WriteXmlOption.All) {
        w.WriteAttributeString("unicastTr", XmlConvert.ToString(unicastTr));
      }
      // Children come after all attributes and before WriteEndElement so they nest as child
      // elements; XmlWriter requires attributes to be written before any element content.
      childWriteXml(w, option);
      w.WriteEndElement();
    }    
    #endregion   

    #region READ_XML
    /// <summary>
    /// Expects r on this element's start tag. Reads the attributes into fields, then, for a
    /// non-empty element, reads child elements until this element's end tag and leaves r positioned
    /// on that end tag.
    /// </summary>
    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
      // Captured before the attribute loop because once the reader sits on an attribute,
      // IsEmptyElement no longer describes the element; a self-closing element has neither
      // children nor an end tag to consume.
      bool result = r.IsEmptyElement;
      // The handle is stored before parsing and passed to every child's LoadFromXml, so the whole
      // subtree shares it; null is the default.
      SetHandle(Acihandle);

      // Attributes are visited in document order, so rn can be derived from dn only when dn was
      // already set, either by an earlier attribute or by a previous load.
      while(r.MoveToNextAttribute()) {
        try {
          switch(r.Name) {
            case "childAction" :
              childAction = r.Value;
              break;

            case "cnt" :
              // XmlConvert.ToUInt16 throws on text that is not an integer from 0 to 65535; for
              // cnt=70000 the OverflowException lands in the catch, cnt keeps its previous value
              // and the text 70000 is kept in xtraProperty instead.
              cnt = XmlConvert.ToUInt16(r.Value);
              break;

            case "dn" :
              dn = r.Value;
              break;

            case "index" :
              index = XmlConvert.ToUInt16(r.Value);
              break;

            case "lastCollOffset" :
              // ToUInt32 accepts 0 to 4294967295; anything outside that range or non-numeric goes
              // to xtraProperty through the catch.
              lastCollOffset = XmlConvert.ToUInt32(r.Value);
              break;

            case "modTs" :
              modTs = r.Value;
              break;

            case "repIntvEnd" :
              repIntvEnd = r.Value;
              break;

            case "repIntvStart" :
              repIntvStart = r.Value;
              break;

            case "rn" :
              // Mirrors WriteXml: an empty rn attribute is replaced by the part of dn after its
              // last slash outside square brackets, but if dn is still null or empty the empty
              // text is stored as read.
              rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
              break;

            case "status" :
              status = r.Value;
              break;

            case "unclassifiedAvg" :
              unclassifiedAvg = XmlConvert.ToUInt64(r.Value);
              break;

            case "unclassifiedCum" :
              unclassifiedCum = XmlConvert.ToUInt64(r.Value);
              break;

            case "unclassifiedMax" :
              unclassifiedMax = XmlConvert.ToUInt64(r.Value);
              break;

            case "unclassifiedMin" :
              unclassifiedMin = XmlConvert.ToUInt64(r.Value);
              break;

            case "unclassifiedPer" :
              unclassifiedPer = XmlConvert.ToUInt64(r.Value);
              break;

            case "unclassifiedRate" :
              unclassifiedRate = XmlConvert.ToDouble(r.Value);
              break;

            case "unclassifiedSpct" :
              unclassifiedSpct = XmlConvert.ToUInt16(r.Value);
              break;

            case "unclassifiedThr" :
              unclassifiedThr = r.Value;
              break;

            case "unclassifiedTr" :
              // ToInt64 accepts a leading minus sign, so unlike the ulong counters the two Tr
              // values can hold negative numbers.
              unclassifiedTr = XmlConvert.ToInt64(r.Value);
              break;

            case "unicastAvg" :
              unicastAvg = XmlConvert.ToUInt64(r.Value);
              break;

            case "unicastCum" :
              unicastCum = XmlConvert.ToUInt64(r.Value);
              break;

            case "unicastMax" :
              unicastMax = XmlConvert.ToUInt64(r.Value);
              break;

            case "unicastMin" :
              unicastMin = XmlConvert.ToUInt64(r.Value);
              break;

            case "unicastPer" :
              unicastPer = XmlConvert.ToUInt64(r.Value);
              break;

            case "unicastRate" :
              unicastRate = XmlConvert.ToDouble(r.Value);
              break;

            case "unicastSpct" :
              unicastSpct = XmlConvert.ToUInt16(r.Value);
              break;

            case "unicastThr" :
              unicastThr = r.Value;
              break;

            case "unicastTr" :
              unicastTr = XmlConvert.ToInt64(r.Value);
              break;

            default :
              // Attribute names not handled above are kept as text in xtraProperty, keyed by
              // Utils.FirstCharUpper applied to the name; should Add throw, the catch below stores
              // the same pair through the indexer.
              xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
              break;
          }
        }      
        catch {
          // Any exception raised in the switch, such as XmlConvert rejecting a value, is swallowed
          // here: the raw text is stored under the converted name through the indexer rather than
          // Add, and parsing continues with the next attribute.
          xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
        }
      }
      // An empty element has no content and no end tag, so reading on would consume nodes that
      // belong to the parent.
      if(result) return;
      // The first Read moves off the attributes to the first content node; the loop ends on this
      // element's end tag, which is left unconsumed for the caller.
      while(r.Read()) {
        // Because each child's own LoadFromXml consumes that child's end tag, the first EndElement
        // seen here is this element's.
        if(r.NodeType == XmlNodeType.EndElement) break;
        // Text, whitespace, comments and other non-element nodes between children are skipped.
        if(r.NodeType != XmlNodeType.Element) continue;
        // The element name selects the child's class through ClassFactory; the child joins the
        // list before it loads, and its LoadFromXml consumes its whole subtree, so the next Read
        // lands on the node after it.
        AciBase ch = ClassFactory.CreateObject(r.Name);
        child.Add((AciBase)ch);
        ch.LoadFromXml(r, Acihandle);}
      }
    #endregion

    #region MAKE_RN
    /// <summary>
    /// Builds the relative name from the naming property index, matching the
    /// HDeqptIngrUnkBytes1year-{index} template in Meta; index 3 gives HDeqptIngrUnkBytes1year-3.
    /// </summary>
    public override string MakeRn() {
      return string.Format("HDeqptIngrUnkBytes1year-{0}", index.ToString());
    }
    #endregion
    #region MAKE_PDN
    /// <summary>
    /// Returns the fixed text None; the format string has no placeholders, so no field enters the
    /// result.
    /// </summary>
    public string MakePDn() {
      return string.Format("None");
    }
    #endregion
    /// <summary>
    /// Privilege names for this class; Meta repeats the single entry admin in its own array rather
    /// than referring to this one.
    /// </summary>
    public static string[] AccessPrivilege = new string[] { "admin"
    };
    /// <summary>
    /// Each property descriptor pairs the property name with its XML attribute name and CLR type,
    /// then the version marker and access kind, then three slots filled here only by dn and rn (0
    /// and 256) and by the string patterns, followed by two string arrays.
    /// </summary>
    public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null
                                                                , new string[] {}
                                                                , new string[] { "0-4294967295"}
                                                                );
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null
                                                                , new string[] {}
                                                                , new string[] { "0-4294967295"}
                                                                );
    /// <summary>
    /// Index is the only property with AccessType.Naming; its value is what MakeRn places after the
    /// dash in the relative name.
    /// </summary>
    public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null
                                                                , new string[] {}
                                                                , new string[] { "0-4294967295"}
                                                                );
    public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null
                                                                , new string[] {}
                                                                , new string[] { "0-4294967295"}
                                                                );
    /// <summary>
    /// The pattern accepts year-month-dayThour:minute:second with an optional three-digit fraction
    /// and an optional +hh:mm suffix; the extra pair lists defaultValue with never, a word this
    /// pattern itself does not match.
    /// </summary>
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?"
                                                                , new string[] {"defaultValue","never"}
                                                                , new string[] { "0-4294967295"}
                                                                );
    public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?"
                                                                , new string[] {}
                                                                , new string[] { "0-4294967295"}
                                                                );
    public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?"
                                                                , new string[] {}
                                                                , new string[] { "0-4294967295"}
                                                                );
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null
                                                                , new string[] {}
                                                                , new string[] { "0-4294967295"}
                                                                );
    /// <summary>
    /// Status is the only ReadWrite property here; its pattern allows up to three of created,
    /// modified and deleted separated by commas, and also matches an empty string.
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}"
                                                                , new string[] {}
                                                                , new string[] { "0-4294967295"}
                                                                );
    public static readonly AciPropertyMeta UnclassifiedAvgMeta = new AciPropertyMeta("UnclassifiedAvg", "unclassifiedAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null
                                                                , new string[] {}
                                                                , new string[] { "0-4294967295"}
                                                                );
    public static readonly AciPropertyMeta UnclassifiedCumMeta = new AciPropertyMeta("UnclassifiedCum", "unclassifiedCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null
                                                                , new string[] {}
                                                                , new string[] { "0-4294967295"}
                                                                );
    public static readonly AciPropertyMeta UnclassifiedMaxMeta = new AciPropertyMeta("UnclassifiedMax", "unclassifiedMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null
                                                                , new string[] {}
                                                                , new string[] { "0-4294967295"}
                                                                );
    public static readonly AciPropertyMeta UnclassifiedMinMeta = new AciPropertyMeta("UnclassifiedMin", "unclassifiedMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null
                                                                , new string[] {}
                                                                , new string[] { "0-4294967295"}
                                                                );
    public static readonly AciPropertyMeta UnclassifiedPerMeta = new AciPropertyMeta("UnclassifiedPer", "unclassifiedPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null
                                                                , new string[] {}
                                                                , new string[] { "0-4294967295"}
                                                                );
    public static readonly AciPropertyMeta UnclassifiedRateMeta = new AciPropertyMeta("UnclassifiedRate", "unclassifiedRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null
                                                                , new string[] {}
                                                                , new string[] { "0-4294967295"}
                                                                );
    public static readonly AciPropertyMeta UnclassifiedSpctMeta = new AciPropertyMeta("UnclassifiedSpct", "unclassifiedSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null
                                                                , new string[] {}
                                                                , new string[] { "0-4294967295"}
                                                                );
    /// <summary>
    /// The pattern accepts a comma-separated list drawn from one fixed set of names: up to 57 names
    /// each followed by a comma, then at most one more, so at most 58 in all; an empty string also
    /// matches. UnicastThrMeta uses the same pattern.
    /// </summary>
    public static readonly AciPropertyMeta UnclassifiedThrMeta = new AciPropertyMeta("UnclassifiedThr", "unclassifiedThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}"
                                                                , new string[] {}
                                                                , new string[] { "0-4294967295"}
                                                                );
    public static readonly AciPropertyMeta UnclassifiedTrMeta = new AciPropertyMeta("UnclassifiedTr", "unclassifiedTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null
                                                                , new string[] {}
                                                                , new string[] { "0-4294967295"}
                                                                );
    public static readonly AciPropertyMeta UnicastAvgMeta = new AciPropertyMeta("UnicastAvg", "unicastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null
                                                                , new string[] {}
                                                                , new string[] { "0-4294967295"}
                                                                );
    public static readonly AciPropertyMeta UnicastCumMeta = new AciPropertyMeta("UnicastCum", "unicastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null
                                                                , new string[] {}
                                                                , new string[] { "0-4294967295"}
                                                                );
    public static readonly AciPropertyMeta UnicastMaxMeta = new AciPropertyMeta("UnicastMax", "unicastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null
                                                                , new string[] {}
                                                                , new string[] { "0-4294967295"}
                                                                );
    public static readonly AciPropertyMeta UnicastMinMeta = new AciPropertyMeta("UnicastMin", "unicastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null
                                                                , new string[] {}
                                                                , new string[] { "0-4294967295"}
                                                                );
    public static readonly AciPropertyMeta UnicastPerMeta = new AciPropertyMeta("UnicastPer", "unicastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null
                                                                , new string[] {}
                                                                , new string[] { "0-4294967295"}
                                                                );
    public static readonly AciPropertyMeta UnicastRateMeta = new AciPropertyMeta("UnicastRate", "unicastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null
                                                                , new string[] {}
                                                                , new string[] { "0-4294967295"}
                                                                );
    public static readonly AciPropertyMeta UnicastSpctMeta = new AciPropertyMeta("UnicastSpct", "unicastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null
                                                                , new string[] {}
                                                                , new string[] { "0-4294967295"}
                                                                );
    public static readonly AciPropertyMeta UnicastThrMeta = new AciPropertyMeta("UnicastThr", "unicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}"
                                                                , new string[] {}
                                                                , new string[] { "0-4294967295"}
                                                                );
    public static readonly AciPropertyMeta UnicastTrMeta = new AciPropertyMeta("UnicastTr", "unicastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null
                                                                , new string[] {}
                                                                , new string[] { "0-4294967295"}
                                                                );

    /// <summary>
    /// Describes the class as a whole: class and XML names, the relative-name template MakeRn
    /// fills, output-only access, the admin privilege and the property descriptors; childAction has
    /// no descriptor in this list, though both WriteXml and LoadFromXml handle it.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("EqptIngrUnkBytesHist1year", "eqptIngrUnkBytesHist1year", "HDeqptIngrUnkBytes1year-{index}", _VersionMeta.Version102j,
      AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[] { "admin"}, 
      new AciPropertyMeta[]{ CntMeta,  DnMeta,  IndexMeta,  LastCollOffsetMeta,  ModTsMeta,  RepIntvEndMeta,  RepIntvStartMeta,  RnMeta,  StatusMeta,  UnclassifiedAvgMeta,  UnclassifiedCumMeta,  UnclassifiedMaxMeta,  UnclassifiedMinMeta,  UnclassifiedPerMeta,  UnclassifiedRateMeta,  UnclassifiedSpctMeta,  UnclassifiedThrMeta,  UnclassifiedTrMeta,  UnicastAvgMeta,  UnicastCumMeta,  UnicastMaxMeta,  UnicastMinMeta,  UnicastPerMeta,  UnicastRateMeta,  UnicastSpctMeta,  UnicastThrMeta,  UnicastTrMeta});
    // private list
    private string childAction;
    /// <summary>
    /// Widths match the XmlConvert calls used on load: ushort for cnt, index and both Spct values,
    /// uint for lastCollOffset, ulong for the counters, long for the Tr values and double for the
    /// rates.
    /// </summary>
    private ushort cnt;
    private ushort index;
    private uint lastCollOffset;
    /// <summary>
    /// Timestamps and thresholds stay as strings exactly as read; this class performs no parsing or
    /// pattern check against the metadata patterns.
    /// </summary>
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
    /// The value MarkDirty copies into dirtyMask0; as a compile-time constant, changing it changes
    /// what every MarkDirty call sets.
    /// </summary>
    const uint FLD_MASK0 =  15U;
  static Dictionary<string,int> propertyIndex;
}
//**************************** END CLASS DEFINITION **************************************
}
