/*
 * Holds one entry of received-packet statistics for an interval, split into broadcast, multicast
 * and total groups, and moves it to and from XML. LoadFromXml is the only shown code that assigns
 * the statistic fields. It maps each attribute by name onto a typed field and keeps unparsable or
 * unmatched attributes in xtraProperty. It then builds child objects through ClassFactory for any
 * nested elements. WriteXml writes the same attribute names back out, deriving rn from dn when rn
 * is empty, and passes on to childWriteXml. The static metadata at the end gives each attribute's
 * type, access and value pattern, and the rn template that MakeRn fills from index.
 */
using System;
using System.Xml;
using System.Web;
using System.Security.Cryptography;
using System.Text.RegularExpressions;

namespace Calranex.Aci {
/// <summary>
/// dn, rn, status, child, xtraProperty and dirtyMask0, used below, are not declared in this class
/// and come from the ManagedObject hierarchy.
/// </summary>
public class CompRcvdPktsHist1h : ManagedObject {
    /// <summary>
    /// This field opens the broadcast group of nine: five ulong counters, a double rate, a ushort,
    /// a string threshold list and a long. The mcast and total groups repeat the same nine types in
    /// the same order.
    /// </summary>
    private ulong bcastAvg;
    private ulong bcastCum;
    private ulong bcastMax;
    private ulong bcastMin;
    private ulong bcastPer;
    private double bcastRate;
    private ushort bcastSpct;
    private string bcastThr;
    private long bcastTr;
    /// <summary>
    /// This field is read from and written to XML like the others, but it has no AciPropertyMeta
    /// entry in Meta, and its getter is protected internal rather than public.
    /// </summary>
    private string childAction;
    private ushort cnt;
    /// <summary>
    /// This is the naming value. MakeRn turns it into the rn segment, and IndexMeta is the only
    /// property meta with Naming access.
    /// </summary>
    private ushort index;
    private uint lastCollOffset;
    private ulong mcastAvg;
    private ulong mcastCum;
    private ulong mcastMax;
    private ulong mcastMin;
    private ulong mcastPer;
    private double mcastRate;
    private ushort mcastSpct;
    private string mcastThr;
    private long mcastTr;
    /// <summary>
    /// These timestamps are kept as raw strings and are never parsed into dates here; their
    /// expected format appears only in the metas below.
    /// </summary>
    private string modTs;
    private string repIntvEnd;
    private string repIntvStart;
    private ulong totalAvg;
    private ulong totalCum;
    private ulong totalMax;
    private ulong totalMin;
    private ulong totalPer;
    private double totalRate;
    private ushort totalSpct;
    private string totalThr;
    private long totalTr;
    /// <summary>
    /// MarkDirty copies this constant into dirtyMask0 as a whole.
    /// </summary>
    private const uint FLD_MASK0 = 15;
    
    /// <summary>
    /// static new hides the base member of the same name; its single entry matches the privilege
    /// list passed to Meta.
    /// </summary>
    public static new string[] AccessPrivilege = { "admin" };
    /// <summary>
    /// Every field stays at its default (0, 0.0 or null) until LoadFromXml fills it, and no parent
    /// is attached.
    /// </summary>
    public CompRcvdPktsHist1h()
    {}
    
    /// <summary>
    /// The parent link is set first, then this object is added to the parent's children, so both
    /// sides of the relation exist once construction returns. A null pMo cannot work, since
    /// AddManagedObject is called on it.
    /// </summary>
    public CompRcvdPktsHist1h(ManagedObject pMo)
    {
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }

    /// <summary>
    /// This assigns rather than ORs, so whatever dirtyMask0 held before is replaced by FLD_MASK0.
    /// </summary>
    public override void MarkDirty()
    {
        dirtyMask0 = FLD_MASK0;
    }

    /// <summary>
    /// Every getter below only returns its field and no setter exists, so within this class the
    /// values change only through LoadFromXml.
    /// </summary>
    public ulong BcastAvg {
      get {
        return bcastAvg;
      }
    }
    public ulong BcastCum {
      get {
        return bcastCum;
      }
    }
    public ulong BcastMax {
      get {
        return bcastMax;
      }
    }
    public ulong BcastMin {
      get {
        return bcastMin;
      }
    }
    public ulong BcastPer {
      get {
        return bcastPer;
      }
    }
    public double BcastRate {
      get {
        return bcastRate;
      }
    }
    public ushort BcastSpct {
      get {
        return bcastSpct;
      }
    }
    public string BcastThr {
      get {
        return bcastThr;
      }
    }
    public long BcastTr {
      get {
        return bcastTr;
      }
    }
    protected internal string ChildAction {
      get {
        return childAction;
      }
    }
    public ushort Cnt {
      get {
        return cnt;
      }
    }
    public ushort Index {
      get {
        return index;
      }
    }
    public UInt32 LastCollOffset {
      get {
        return lastCollOffset;
      }
    }
    public ulong McastAvg {
      get {
        return mcastAvg;
      }
    }
    public ulong McastCum {
      get {
        return mcastCum;
      }
    }
    public ulong McastMax {
      get {
        return mcastMax;
      }
    }
    public ulong McastMin {
      get {
        return mcastMin;
      }
    }
    public ulong McastPer {
      get {
        return mcastPer;
      }
    }
    public double McastRate {
      get {
        return mcastRate;
      }
    }
    public ushort McastSpct {
      get {
        return mcastSpct;
      }
    }
    public string McastThr {
      get {
        return mcastThr;
      }
    }
    public long McastTr {
      get {
        return mcastTr;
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
    public ulong TotalAvg {
      get {
        return totalAvg;
      }
    }
    public ulong TotalCum {
      get {
        return totalCum;
      }
    }
    public ulong TotalMax {
      get {
        return totalMax;
      }
    }
    public ulong TotalMin {
      get {
        return totalMin;
      }
    }
    public ulong TotalPer {
      get {
        return totalPer;
      }
    }
    public double TotalRate {
      get {
        return totalRate;
      }
    }
    public ushort TotalSpct {
      get {
        return totalSpct;
      }
    }
    public string TotalThr {
      get {
        return totalThr;
      }
    }
    public long TotalTr {
      get {
        return totalTr;
      }
    }

    /// <summary>
    /// mo is added straight to the inherited child list without setting its parent. The cast throws
    /// InvalidCastException when mo is a ManagedObject that is not an AciBase.
    /// </summary>
    public void AddChild(ManagedObject mo)
    {
        child.Add((AciBase)mo);
    }

    /// <summary>
    /// Writes under the element name compRcvdPktsHist1h, which is the XML name given in Meta, by
    /// delegating to the overload that takes a name.
    /// </summary>
    public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
    {
        WriteXml(w, "compRcvdPktsHist1h", option);
    }

    /// <summary>
    /// Numbers go through XmlConvert, so they are written in culture-independent XML formats, the
    /// same ones LoadFromXml reads back. String fields are written as they stand.
    /// </summary>
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
    {
        // With Dirty, an object that is not dirty writes nothing at all, not even its children.
        // Every attribute below is gated on All, so any other option writes a bare element and
        // still passes that option to the children.
        if (option == WriteXmlOption.Dirty && !IsDirty()) return;
        w.WriteStartElement(localName);

        // Attributes are written in alphabetical order of name, the same order as the cases in
        // LoadFromXml. Reading back depends on that order only for rn, which needs dn to come
        // first.
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("bcastAvg", XmlConvert.ToString((bcastAvg)));

        if (option == WriteXmlOption.All)
            w.WriteAttributeString("bcastCum", XmlConvert.ToString((bcastCum)));

        if (option == WriteXmlOption.All)
            w.WriteAttributeString("bcastMax", XmlConvert.ToString((bcastMax)));

        if (option == WriteXmlOption.All)
            w.WriteAttributeString("bcastMin", XmlConvert.ToString((bcastMin)));

        if (option == WriteXmlOption.All)
            w.WriteAttributeString("bcastPer", XmlConvert.ToString((bcastPer)));

        if (option == WriteXmlOption.All)
            w.WriteAttributeString("bcastRate", XmlConvert.ToString((bcastRate)));

        if (option == WriteXmlOption.All)
            w.WriteAttributeString("bcastSpct", XmlConvert.ToString((bcastSpct)));

        if (option == WriteXmlOption.All)
            w.WriteAttributeString("bcastThr", bcastThr);

        if (option == WriteXmlOption.All)
            w.WriteAttributeString("bcastTr", XmlConvert.ToString((bcastTr)));

        if (option == WriteXmlOption.All)
            w.WriteAttributeString("childAction", childAction);

        if (option == WriteXmlOption.All)
            w.WriteAttributeString("cnt", XmlConvert.ToString((cnt)));

        if (option == WriteXmlOption.All)
            w.WriteAttributeString("dn", dn);

        if (option == WriteXmlOption.All)
            w.WriteAttributeString("index", XmlConvert.ToString((index)));

        if (option == WriteXmlOption.All)
            w.WriteAttributeString("lastCollOffset", XmlConvert.ToString((lastCollOffset)));

        if (option == WriteXmlOption.All)
            w.WriteAttributeString("mcastAvg", XmlConvert.ToString((mcastAvg)));

        if (option == WriteXmlOption.All)
            w.WriteAttributeString("mcastCum", XmlConvert.ToString((mcastCum)));

        if (option == WriteXmlOption.All)
            w.WriteAttributeString("mcastMax", XmlConvert.ToString((mcastMax)));

        if (option == WriteXmlOption.All)
            w.WriteAttributeString("mcastMin", XmlConvert.ToString((mcastMin)));

        if (option == WriteXmlOption.All)
            w.WriteAttributeString("mcastPer", XmlConvert.ToString((mcastPer)));

        if (option == WriteXmlOption.All)
            w.WriteAttributeString("mcastRate", XmlConvert.ToString((mcastRate)));

        if (option == WriteXmlOption.All)
            w.WriteAttributeString("mcastSpct", XmlConvert.ToString((mcastSpct)));

        if (option == WriteXmlOption.All)
            w.WriteAttributeString("mcastThr", mcastThr);

        if (option == WriteXmlOption.All)
            w.WriteAttributeString("mcastTr", XmlConvert.ToString((mcastTr)));

        if (option == WriteXmlOption.All)
            w.WriteAttributeString("modTs", modTs);

        if (option == WriteXmlOption.All)
            w.WriteAttributeString("repIntvEnd", repIntvEnd);

        if (option == WriteXmlOption.All)
            w.WriteAttributeString("repIntvStart", repIntvStart);

        // When rn is empty but dn is set, the regex deletes the longest prefix of dn that ends in
        // a slash at bracket depth zero. A balancing group counts [ and ], so a slash inside
        // brackets never splits. For dn "a/b/HDcompRcvdPkts1h-2" it writes "HDcompRcvdPkts1h-2";
        // for "a/x[p/q]" it writes "x[p/q]". A dn with no such slash is written whole, and the rn
        // field itself is not changed.
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("rn", ((string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn));

        if (option == WriteXmlOption.All)
            w.WriteAttributeString("status", status);

        if (option == WriteXmlOption.All)
            w.WriteAttributeString("totalAvg", XmlConvert.ToString((totalAvg)));

        if (option == WriteXmlOption.All)
            w.WriteAttributeString("totalCum", XmlConvert.ToString((totalCum)));

        if (option == WriteXmlOption.All)
            w.WriteAttributeString("totalMax", XmlConvert.ToString((totalMax)));

        if (option == WriteXmlOption.All)
            w.WriteAttributeString("totalMin", XmlConvert.ToString((totalMin)));

        if (option == WriteXmlOption.All)
            w.WriteAttributeString("totalPer", XmlConvert.ToString((totalPer)));

        if (option == WriteXmlOption.All)
            w.WriteAttributeString("totalRate", XmlConvert.ToString((totalRate)));

        if (option == WriteXmlOption.All)
            w.WriteAttributeString("totalSpct", XmlConvert.ToString((totalSpct)));

        if (option == WriteXmlOption.All)
            w.WriteAttributeString("totalThr", totalThr);

        if (option == WriteXmlOption.All)
            w.WriteAttributeString("totalTr", XmlConvert.ToString((totalTr)));
        // Children are written after all attributes and inside this element, with the same option;
        // WriteEndElement then closes the element opened above.
        childWriteXml(w, option);

        w.WriteEndElement();
    }

    /// <summary>
    /// Reads the attributes first, then nested elements up to this element's end tag. A field with
    /// no matching attribute keeps its earlier value, so loading into an object that already has
    /// data merges rather than resets.
    /// </summary>
    public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null)
    {
      // This is captured before the attribute loop, because once MoveToNextAttribute puts the
      // reader on an attribute, IsEmptyElement no longer describes the element. For a self-closing
      // element, this flag is what stops the child loop below from reading past it.
      bool isEmpty = r.IsEmptyElement;
      // The handle is stored before any attribute is parsed, and the same handle is later passed
      // to each child's LoadFromXml.
      SetHandle(Acihandle);
      while (r.MoveToNextAttribute())
      {
        // Any exception from a conversion lands in the catch. Examples are "70000" for cnt, which
        // overflows ushort, or "abc" for bcastAvg. The field then keeps its previous value, and
        // the raw text goes into xtraProperty under the key Utils.FirstCharUpper returns for the
        // attribute name.
        try {
          switch (r.Name) {
            case "bcastAvg":
              bcastAvg = XmlConvert.ToUInt64(r.Value);   
              break;
            case "bcastCum":
              bcastCum = XmlConvert.ToUInt64(r.Value);   
              break;
            case "bcastMax":
              bcastMax = XmlConvert.ToUInt64(r.Value);   
              break;
            case "bcastMin":
              bcastMin = XmlConvert.ToUInt64(r.Value);   
              break;
            case "bcastPer":
              bcastPer = XmlConvert.ToUInt64(r.Value);   
              break;
            case "bcastRate":
              bcastRate = XmlConvert.ToDouble(r.Value);   
              break;
            case "bcastSpct":
              bcastSpct = XmlConvert.ToUInt16(r.Value);   
              break;
            case "bcastThr":
              // The string is stored as is and is not checked against the pattern in BcastThrMeta;
              // the same holds for every string attribute in this switch.
              bcastThr = r.Value;   
              break;
            case "bcastTr":
              bcastTr = XmlConvert.ToInt64(r.Value);   
              break;
            case "childAction":
              childAction = r.Value;   
              break;
            case "cnt":
              cnt = XmlConvert.ToUInt16(r.Value);   
              break;
            case "dn":
              dn = r.Value;   
              break;
            case "index":
              index = XmlConvert.ToUInt16(r.Value);   
              break;
            case "lastCollOffset":
              lastCollOffset = XmlConvert.ToUInt32(r.Value);   
              break;
            case "mcastAvg":
              mcastAvg = XmlConvert.ToUInt64(r.Value);   
              break;
            case "mcastCum":
              mcastCum = XmlConvert.ToUInt64(r.Value);   
              break;
            case "mcastMax":
              mcastMax = XmlConvert.ToUInt64(r.Value);   
              break;
            case "mcastMin":
              mcastMin = XmlConvert.ToUInt64(r.Value);   
              break;
            case "mcastPer":
              mcastPer = XmlConvert.ToUInt64(r.Value);   
              break;
            case "mcastRate":
              mcastRate = XmlConvert.ToDouble(r.Value);   
              break;
            case "mcastSpct":
              mcastSpct = XmlConvert.ToUInt16(r.Value);   
              break;
            case "mcastThr":
              mcastThr = r.Value;   
              break;
            case "mcastTr":
              mcastTr = XmlConvert.ToInt64(r.Value);   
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
              // Deriving rn here uses the dn field as already read. It only takes effect when dn
              // appears before rn in the element, as it does in the order WriteXml produces; the
              // stripping is traced at the rn attribute in WriteXml. A non-empty rn is taken
              // unchanged.
              rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;   
              break;
            case "status":
              status = r.Value;   
              break;
            case "totalAvg":
              totalAvg = XmlConvert.ToUInt64(r.Value);   
              break;
            case "totalCum":
              totalCum = XmlConvert.ToUInt64(r.Value);   
              break;
            case "totalMax":
              totalMax = XmlConvert.ToUInt64(r.Value);   
              break;
            case "totalMin":
              totalMin = XmlConvert.ToUInt64(r.Value);   
              break;
            case "totalPer":
              totalPer = XmlConvert.ToUInt64(r.Value);   
              break;
            case "totalRate":
              totalRate = XmlConvert.ToDouble(r.Value);   
              break;
            case "totalSpct":
              totalSpct = XmlConvert.ToUInt16(r.Value);   
              break;
            case "totalThr":
              totalThr = r.Value;   
              break;
            case "totalTr":
              totalTr = XmlConvert.ToInt64(r.Value);   
              break;
            // An attribute with no matching field goes to xtraProperty through Add; if Add throws,
            // the catch below stores the value through the indexer instead.
            default:
              xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
              break;
          }
        
        } catch {
          xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
        }
      }
      
      // An empty element has no content and no end tag to consume, so reading further would move
      // into the parent's following nodes.
      if (isEmpty) return;
      
      // Text, whitespace and other non-element nodes are skipped. The first end tag seen here is
      // taken as this element's own. That holds when each child's LoadFromXml consumes its content
      // through its own end tag, as this method does.
      while (r.Read())
      {
        if (r.NodeType == XmlNodeType.EndElement)
          return;
        if (r.NodeType != XmlNodeType.Element)
          continue;
        
          // The child is created from its XML element name, added to child before it loads, and
          // then reads itself from the same reader with the same handle.
          AciBase c = (AciBase)ClassFactory.CreateObject(r.Name);
          child.Add(c);
          c.LoadFromXml(r, Acihandle);
      }
    }

    /// <summary>
    /// Fills the Meta template HDcompRcvdPkts1h-{index}: index 7 gives "HDcompRcvdPkts1h-7".
    /// ushort.ToString adds no group separators, so the digits appear as they are.
    /// </summary>
    public override string MakeRn()
    {
      return string.Format("HDcompRcvdPkts1h-{0}", index.ToString());
    }

    /// <summary>
    /// Always returns the literal "None" and reads no field; with no placeholders in the format
    /// string, string.Format returns it unchanged.
    /// </summary>
    public string MakePDn()
    {
        return string.Format("None");
    }

    /// <summary>
    /// There is one property meta per serialized attribute except childAction. Each gives the
    /// property name, the XML attribute name, the CLR type of its field, an access kind and then
    /// optional slots. Every entry here ends with the same range string "0-4294967295".
    /// </summary>
    public static readonly AciPropertyMeta BcastAvgMeta = new AciPropertyMeta("BcastAvg", "bcastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"} );
    public static readonly AciPropertyMeta BcastCumMeta = new AciPropertyMeta("BcastCum", "bcastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"} );
    public static readonly AciPropertyMeta BcastMaxMeta = new AciPropertyMeta("BcastMax", "bcastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"} );
    public static readonly AciPropertyMeta BcastMinMeta = new AciPropertyMeta("BcastMin", "bcastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"} );
    public static readonly AciPropertyMeta BcastPerMeta = new AciPropertyMeta("BcastPer", "bcastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"} );
    public static readonly AciPropertyMeta BcastRateMeta = new AciPropertyMeta("BcastRate", "bcastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"} );
    public static readonly AciPropertyMeta BcastSpctMeta = new AciPropertyMeta("BcastSpct", "bcastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"} );
    /// <summary>
    /// The value pattern allows a comma-separated list of threshold flags: up to 57 items each
    /// followed by a comma, then at most one final item, so an empty string also matches.
    /// McastThrMeta and TotalThrMeta use the same pattern.
    /// </summary>
    public static readonly AciPropertyMeta BcastThrMeta = new AciPropertyMeta("BcastThr", "bcastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"} );
    public static readonly AciPropertyMeta BcastTrMeta = new AciPropertyMeta("BcastTr", "bcastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"} );
    public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"} );
    /// <summary>
    /// Dn and Rn are the only metas that fill the two arguments after the access kind, giving 0 and
    /// 256 where the others pass null.
    /// </summary>
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"} );
    /// <summary>
    /// Naming access marks index as the property that MakeRn and the rn template in Meta build on.
    /// </summary>
    public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string[] {"0-4294967295"} );
    public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"} );
    public static readonly AciPropertyMeta McastAvgMeta = new AciPropertyMeta("McastAvg", "mcastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"} );
    public static readonly AciPropertyMeta McastCumMeta = new AciPropertyMeta("McastCum", "mcastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"} );
    public static readonly AciPropertyMeta McastMaxMeta = new AciPropertyMeta("McastMax", "mcastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"} );
    public static readonly AciPropertyMeta McastMinMeta = new AciPropertyMeta("McastMin", "mcastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"} );
    public static readonly AciPropertyMeta McastPerMeta = new AciPropertyMeta("McastPer", "mcastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"} );
    public static readonly AciPropertyMeta McastRateMeta = new AciPropertyMeta("McastRate", "mcastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"} );
    public static readonly AciPropertyMeta McastSpctMeta = new AciPropertyMeta("McastSpct", "mcastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"} );
    public static readonly AciPropertyMeta McastThrMeta = new AciPropertyMeta("McastThr", "mcastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"} );
    public static readonly AciPropertyMeta McastTrMeta = new AciPropertyMeta("McastTr", "mcastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"} );
    /// <summary>
    /// ModTs, RepIntvEnd and RepIntvStart share one timestamp pattern: a four-digit year, month
    /// 01-12, day 00-31, then T, hour 00-23, minutes and seconds 00-59. An optional dot with three
    /// fraction digits and an optional plus-sign offset of two two-digit parts follow. Only ModTs
    /// also lists the named values "defaultValue" and "never".
    /// </summary>
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never"}, new string[] {"0-4294967295"} );
    public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"} );
    public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"} );
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"} );
    /// <summary>
    /// Status is the only property with ReadWrite access. Its pattern accepts up to three of
    /// created, modified and deleted joined by commas, or an empty string.
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"} );
    public static readonly AciPropertyMeta TotalAvgMeta = new AciPropertyMeta("TotalAvg", "totalAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"} );
    public static readonly AciPropertyMeta TotalCumMeta = new AciPropertyMeta("TotalCum", "totalCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"} );
    public static readonly AciPropertyMeta TotalMaxMeta = new AciPropertyMeta("TotalMax", "totalMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"} );
    public static readonly AciPropertyMeta TotalMinMeta = new AciPropertyMeta("TotalMin", "totalMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"} );
    public static readonly AciPropertyMeta TotalPerMeta = new AciPropertyMeta("TotalPer", "totalPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"} );
    public static readonly AciPropertyMeta TotalRateMeta = new AciPropertyMeta("TotalRate", "totalRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"} );
    public static readonly AciPropertyMeta TotalSpctMeta = new AciPropertyMeta("TotalSpct", "totalSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"} );
    public static readonly AciPropertyMeta TotalThrMeta = new AciPropertyMeta("TotalThr", "totalThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"} );
    public static readonly AciPropertyMeta TotalTrMeta = new AciPropertyMeta("TotalTr", "totalTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"} );

    /// <summary>
    /// The class meta gives the class and XML names, the rn template that MakeRn fills, OutputOnly
    /// access, the admin privilege, and the property metas in alphabetical order of name.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("CompRcvdPktsHist1h", "compRcvdPktsHist1h", "HDcompRcvdPkts1h-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] { "admin" }, new AciPropertyMeta[] {BcastAvgMeta, BcastCumMeta, BcastMaxMeta, BcastMinMeta, BcastPerMeta, BcastRateMeta, BcastSpctMeta, BcastThrMeta, BcastTrMeta, CntMeta, DnMeta, IndexMeta, LastCollOffsetMeta, McastAvgMeta, McastCumMeta, McastMaxMeta, McastMinMeta, McastPerMeta, McastRateMeta, McastSpctMeta, McastThrMeta, McastTrMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, TotalAvgMeta, TotalCumMeta, TotalMaxMeta, TotalMinMeta, TotalPerMeta, TotalRateMeta, TotalSpctMeta, TotalThrMeta, TotalTrMeta});
}
}
