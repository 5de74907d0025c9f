namespace Calranex.Aci {
  using System;
  using System.Linq;
  using System.CodeDom.Compiler;
  using System.Xml;
  using System.Xml.Serialization;
  using System.ComponentModel;


  /// <summary>
  /// 
  /// <para>
  /// A class that represents the most current view of an object in the Management Information Tree (MIT).
  ///
  /// </para>The ManagedObject class holds information as it is currently known. When users write
  /// an application, they are introspecting what is currently stored on the devices,
  /// when logging into a fabric using the APIC CLI. When writing to the system, APIC
  /// commands are using this definition as a means to configure the system. Applications
  /// and system also provide asynchronous notifications when anything changes with
  /// regards to the class that has been registered.
  /// The current class definition is isisTreeCalcStats1year, which is
  /// implemented by ManagedObject.
  ///
  /// <para>A brief description of this class is shown below:</para>
  ///
  /// <para>
  /// fabric calc data for 1year
  /// </para>
  /// <para>More information about the properties and types in this object is included in the Property and Type definitions section.</para>
  /// </summary>
  public class IsisTreeCalcStats1year : ManagedObject
  {
  /// <summary>
  /// This is the value assigned to dirtyMask0 by MarkDirty. It is four set bits.
  /// </summary>
  private const uint FLD_MASK0 = 15u;

  public IsisTreeCalcStats1year() {
  }

  /// <summary>
  /// This constructor links the object both ways. It records pMo as its parent and registers itself
  /// in pMo's children. A null pMo is not guarded against here.
  /// </summary>
  public IsisTreeCalcStats1year(ManagedObject pMo) {
    SetParentManagedObject(pMo);
    pMo.AddManagedObject(this);
  }

  /// <summary>
  /// <para>
  /// Creation of this statistics object.
  /// </para>
  /// <para>Based on the user defined  monitoring policy the statistical sample  
  ///  is maintained by the system.  The sample is maintained in  15 minute chunk for  
  ///  1 day history  and in  3 hour chunks for 1 week history, and  1 day chunk  for 1 month history,  1 week chunk for 3 month history, and 1 month for 1 year history. 
  /// </para>
  /// </summary>
  public uint AvgCalcEffAvg {
    get {
      return this.avgCalcEffAvg;
    }
  }
  private uint avgCalcEffAvg;
  /// <summary>
  /// <para>
  /// Baseline count the statistics object.
  /// </para>
  /// <para>Based on the user defined  monitoring policy the statistical sample  
  ///  is maintained by the system.  The sample is maintained in  15 minute chunk for  
  ///  1 day history  and in  3 hour chunks for 1 week history, and  1 day chunk  for 1 month history,  1 week chunk for 3 month history, and 1 month for 1 year history. 
  /// </para>
  /// </summary>
  public uint AvgCalcEffBase {
    get {
      return this.avgCalcEffBase;
    }
  }
  private uint avgCalcEffBase;
  /// <summary>
  /// <para>
  /// The cumulative count of the object the statistics object.
  /// </para>
  /// <para>Based on the user defined  monitoring policy the statistical sample  
  ///  is maintained by the system.  The sample is maintained in  15 minute chunk for  
  ///  1 day history  and in  3 hour chunks for 1 week history, and  1 day chunk  for 1 month history,  1 week chunk for 3 month history, and 1 month for 1 year history. 
  /// </para>
  /// </summary>
  public uint AvgCalcEffCum {
    get {
      return this.avgCalcEffCum;
    }
  }
  private uint avgCalcEffCum;
  /// <summary>
  /// <para>
  /// Most recently gathered count for the statistics object.
  /// </para>
  /// <para>Based on the user defined  monitoring policy the statistical sample  
  ///  is maintained by the system.  The sample is maintained in  15 minute chunk for  
  ///  1 day history  and in  3 hour chunks for 1 week history, and  1 day chunk  for 1 month history,  1 week chunk for 3 month history, and 1 month for 1 year history. 
  /// </para>
  /// </summary>
  public uint AvgCalcEffLast {
    get {
      return this.avgCalcEffLast;
    }
  }
  private uint avgCalcEffLast;
  /// <summary>
  /// <para>
  /// The maximum count for the statistics object.
  /// </para>
  /// <para>Based on the user defined  monitoring policy the statistical sample  
  ///  is maintained by the system.  The sample is maintained in  15 minute chunk for  
  ///  1 day history  and in  3 hour chunks for 1 week history, and  1 day chunk  for 1 month history,  1 week chunk for 3 month history, and 1 month for 1 year history. 
  /// </para>
  /// </summary>
  public uint AvgCalcEffMax {
    get {
      return this.avgCalcEffMax;
    }
  }
  private uint avgCalcEffMax;
  /// <summary>
  /// <para>
  /// The minimum count for the statistics object.
  /// </para>
  /// <para>Based on the user defined  monitoring policy the statistical sample  
  ///  is maintained by the system.  The sample is maintained in  15 minute chunk for  
  ///  1 day history  and in  3 hour chunks for 1 week history, and  1 day chunk  for 1 month history,  1 week chunk for 3 month history, and 1 month for 1 year history. 
  /// </para>
  /// </summary>
  public uint AvgCalcEffMin {
    get {
      return this.avgCalcEffMin;
    }
  }
  private uint avgCalcEffMin;
  /// <summary>
  /// <para>
  /// The periodic count for the statistics object.
  /// </para>
  /// <para>Based on the user defined  monitoring policy the statistical sample  
  ///  is maintained by the system.  The sample is maintained in  15 minute chunk for  
  ///  1 day history  and in  3 hour chunks for 1 week history, and  1 day chunk  for 1 month history,  1 week chunk for 3 month history, and 1 month for 1 year history. 
  /// </para>
  /// </summary>
  public uint AvgCalcEffPer {
    get {
      return this.avgCalcEffPer;
    }
  }
  private uint avgCalcEffPer;
  /// <summary>
  /// <para>
  /// Current rate of count for the statistics object.
  /// </para>
  /// <para>Based on the user defined  monitoring policy the statistical sample  
  ///  is maintained by the system.  The sample is maintained in  15 minute chunk for  
  ///  1 day history  and in  3 hour chunks for 1 week history, and  1 day chunk  for 1 month history,  1 week chunk for 3 month history, and 1 month for 1 year history. 
  /// </para>
  /// </summary>
  public double AvgCalcEffRate {
    get {
      return this.avgCalcEffRate;
    }
  }
  private double avgCalcEffRate;
  /// <summary>
  /// <para>
  /// Suspect count of the object.
  /// </para>
  /// <para>Based on the user defined  monitoring policy the statistical sample  
  ///  is maintained by the system.  The sample is maintained in  15 minute chunk for  
  ///  1 day history  and in  3 hour chunks for 1 week history, and  1 day chunk  for 1 month history,  1 week chunk for 3 month history, and 1 month for 1 year history. 
  /// </para>
  /// </summary>
  public ushort AvgCalcEffSpct {
    get {
      return this.avgCalcEffSpct;
    }
  }
  private ushort avgCalcEffSpct;
  /// <summary>
  /// <para>
  /// Threshold that was crossed.
  /// </para>
  /// <para>Based on the user defined  monitoring policy the statistical sample  
  ///  is maintained by the system.  The sample is maintained in  15 minute chunk for  
  ///  1 day history  and in  3 hour chunks for 1 week history, and  1 day chunk  for 1 month history,  1 week chunk for 3 month history, and 1 month for 1 year history. 
  /// </para>
  /// </summary>
  public string AvgCalcEffThr {
    get {
      return this.avgCalcEffThr;
    }
  }
  private string avgCalcEffThr;
  /// <summary>
  /// <para>
  /// Trend of count the object.
  /// </para>
  /// <para>Based on the user defined  monitoring policy the statistical sample  
  ///  is maintained by the system.  The sample is maintained in  15 minute chunk for  
  ///  1 day history  and in  3 hour chunks for 1 week history, and  1 day chunk  for 1 month history,  1 week chunk for 3 month history, and 1 month for 1 year history. 
  /// </para>
  /// </summary>
  public int AvgCalcEffTr {
    get {
      return this.avgCalcEffTr;
    }
  }
  private int avgCalcEffTr;
  /// <summary>
  /// <para>
  /// Trend baseline of the statistics object.
  /// </para>
  /// <para>Based on the user defined  monitoring policy the statistical sample  
  ///  is maintained by the system.  The sample is maintained in  15 minute chunk for  
  ///  1 day history  and in  3 hour chunks for 1 week history, and  1 day chunk  for 1 month history,  1 week chunk for 3 month history, and 1 month for 1 year history. 
  /// </para>
  /// </summary>
  public uint AvgCalcEffTrBase {
    get {
      return this.avgCalcEffTrBase;
    }
  }
  private uint avgCalcEffTrBase;
  /// <summary>
  /// <para>
  /// Creation of this statistics object.
  /// </para>
  /// <para>Based on the user defined  monitoring policy the statistical sample  
  ///  is maintained by the system.  The sample is maintained in  15 minute chunk for  
  ///  1 day history  and in  3 hour chunks for 1 week history, and  1 day chunk  for 1 month history,  1 week chunk for 3 month history, and 1 month for 1 year history. 
  /// </para>
  /// </summary>
  public uint CalcEffAvg {
    get {
      return this.calcEffAvg;
    }
  }
  private uint calcEffAvg;
  /// <summary>
  /// <para>
  /// Baseline count the statistics object.
  /// </para>
  /// <para>Based on the user defined  monitoring policy the statistical sample  
  ///  is maintained by the system.  The sample is maintained in  15 minute chunk for  
  ///  1 day history  and in  3 hour chunks for 1 week history, and  1 day chunk  for 1 month history,  1 week chunk for 3 month history, and 1 month for 1 year history. 
  /// </para>
  /// </summary>
  public uint CalcEffBase {
    get {
      return this.calcEffBase;
    }
  }
  private uint calcEffBase;
  /// <summary>
  /// <para>
  /// The cumulative count of the object the statistics object.
  /// </para>
  /// <para>Based on the user defined  monitoring policy the statistical sample  
  ///  is maintained by the system.  The sample is maintained in  15 minute chunk for  
  ///  1 day history  and in  3 hour chunks for 1 week history, and  1 day chunk  for 1 month history,  1 week chunk for 3 month history, and 1 month for 1 year history. 
  /// </para>
  /// </summary>
  public uint CalcEffCum {
    get {
      return this.calcEffCum;
    }
  }
  private uint calcEffCum;
  /// <summary>
  /// <para>
  /// Most recently gathered count for the statistics object.
  /// </para>
  /// <para>Based on the user defined  monitoring policy the statistical sample  
  ///  is maintained by the system.  The sample is maintained in  15 minute chunk for  
  ///  1 day history  and in  3 hour chunks for 1 week history, and  1 day chunk  for 1 month history,  1 week chunk for 3 month history, and 1 month for 1 year history. 
  /// </para>
  /// </summary>
  public uint CalcEffLast {
    get {
      return this.calcEffLast;
    }
  }
  private uint calcEffLast;
  /// <summary>
  /// <para>
  /// The maximum count for the statistics object.
  /// </para>
  /// <para>Based on the user defined  monitoring policy the statistical sample  
  ///  is maintained by the system.  The sample is maintained in  15 minute chunk for  
  ///  1 day history  and in  3 hour chunks for 1 week history, and  1 day chunk  for 1 month history,  1 week chunk for 3 month history, and 1 month for 1 year history. 
  /// </para>
  /// </summary>
  public uint CalcEffMax {
    get {
      return this.calcEffMax;
    }
  }
  private uint calcEffMax;
  /// <summary>
  /// <para>
  /// The minimum count for the statistics object.
  /// </para>
  /// <para>Based on the user defined  monitoring policy the statistical sample  
  ///  is maintained by the system.  The sample is maintained in  15 minute chunk for  
  ///  1 day history  and in  3 hour chunks for 1 week history, and  1 day chunk  for 1 month history,  1 week chunk for 3 month history, and 1 month for 1 year history. 
  /// </para>
  /// </summary>
  public uint CalcEffMin {
    get {
      return this.calcEffMin;
    }
  }
  private uint calcEffMin;
  /// <summary>
  /// <para>
  /// The periodic count for the statistics object.
  /// </para>
  /// <para>Based on the user defined  monitoring policy the statistical sample  
  ///  is maintained by the system.  The sample is maintained in  15 minute chunk for  
  ///  1 day history  and in  3 hour chunks for 1 week history, and  1 day chunk  for 1 month history,  1 week chunk for 3 month history, and 1 month for 1 year history. 
  /// </para>
  /// </summary>
  public uint CalcEffPer {
    get {
      return this.calcEffPer;
    }
  }
  private uint calcEffPer;
  /// <summary>
  /// <para>
  /// Current rate of count for the statistics object.
  /// </para>
  /// <para>Based on the user defined  monitoring policy the statistical sample  
  ///  is maintained by the system.  The sample is maintained in  15 minute chunk for  
  ///  1 day history  and in  3 hour chunks for 1 week history, and  1 day chunk  for 1 month history,  1 week chunk for 3 month history, and 1 month for 1 year history. 
  /// </para>
  /// </summary>
  public double CalcEffRate {
    get {
      return this.calcEffRate;
    }
  }
  private double calcEffRate;
  /// <summary>
  /// <para>
  /// Suspect count of the object.
  /// </para>
  /// <para>Based on the user defined  monitoring policy the statistical sample  
  ///  is maintained by the system.  The sample is maintained in  15 minute chunk for  
  ///  1 day history  and in  3 hour chunks for 1 week history, and  1 day chunk  for 1 month history,  1 week chunk for 3 month history, and 1 month for 1 year history. 
  /// </para>
  /// </summary>
  public ushort CalcEffSpct {
    get {
      return this.calcEffSpct;
    }
  }
  private ushort calcEffSpct;
  /// <summary>
  /// <para>
  /// Threshold that was crossed.
  /// </para>
  /// <para>Based on the user defined  monitoring policy the statistical sample  
  ///  is maintained by the system.  The sample is maintained in  15 minute chunk for  
  ///  1 day history  and in  3 hour chunks for 1 week history, and  1 day chunk  for 1 month history,  1 week chunk for 3 month history, and 1 month for 1 year history. 
  /// </para>
  /// </summary>
  public string CalcEffThr {
    get {
      return this.calcEffThr;
    }
  }
  private string calcEffThr;
  /// <summary>
  /// <para>
  /// Trend of count the object.
  /// </para>
  /// <para>Based on the user defined  monitoring policy the statistical sample  
  ///  is maintained by the system.  The sample is maintained in  15 minute chunk for  
  ///  1 day history  and in  3 hour chunks for 1 week history, and  1 day chunk  for 1 month history,  1 week chunk for 3 month history, and 1 month for 1 year history. 
  /// </para>
  /// </summary>
  public int CalcEffTr {
    get {
      return this.calcEffTr;
    }
  }
  private int calcEffTr;
  /// <summary>
  /// <para>
  /// Trend baseline of the statistics object.
  /// </para>
  /// <para>Based on the user defined  monitoring policy the statistical sample  
  ///  is maintained by the system.  The sample is maintained in  15 minute chunk for  
  ///  1 day history  and in  3 hour chunks for 1 week history, and  1 day chunk  for 1 month history,  1 week chunk for 3 month history, and 1 month for 1 year history. 
  /// </para>
  /// </summary>
  public uint CalcEffTrBase {
    get {
      return this.calcEffTrBase;
    }
  }
  private uint calcEffTrBase;
  /// <summary>
  /// <para>
  /// A transient property that marks the change state of the object
  ///    and its children subtree
  ///
  /// </para>
  /// </summary>
  protected internal string ChildAction {
    get {
      return this.childAction;
    }
  }
  private string childAction;
  /// <summary>
  /// <para>
  /// The total number of samples collected for the statistics object.
  /// </para>
  /// <para>Based on the user defined  monitoring policy the statistical sample  
  ///  is maintained by the system.  The sample is maintained in  15 minute chunk for  
  ///  1 day history  and in  3 hour chunks for 1 week history, and  1 day chunk  for 1 month history,  1 week chunk for 3 month history, and 1 month for 1 year history. 
  /// </para>
  /// </summary>
  public ushort Cnt {
    get {
      return this.cnt;
    }
  }
  private ushort cnt;
  /// <summary>
  /// <para>A value identifying the last collection offset for a statistics object.</para>
  /// </summary>
  public uint LastCollOffset {
    get {
      return this.lastCollOffset;
    }
  }
  private uint lastCollOffset;
  /// <summary>
  /// <para>
  /// A modification timestamp for any state that is set post object creation.
  /// APIC main persistence model.
  /// </para>
  /// </summary>
  public string ModTs {
    get {
      return this.modTs;
    }
  }
  private string modTs;
  /// <summary>
  /// <para>
  /// The end of the reporting interval as part of the sampling.
  /// </para>
  /// <para>Based on the user defined  monitoring policy the statistical sample  
  ///  is maintained by the system.  The sample is maintained in  15 minute chunk for  
  ///  1 day history  and in  3 hour chunks for 1 week history, and  1 day chunk  for 1 month history,  1 week chunk for 3 month history, and 1 month for 1 year history. 
  /// </para>
  /// </summary>
  public string RepIntvEnd {
    get {
      return this.repIntvEnd;
    }
  }
  private string repIntvEnd;
  /// <summary>
  /// <para>
  /// The start of the reporting interval as part of the sampling.
  /// </para>
  /// <para>Based on the user defined  monitoring policy the statistical sample  
  ///  is maintained by the system.  The sample is maintained in  15 minute chunk for  
  ///  1 day history  and in  3 hour chunks for 1 week history, and  1 day chunk  for 1 month history,  1 week chunk for 3 month history, and 1 month for 1 year history. 
  /// </para>
  /// </summary>
  public string RepIntvStart {
    get {
      return this.repIntvStart;
    }
  }
  private string repIntvStart;
  /// <summary>
  /// <para>Creation of this statistics object.</para>
  /// </summary>
  public ulong RunsAvg {
    get {
      return this.runsAvg;
    }
  }
  private ulong runsAvg;
  /// <summary>
  /// <para>Baseline count the statistics object.</para>
  /// </summary>
  public ulong RunsBase {
    get {
      return this.runsBase;
    }
  }
  private ulong runsBase;
  /// <summary>
  /// <para>The cumulative count for the statistics object.</para>
  /// </summary>
  public ulong RunsCum {
    get {
      return this.runsCum;
    }
  }
  private ulong runsCum;
  /// <summary>
  /// <para>Most recently gathered count for the statistics object.</para>
  /// </summary>
  public ulong RunsLast {
    get {
      return this.runsLast;
    }
  }
  private ulong runsLast;
  /// <summary>
  /// <para>The maximum count for the statistics object.</para>
  /// </summary>
  public ulong RunsMax {
    get {
      return this.runsMax;
    }
  }
  private ulong runsMax;
  /// <summary>
  /// <para>The minimum count for the statistics object.</para>
  /// </summary>
  public ulong RunsMin {
    get {
      return this.runsMin;
    }
  }
  private ulong runsMin;
  /// <summary>
  /// <para>The periodic count for the statistics object.</para>
  /// </summary>
  public ulong RunsPer {
    get {
      return this.runsPer;
    }
  }
  private ulong runsPer;
  /// <summary>
  /// <para>Current rate for the statistics object.</para>
  /// </summary>
  public double RunsRate {
    get {
      return this.runsRate;
    }
  }
  private double runsRate;
  /// <summary>
  /// <para>Suspect count of the statistics object.</para>
  /// </summary>
  public ushort RunsSpct {
    get {
      return this.runsSpct;
    }
  }
  private ushort runsSpct;
  /// <summary>
  /// <para>Threshold that was crossed.</para>
  /// </summary>
  public string RunsThr {
    get {
      return this.runsThr;
    }
  }
  private string runsThr;
  /// <summary>
  /// <para>Trend of the statistics object</para>
  /// </summary>
  public long RunsTr {
    get {
      return this.runsTr;
    }
  }
  private long runsTr;
  /// <summary>
  /// <para>Trend baseline of the statistics object.</para>
  /// </summary>
  public ulong RunsTrBase {
    get {
      return this.runsTrBase;
    }
  }
  private ulong runsTrBase;

  /// <summary>
  /// Mark as dirty.
  /// </summary>
  public override void MarkDirty() {
    // Setting the mask to FLD_MASK0, the lowest four bits, marks the object dirty. IsDirty then
    // lets WriteXml in Dirty mode include this element. The mask is replaced rather than OR-ed, so
    // earlier bits outside those four are cleared.
    this.dirtyMask0 = IsisTreeCalcStats1year.FLD_MASK0;
  }

  #region "Helper methods"
  /// <summary>
  /// This adds the object to the child list without setting its parent. It is the list WriteXml
  /// serializes through childWriteXml.
  /// </summary>
  public void AddChild(ManagedObject mo) {
    this.child.Add(mo);
  }

  public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All) {
    // The default element name is the class's XML name, the same one used in Meta. Renaming it
    // would break round-tripping with LoadFromXml callers that match on it.
    WriteXml(w, "isisTreeCalcStats1year", option);
  }

  /// <summary>
  /// This writes the element under the given name, which lets a parent embed this object under a
  /// different tag.
  /// </summary>
  public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) {
    // With the Dirty option, an object that is not dirty writes nothing at all, not even its start
    // tag or its children, so a clean subtree is pruned entirely.
    if (option == WriteXmlOption.Dirty && !IsDirty()) {
      return;
    }

    w.WriteStartElement(localName);
    // In Dirty mode only the element and its children are written; none of this object's
    // attributes are emitted. Every other option writes all attributes in a fixed alphabetical
    // order that mirrors the metadata list.
    if (option != WriteXmlOption.Dirty) {
       w.WriteAttributeString("avgCalcEffAvg", System.Xml.XmlConvert.ToString((uint)avgCalcEffAvg));
       w.WriteAttributeString("avgCalcEffBase", System.Xml.XmlConvert.ToString((uint)avgCalcEffBase));
       w.WriteAttributeString("avgCalcEffCum", System.Xml.XmlConvert.ToString((uint)avgCalcEffCum));
       w.WriteAttributeString("avgCalcEffLast", System.Xml.XmlConvert.ToString((uint)avgCalcEffLast));
       w.WriteAttributeString("avgCalcEffMax", System.Xml.XmlConvert.ToString((uint)avgCalcEffMax));
       w.WriteAttributeString("avgCalcEffMin", System.Xml.XmlConvert.ToString((uint)avgCalcEffMin));
       w.WriteAttributeString("avgCalcEffPer", System.Xml.XmlConvert.ToString((uint)avgCalcEffPer));
       w.WriteAttributeString("avgCalcEffRate", System.Xml.XmlConvert.ToString((double)avgCalcEffRate));
       w.WriteAttributeString("avgCalcEffSpct", System.Xml.XmlConvert.ToString((ushort)avgCalcEffSpct));
       // Threshold, action, timestamp and interval strings are written without conversion. A null
       // value for any of them makes XmlWriter leave the attribute value empty rather than fail.
       w.WriteAttributeString("avgCalcEffThr", avgCalcEffThr);
       w.WriteAttributeString("avgCalcEffTr", System.Xml.XmlConvert.ToString((int)avgCalcEffTr));
       w.WriteAttributeString("avgCalcEffTrBase", System.Xml.XmlConvert.ToString((uint)avgCalcEffTrBase));
       w.WriteAttributeString("calcEffAvg", System.Xml.XmlConvert.ToString((uint)calcEffAvg));
       w.WriteAttributeString("calcEffBase", System.Xml.XmlConvert.ToString((uint)calcEffBase));
       w.WriteAttributeString("calcEffCum", System.Xml.XmlConvert.ToString((uint)calcEffCum));
       w.WriteAttributeString("calcEffLast", System.Xml.XmlConvert.ToString((uint)calcEffLast));
       w.WriteAttributeString("calcEffMax", System.Xml.XmlConvert.ToString((uint)calcEffMax));
       w.WriteAttributeString("calcEffMin", System.Xml.XmlConvert.ToString((uint)calcEffMin));
       w.WriteAttributeString("calcEffPer", System.Xml.XmlConvert.ToString((uint)calcEffPer));
       w.WriteAttributeString("calcEffRate", System.Xml.XmlConvert.ToString((double)calcEffRate));
       w.WriteAttributeString("calcEffSpct", System.Xml.XmlConvert.ToString((ushort)calcEffSpct));
       w.WriteAttributeString("calcEffThr", calcEffThr);
       w.WriteAttributeString("calcEffTr", System.Xml.XmlConvert.ToString((int)calcEffTr));
       w.WriteAttributeString("calcEffTrBase", System.Xml.XmlConvert.ToString((uint)calcEffTrBase));
       w.WriteAttributeString("childAction", childAction);
       w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString((ushort)cnt));
       w.WriteAttributeString("dn", dn);
       w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString((uint)lastCollOffset));
       w.WriteAttributeString("modTs", modTs);
       w.WriteAttributeString("repIntvEnd", repIntvEnd);
       w.WriteAttributeString("repIntvStart", repIntvStart);
      
       // An explicit rn always wins. When both rn and dn are empty, rn is written as it stands, so
       // the rn attribute is always present in full output.
       if (!String.IsNullOrEmpty(rn) || String.IsNullOrEmpty(dn)) {
          w.WriteAttributeString("rn", rn); 
       } else {
          // When rn is empty but dn is set, the written rn is derived from dn by dropping
          // everything up to and including the last slash. For example, a dn of
          // "topology/pod-1/node-101/sys/CDisisTreeCalcStats1year" yields
          // "CDisisTreeCalcStats1year". A dn with no slash is written whole.
          w.WriteAttributeString("rn", System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "")); 
       }
      
       w.WriteAttributeString("runsAvg", System.Xml.XmlConvert.ToString((ulong)runsAvg));
       w.WriteAttributeString("runsBase", System.Xml.XmlConvert.ToString((ulong)runsBase));
       w.WriteAttributeString("runsCum", System.Xml.XmlConvert.ToString((ulong)runsCum));
       w.WriteAttributeString("runsLast", System.Xml.XmlConvert.ToString((ulong)runsLast));
       w.WriteAttributeString("runsMax", System.Xml.XmlConvert.ToString((ulong)runsMax));
       w.WriteAttributeString("runsMin", System.Xml.XmlConvert.ToString((ulong)runsMin));
       w.WriteAttributeString("runsPer", System.Xml.XmlConvert.ToString((ulong)runsPer));
       w.WriteAttributeString("runsRate", System.Xml.XmlConvert.ToString((double)runsRate));
       w.WriteAttributeString("runsSpct", System.Xml.XmlConvert.ToString((ushort)runsSpct));
       w.WriteAttributeString("runsThr", runsThr);
       w.WriteAttributeString("runsTr", System.Xml.XmlConvert.ToString((long)runsTr));
       w.WriteAttributeString("runsTrBase", System.Xml.XmlConvert.ToString((ulong)runsTrBase));
       w.WriteAttributeString("status", status);
    }
    // Children are written after all attributes. An XmlWriter cannot add attributes once child
    // content has started, so this order is required.
    childWriteXml(w, option);
    w.WriteEndElement();
  }

  /// <summary>
  /// This fills the fields from the reader's current element and then loads any child elements
  /// recursively with the same handle. The handle is stored first, so it is set even if a later
  /// attribute or child fails.
  /// </summary>
  public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null) {
    // IsEmptyElement has to be read before the attribute loop. MoveToNextAttribute moves the
    // reader onto attribute nodes, and the element's own state is not re-read after that. A
    // self-closing element has no children and no end tag, so reading further would consume the
    // parent's content.
    bool isEmpty = r.IsEmptyElement;

    this.SetHandle(Acihandle);

    // load attributes. prepare extension property.
    while (r.MoveToNextAttribute()) {
      try {
      switch (r.Name) {
        case "avgCalcEffAvg":
          this.avgCalcEffAvg = System.Xml.XmlConvert.ToUInt32(r.Value);
          break;
        case "avgCalcEffBase":
          this.avgCalcEffBase = System.Xml.XmlConvert.ToUInt32(r.Value);
          break;
        case "avgCalcEffCum":
          this.avgCalcEffCum = System.Xml.XmlConvert.ToUInt32(r.Value);
          break;
        case "avgCalcEffLast":
          this.avgCalcEffLast = System.Xml.XmlConvert.ToUInt32(r.Value);
          break;
        case "avgCalcEffMax":
          this.avgCalcEffMax = System.Xml.XmlConvert.ToUInt32(r.Value);
          break;
        case "avgCalcEffMin":
          this.avgCalcEffMin = System.Xml.XmlConvert.ToUInt32(r.Value);
          break;
        case "avgCalcEffPer":
          this.avgCalcEffPer = System.Xml.XmlConvert.ToUInt32(r.Value);
          break;
        case "avgCalcEffRate":
          this.avgCalcEffRate = System.Xml.XmlConvert.ToDouble(r.Value);
          break;
        case "avgCalcEffSpct":
          this.avgCalcEffSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
          break;
        case "avgCalcEffThr":
          this.avgCalcEffThr = r.Value;
          break;
        case "avgCalcEffTr":
          this.avgCalcEffTr = System.Xml.XmlConvert.ToInt32(r.Value);
          break;
        case "avgCalcEffTrBase":
          this.avgCalcEffTrBase = System.Xml.XmlConvert.ToUInt32(r.Value);
          break;
        case "calcEffAvg":
          this.calcEffAvg = System.Xml.XmlConvert.ToUInt32(r.Value);
          break;
        case "calcEffBase":
          this.calcEffBase = System.Xml.XmlConvert.ToUInt32(r.Value);
          break;
        case "calcEffCum":
          this.calcEffCum = System.Xml.XmlConvert.ToUInt32(r.Value);
          break;
        case "calcEffLast":
          this.calcEffLast = System.Xml.XmlConvert.ToUInt32(r.Value);
          break;
        case "calcEffMax":
          this.calcEffMax = System.Xml.XmlConvert.ToUInt32(r.Value);
          break;
        case "calcEffMin":
          this.calcEffMin = System.Xml.XmlConvert.ToUInt32(r.Value);
          break;
        case "calcEffPer":
          this.calcEffPer = System.Xml.XmlConvert.ToUInt32(r.Value);
          break;
        case "calcEffRate":
          this.calcEffRate = System.Xml.XmlConvert.ToDouble(r.Value);
          break;
        case "calcEffSpct":
          this.calcEffSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
          break;
        case "calcEffThr":
          this.calcEffThr = r.Value;
          break;
        case "calcEffTr":
          this.calcEffTr = System.Xml.XmlConvert.ToInt32(r.Value);
          break;
        case "calcEffTrBase":
          this.calcEffTrBase = System.Xml.XmlConvert.ToUInt32(r.Value);
          break;
        case "childAction":
          this.childAction = r.Value;
          break;
        case "cnt":
          this.cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
          break;
        case "dn":
          dn = r.Value;
          break;
        case "lastCollOffset":
          this.lastCollOffset = System.Xml.XmlConvert.ToUInt32(r.Value);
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
          // An empty rn attribute is replaced by the last segment of dn, but only if dn has
          // already been read. XmlReader yields attributes in document order, so an rn that comes
          // before dn stays empty. Reordering this logic to run after the loop would change that
          // outcome.
          rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
          break;
        case "runsAvg":
          this.runsAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
          break;
        case "runsBase":
          this.runsBase = System.Xml.XmlConvert.ToUInt64(r.Value);
          break;
        case "runsCum":
          this.runsCum = System.Xml.XmlConvert.ToUInt64(r.Value);
          break;
        case "runsLast":
          this.runsLast = System.Xml.XmlConvert.ToUInt64(r.Value);
          break;
        case "runsMax":
          this.runsMax = System.Xml.XmlConvert.ToUInt64(r.Value);
          break;
        case "runsMin":
          this.runsMin = System.Xml.XmlConvert.ToUInt64(r.Value);
          break;
        case "runsPer":
          this.runsPer = System.Xml.XmlConvert.ToUInt64(r.Value);
          break;
        case "runsRate":
          this.runsRate = System.Xml.XmlConvert.ToDouble(r.Value);
          break;
        case "runsSpct":
          this.runsSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
          break;
        case "runsThr":
          this.runsThr = r.Value;
          break;
        case "runsTr":
          this.runsTr = System.Xml.XmlConvert.ToInt64(r.Value);
          break;
        case "runsTrBase":
          this.runsTrBase = System.Xml.XmlConvert.ToUInt64(r.Value);
          break;
        case "status":
          status = r.Value;
          break;
        default:
          // Attributes this class does not know are kept rather than dropped. They go into
          // xtraProperty keyed by the name with its first character raised to upper case, so
          // "fooBar" becomes "FooBar".
          xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
          break;
       }
      }
      catch {
          xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
      }
    }
    if (isEmpty) {
      return;
    }

    // load child
    while (r.Read()) {
      // The first EndElement at this depth is this element's own closing tag. Each child's
      // LoadFromXml consumes its own subtree, including its end tag, so the loop never stops on a
      // child's closing tag.
      if (r.NodeType == XmlNodeType.EndElement) {
        break;
      }

      // Whitespace, comments and text between children are skipped. Only elements become child
      // objects.
      if (r.NodeType != XmlNodeType.Element) {
        continue;
      }
      // The child's type is chosen from the element name alone. The child is added to the list
      // before it is loaded, so it stays in the list even if its own loading throws partway.
      AciBase a = ClassFactory.CreateObject(r.Name);
      this.child.Add(a);
      a.LoadFromXml(r, Acihandle);
      continue;
    }
  }

  // local method to generate PDN
  public string MakePDn() {
    // This always returns the literal "None". It does not compute a parent dn from dn.
    return String.Format("None");
  }
  #endregion

    /// <summary>
    /// The roles listed here match the privilege list passed to Meta. Changing one without the
    /// other makes them disagree.
    /// </summary>
    public static string[] AccessPrivilege = new string[] {
"access-protocol-l3","admin","fabric-protocol-l3","tenant-ext-protocol-l3","tenant-protocol-l3"
    };

    /// <summary>
    /// Every counter is described as read-only. Only status is ReadWrite, so a client can set
    /// status but none of the statistics. The range string "0-4294967295" is the same on every
    /// property, whatever its CLR type.
    /// </summary>
    public static readonly AciPropertyMeta AvgCalcEffAvgMeta = new AciPropertyMeta("AvgCalcEffAvg", "avgCalcEffAvg", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta AvgCalcEffBaseMeta = new AciPropertyMeta("AvgCalcEffBase", "avgCalcEffBase", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta AvgCalcEffCumMeta = new AciPropertyMeta("AvgCalcEffCum", "avgCalcEffCum", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta AvgCalcEffLastMeta = new AciPropertyMeta("AvgCalcEffLast", "avgCalcEffLast", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta AvgCalcEffMaxMeta = new AciPropertyMeta("AvgCalcEffMax", "avgCalcEffMax", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta AvgCalcEffMinMeta = new AciPropertyMeta("AvgCalcEffMin", "avgCalcEffMin", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta AvgCalcEffPerMeta = new AciPropertyMeta("AvgCalcEffPer", "avgCalcEffPer", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta AvgCalcEffRateMeta = new AciPropertyMeta("AvgCalcEffRate", "avgCalcEffRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    /// <summary>
    /// The declared type is ushort, so values above 65535 fail in XmlConvert.ToUInt16 on load and
    /// end up in xtraProperty, even though the range string is wider.
    /// </summary>
    public static readonly AciPropertyMeta AvgCalcEffSpctMeta = new AciPropertyMeta("AvgCalcEffSpct", "avgCalcEffSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    /// <summary>
    /// The pattern accepts up to 58 comma-separated threshold names: up to 57 of them each followed
    /// by a comma, plus an optional final name with no trailing comma. An empty string also
    /// matches. The CalcEff and Runs threshold properties use the same pattern.
    /// </summary>
    public static readonly AciPropertyMeta AvgCalcEffThrMeta = new AciPropertyMeta("AvgCalcEffThr", "avgCalcEffThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
    /// <summary>
    /// The trend is a signed int, unlike the unsigned counters beside it, so negative values load
    /// and are written back as negative.
    /// </summary>
    public static readonly AciPropertyMeta AvgCalcEffTrMeta = new AciPropertyMeta("AvgCalcEffTr", "avgCalcEffTr", typeof(int), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta AvgCalcEffTrBaseMeta = new AciPropertyMeta("AvgCalcEffTrBase", "avgCalcEffTrBase", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta CalcEffAvgMeta = new AciPropertyMeta("CalcEffAvg", "calcEffAvg", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta CalcEffBaseMeta = new AciPropertyMeta("CalcEffBase", "calcEffBase", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta CalcEffCumMeta = new AciPropertyMeta("CalcEffCum", "calcEffCum", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta CalcEffLastMeta = new AciPropertyMeta("CalcEffLast", "calcEffLast", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta CalcEffMaxMeta = new AciPropertyMeta("CalcEffMax", "calcEffMax", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta CalcEffMinMeta = new AciPropertyMeta("CalcEffMin", "calcEffMin", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta CalcEffPerMeta = new AciPropertyMeta("CalcEffPer", "calcEffPer", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta CalcEffRateMeta = new AciPropertyMeta("CalcEffRate", "calcEffRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta CalcEffSpctMeta = new AciPropertyMeta("CalcEffSpct", "calcEffSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta CalcEffThrMeta = new AciPropertyMeta("CalcEffThr", "calcEffThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta CalcEffTrMeta = new AciPropertyMeta("CalcEffTr", "calcEffTr", typeof(int), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta CalcEffTrBaseMeta = new AciPropertyMeta("CalcEffTrBase", "calcEffTrBase", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    /// <summary>
    /// Dn and Rn are the only properties with length bounds, here 0 to 256. All other properties
    /// leave the two bound arguments null.
    /// </summary>
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    /// <summary>
    /// Timestamps follow an ISO-8601-like pattern with optional milliseconds and an optional +hh:mm
    /// offset. A negative offset does not match. ModTs alone also accepts the named values
    /// "defaultValue" and "never".
    /// </summary>
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never"}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta RunsAvgMeta = new AciPropertyMeta("RunsAvg", "runsAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta RunsBaseMeta = new AciPropertyMeta("RunsBase", "runsBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta RunsCumMeta = new AciPropertyMeta("RunsCum", "runsCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta RunsLastMeta = new AciPropertyMeta("RunsLast", "runsLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta RunsMaxMeta = new AciPropertyMeta("RunsMax", "runsMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta RunsMinMeta = new AciPropertyMeta("RunsMin", "runsMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta RunsPerMeta = new AciPropertyMeta("RunsPer", "runsPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta RunsRateMeta = new AciPropertyMeta("RunsRate", "runsRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta RunsSpctMeta = new AciPropertyMeta("RunsSpct", "runsSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta RunsThrMeta = new AciPropertyMeta("RunsThr", "runsThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
    /// <summary>
    /// The runs trend is a signed long, matching the ulong width of the other run counters.
    /// </summary>
    public static readonly AciPropertyMeta RunsTrMeta = new AciPropertyMeta("RunsTr", "runsTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta RunsTrBaseMeta = new AciPropertyMeta("RunsTrBase", "runsTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    /// <summary>
    /// Status accepts up to three of created, modified and deleted joined by commas, or an empty
    /// string.
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

    /// <summary>
    /// Meta marks the whole class as OutputOnly. Its property array lists every property meta above
    /// in serialization order, so a new property must be added both here and in WriteXml and
    /// LoadFromXml.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("IsisTreeCalcStats1year", "isisTreeCalcStats1year", "CDisisTreeCalcStats1year", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"access-protocol-l3","admin","fabric-protocol-l3","tenant-ext-protocol-l3","tenant-protocol-l3"}, new AciPropertyMeta[] {AvgCalcEffAvgMeta,AvgCalcEffBaseMeta,AvgCalcEffCumMeta,AvgCalcEffLastMeta,AvgCalcEffMaxMeta,AvgCalcEffMinMeta,AvgCalcEffPerMeta,AvgCalcEffRateMeta,AvgCalcEffSpctMeta,AvgCalcEffThrMeta,AvgCalcEffTrMeta,AvgCalcEffTrBaseMeta,CalcEffAvgMeta,CalcEffBaseMeta,CalcEffCumMeta,CalcEffLastMeta,CalcEffMaxMeta,CalcEffMinMeta,CalcEffPerMeta,CalcEffRateMeta,CalcEffSpctMeta,CalcEffThrMeta,CalcEffTrMeta,CalcEffTrBaseMeta,CntMeta,DnMeta,LastCollOffsetMeta,ModTsMeta,RepIntvEndMeta,RepIntvStartMeta,RnMeta,RunsAvgMeta,RunsBaseMeta,RunsCumMeta,RunsLastMeta,RunsMaxMeta,RunsMinMeta,RunsPerMeta,RunsRateMeta,RunsSpctMeta,RunsThrMeta,RunsTrMeta,RunsTrBaseMeta,StatusMeta});

  }

}
