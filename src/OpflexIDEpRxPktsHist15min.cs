/*
 * Holds one read-only historical packet-statistics record and converts it to and from XML elements
 * named opflexIDEpRxPktsHist15min. LoadFromXml is the only code that gives the fields values. It
 * parses each attribute into a typed field, puts unknown or unparsable attributes into
 * xtraProperty, and then builds a child object for each nested element through ClassFactory.
 * WriteXml writes the same attributes in a fixed order, followed by the children, and MakeRn
 * builds the relative name from index. The static AciPropertyMeta fields describe each attribute's
 * XML name, CLR type and access kind, and Meta collects them together with the class's naming
 * pattern.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Text.RegularExpressions;
namespace Calranex.Aci {
  /// <summary>
  ///HDopflexIDEpRxPkts15min represents a historical record for packets received on an
  ///L4-L7 device connector end point
  /// </summary>
  public class OpflexIDEpRxPktsHist15min : ManagedObject {
    /// <summary>
    /// Like the other data fields from here through ucastTr, this is assigned only in LoadFromXml.
    /// The class has no setters, so values reach an instance only by parsing XML, and a freshly
    /// constructed object holds null strings and zero numbers.
    /// </summary>
    private string childAction;
    /// <summary>
    /// A ushort, so a cnt attribute above 65535 makes XmlConvert.ToUInt16 throw. LoadFromXml then
    /// stores the raw text in xtraProperty, and this field keeps whatever value it had before (zero
    /// on a new object).
    /// </summary>
    private ushort cnt;
    /// <summary>
    /// The drop, mcast, pkts and ucast groups repeat the same nine suffixes with the same types:
    /// ulong for Avg, Cum, Max, Min and Per, double for Rate, ushort for Spct, string for Thr and
    /// long for Tr. A change to one group usually has to be mirrored in the other three, in the
    /// fields, the getters, WriteXml, LoadFromXml and the metas.
    /// </summary>
    private ulong dropAvg;
    private ulong dropCum;
    private ulong dropMax;
    private ulong dropMin;
    private ulong dropPer;
    /// <summary>
    /// Parsed and written with XmlConvert, which is culture-invariant, so the decimal separator in
    /// the XML is always a period whatever the thread culture is.
    /// </summary>
    private double dropRate;
    private ushort dropSpct;
    /// <summary>
    /// Kept as the raw attribute text. DropThrMeta's pattern allows a comma-separated list of
    /// names, for example "maxCrit,avgWarn", but LoadFromXml stores the value without checking it
    /// against that pattern.
    /// </summary>
    private string dropThr;
    /// <summary>
    /// The Tr fields are the only signed integer fields, so a leading minus sign parses here, while
    /// the ulong fields reject it and send the value to xtraProperty.
    /// </summary>
    private long dropTr;
    /// <summary>
    /// The naming value. MakeRn appends it to "HDopflexIDEpRxPkts15min-", and as a ushort it can
    /// only hold 0 through 65535.
    /// </summary>
    private ushort index;
    /// <summary>
    /// A uint parsed with XmlConvert.ToUInt32, so it can hold values up to 4294967295, unlike the
    /// ushort counters.
    /// </summary>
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
    /// Stored as text rather than as a DateTime. ModTsMeta allows either a timestamp string or one
    /// of the named values defaultValue and never, and nothing here tells them apart.
    /// </summary>
    private string modTs;
    private ulong pktsAvg;
    private ulong pktsCum;
    private ulong pktsMax;
    private ulong pktsMin;
    private ulong pktsPer;
    private double pktsRate;
    private ushort pktsSpct;
    private string pktsThr;
    private long pktsTr;
    /// <summary>
    /// The two interval bounds stay strings, exactly as read. Any date arithmetic on them has to
    /// parse the text first, using the layout given by RepIntvEndMeta and RepIntvStartMeta.
    /// </summary>
    private string repIntvEnd;
    private string repIntvStart;
    private ulong ucastAvg;
    private ulong ucastCum;
    private ulong ucastMax;
    private ulong ucastMin;
    private ulong ucastPer;
    private double ucastRate;
    private ushort ucastSpct;
    private string ucastThr;
    private long ucastTr;
    /// <summary>
    /// The value that MarkDirty writes into the inherited dirtyMask0.
    /// </summary>
    private const uint FLD_MASK0 = 15u;
    private static Dictionary<string, int> propertyIndex;

    /// <summary>
    /// Builds a detached record with no parent. All fields keep their defaults until LoadFromXml
    /// runs.
    /// </summary>
    public OpflexIDEpRxPktsHist15min() {
    }

    /// <summary>
    /// Links the parent in both directions: this object records pMo as its parent first, and then
    /// pMo adds this object to its own collection. A null pMo makes the second call throw.
    /// </summary>
    public OpflexIDEpRxPktsHist15min(ManagedObject pMo) {
      SetParentManagedObject(pMo);
      pMo.AddManagedObject(this);
    }

    /// <summary>
    /// Assigns FLD_MASK0 outright instead of combining it with the current mask, so every earlier
    /// bit in dirtyMask0 is replaced.
    /// </summary>
    public override void MarkDirty() {
      dirtyMask0 = FLD_MASK0;
    }

    /// <summary>
    /// "ChildAction" property
    /// </summary>
    protected internal string ChildAction {
      // Protected internal, so only this assembly and subclasses can read the value loaded from
      // the childAction attribute. It has no entry in Meta, although WriteXml and LoadFromXml both
      // handle it.
      get {return childAction;}
    }

    /// <summary>
    /// "Cnt" property
    /// </summary>
    public ushort Cnt {
      // Returns the value parsed by LoadFromXml, or zero if the attribute was missing or failed to
      // parse.
      get {return cnt;}
    }

    /// <summary>
    /// "DropAvg" property
    /// </summary>
    public ulong DropAvg {
      get {return dropAvg;}
    }

    /// <summary>
    /// "DropCum" property
    /// </summary>
    public ulong DropCum {
      get {return dropCum;}
    }

    /// <summary>
    /// "DropMax" property
    /// </summary>
    public ulong DropMax {
      get {return dropMax;}
    }

    /// <summary>
    /// "DropMin" property
    /// </summary>
    public ulong DropMin {
      get {return dropMin;}
    }

    /// <summary>
    /// "DropPer" property
    /// </summary>
    public ulong DropPer {
      get {return dropPer;}
    }

    /// <summary>
    /// "DropRate" property
    /// </summary>
    public double DropRate {
      get {return dropRate;}
    }

    /// <summary>
    /// "DropSpct" property
    /// </summary>
    public ushort DropSpct {
      get {return dropSpct;}
    }

    /// <summary>
    /// "DropThr" property : 'defaultValue', 'unspecified', 'cumulativeWarn', 'periodicCrit', 'maxLow', 'avgMajor', 'rateHigh', 'cumulativeRecovering', 'periodicWarn', 'minCrit', 'avgLow', 'trendMajor', 'periodicRecovering', 'minWarn', 'lastReadingMinor', 'maxCrit', 'trendLow', 'rateMajor', 'lastReadingRecovering', 'cumulativeMinor', 'minRecovering', 'maxWarn', 'avgCrit', 'rateLow', 'cumulativeHigh', 'periodicMinor', 'maxRecovering', 'avgWarn', 'trendCrit', 'lastReadingHigh', 'periodicHigh', 'lastReadingMajor', 'minMinor', 'avgRecovering', 'trendWarn', 'rateCrit', 'cumulativeMajor', 'minHigh', 'maxMinor', 'trendRecovering', 'rateWarn', 'lastReadingLow', 'cumulativeLow', 'periodicMajor', 'maxHigh', 'avgMinor', 'rateRecovering', 'lastReadingCrit', 'periodicLow', 'minMajor', 'avgHigh', 'trendMinor', 'cumulativeCrit', 'minLow', 'maxMajor', 'trendHigh', 'lastReadingWarn', 'rateMinor'
    /// </summary>
    public string DropThr {
      // May be null when the XML carried no dropThr attribute. Callers comparing it against the
      // listed names should allow for that, and for comma-joined combinations.
      get {return dropThr;}
    }

    /// <summary>
    /// "DropTr" property
    /// </summary>
    public long DropTr {
      get {return dropTr;}
    }

    /// <summary>
    /// "Index" name property (this property contributes to naming a Mo)
    /// </summary>
    public ushort Index {
      // The only naming property. Two records under the same parent are told apart by this value
      // through MakeRn, so a record loaded without an index attribute names itself with 0.
      get {return index;}
    }

    /// <summary>
    /// "LastCollOffset" property
    /// </summary>
    public uint LastCollOffset {
      get {return lastCollOffset;}
    }

    /// <summary>
    /// "McastAvg" property
    /// </summary>
    public ulong McastAvg {
      get {return mcastAvg;}
    }

    /// <summary>
    /// "McastCum" property
    /// </summary>
    public ulong McastCum {
      get {return mcastCum;}
    }

    /// <summary>
    /// "McastMax" property
    /// </summary>
    public ulong McastMax {
      get {return mcastMax;}
    }

    /// <summary>
    /// "McastMin" property
    /// </summary>
    public ulong McastMin {
      get {return mcastMin;}
    }

    /// <summary>
    /// "McastPer" property
    /// </summary>
    public ulong McastPer {
      get {return mcastPer;}
    }

    /// <summary>
    /// "McastRate" property
    /// </summary>
    public double McastRate {
      get {return mcastRate;}
    }

    /// <summary>
    /// "McastSpct" property
    /// </summary>
    public ushort McastSpct {
      get {return mcastSpct;}
    }

    /// <summary>
    /// "McastThr" property : 'defaultValue', 'unspecified', 'cumulativeWarn', 'periodicCrit', 'maxLow', 'avgMajor', 'rateHigh', 'cumulativeRecovering', 'periodicWarn', 'minCrit', 'avgLow', 'trendMajor', 'periodicRecovering', 'minWarn', 'lastReadingMinor', 'maxCrit', 'trendLow', 'rateMajor', 'lastReadingRecovering', 'cumulativeMinor', 'minRecovering', 'maxWarn', 'avgCrit', 'rateLow', 'cumulativeHigh', 'periodicMinor', 'maxRecovering', 'avgWarn', 'trendCrit', 'lastReadingHigh', 'periodicHigh', 'lastReadingMajor', 'minMinor', 'avgRecovering', 'trendWarn', 'rateCrit', 'cumulativeMajor', 'minHigh', 'maxMinor', 'trendRecovering', 'rateWarn', 'lastReadingLow', 'cumulativeLow', 'periodicMajor', 'maxHigh', 'avgMinor', 'rateRecovering', 'lastReadingCrit', 'periodicLow', 'minMajor', 'avgHigh', 'trendMinor', 'cumulativeCrit', 'minLow', 'maxMajor', 'trendHigh', 'lastReadingWarn', 'rateMinor'
    /// </summary>
    public string McastThr {
      get {return mcastThr;}
    }

    /// <summary>
    /// "McastTr" property
    /// </summary>
    public long McastTr {
      get {return mcastTr;}
    }

    /// <summary>
    /// "ModTs" property : 'defaultValue', 'never'
    /// </summary>
    public string ModTs {
      // Returns the raw text, which may be a timestamp or a named value such as never, so callers
      // cannot assume it parses as a date.
      get {return modTs;}
    }

    /// <summary>
    /// "PktsAvg" property
    /// </summary>
    public ulong PktsAvg {
      get {return pktsAvg;}
    }

    /// <summary>
    /// "PktsCum" property
    /// </summary>
    public ulong PktsCum {
      get {return pktsCum;}
    }

    /// <summary>
    /// "PktsMax" property
    /// </summary>
    public ulong PktsMax {
      get {return pktsMax;}
    }

    /// <summary>
    /// "PktsMin" property
    /// </summary>
    public ulong PktsMin {
      get {return pktsMin;}
    }

    /// <summary>
    /// "PktsPer" property
    /// </summary>
    public ulong PktsPer {
      get {return pktsPer;}
    }

    /// <summary>
    /// "PktsRate" property
    /// </summary>
    public double PktsRate {
      get {return pktsRate;}
    }

    /// <summary>
    /// "PktsSpct" property
    /// </summary>
    public ushort PktsSpct {
      get {return pktsSpct;}
    }

    /// <summary>
    /// "PktsThr" property : 'defaultValue', 'unspecified', 'cumulativeWarn', 'periodicCrit', 'maxLow', 'avgMajor', 'rateHigh', 'cumulativeRecovering', 'periodicWarn', 'minCrit', 'avgLow', 'trendMajor', 'periodicRecovering', 'minWarn', 'lastReadingMinor', 'maxCrit', 'trendLow', 'rateMajor', 'lastReadingRecovering', 'cumulativeMinor', 'minRecovering', 'maxWarn', 'avgCrit', 'rateLow', 'cumulativeHigh', 'periodicMinor', 'maxRecovering', 'avgWarn', 'trendCrit', 'lastReadingHigh', 'periodicHigh', 'lastReadingMajor', 'minMinor', 'avgRecovering', 'trendWarn', 'rateCrit', 'cumulativeMajor', 'minHigh', 'maxMinor', 'trendRecovering', 'rateWarn', 'lastReadingLow', 'cumulativeLow', 'periodicMajor', 'maxHigh', 'avgMinor', 'rateRecovering', 'lastReadingCrit', 'periodicLow', 'minMajor', 'avgHigh', 'trendMinor', 'cumulativeCrit', 'minLow', 'maxMajor', 'trendHigh', 'lastReadingWarn', 'rateMinor'
    /// </summary>
    public string PktsThr {
      get {return pktsThr;}
    }

    /// <summary>
    /// "PktsTr" property
    /// </summary>
    public long PktsTr {
      get {return pktsTr;}
    }

    /// <summary>
    /// "RepIntvEnd" property
    /// </summary>
    public string RepIntvEnd {
      // Raw text copied from the repIntvEnd attribute. It is null when the attribute was absent.
      get {return repIntvEnd;}
    }

    /// <summary>
    /// "RepIntvStart" property
    /// </summary>
    public string RepIntvStart {
      get {return repIntvStart;}
    }

    /// <summary>
    /// "UcastAvg" property
    /// </summary>
    public ulong UcastAvg {
      get {return ucastAvg;}
    }

    /// <summary>
    /// "UcastCum" property
    /// </summary>
    public ulong UcastCum {
      get {return ucastCum;}
    }

    /// <summary>
    /// "UcastMax" property
    /// </summary>
    public ulong UcastMax {
      get {return ucastMax;}
    }

    /// <summary>
    /// "UcastMin" property
    /// </summary>
    public ulong UcastMin {
      get {return ucastMin;}
    }

    /// <summary>
    /// "UcastPer" property
    /// </summary>
    public ulong UcastPer {
      get {return ucastPer;}
    }

    /// <summary>
    /// "UcastRate" property
    /// </summary>
    public double UcastRate {
      get {return ucastRate;}
    }

    /// <summary>
    /// "UcastSpct" property
    /// </summary>
    public ushort UcastSpct {
      get {return ucastSpct;}
    }

    /// <summary>
    /// "UcastThr" property : 'defaultValue', 'unspecified', 'cumulativeWarn', 'periodicCrit', 'maxLow', 'avgMajor', 'rateHigh', 'cumulativeRecovering', 'periodicWarn', 'minCrit', 'avgLow', 'trendMajor', 'periodicRecovering', 'minWarn', 'lastReadingMinor', 'maxCrit', 'trendLow', 'rateMajor', 'lastReadingRecovering', 'cumulativeMinor', 'minRecovering', 'maxWarn', 'avgCrit', 'rateLow', 'cumulativeHigh', 'periodicMinor', 'maxRecovering', 'avgWarn', 'trendCrit', 'lastReadingHigh', 'periodicHigh', 'lastReadingMajor', 'minMinor', 'avgRecovering', 'trendWarn', 'rateCrit', 'cumulativeMajor', 'minHigh', 'maxMinor', 'trendRecovering', 'rateWarn', 'lastReadingLow', 'cumulativeLow', 'periodicMajor', 'maxHigh', 'avgMinor', 'rateRecovering', 'lastReadingCrit', 'periodicLow', 'minMajor', 'avgHigh', 'trendMinor', 'cumulativeCrit', 'minLow', 'maxMajor', 'trendHigh', 'lastReadingWarn', 'rateMinor'
    /// </summary>
    public string UcastThr {
      get {return ucastThr;}
    }

    /// <summary>
    /// "UcastTr" property
    /// </summary>
    public long UcastTr {
      get {return ucastTr;}
    }

    /// <summary>
    /// Only appends to the inherited child list. The cast throws InvalidCastException for a
    /// ManagedObject that is not an AciBase, and the child's parent link is left unchanged.
    /// </summary>
    public void AddChild(ManagedObject mo) {
      this.child.Add((AciBase)mo);
    }
    
    /// <summary>
    /// Supplies the element name for this class and forwards to the overload below with the same
    /// option.
    /// </summary>
    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
      WriteXml(w, "opflexIDEpRxPktsHist15min", option);
    }

    /// <summary>
    /// Writes one element. Its attributes come in alphabetical order with the inherited dn, rn and
    /// status placed among them, and the children follow. When option is not All, every attribute
    /// block below is skipped, so only the bare element and whatever childWriteXml writes appear.
    /// </summary>
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
      // With Dirty and a clean object, nothing is written at all, not even an empty element, so
      // the parent's output simply has no entry for this record.
      if ((option == WriteXmlOption.Dirty) && (!IsDirty())) {
        return;
      }
      // All attributes must be written before childWriteXml runs, because an XmlWriter cannot add
      // attributes to an element once its content has started.
      w.WriteStartElement(localName);
      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("childAction", this.childAction);
      }
      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(this.cnt));
      }
      if (option == WriteXmlOption.All) {
        // dn is written before rn. XML produced here and read back by LoadFromXml therefore has dn
        // set by the time rn is handled, which the rn fallback there depends on.
        w.WriteAttributeString("dn", this.dn);
      }
      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("dropAvg", System.Xml.XmlConvert.ToString(this.dropAvg));
      }
      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("dropCum", System.Xml.XmlConvert.ToString(this.dropCum));
      }
      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("dropMax", System.Xml.XmlConvert.ToString(this.dropMax));
      }
      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("dropMin", System.Xml.XmlConvert.ToString(this.dropMin));
      }
      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("dropPer", System.Xml.XmlConvert.ToString(this.dropPer));
      }
      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("dropRate", System.Xml.XmlConvert.ToString(this.dropRate));
      }
      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("dropSpct", System.Xml.XmlConvert.ToString(this.dropSpct));
      }
      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("dropThr", this.dropThr);
      }
      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("dropTr", System.Xml.XmlConvert.ToString(this.dropTr));
      }
      if (option == WriteXmlOption.All) {
        // Written as the plain decimal form of the ushort, the same digits MakeRn embeds. For
        // example, index 12 gives index="12" and an rn ending in "-12".
        w.WriteAttributeString("index", System.Xml.XmlConvert.ToString(this.index));
      }
      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(this.lastCollOffset));
      }
      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("mcastAvg", System.Xml.XmlConvert.ToString(this.mcastAvg));
      }
      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("mcastCum", System.Xml.XmlConvert.ToString(this.mcastCum));
      }
      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("mcastMax", System.Xml.XmlConvert.ToString(this.mcastMax));
      }
      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("mcastMin", System.Xml.XmlConvert.ToString(this.mcastMin));
      }
      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("mcastPer", System.Xml.XmlConvert.ToString(this.mcastPer));
      }
      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("mcastRate", System.Xml.XmlConvert.ToString(this.mcastRate));
      }
      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("mcastSpct", System.Xml.XmlConvert.ToString(this.mcastSpct));
      }
      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("mcastThr", this.mcastThr);
      }
      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("mcastTr", System.Xml.XmlConvert.ToString(this.mcastTr));
      }
      if (option == WriteXmlOption.All) {
        // Written exactly as loaded, with no reformatting, so the output text matches the input
        // whether it was a timestamp or a named value.
        w.WriteAttributeString("modTs", this.modTs);
      }
      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("pktsAvg", System.Xml.XmlConvert.ToString(this.pktsAvg));
      }
      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("pktsCum", System.Xml.XmlConvert.ToString(this.pktsCum));
      }
      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("pktsMax", System.Xml.XmlConvert.ToString(this.pktsMax));
      }
      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("pktsMin", System.Xml.XmlConvert.ToString(this.pktsMin));
      }
      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("pktsPer", System.Xml.XmlConvert.ToString(this.pktsPer));
      }
      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("pktsRate", System.Xml.XmlConvert.ToString(this.pktsRate));
      }
      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("pktsSpct", System.Xml.XmlConvert.ToString(this.pktsSpct));
      }
      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("pktsThr", this.pktsThr);
      }
      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("pktsTr", System.Xml.XmlConvert.ToString(this.pktsTr));
      }
      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
      }
      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("repIntvStart", this.repIntvStart);
      }
      if (option == WriteXmlOption.All) {
        // When rn is empty but dn is set, the pattern strips everything up to the last '/'. For
        // example, a dn of "a/b/HDopflexIDEpRxPkts15min-3" gives an rn of
        // "HDopflexIDEpRxPkts15min-3".
        w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
      }
      if (option == WriteXmlOption.All) {
        // status comes from the base class and is the only property whose meta is ReadWrite. The
        // others, apart from the naming index, are ReadOnly.
        w.WriteAttributeString("status", this.status);
      }
      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("ucastAvg", System.Xml.XmlConvert.ToString(this.ucastAvg));
      }
      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("ucastCum", System.Xml.XmlConvert.ToString(this.ucastCum));
      }
      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("ucastMax", System.Xml.XmlConvert.ToString(this.ucastMax));
      }
      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("ucastMin", System.Xml.XmlConvert.ToString(this.ucastMin));
      }
      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("ucastPer", System.Xml.XmlConvert.ToString(this.ucastPer));
      }
      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("ucastRate", System.Xml.XmlConvert.ToString(this.ucastRate));
      }
      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("ucastSpct", System.Xml.XmlConvert.ToString(this.ucastSpct));
      }
      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("ucastThr", this.ucastThr);
      }
      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("ucastTr", System.Xml.XmlConvert.ToString(this.ucastTr));
      }
      
      // Writes nested objects inside this element after all attributes, passing the same option so
      // that the children apply the same All or Dirty rule.
      childWriteXml(w, option);
      
      // Closes the element opened above. This also runs when option skipped every attribute, so
      // the output stays well-formed.
      w.WriteEndElement();
    }

    /// <summary>
    /// Reads attributes first, then nested elements, and stops at this element's end tag. The
    /// reader is expected to sit on this element's start tag when the method is called.
    /// </summary>
    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
      // Captured before moving to the attributes, because on an attribute node IsEmptyElement
      // reports false. Reading it later would make <x/> look as if it had content.
      bool empty = r.IsEmptyElement;
      // Stores the handle before anything else. The same handle is then passed to each child's
      // LoadFromXml below.
      SetHandle(Acihandle);
      
      // Visits every attribute once, in document order. A later attribute with the same meaning
      // overwrites an earlier one.
      while (r.MoveToNextAttribute()) {
        try {
          // Matching is case-sensitive and uses the exact XML attribute names. An attribute
          // spelled differently, such as Cnt, falls through to the default branch.
          switch (r.Name) {
          case "childAction":
            this.childAction = r.Value; 
            break;
          case "cnt":
            // XmlConvert.ToUInt16 throws on text that is not a number or exceeds 65535. The catch
            // below then keeps the raw text, so one bad attribute does not stop the rest of the
            // load.
            this.cnt = System.Xml.XmlConvert.ToUInt16(r.Value); 
            break;
          // Must be read before rn for the empty-rn fallback to work, since that branch checks dn
          // as already loaded.
          case "dn":
            this.dn = r.Value; 
            break;
          case "dropAvg":
            this.dropAvg = System.Xml.XmlConvert.ToUInt64(r.Value); 
            break;
          case "dropCum":
            this.dropCum = System.Xml.XmlConvert.ToUInt64(r.Value); 
            break;
          case "dropMax":
            this.dropMax = System.Xml.XmlConvert.ToUInt64(r.Value); 
            break;
          case "dropMin":
            this.dropMin = System.Xml.XmlConvert.ToUInt64(r.Value); 
            break;
          case "dropPer":
            this.dropPer = System.Xml.XmlConvert.ToUInt64(r.Value); 
            break;
          case "dropRate":
            // The double fields accept the special XML forms as well as ordinary numbers, so a
            // rate read here can be NaN or infinite.
            this.dropRate = System.Xml.XmlConvert.ToDouble(r.Value); 
            break;
          case "dropSpct":
            this.dropSpct = System.Xml.XmlConvert.ToUInt16(r.Value); 
            break;
          case "dropThr":
            this.dropThr = r.Value; 
            break;
          case "dropTr":
            this.dropTr = System.Xml.XmlConvert.ToInt64(r.Value); 
            break;
          case "index":
            // Sets the naming value that MakeRn uses afterwards. A missing or unparsable index
            // leaves it at its earlier value, which is zero on a new object.
            this.index = System.Xml.XmlConvert.ToUInt16(r.Value); 
            break;
          case "lastCollOffset":
            this.lastCollOffset = System.Xml.XmlConvert.ToUInt32(r.Value); 
            break;
          case "mcastAvg":
            this.mcastAvg = System.Xml.XmlConvert.ToUInt64(r.Value); 
            break;
          case "mcastCum":
            this.mcastCum = System.Xml.XmlConvert.ToUInt64(r.Value); 
            break;
          case "mcastMax":
            this.mcastMax = System.Xml.XmlConvert.ToUInt64(r.Value); 
            break;
          case "mcastMin":
            this.mcastMin = System.Xml.XmlConvert.ToUInt64(r.Value); 
            break;
          case "mcastPer":
            this.mcastPer = System.Xml.XmlConvert.ToUInt64(r.Value); 
            break;
          case "mcastRate":
            this.mcastRate = System.Xml.XmlConvert.ToDouble(r.Value); 
            break;
          case "mcastSpct":
            this.mcastSpct = System.Xml.XmlConvert.ToUInt16(r.Value); 
            break;
          case "mcastThr":
            this.mcastThr = r.Value; 
            break;
          case "mcastTr":
            this.mcastTr = System.Xml.XmlConvert.ToInt64(r.Value); 
            break;
          case "modTs":
            this.modTs = r.Value; 
            break;
          case "pktsAvg":
            this.pktsAvg = System.Xml.XmlConvert.ToUInt64(r.Value); 
            break;
          case "pktsCum":
            this.pktsCum = System.Xml.XmlConvert.ToUInt64(r.Value); 
            break;
          case "pktsMax":
            this.pktsMax = System.Xml.XmlConvert.ToUInt64(r.Value); 
            break;
          case "pktsMin":
            this.pktsMin = System.Xml.XmlConvert.ToUInt64(r.Value); 
            break;
          case "pktsPer":
            this.pktsPer = System.Xml.XmlConvert.ToUInt64(r.Value); 
            break;
          case "pktsRate":
            this.pktsRate = System.Xml.XmlConvert.ToDouble(r.Value); 
            break;
          case "pktsSpct":
            this.pktsSpct = System.Xml.XmlConvert.ToUInt16(r.Value); 
            break;
          case "pktsThr":
            this.pktsThr = r.Value; 
            break;
          case "pktsTr":
            this.pktsTr = System.Xml.XmlConvert.ToInt64(r.Value); 
            break;
          case "repIntvEnd":
            this.repIntvEnd = r.Value; 
            break;
          case "repIntvStart":
            this.repIntvStart = r.Value; 
            break;
          case "rn":
            // Depends on attribute order. If rn comes before dn in the XML, dn is still empty here
            // and rn stays empty. The pattern only splits at a slash outside square brackets: a dn
            // of "top/ep-[a/b]/HDopflexIDEpRxPkts15min-2" gives "HDopflexIDEpRxPkts15min-2",
            // because the slash inside [a/b] has an open bracket before it. A dn with no such
            // slash does not match, and Replace returns the dn unchanged.
            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; 
            break;
          case "status":
            this.status = r.Value; 
            break;
          case "ucastAvg":
            this.ucastAvg = System.Xml.XmlConvert.ToUInt64(r.Value); 
            break;
          case "ucastCum":
            this.ucastCum = System.Xml.XmlConvert.ToUInt64(r.Value); 
            break;
          case "ucastMax":
            this.ucastMax = System.Xml.XmlConvert.ToUInt64(r.Value); 
            break;
          case "ucastMin":
            this.ucastMin = System.Xml.XmlConvert.ToUInt64(r.Value); 
            break;
          case "ucastPer":
            this.ucastPer = System.Xml.XmlConvert.ToUInt64(r.Value); 
            break;
          case "ucastRate":
            this.ucastRate = System.Xml.XmlConvert.ToDouble(r.Value); 
            break;
          case "ucastSpct":
            this.ucastSpct = System.Xml.XmlConvert.ToUInt16(r.Value); 
            break;
          case "ucastThr":
            this.ucastThr = r.Value; 
            break;
          case "ucastTr":
            this.ucastTr = System.Xml.XmlConvert.ToInt64(r.Value); 
            break;
          default :
            // Unrecognised attributes are kept under a key that Utils.FirstCharUpper derives from
            // the attribute name. If that key already exists, Add throws, and the catch below
            // overwrites the entry, so the last duplicate wins.
            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
            break;
          }
        } catch (Exception) {
          this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
          
        }
      }
      // An element written as <x/> has no children and no end tag to look for, so the method
      // returns before reading further.
      if (empty) {
        return;
      }
      // Each r.Read() moves forward one node. Because every child's LoadFromXml consumes its own
      // subtree up to its end tag, the next EndElement seen at this level belongs to this element.
      while (r.Read()) {
        if ( r.NodeType == XmlNodeType.EndElement ) {
          // Returns with the reader on this element's end tag, leaving the caller positioned to
          // continue with the next sibling.
          return;
        }
        // Text, whitespace, comments and other node types between children are skipped without
        // being stored.
        if ( r.NodeType != XmlNodeType.Element ) {
          continue;
        }
        // The child's class is chosen from the element name through ClassFactory. The result is
        // cast to AciBase, so the factory has to return an AciBase for every element name that can
        // appear here.
        AciBase v = (AciBase)ClassFactory.CreateObject(r.Name);
        // Added to the list before loading, so even a child whose load later throws remains in the
        // list.
        this.child.Add(v);
        // Recurses with the same handle. When it returns, the reader is on the child's end tag or
        // on its empty start tag, ready for the next Read.
        v.LoadFromXml(r, Acihandle);
      }
    }

    public override string MakeRn() {
      // Builds the relative name from the naming pattern in Meta. For example, index 5 gives
      // "HDopflexIDEpRxPkts15min-5". It does not consult the rn field, so a loaded rn and this
      // result can differ.
      return string.Format("HDopflexIDEpRxPkts15min-{0}", this.index.ToString());
    }

    /// <summary>
    /// Returns the fixed text None whatever the object's state.
    /// </summary>
    public string MakePDn() {
      return string.Format("None");
    }

    /// <summary>
    /// A public, mutable static array holding the same privilege that Meta carries. Changes to one
    /// are not reflected in the other.
    /// </summary>
    public static string[] AccessPrivilege = {"admin"  };

    /// <summary>
    /// Each meta pairs the property name with its XML attribute name and CLR type, the version
    /// constant, and the access kind. The order of arguments has to stay in step with the
    /// AciPropertyMeta constructor.
    /// </summary>
    public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{ "0-4294967295" }) {
    };

    /// <summary>
    /// Dn and Rn are the only metas here that pass 0 and 256 in the two positions that the other
    /// metas leave null.
    /// </summary>
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{ "0-4294967295" }) {
    };

    public static readonly AciPropertyMeta DropAvgMeta = new AciPropertyMeta("DropAvg", "dropAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{ "0-4294967295" }) {
    };

    public static readonly AciPropertyMeta DropCumMeta = new AciPropertyMeta("DropCum", "dropCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{ "0-4294967295" }) {
    };

    public static readonly AciPropertyMeta DropMaxMeta = new AciPropertyMeta("DropMax", "dropMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{ "0-4294967295" }) {
    };

    public static readonly AciPropertyMeta DropMinMeta = new AciPropertyMeta("DropMin", "dropMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{ "0-4294967295" }) {
    };

    public static readonly AciPropertyMeta DropPerMeta = new AciPropertyMeta("DropPer", "dropPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{ "0-4294967295" }) {
    };

    public static readonly AciPropertyMeta DropRateMeta = new AciPropertyMeta("DropRate", "dropRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{ "0-4294967295" }) {
    };

    public static readonly AciPropertyMeta DropSpctMeta = new AciPropertyMeta("DropSpct", "dropSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{ "0-4294967295" }) {
    };

    /// <summary>
    /// The pattern accepts zero to fifty-seven name-plus-comma repetitions followed by an optional
    /// final name, so a list like "maxCrit,avgWarn,rateLow" fits. The same pattern is repeated in
    /// McastThrMeta, PktsThrMeta and UcastThrMeta.
    /// </summary>
    public static readonly AciPropertyMeta DropThrMeta = new AciPropertyMeta("DropThr", "dropThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[]{ "0-4294967295" }) {
    };

    public static readonly AciPropertyMeta DropTrMeta = new AciPropertyMeta("DropTr", "dropTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{ "0-4294967295" }) {
    };

    /// <summary>
    /// The only meta with AccessType.Naming, matching the {index} placeholder in Meta's naming
    /// pattern and the value MakeRn formats.
    /// </summary>
    public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[]{}, new string[]{ "0-4294967295" }) {
    };

    public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{ "0-4294967295" }) {
    };

    public static readonly AciPropertyMeta McastAvgMeta = new AciPropertyMeta("McastAvg", "mcastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{ "0-4294967295" }) {
    };

    public static readonly AciPropertyMeta McastCumMeta = new AciPropertyMeta("McastCum", "mcastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{ "0-4294967295" }) {
    };

    public static readonly AciPropertyMeta McastMaxMeta = new AciPropertyMeta("McastMax", "mcastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{ "0-4294967295" }) {
    };

    public static readonly AciPropertyMeta McastMinMeta = new AciPropertyMeta("McastMin", "mcastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{ "0-4294967295" }) {
    };

    public static readonly AciPropertyMeta McastPerMeta = new AciPropertyMeta("McastPer", "mcastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{ "0-4294967295" }) {
    };

    public static readonly AciPropertyMeta McastRateMeta = new AciPropertyMeta("McastRate", "mcastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{ "0-4294967295" }) {
    };

    public static readonly AciPropertyMeta McastSpctMeta = new AciPropertyMeta("McastSpct", "mcastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{ "0-4294967295" }) {
    };

    public static readonly AciPropertyMeta McastThrMeta = new AciPropertyMeta("McastThr", "mcastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[]{ "0-4294967295" }) {
    };

    public static readonly AciPropertyMeta McastTrMeta = new AciPropertyMeta("McastTr", "mcastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{ "0-4294967295" }) {
    };

    /// <summary>
    /// The pattern requires a four-digit year, two-digit month and day, a T, then hours, minutes
    /// and seconds, with optional three-digit fractions and an optional plus-sign offset. The named
    /// values defaultValue and never are listed separately in the string array.
    /// </summary>
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue",  "never",}, new string[]{ "0-4294967295" }) {
    };

    public static readonly AciPropertyMeta PktsAvgMeta = new AciPropertyMeta("PktsAvg", "pktsAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{ "0-4294967295" }) {
    };

    public static readonly AciPropertyMeta PktsCumMeta = new AciPropertyMeta("PktsCum", "pktsCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{ "0-4294967295" }) {
    };

    public static readonly AciPropertyMeta PktsMaxMeta = new AciPropertyMeta("PktsMax", "pktsMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{ "0-4294967295" }) {
    };

    public static readonly AciPropertyMeta PktsMinMeta = new AciPropertyMeta("PktsMin", "pktsMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{ "0-4294967295" }) {
    };

    public static readonly AciPropertyMeta PktsPerMeta = new AciPropertyMeta("PktsPer", "pktsPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{ "0-4294967295" }) {
    };

    public static readonly AciPropertyMeta PktsRateMeta = new AciPropertyMeta("PktsRate", "pktsRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{ "0-4294967295" }) {
    };

    public static readonly AciPropertyMeta PktsSpctMeta = new AciPropertyMeta("PktsSpct", "pktsSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{ "0-4294967295" }) {
    };

    public static readonly AciPropertyMeta PktsThrMeta = new AciPropertyMeta("PktsThr", "pktsThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[]{ "0-4294967295" }) {
    };

    public static readonly AciPropertyMeta PktsTrMeta = new AciPropertyMeta("PktsTr", "pktsTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{ "0-4294967295" }) {
    };

    /// <summary>
    /// Uses the same timestamp pattern as ModTsMeta but lists no named values.
    /// </summary>
    public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{}, new string[]{ "0-4294967295" }) {
    };

    public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{}, new string[]{ "0-4294967295" }) {
    };

    /// <summary>
    /// Shares Dn's arguments except for the names. rn itself is filled either from the attribute
    /// or, when that is empty, from dn in LoadFromXml and WriteXml.
    /// </summary>
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{ "0-4294967295" }) {
    };

    /// <summary>
    /// The pattern allows up to three of created, modified and deleted, separated by commas, such
    /// as "created,modified". This is the only ReadWrite meta in the class.
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{ "0-4294967295" }) {
    };

    public static readonly AciPropertyMeta UcastAvgMeta = new AciPropertyMeta("UcastAvg", "ucastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{ "0-4294967295" }) {
    };

    public static readonly AciPropertyMeta UcastCumMeta = new AciPropertyMeta("UcastCum", "ucastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{ "0-4294967295" }) {
    };

    public static readonly AciPropertyMeta UcastMaxMeta = new AciPropertyMeta("UcastMax", "ucastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{ "0-4294967295" }) {
    };

    public static readonly AciPropertyMeta UcastMinMeta = new AciPropertyMeta("UcastMin", "ucastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{ "0-4294967295" }) {
    };

    public static readonly AciPropertyMeta UcastPerMeta = new AciPropertyMeta("UcastPer", "ucastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{ "0-4294967295" }) {
    };

    public static readonly AciPropertyMeta UcastRateMeta = new AciPropertyMeta("UcastRate", "ucastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{ "0-4294967295" }) {
    };

    public static readonly AciPropertyMeta UcastSpctMeta = new AciPropertyMeta("UcastSpct", "ucastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{ "0-4294967295" }) {
    };

    public static readonly AciPropertyMeta UcastThrMeta = new AciPropertyMeta("UcastThr", "ucastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[]{ "0-4294967295" }) {
    };

    public static readonly AciPropertyMeta UcastTrMeta = new AciPropertyMeta("UcastTr", "ucastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{ "0-4294967295" }) {
    };

    /// <summary>
    /// Collects the class name, the XML element name, the naming pattern used by MakeRn, OutputOnly
    /// access, the admin privilege, and the property metas in alphabetical order. childAction is
    /// not among them, although it is read and written as an attribute.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("OpflexIDEpRxPktsHist15min", "opflexIDEpRxPktsHist15min", "HDopflexIDEpRxPkts15min-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] { "admin" }, new AciPropertyMeta[]{ CntMeta, DnMeta, DropAvgMeta, DropCumMeta, DropMaxMeta, DropMinMeta, DropPerMeta, DropRateMeta, DropSpctMeta, DropThrMeta, DropTrMeta, IndexMeta, LastCollOffsetMeta, McastAvgMeta, McastCumMeta, McastMaxMeta, McastMinMeta, McastPerMeta, McastRateMeta, McastSpctMeta, McastThrMeta, McastTrMeta, ModTsMeta, PktsAvgMeta, PktsCumMeta, PktsMaxMeta, PktsMinMeta, PktsPerMeta, PktsRateMeta, PktsSpctMeta, PktsThrMeta, PktsTrMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, UcastAvgMeta, UcastCumMeta, UcastMaxMeta, UcastMinMeta, UcastPerMeta, UcastRateMeta, UcastSpctMeta, UcastThrMeta, UcastTrMeta }) {
    };

  }
  
}
