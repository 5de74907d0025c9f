using System;
using System.Dynamic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Security.Cryptography.X509Certificates;
using System.Text.RegularExpressions;
using Microsoft.CSharp.RuntimeBinder;
using System.ComponentModel.DataAnnotations;
using System.Web;
using System.Xml;
using System.Xml.XPath;

namespace Calranex.Aci
{
///<summary>
///Opflex ID Endpoint Rx Packets Histogram for 1 quarter
///</summary>

  public class OpflexIDEpRxPktsHist1qtr : ManagedObject
  {
    /// <summary>
    /// An unattached instance with no parent, normally filled by LoadFromXml from a controller
    /// reply.
    /// </summary>
    public OpflexIDEpRxPktsHist1qtr() : base() {}
    
    /// <summary>
    /// Links both ways: this object records its parent, and the parent lists this object among its
    /// children. pMo must not be null, since it is dereferenced here.
    /// </summary>
    public OpflexIDEpRxPktsHist1qtr(ManagedObject pMo)
    {
      SetParentManagedObject(pMo);
      pMo.AddManagedObject(this);
    }

    public override void MarkDirty()
    {   
      // Sets every bit of the first dirty mask at once (FLD_MASK0 is 0xf, the low four bits), so
      // the object counts as dirty for a Dirty write whatever changed.
      dirtyMask0 = FLD_MASK0;   
    }

    private string childAction;
    /// <summary>
    /// The child action is exposed only within the assembly and derived classes. It is set only by
    /// LoadFromXml and written only with the All option.
    /// </summary>
    protected internal string ChildAction
    { 
      get { return childAction; } 
    }

    /// <summary>
    ///Number
    ///The total number of samples used to calculate the statistics.            
    ///..
    /// </summary>

    private ushort cnt;
    /// <summary>
    /// All statistics are read-only. Their fields change only through LoadFromXml, so a new
    /// instance reports 0, 0.0 or null until a reply is loaded.
    /// </summary>
    public ushort Cnt
    { 
      get { return cnt; } 
    }

    /// <summary>
    ///Average
    ///The average value of the property during the sampling interval.             
    ///..
    /// </summary>

    private ulong dropAvg;
    public ulong DropAvg
    { 
      get { return dropAvg; } 
    }

    /// <summary>
    ///Cumulative
    ///The total number of occurrences of this statistical property from the time the managed object was created.            
    ///..
    /// </summary>

    private ulong dropCum;
    public ulong DropCum
    { 
      get { return dropCum; } 
    }

    /// <summary>
    ///Maximum
    ///The maximum value of the property during the sampling interval.            
    ///..
    /// </summary>

    private ulong dropMax;
    public ulong DropMax
    { 
      get { return dropMax; } 
    }

    /// <summary>
    ///Minimum
    ///The minimum value of the property during the sampling interval.            
    ///..
    /// </summary>

    private ulong dropMin;
    public ulong DropMin
    { 
      get { return dropMin; } 
    }

    /// <summary>
    ///Periodic
    ///The number of occurrences during the last sampling interval.            
    ///..
    /// </summary>

    private ulong dropPer;
    public ulong DropPer
    { 
      get { return dropPer; } 
    }

    /// <summary>
    ///Rate
    ///The average rate of change of the property during the sampling interval.            
    ///..
    /// </summary>

    private double dropRate;
    public double DropRate
    { 
      get { return dropRate; } 
    }

    /// <summary>
    ///Suspect Count
    ///The number of suspect measurements taken during the sampling interval.            
    ///..
    /// </summary>

    private ushort dropSpct;
    public ushort DropSpct
    { 
      get { return dropSpct; } 
    }

    /// <summary>
    ///Threshold Severity
    ///Indicates if the measured statistical value during the monitoring period is below the minimum threshold, within the thresholds, or above the maximum threshold           
    ///..
    /// </summary>

    private string dropThr;
    public string DropThr
    { 
      get { return dropThr; } 
    }

    /// <summary>
    ///Trend
    ///The change in rate of change from the last sampling interval to the current sample interval. A positive value indicates that activity has increased. A negative value indicates that activity has decreased.            
    ///..
    /// </summary>

    private long dropTr;
    public long DropTr
    { 
      get { return dropTr; } 
    }

    /// <summary>
    ///Index
    ///The sampling window. An administrator can use a statistics collection policy to specify the size of the sampling window. The available options are: 5 minutes (5min), 15 minutes (15min), 1 hour (1h), 1 day (1d), 1 week (1w), 1 month (1mo), 1 quarter (1qtr), and 1 year (1year). An administrator can initiate an immediate sampling of the most recent statistics by triggering demand collection.            
    ///..
    /// </summary>

    private ushort index;
    /// <summary>
    /// The sampling window number. It is also the naming value used by MakeRn, so changing it on a
    /// loaded object would desync the rn from the dn.
    /// </summary>
    public ushort Index
    { 
      get { return index; } 
    }

    /// <summary>
    ///Last Collection Offset
    ///Collection length for last collection for any sampling interval.            
    ///..
    /// </summary>

    private uint lastCollOffset;
    public uint LastCollOffset
    { 
      get { return lastCollOffset; } 
    }

    /// <summary>
    ///Average
    ///The average value of the property during the sampling interval.             
    ///..
    /// </summary>

    private ulong mcastAvg;
    public ulong McastAvg
    { 
      get { return mcastAvg; } 
    }

    /// <summary>
    ///Cumulative
    ///The total number of occurrences of this statistical property from the time the managed object was created.            
    ///..
    /// </summary>

    private ulong mcastCum;
    public ulong McastCum
    { 
      get { return mcastCum; } 
    }

    /// <summary>
    ///Maximum
    ///The maximum value of the property during the sampling interval.            
    ///..
    /// </summary>

    private ulong mcastMax;
    public ulong McastMax
    { 
      get { return mcastMax; } 
    }

    /// <summary>
    ///Minimum
    ///The minimum value of the property during the sampling interval.            
    ///..
    /// </summary>

    private ulong mcastMin;
    public ulong McastMin
    { 
      get { return mcastMin; } 
    }

    /// <summary>
    ///Periodic
    ///The number of occurrences during the last sampling interval.            
    ///..
    /// </summary>

    private ulong mcastPer;
    public ulong McastPer
    { 
      get { return mcastPer; } 
    }

    /// <summary>
    ///Rate
    ///The average rate of change of the property during the sampling interval.            
    ///..
    /// </summary>

    private double mcastRate;
    public double McastRate
    { 
      get { return mcastRate; } 
    }

    /// <summary>
    ///Suspect Count
    ///The number of suspect measurements taken during the sampling interval.            
    ///..
    /// </summary>

    private ushort mcastSpct;
    public ushort McastSpct
    { 
      get { return mcastSpct; } 
    }

    /// <summary>
    ///Threshold Severity
    ///Indicates if the measured statistical value during the monitoring period is below the minimum threshold, within the thresholds, or above the maximum threshold           
    ///..
    /// </summary>

    private string mcastThr;
    public string McastThr
    { 
      get { return mcastThr; } 
    }

    /// <summary>
    ///Trend
    ///The change in rate of change from the last sampling interval to the current sample interval. A positive value indicates that activity has increased. A negative value indicates that activity has decreased.            
    ///..
    /// </summary>

    private long mcastTr;
    public long McastTr
    { 
      get { return mcastTr; } 
    }

    /// <summary>
    ///Last Mod Time
    ///The time when the class or property was last modified.          
    ///This property is exposed only for the current or cumulative sampling interval.
    ///..
    /// </summary>

    private string modTs;
    public string ModTs
    { 
      get { return modTs; } 
    }

    /// <summary>
    ///Average
    ///The average value of the property during the sampling interval.             
    ///..
    /// </summary>

    private ulong pktsAvg;
    public ulong PktsAvg
    { 
      get { return pktsAvg; } 
    }

    /// <summary>
    ///Cumulative
    ///The total number of occurrences of this statistical property from the time the managed object was created.            
    ///..
    /// </summary>

    private ulong pktsCum;
    public ulong PktsCum
    { 
      get { return pktsCum; } 
    }

    /// <summary>
    ///Maximum
    ///The maximum value of the property during the sampling interval.            
    ///..
    /// </summary>

    private ulong pktsMax;
    public ulong PktsMax
    { 
      get { return pktsMax; } 
    }

    /// <summary>
    ///Minimum
    ///The minimum value of the property during the sampling interval.            
    ///..
    /// </summary>

    private ulong pktsMin;
    public ulong PktsMin
    { 
      get { return pktsMin; } 
    }

    /// <summary>
    ///Periodic
    ///The number of occurrences during the last sampling interval.            
    ///..
    /// </summary>

    private ulong pktsPer;
    public ulong PktsPer
    { 
      get { return pktsPer; } 
    }

    /// <summary>
    ///Rate
    ///The average rate of change of the property during the sampling interval.            
    ///..
    /// </summary>

    private double pktsRate;
    public double PktsRate
    { 
      get { return pktsRate; } 
    }

    /// <summary>
    ///Suspect Count
    ///The number of suspect measurements taken during the sampling interval.            
    ///..
    /// </summary>

    private ushort pktsSpct;
    public ushort PktsSpct
    { 
      get { return pktsSpct; } 
    }

    /// <summary>
    ///Threshold Severity
    ///Indicates if the measured statistical value during the monitoring period is below the minimum threshold, within the thresholds, or above the maximum threshold           
    ///..
    /// </summary>

    private string pktsThr;
    public string PktsThr
    { 
      get { return pktsThr; } 
    }

    /// <summary>
    ///Trend
    ///The change in rate of change from the last sampling interval to the current sample interval. A positive value indicates that activity has increased. A negative value indicates that activity has decreased.            
    ///..
    /// </summary>

    private long pktsTr;
    public long PktsTr
    { 
      get { return pktsTr; } 
    }

    /// <summary>
    ///End time of the sampling interval.
    ///End time of the sampling interval. The times are collected using RFC 3339, which uses UTC with local differential. Value that increments by 1 for each statistics interval collected.
    /// ..
    /// </summary>

    private string repIntvEnd;
    public string RepIntvEnd
    { 
      get { return repIntvEnd; } 
    }

    /// <summary>
    ///Start time of the sampling interval.
    ///Start time of the sampling interval. The times are collected using RFC 3339, which uses UTC with local differential. Value that increments by 1 for each statistics interval collected.
    /// ..
    /// </summary>

    private string repIntvStart;
    public string RepIntvStart
    { 
      get { return repIntvStart; } 
    }

    /// <summary>
    ///Average
    ///The average value of the property during the sampling interval.             
    ///..
    /// </summary>

    private ulong ucastAvg;
    public ulong UcastAvg
    { 
      get { return ucastAvg; } 
    }

    /// <summary>
    ///Cumulative
    ///The total number of occurrences of this statistical property from the time the managed object was created.            
    ///..
    /// </summary>

    private ulong ucastCum;
    public ulong UcastCum
    { 
      get { return ucastCum; } 
    }

    /// <summary>
    ///Maximum
    ///The maximum value of the property during the sampling interval.            
    ///..
    /// </summary>

    private ulong ucastMax;
    public ulong UcastMax
    { 
      get { return ucastMax; } 
    }

    /// <summary>
    ///Minimum
    ///The minimum value of the property during the sampling interval.            
    ///..
    /// </summary>

    private ulong ucastMin;
    public ulong UcastMin
    { 
      get { return ucastMin; } 
    }

    /// <summary>
    ///Periodic
    ///The number of occurrences during the last sampling interval.            
    ///..
    /// </summary>

    private ulong ucastPer;
    public ulong UcastPer
    { 
      get { return ucastPer; } 
    }

    /// <summary>
    ///Rate
    ///The average rate of change of the property during the sampling interval.            
    ///..
    /// </summary>

    private double ucastRate;
    public double UcastRate
    { 
      get { return ucastRate; } 
    }

    /// <summary>
    ///Suspect Count
    ///The number of suspect measurements taken during the sampling interval.            
    ///..
    /// </summary>

    private ushort ucastSpct;
    public ushort UcastSpct
    { 
      get { return ucastSpct; } 
    }

    /// <summary>
    ///Threshold Severity
    ///Indicates if the measured statistical value during the monitoring period is below the minimum threshold, within the thresholds, or above the maximum threshold           
    ///..
    /// </summary>

    private string ucastThr;
    public string UcastThr
    { 
      get { return ucastThr; } 
    }

    /// <summary>
    ///Trend
    ///The change in rate of change from the last sampling interval to the current sample interval. A positive value indicates that activity has increased. A negative value indicates that activity has decreased.            
    ///..
    /// </summary>

    private long ucastTr;
    public long UcastTr
    { 
      get { return ucastTr; } 
    }



    /// <summary>
    /// Appends to the child list directly. The added object is given no parent link, unlike the
    /// constructor that takes a parent.
    /// </summary>
    public void AddChild(ManagedObject mo) 
    { 
      this.child.Add(mo);
    }


    /// <summary>
    /// Writes using this class's own element name. The overload below lets a caller supply a
    /// different element name.
    /// </summary>
    public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
    {
      WriteXml(w, "opflexIDEpRxPktsHist1qtr", option);
    }


    /// <summary>
    /// Attributes are written in alphabetical order of their XML names. Child objects are written
    /// inside this element before it is closed.
    /// </summary>
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
    {
      // With the Dirty option an object that is not dirty writes nothing at all, not even its
      // start tag or its children. A dirty object under Dirty gets an empty start tag. Every
      // attribute below is written only for All, because all of them are read-only output from the
      // controller except status.
      if (option == WriteXmlOption.Dirty && !IsDirty())
        return;
      
      w.WriteStartElement(localName);      
      if (option == WriteXmlOption.All)
        w.WriteAttributeString("childAction", this.childAction);
      if (option == WriteXmlOption.All)
        w.WriteAttributeString("cnt", XmlConvert.ToString(this.cnt));
      if (option == WriteXmlOption.All)
        w.WriteAttributeString("dn", this.dn);
      if (option == WriteXmlOption.All)
        w.WriteAttributeString("dropAvg", XmlConvert.ToString(this.dropAvg));
      if (option == WriteXmlOption.All)
        w.WriteAttributeString("dropCum", XmlConvert.ToString(this.dropCum));
      if (option == WriteXmlOption.All)
        w.WriteAttributeString("dropMax", XmlConvert.ToString(this.dropMax));
      if (option == WriteXmlOption.All)
        w.WriteAttributeString("dropMin", XmlConvert.ToString(this.dropMin));
      if (option == WriteXmlOption.All)
        w.WriteAttributeString("dropPer", XmlConvert.ToString(this.dropPer));
      if (option == WriteXmlOption.All)
        w.WriteAttributeString("dropRate", XmlConvert.ToString(this.dropRate));
      if (option == WriteXmlOption.All)
        w.WriteAttributeString("dropSpct", XmlConvert.ToString(this.dropSpct));
      if (option == WriteXmlOption.All)
        w.WriteAttributeString("dropThr", this.dropThr);
      if (option == WriteXmlOption.All)
        w.WriteAttributeString("dropTr", XmlConvert.ToString(this.dropTr));
      if (option == WriteXmlOption.All)
        w.WriteAttributeString("index", XmlConvert.ToString(this.index));
      if (option == WriteXmlOption.All)
        w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(this.lastCollOffset));
      if (option == WriteXmlOption.All)
        w.WriteAttributeString("mcastAvg", XmlConvert.ToString(this.mcastAvg));
      if (option == WriteXmlOption.All)
        w.WriteAttributeString("mcastCum", XmlConvert.ToString(this.mcastCum));
      if (option == WriteXmlOption.All)
        w.WriteAttributeString("mcastMax", XmlConvert.ToString(this.mcastMax));
      if (option == WriteXmlOption.All)
        w.WriteAttributeString("mcastMin", XmlConvert.ToString(this.mcastMin));
      if (option == WriteXmlOption.All)
        w.WriteAttributeString("mcastPer", XmlConvert.ToString(this.mcastPer));
      if (option == WriteXmlOption.All)
        w.WriteAttributeString("mcastRate", XmlConvert.ToString(this.mcastRate));
      if (option == WriteXmlOption.All)
        w.WriteAttributeString("mcastSpct", XmlConvert.ToString(this.mcastSpct));
      if (option == WriteXmlOption.All)
        w.WriteAttributeString("mcastThr", this.mcastThr);
      if (option == WriteXmlOption.All)
        w.WriteAttributeString("mcastTr", XmlConvert.ToString(this.mcastTr));
      if (option == WriteXmlOption.All)
        w.WriteAttributeString("modTs", this.modTs);
      if (option == WriteXmlOption.All)
        w.WriteAttributeString("pktsAvg", XmlConvert.ToString(this.pktsAvg));
      if (option == WriteXmlOption.All)
        w.WriteAttributeString("pktsCum", XmlConvert.ToString(this.pktsCum));
      if (option == WriteXmlOption.All)
        w.WriteAttributeString("pktsMax", XmlConvert.ToString(this.pktsMax));
      if (option == WriteXmlOption.All)
        w.WriteAttributeString("pktsMin", XmlConvert.ToString(this.pktsMin));
      if (option == WriteXmlOption.All)
        w.WriteAttributeString("pktsPer", XmlConvert.ToString(this.pktsPer));
      if (option == WriteXmlOption.All)
        w.WriteAttributeString("pktsRate", XmlConvert.ToString(this.pktsRate));
      if (option == WriteXmlOption.All)
        w.WriteAttributeString("pktsSpct", XmlConvert.ToString(this.pktsSpct));
      if (option == WriteXmlOption.All)
        w.WriteAttributeString("pktsThr", this.pktsThr);
      if (option == WriteXmlOption.All)
        w.WriteAttributeString("pktsTr", XmlConvert.ToString(this.pktsTr));
      if (option == WriteXmlOption.All)
        w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
      if (option == WriteXmlOption.All)
        w.WriteAttributeString("repIntvStart", this.repIntvStart);
      if (option == WriteXmlOption.All)
        w.WriteAttributeString("rn", (string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
      if (option == WriteXmlOption.All)
        w.WriteAttributeString("status", this.status);
      if (option == WriteXmlOption.All)
        w.WriteAttributeString("ucastAvg", XmlConvert.ToString(this.ucastAvg));
      if (option == WriteXmlOption.All)
        w.WriteAttributeString("ucastCum", XmlConvert.ToString(this.ucastCum));
      if (option == WriteXmlOption.All)
        w.WriteAttributeString("ucastMax", XmlConvert.ToString(this.ucastMax));
      if (option == WriteXmlOption.All)
        w.WriteAttributeString("ucastMin", XmlConvert.ToString(this.ucastMin));
      if (option == WriteXmlOption.All)
        w.WriteAttributeString("ucastPer", XmlConvert.ToString(this.ucastPer));
      if (option == WriteXmlOption.All)
        w.WriteAttributeString("ucastRate", XmlConvert.ToString(this.ucastRate));
      if (option == WriteXmlOption.All)
        w.WriteAttributeString("ucastSpct", XmlConvert.ToString(this.ucastSpct));
      if (option == WriteXmlOption.All)
        w.WriteAttributeString("ucastThr", this.ucastThr);
      if (option == WriteXmlOption.All)
        w.WriteAttributeString("ucastTr", XmlConvert.ToString(this.ucastTr));
      childWriteXml(w, option);
      w.WriteEndElement();    
    }


    /// <summary>
    /// Fills this object from the reader's current element. It sets the handle first, then the
    /// attributes, then any child elements. Fields whose attributes are absent keep their existing
    /// values, so loading twice into one object merges the two replies.
    /// </summary>
    public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null)
    {
      // Read this before walking the attributes. MoveToNextAttribute leaves the reader on an
      // attribute node, where IsEmptyElement no longer describes the element. A self-closing
      // element such as <opflexIDEpRxPktsHist1qtr index="3"/> has no children and no end tag, so
      // the child loop must be skipped for it.
      bool isNavigation = r.IsEmptyElement;
      // The handle may be null when the caller passes none.
      SetHandle(Acihandle);
      while (r.MoveToNextAttribute())
      {
        try
        {
          switch (r.Name)
          {
            case "childAction":
              this.childAction = r.Value;
              break;
            case "cnt":
              // The count of samples is a ushort here. Values above 65535 throw and fall through
              // to the catch below.
              this.cnt = XmlConvert.ToUInt16(r.Value);
              break;
            case "dn":
              // The dn is stored as given. The rn fallback further down depends on it being read
              // first.
              this.dn = r.Value;
              break;
            case "dropAvg":
              this.dropAvg = XmlConvert.ToUInt64(r.Value);
              break;
            case "dropCum":
              this.dropCum = XmlConvert.ToUInt64(r.Value);
              break;
            case "dropMax":
              this.dropMax = XmlConvert.ToUInt64(r.Value);
              break;
            case "dropMin":
              this.dropMin = XmlConvert.ToUInt64(r.Value);
              break;
            case "dropPer":
              this.dropPer = XmlConvert.ToUInt64(r.Value);
              break;
            case "dropRate":
              // Rates are doubles. XmlConvert reads them culture-invariantly, so a decimal point
              // is expected and a comma is rejected.
              this.dropRate = XmlConvert.ToDouble(r.Value);
              break;
            case "dropSpct":
              this.dropSpct = XmlConvert.ToUInt16(r.Value);
              break;
            case "dropThr":
              this.dropThr = r.Value;
              break;
            case "dropTr":
              // Trends are signed, since a falling rate of change gives a negative value. All
              // other packet counters are unsigned and reject a minus sign.
              this.dropTr = XmlConvert.ToInt64(r.Value);
              break;
            case "index":
              this.index = XmlConvert.ToUInt16(r.Value);
              break;
            case "lastCollOffset":
              // The last collection offset is a uint, so values up to 4294967295 load and anything
              // larger is caught below.
              this.lastCollOffset = XmlConvert.ToUInt32(r.Value);
              break;
            case "mcastAvg":
              this.mcastAvg = XmlConvert.ToUInt64(r.Value);
              break;
            case "mcastCum":
              this.mcastCum = XmlConvert.ToUInt64(r.Value);
              break;
            case "mcastMax":
              this.mcastMax = XmlConvert.ToUInt64(r.Value);
              break;
            case "mcastMin":
              this.mcastMin = XmlConvert.ToUInt64(r.Value);
              break;
            case "mcastPer":
              this.mcastPer = XmlConvert.ToUInt64(r.Value);
              break;
            case "mcastRate":
              this.mcastRate = XmlConvert.ToDouble(r.Value);
              break;
            case "mcastSpct":
              this.mcastSpct = XmlConvert.ToUInt16(r.Value);
              break;
            case "mcastThr":
              this.mcastThr = r.Value;
              break;
            case "mcastTr":
              this.mcastTr = XmlConvert.ToInt64(r.Value);
              break;
            case "modTs":
              this.modTs = r.Value;
              break;
            case "pktsAvg":
              this.pktsAvg = XmlConvert.ToUInt64(r.Value);
              break;
            case "pktsCum":
              this.pktsCum = XmlConvert.ToUInt64(r.Value);
              break;
            case "pktsMax":
              this.pktsMax = XmlConvert.ToUInt64(r.Value);
              break;
            case "pktsMin":
              this.pktsMin = XmlConvert.ToUInt64(r.Value);
              break;
            case "pktsPer":
              this.pktsPer = XmlConvert.ToUInt64(r.Value);
              break;
            case "pktsRate":
              this.pktsRate = XmlConvert.ToDouble(r.Value);
              break;
            case "pktsSpct":
              this.pktsSpct = XmlConvert.ToUInt16(r.Value);
              break;
            case "pktsThr":
              this.pktsThr = r.Value;
              break;
            case "pktsTr":
              this.pktsTr = XmlConvert.ToInt64(r.Value);
              break;
            case "repIntvEnd":
              this.repIntvEnd = r.Value;
              break;
            case "repIntvStart":
              this.repIntvStart = r.Value;
              break;
            case "rn":
              this.rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
              break;
            case "status":
              this.status = r.Value;
              break;
            case "ucastAvg":
              this.ucastAvg = XmlConvert.ToUInt64(r.Value);
              break;
            case "ucastCum":
              this.ucastCum = XmlConvert.ToUInt64(r.Value);
              break;
            case "ucastMax":
              this.ucastMax = XmlConvert.ToUInt64(r.Value);
              break;
            case "ucastMin":
              this.ucastMin = XmlConvert.ToUInt64(r.Value);
              break;
            case "ucastPer":
              this.ucastPer = XmlConvert.ToUInt64(r.Value);
              break;
            case "ucastRate":
              this.ucastRate = XmlConvert.ToDouble(r.Value);
              break;
            case "ucastSpct":
              this.ucastSpct = XmlConvert.ToUInt16(r.Value);
              break;
            case "ucastThr":
              this.ucastThr = r.Value;
              break;
            case "ucastTr":
              this.ucastTr = XmlConvert.ToInt64(r.Value);
              break;
            default:
              // Attributes this class does not model are kept under their name with the first
              // character upper-cased, so they survive a load. Nothing in WriteXml writes them
              // back out.
              xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
              break;
          }
        }
        catch
        {
          // Any attribute whose value fails conversion lands here instead of aborting the load.
          // Examples are cnt "70000", which overflows ushort, or pktsAvg "-1" or "abc" for a
          // ulong. The typed field keeps its previous value, and the raw text is kept under the
          // capitalised attribute name, so one bad value never loses the rest of the object.
          xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
        }
      }
      if (isNavigation)
        return;

      // After the attributes, each child element is built by name through the class factory, added
      // to child, and loaded recursively. Each child's own LoadFromXml consumes its subtree. So
      // the next EndElement seen here is this element's closing tag, and the method returns on it.
      // Text, comments and whitespace between children are skipped.
      while (r.Read())
      {
        // Returning on the first EndElement leaves the reader positioned on this element's closing
        // tag for the caller.
        if (r.NodeType == System.Xml.XmlNodeType.EndElement)
          return;
        else if (r.NodeType != System.Xml.XmlNodeType.Element)
          continue;
        // The factory chooses the concrete class from the element name alone, so any known class
        // may appear as a child here.
        AciBase obj = ClassFactory.CreateObject(r.Name);
        child.Add(obj);
        // The handle is passed down so every object built from this reply shares the same handle.
        obj.LoadFromXml(r, Acihandle);            
      }
    }

    public override string MakeRn()
    {
        // Builds the relative name from the naming property index. For example, index 3 gives
        // "HDopflexIDEpRxPkts1qtr-3". It must keep matching the "HDopflexIDEpRxPkts1qtr-{index}"
        // pattern in Meta, and the dn tail that the rn fallback extracts.
        return string.Format("HDopflexIDEpRxPkts1qtr-{0}", this.index.ToString());
    }

    /// <summary>
    /// Always returns the literal text "None", whatever the object's dn or parent.
    /// </summary>
    public string MakePDn()
    { 
      return string.Format("None");
    }

    /// <summary>
    /// Only the admin privilege may access this class, matching the privilege list in Meta.
    /// </summary>
    public static string[] AccessPrivilege = new string [] {"admin"};



    /// <summary>
    /// The full dirty mask used by MarkDirty. It covers only the low four bits of the first mask
    /// word.
    /// </summary>
    private const uint FLD_MASK0 = 0xf;



    /// <summary>
    /// The count is typed as ushort here, while its listed range is 0-4294967295. Loading enforces
    /// the ushort limit through XmlConvert, not this range.
    /// </summary>
    public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string [] {"0-4294967295"});


    /// <summary>
    /// Dn and rn are strings of length 0 to 256.
    /// </summary>
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string [] {"0-4294967295"});


    public static readonly AciPropertyMeta DropAvgMeta = new AciPropertyMeta("DropAvg", "dropAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string [] {"0-4294967295"});


    public static readonly AciPropertyMeta DropCumMeta = new AciPropertyMeta("DropCum", "dropCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string [] {"0-4294967295"});


    public static readonly AciPropertyMeta DropMaxMeta = new AciPropertyMeta("DropMax", "dropMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string [] {"0-4294967295"});


    public static readonly AciPropertyMeta DropMinMeta = new AciPropertyMeta("DropMin", "dropMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string [] {"0-4294967295"});


    public static readonly AciPropertyMeta DropPerMeta = new AciPropertyMeta("DropPer", "dropPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string [] {"0-4294967295"});


    public static readonly AciPropertyMeta DropRateMeta = new AciPropertyMeta("DropRate", "dropRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string [] {"0-4294967295"});


    public static readonly AciPropertyMeta DropSpctMeta = new AciPropertyMeta("DropSpct", "dropSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string [] {"0-4294967295"});


    /// <summary>
    /// The threshold states form a comma-separated list. The pattern allows up to 58 entries, each
    /// drawn from the fixed set of threshold names, with "defaultValue" and "unspecified" also
    /// accepted. The same pattern is repeated for the multicast, total-packet and unicast threshold
    /// properties.
    /// </summary>
    public static readonly AciPropertyMeta DropThrMeta = new AciPropertyMeta("DropThr", "dropThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string [] {"0-4294967295"});


    public static readonly AciPropertyMeta DropTrMeta = new AciPropertyMeta("DropTr", "dropTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string [] {"0-4294967295"});


    /// <summary>
    /// Index is the only naming property. It alone distinguishes sibling histograms of this class
    /// under one parent and fills the {index} slot of the rn.
    /// </summary>
    public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string [] {"0-4294967295"});



    public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string [] {"0-4294967295"});


    public static readonly AciPropertyMeta McastAvgMeta = new AciPropertyMeta("McastAvg", "mcastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string [] {"0-4294967295"});


    public static readonly AciPropertyMeta McastCumMeta = new AciPropertyMeta("McastCum", "mcastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string [] {"0-4294967295"});


    public static readonly AciPropertyMeta McastMaxMeta = new AciPropertyMeta("McastMax", "mcastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string [] {"0-4294967295"});


    public static readonly AciPropertyMeta McastMinMeta = new AciPropertyMeta("McastMin", "mcastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string [] {"0-4294967295"});


    public static readonly AciPropertyMeta McastPerMeta = new AciPropertyMeta("McastPer", "mcastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string [] {"0-4294967295"});


    public static readonly AciPropertyMeta McastRateMeta = new AciPropertyMeta("McastRate", "mcastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string [] {"0-4294967295"});


    public static readonly AciPropertyMeta McastSpctMeta = new AciPropertyMeta("McastSpct", "mcastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string [] {"0-4294967295"});


    public static readonly AciPropertyMeta McastThrMeta = new AciPropertyMeta("McastThr", "mcastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string [] {"0-4294967295"});


    public static readonly AciPropertyMeta McastTrMeta = new AciPropertyMeta("McastTr", "mcastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string [] {"0-4294967295"});


    /// <summary>
    /// The time pattern accepts values like "2020-01-31T23:59:59.123+00:00", with optional
    /// milliseconds and an optional positive offset. The text values "defaultValue" and "never" are
    /// also listed for this property.
    /// </summary>
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string [] {"0-4294967295"});


    public static readonly AciPropertyMeta PktsAvgMeta = new AciPropertyMeta("PktsAvg", "pktsAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string [] {"0-4294967295"});


    public static readonly AciPropertyMeta PktsCumMeta = new AciPropertyMeta("PktsCum", "pktsCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string [] {"0-4294967295"});


    public static readonly AciPropertyMeta PktsMaxMeta = new AciPropertyMeta("PktsMax", "pktsMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string [] {"0-4294967295"});


    public static readonly AciPropertyMeta PktsMinMeta = new AciPropertyMeta("PktsMin", "pktsMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string [] {"0-4294967295"});


    public static readonly AciPropertyMeta PktsPerMeta = new AciPropertyMeta("PktsPer", "pktsPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string [] {"0-4294967295"});


    public static readonly AciPropertyMeta PktsRateMeta = new AciPropertyMeta("PktsRate", "pktsRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string [] {"0-4294967295"});


    public static readonly AciPropertyMeta PktsSpctMeta = new AciPropertyMeta("PktsSpct", "pktsSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string [] {"0-4294967295"});


    public static readonly AciPropertyMeta PktsThrMeta = new AciPropertyMeta("PktsThr", "pktsThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string [] {"0-4294967295"});


    public static readonly AciPropertyMeta PktsTrMeta = new AciPropertyMeta("PktsTr", "pktsTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string [] {"0-4294967295"});


    /// <summary>
    /// End of the sampling interval, using the same time pattern as the modification time but
    /// without the extra named values.
    /// </summary>
    public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string [] {"0-4294967295"});


    public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string [] {"0-4294967295"});


    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string [] {"0-4294967295"});


    /// <summary>
    /// Status is the one read-write property. Its pattern allows up to three comma-separated values
    /// from created, modified and deleted, for example "created,modified".
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string [] {"0-4294967295"});


    public static readonly AciPropertyMeta UcastAvgMeta = new AciPropertyMeta("UcastAvg", "ucastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string [] {"0-4294967295"});


    public static readonly AciPropertyMeta UcastCumMeta = new AciPropertyMeta("UcastCum", "ucastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string [] {"0-4294967295"});


    public static readonly AciPropertyMeta UcastMaxMeta = new AciPropertyMeta("UcastMax", "ucastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string [] {"0-4294967295"});


    public static readonly AciPropertyMeta UcastMinMeta = new AciPropertyMeta("UcastMin", "ucastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string [] {"0-4294967295"});


    public static readonly AciPropertyMeta UcastPerMeta = new AciPropertyMeta("UcastPer", "ucastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string [] {"0-4294967295"});


    public static readonly AciPropertyMeta UcastRateMeta = new AciPropertyMeta("UcastRate", "ucastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string [] {"0-4294967295"});


    public static readonly AciPropertyMeta UcastSpctMeta = new AciPropertyMeta("UcastSpct", "ucastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string [] {"0-4294967295"});


    public static readonly AciPropertyMeta UcastThrMeta = new AciPropertyMeta("UcastThr", "ucastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string [] {"0-4294967295"});


    public static readonly AciPropertyMeta UcastTrMeta = new AciPropertyMeta("UcastTr", "ucastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string [] {"0-4294967295"});


    /// <summary>
    /// Class metadata: the XML element name, the rn pattern keyed on index, output-only access and
    /// the admin privilege. It also lists every property meta in alphabetical order, which is the
    /// same order WriteXml emits the attributes.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("OpflexIDEpRxPktsHist1qtr", "opflexIDEpRxPktsHist1qtr", "HDopflexIDEpRxPkts1qtr-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin"}, new AciPropertyMeta[] {OpflexIDEpRxPktsHist1qtr.CntMeta, OpflexIDEpRxPktsHist1qtr.DnMeta, OpflexIDEpRxPktsHist1qtr.DropAvgMeta, OpflexIDEpRxPktsHist1qtr.DropCumMeta, OpflexIDEpRxPktsHist1qtr.DropMaxMeta, OpflexIDEpRxPktsHist1qtr.DropMinMeta, OpflexIDEpRxPktsHist1qtr.DropPerMeta, OpflexIDEpRxPktsHist1qtr.DropRateMeta, OpflexIDEpRxPktsHist1qtr.DropSpctMeta, OpflexIDEpRxPktsHist1qtr.DropThrMeta, OpflexIDEpRxPktsHist1qtr.DropTrMeta, OpflexIDEpRxPktsHist1qtr.IndexMeta, OpflexIDEpRxPktsHist1qtr.LastCollOffsetMeta, OpflexIDEpRxPktsHist1qtr.McastAvgMeta, OpflexIDEpRxPktsHist1qtr.McastCumMeta, OpflexIDEpRxPktsHist1qtr.McastMaxMeta, OpflexIDEpRxPktsHist1qtr.McastMinMeta, OpflexIDEpRxPktsHist1qtr.McastPerMeta, OpflexIDEpRxPktsHist1qtr.McastRateMeta, OpflexIDEpRxPktsHist1qtr.McastSpctMeta, OpflexIDEpRxPktsHist1qtr.McastThrMeta, OpflexIDEpRxPktsHist1qtr.McastTrMeta, OpflexIDEpRxPktsHist1qtr.ModTsMeta, OpflexIDEpRxPktsHist1qtr.PktsAvgMeta, OpflexIDEpRxPktsHist1qtr.PktsCumMeta, OpflexIDEpRxPktsHist1qtr.PktsMaxMeta, OpflexIDEpRxPktsHist1qtr.PktsMinMeta, OpflexIDEpRxPktsHist1qtr.PktsPerMeta, OpflexIDEpRxPktsHist1qtr.PktsRateMeta, OpflexIDEpRxPktsHist1qtr.PktsSpctMeta, OpflexIDEpRxPktsHist1qtr.PktsThrMeta, OpflexIDEpRxPktsHist1qtr.PktsTrMeta, OpflexIDEpRxPktsHist1qtr.RepIntvEndMeta, OpflexIDEpRxPktsHist1qtr.RepIntvStartMeta, OpflexIDEpRxPktsHist1qtr.RnMeta, OpflexIDEpRxPktsHist1qtr.StatusMeta, OpflexIDEpRxPktsHist1qtr.UcastAvgMeta, OpflexIDEpRxPktsHist1qtr.UcastCumMeta, OpflexIDEpRxPktsHist1qtr.UcastMaxMeta, OpflexIDEpRxPktsHist1qtr.UcastMinMeta, OpflexIDEpRxPktsHist1qtr.UcastPerMeta, OpflexIDEpRxPktsHist1qtr.UcastRateMeta, OpflexIDEpRxPktsHist1qtr.UcastSpctMeta, OpflexIDEpRxPktsHist1qtr.UcastThrMeta, OpflexIDEpRxPktsHist1qtr.UcastTrMeta});
  }
}
