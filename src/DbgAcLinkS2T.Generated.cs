/*
 * Holds one read-only record of packet counters, percentages and node ids for a link keyed by srcP
 * and trnstP, as a ManagedObject that converts to and from XML. Static AciPropertyMeta entries
 * describe each attribute's XML name, CLR type, access kind, allowed named values and format
 * pattern, and Meta bundles them with the name template "srcP-{srcP}-trnstP-{trnstP}". LoadFromXml
 * fills the private fields from attributes, puts unknown or unparsable attributes into
 * xtraProperty, then builds child objects through ClassFactory. WriteXml emits the same
 * attributes, but only for WriteXmlOption.All, and writes nothing in Dirty mode unless the object
 * is dirty. MakeRn reads srcP and trnstP, so those must be loaded before it gives a meaningful
 * name.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci
{
/// <summary>
/// Every public value property here has only a getter, so outside code cannot change the counters;
/// they change through LoadFromXml.
/// </summary>
public class DbgAcLinkS2T : ManagedObject
{
  /// <summary>
  ///         Access privileges required:
  ///           admin, fabric-connectivity-mgmt, fabric-connectivity-util, fabric-equipment, ops
  /// </summary>
  public static string[] AccessPrivilege = new string[] {"admin", "fabric-connectivity-mgmt", "fabric-connectivity-util", "fabric-equipment", "ops"};

  /// <summary>
  /// Dn and Rn are the only entries with the two numeric arguments 0 and 256; every entry follows
  /// the same positional shape: property name, XML attribute name, CLR type, version, access kind,
  /// two numbers, pattern, named values, range.
  /// </summary>
  public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"}
  );
  public static readonly AciPropertyMeta DropPktMeta = new AciPropertyMeta("DropPkt", "dropPkt", typeof(ulong),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"}
  );
  public static readonly AciPropertyMeta DropPktPercentageMeta = new AciPropertyMeta("DropPktPercentage", "dropPktPercentage", typeof(uint),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"}
  );
  public static readonly AciPropertyMeta DstNodeIdMeta = new AciPropertyMeta("DstNodeId", "dstNodeId", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue"}, new string[]{"1-16000"}
  );
  public static readonly AciPropertyMeta DstNodeId2Meta = new AciPropertyMeta("DstNodeId2", "dstNodeId2", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue"}, new string[]{"0-16000"}
  );
  public static readonly AciPropertyMeta ExcessPktMeta = new AciPropertyMeta("ExcessPkt", "excessPkt", typeof(ulong),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"}
  );
  public static readonly AciPropertyMeta ExcessPktPercentageMeta = new AciPropertyMeta("ExcessPktPercentage", "excessPktPercentage", typeof(uint),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"}
  );
  public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[]{"0-4294967295"}
  );
  /// <summary>
  /// The pattern has the shape year-month-dayThour:minute:second, with month 01-12 and hour 00-23,
  /// an optional three-digit fraction after a dot, and an optional "+hh:mm" offset; "never" is
  /// listed as a named value alongside it.
  /// </summary>
  public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"}
  );
  /// <summary>
  /// PathType and Status are the two ReadWrite entries; PathType's named values are nodeToNode,
  /// nodeToVpc, vpcToNode and vpcToVpc besides defaultValue.
  /// </summary>
  public static readonly AciPropertyMeta PathTypeMeta = new AciPropertyMeta("PathType", "pathType", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{"defaultValue", "nodeToNode", "nodeToVpc", "vpcToNode", "vpcToVpc"}, new string[]{"0-4294967295"}
  );
  public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"}
  );
  public static readonly AciPropertyMeta RxPktMeta = new AciPropertyMeta("RxPkt", "rxPkt", typeof(ulong),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"}
  );
  public static readonly AciPropertyMeta SeqNoMeta = new AciPropertyMeta("SeqNo", "seqNo", typeof(uint),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"}
  );
  public static readonly AciPropertyMeta SkipMeta = new AciPropertyMeta("Skip", "skip", typeof(uint),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"}
  );
  public static readonly AciPropertyMeta SrcNodeIdMeta = new AciPropertyMeta("SrcNodeId", "srcNodeId", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue"}, new string[]{"1-16000"}
  );
  public static readonly AciPropertyMeta SrcNodeId2Meta = new AciPropertyMeta("SrcNodeId2", "srcNodeId2", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue"}, new string[]{"0-16000"}
  );
  /// <summary>
  /// SrcP and TrnstP are the two Naming entries and fill the two placeholders of the name template
  /// in Meta and MakeRn, each within the range 1-127.
  /// </summary>
  public static readonly AciPropertyMeta SrcPMeta = new AciPropertyMeta("SrcP", "srcP", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[]{"defaultValue"}, new string[]{"1-127"}
  );
  /// <summary>
  /// The pattern describes up to three of created, modified and deleted joined by commas, for
  /// example "created,modified".
  /// </summary>
  public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"}
  );
  public static readonly AciPropertyMeta SuspectMeta = new AciPropertyMeta("Suspect", "suspect", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "false", "no", "true", "yes"}, new string[]{"0-4294967295"}
  );
  public static readonly AciPropertyMeta TotDropPktMeta = new AciPropertyMeta("TotDropPkt", "totDropPkt", typeof(ulong),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"}
  );
  public static readonly AciPropertyMeta TotDropPktPercentageMeta = new AciPropertyMeta("TotDropPktPercentage", "totDropPktPercentage", typeof(uint),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"}
  );
  public static readonly AciPropertyMeta TotExcessPktMeta = new AciPropertyMeta("TotExcessPkt", "totExcessPkt", typeof(ulong),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"}
  );
  public static readonly AciPropertyMeta TotExcessPktPercentageMeta = new AciPropertyMeta("TotExcessPktPercentage", "totExcessPktPercentage", typeof(uint),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"}
  );
  public static readonly AciPropertyMeta TotRxPktMeta = new AciPropertyMeta("TotRxPkt", "totRxPkt", typeof(ulong),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"}
  );
  public static readonly AciPropertyMeta TotTxPktMeta = new AciPropertyMeta("TotTxPkt", "totTxPkt", typeof(ulong),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"}
  );
  public static readonly AciPropertyMeta TrnstNodeIdMeta = new AciPropertyMeta("TrnstNodeId", "trnstNodeId", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue"}, new string[]{"1-16000"}
  );
  public static readonly AciPropertyMeta TrnstPMeta = new AciPropertyMeta("TrnstP", "trnstP", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[]{"defaultValue"}, new string[]{"1-127"}
  );
  public static readonly AciPropertyMeta TsMeta = new AciPropertyMeta("Ts", "ts", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{}, new string[]{"0-4294967295"}
  );
  public static readonly AciPropertyMeta TxPktMeta = new AciPropertyMeta("TxPkt", "txPkt", typeof(ulong),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"}
  );

  /// <summary>
  /// Lists all 29 property entries in alphabetical order, grants the same five privileges as
  /// AccessPrivilege, and marks the class OutputOnly; childAction is read and written as XML but
  /// has no entry here.
  /// </summary>
  public static readonly AciMoMeta Meta = new AciMoMeta("DbgAcLinkS2T", "dbgAcLinkS2T", "srcP-{srcP}-trnstP-{trnstP}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{"DbgRtAcLinkS2T"}, new string[]{"admin", "fabric-connectivity-mgmt", "fabric-connectivity-util", "fabric-equipment", "ops"}, new AciPropertyMeta[]{
    DnMeta,     DropPktMeta,     DropPktPercentageMeta,     DstNodeIdMeta,     DstNodeId2Meta,     ExcessPktMeta,     ExcessPktPercentageMeta,     LcOwnMeta,     ModTsMeta,     PathTypeMeta,     RnMeta,     RxPktMeta,     SeqNoMeta,     SkipMeta,     SrcNodeIdMeta,     SrcNodeId2Meta,     SrcPMeta,     StatusMeta,     SuspectMeta,     TotDropPktMeta,     TotDropPktPercentageMeta,     TotExcessPktMeta,     TotExcessPktPercentageMeta,     TotRxPktMeta,     TotTxPktMeta,     TrnstNodeIdMeta,     TrnstPMeta,     TsMeta,     TxPktMeta,   }
  );
  /// <summary>
  /// All strings stay null and all counters zero until LoadFromXml runs.
  /// </summary>
  public DbgAcLinkS2T()
  {

  }

  /// <summary>
  /// The parent is set first, then this object adds itself to the parent's collection; a null pMo
  /// fails at the latest on the AddManagedObject call.
  /// </summary>
  public DbgAcLinkS2T(ManagedObject pMo)
  {
    SetParentManagedObject(pMo);
    pMo.AddManagedObject(this);
  }

  /// <summary>
  /// Sets every bit of FLD_MASK0 at once, so no single field can be marked on its own.
  /// </summary>
  public override void MarkDirty()
  {
    dirtyMask0 = FLD_MASK0;
  }

  /// <summary>
  /// Not backed by a property entry in Meta, unlike the other attributes, but still round-tripped
  /// through XML.
  /// </summary>
  private string childAction;
  private ulong dropPkt;
  private uint dropPktPercentage;
  private string dstNodeId;
  private string dstNodeId2;
  private ulong excessPkt;
  private uint excessPktPercentage;
  private string lcOwn;
  private string modTs;
  private string pathType;
  private ulong rxPkt;
  private uint seqNo;
  private uint skip;
  private string srcNodeId;
  private string srcNodeId2;
  private string srcP;
  private string suspect;
  private ulong totDropPkt;
  private uint totDropPktPercentage;
  private ulong totExcessPkt;
  private uint totExcessPktPercentage;
  private ulong totRxPkt;
  private ulong totTxPkt;
  private string trnstNodeId;
  private string trnstP;
  private string ts;
  private ulong txPkt;

  /// <summary>
  /// Only code in this assembly or a subclass can read this value.
  /// </summary>
  protected internal string ChildAction
  {
    get
    {
       return childAction;
    }
  }

  public ulong DropPkt
  {
    get
    {
       return dropPkt;
    }
  }

  /// <summary>
  /// Percentages are whole numbers held as uint, so no fractional part survives loading.
  /// </summary>
  public uint DropPktPercentage
  {
    get
    {
       return dropPktPercentage;
    }
  }

  /// <summary>
  /// Node ids are kept as the raw attribute strings; the 1-16000 range in the meta is not checked
  /// when loading.
  /// </summary>
  public string DstNodeId
  {
    get
    {
       return dstNodeId;
    }
  }

  public string DstNodeId2
  {
    get
    {
       return dstNodeId2;
    }
  }

  public ulong ExcessPkt
  {
    get
    {
       return excessPkt;
    }
  }

  public uint ExcessPktPercentage
  {
    get
    {
       return excessPktPercentage;
    }
  }

  public string LcOwn
  {
    get
    {
       return lcOwn;
    }
  }

  public string ModTs
  {
    get
    {
       return modTs;
    }
  }

  public string PathType
  {
    get
    {
       return pathType;
    }
  }

  public ulong RxPkt
  {
    get
    {
       return rxPkt;
    }
  }

  public uint SeqNo
  {
    get
    {
       return seqNo;
    }
  }

  public uint Skip
  {
    get
    {
       return skip;
    }
  }

  public string SrcNodeId
  {
    get
    {
       return srcNodeId;
    }
  }

  public string SrcNodeId2
  {
    get
    {
       return srcNodeId2;
    }
  }

  public string SrcP
  {
    get
    {
       return srcP;
    }
  }

  public string Suspect
  {
    get
    {
       return suspect;
    }
  }

  public ulong TotDropPkt
  {
    get
    {
       return totDropPkt;
    }
  }

  public uint TotDropPktPercentage
  {
    get
    {
       return totDropPktPercentage;
    }
  }

  public ulong TotExcessPkt
  {
    get
    {
       return totExcessPkt;
    }
  }

  public uint TotExcessPktPercentage
  {
    get
    {
       return totExcessPktPercentage;
    }
  }

  public ulong TotRxPkt
  {
    get
    {
       return totRxPkt;
    }
  }

  public ulong TotTxPkt
  {
    get
    {
       return totTxPkt;
    }
  }

  public string TrnstNodeId
  {
    get
    {
       return trnstNodeId;
    }
  }

  public string TrnstP
  {
    get
    {
       return trnstP;
    }
  }

  public string Ts
  {
    get
    {
       return ts;
    }
  }

  public ulong TxPkt
  {
    get
    {
       return txPkt;
    }
  }

  /// <summary>
  /// Add a child ManagedObject to current ManagedObject.
  /// </summary>
  /// <param name="mo">The instance of any child MO of the current DbgAcLinkS2T</param>
  public void AddChild(ManagedObject mo)
  {
    // A mo that is not an AciBase throws InvalidCastException here, and nothing checks that the
    // type is a valid child.
    child.Add((AciBase)mo);
  }

  /// <summary>
  /// 0xf sets the four low bits of dirtyMask0.
  /// </summary>
  const uint FLD_MASK0 = 0xfu;
  static Dictionary <string, int> propertyIndexes;

  /// <summary>
  /// Uses the element name "dbgAcLinkS2T", the same XML name given in Meta.
  /// </summary>
  public override void WriteXml(XmlWriter w,  WriteXmlOption option = WriteXmlOption.All) 
  {
    WriteXml(w, "dbgAcLinkS2T", option);
  }

  public override void WriteXml(XmlWriter w, string  localName,  WriteXmlOption option = WriteXmlOption.All) 
  {
    // A clean object under Dirty is skipped completely, with no start or end element.
    if(option == WriteXmlOption.Dirty && !IsDirty()) return;
    w.WriteStartElement(localName);
    // Each attribute is written only under WriteXmlOption.All; under any other option the element
    // is written without attributes, but children still follow through childWriteXml.
    if((WriteXmlOption)option == WriteXmlOption.All)
    {
      w.WriteAttributeString("childAction", childAction);
    }
    if((WriteXmlOption)option == WriteXmlOption.All)
    {
      w.WriteAttributeString("dn", dn);
    }
    if((WriteXmlOption)option == WriteXmlOption.All)
    {
      // XmlConvert formats numbers without culture settings, so LoadFromXml's XmlConvert.ToUInt64
      // can read them back.
      w.WriteAttributeString("dropPkt", XmlConvert.ToString(dropPkt));
    }
    if((WriteXmlOption)option == WriteXmlOption.All)
    {
      w.WriteAttributeString("dropPktPercentage", XmlConvert.ToString(dropPktPercentage));
    }
    if((WriteXmlOption)option == WriteXmlOption.All)
    {
      w.WriteAttributeString("dstNodeId", dstNodeId);
    }
    if((WriteXmlOption)option == WriteXmlOption.All)
    {
      w.WriteAttributeString("dstNodeId2", dstNodeId2);
    }
    if((WriteXmlOption)option == WriteXmlOption.All)
    {
      w.WriteAttributeString("excessPkt", XmlConvert.ToString(excessPkt));
    }
    if((WriteXmlOption)option == WriteXmlOption.All)
    {
      w.WriteAttributeString("excessPktPercentage", XmlConvert.ToString(excessPktPercentage));
    }
    if((WriteXmlOption)option == WriteXmlOption.All)
    {
      w.WriteAttributeString("lcOwn", lcOwn);
    }
    if((WriteXmlOption)option == WriteXmlOption.All)
    {
      w.WriteAttributeString("modTs", modTs);
    }
    if((WriteXmlOption)option == WriteXmlOption.All)
    {
      w.WriteAttributeString("pathType", pathType);
    }
    if((WriteXmlOption)option == WriteXmlOption.All)
    {
      // With rn empty and dn set, the regex removes the longest prefix that ends in '/' with
      // balanced square brackets, so a '/' inside brackets is not a separator:
      // "a/b[x/y]/srcP-3-trnstP-4" gives "srcP-3-trnstP-4". If dn has no such '/', Replace finds
      // no match and rn becomes the whole dn.
      w.WriteAttributeString("rn", string.IsNullOrEmpty(rn)&&(!string.IsNullOrEmpty(dn))?Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""):rn);
    }
    if((WriteXmlOption)option == WriteXmlOption.All)
    {
      w.WriteAttributeString("rxPkt", XmlConvert.ToString(rxPkt));
    }
    if((WriteXmlOption)option == WriteXmlOption.All)
    {
      w.WriteAttributeString("seqNo", XmlConvert.ToString(seqNo));
    }
    if((WriteXmlOption)option == WriteXmlOption.All)
    {
      w.WriteAttributeString("skip", XmlConvert.ToString(skip));
    }
    if((WriteXmlOption)option == WriteXmlOption.All)
    {
      w.WriteAttributeString("srcNodeId", srcNodeId);
    }
    if((WriteXmlOption)option == WriteXmlOption.All)
    {
      w.WriteAttributeString("srcNodeId2", srcNodeId2);
    }
    if((WriteXmlOption)option == WriteXmlOption.All)
    {
      w.WriteAttributeString("srcP", srcP);
    }
    if((WriteXmlOption)option == WriteXmlOption.All)
    {
      w.WriteAttributeString("status", status);
    }
    if((WriteXmlOption)option == WriteXmlOption.All)
    {
      w.WriteAttributeString("suspect", suspect);
    }
    if((WriteXmlOption)option == WriteXmlOption.All)
    {
      w.WriteAttributeString("totDropPkt", XmlConvert.ToString(totDropPkt));
    }
    if((WriteXmlOption)option == WriteXmlOption.All)
    {
      w.WriteAttributeString("totDropPktPercentage", XmlConvert.ToString(totDropPktPercentage));
    }
    if((WriteXmlOption)option == WriteXmlOption.All)
    {
      w.WriteAttributeString("totExcessPkt", XmlConvert.ToString(totExcessPkt));
    }
    if((WriteXmlOption)option == WriteXmlOption.All)
    {
      w.WriteAttributeString("totExcessPktPercentage", XmlConvert.ToString(totExcessPktPercentage));
    }
    if((WriteXmlOption)option == WriteXmlOption.All)
    {
      w.WriteAttributeString("totRxPkt", XmlConvert.ToString(totRxPkt));
    }
    if((WriteXmlOption)option == WriteXmlOption.All)
    {
      w.WriteAttributeString("totTxPkt", XmlConvert.ToString(totTxPkt));
    }
    if((WriteXmlOption)option == WriteXmlOption.All)
    {
      w.WriteAttributeString("trnstNodeId", trnstNodeId);
    }
    if((WriteXmlOption)option == WriteXmlOption.All)
    {
      w.WriteAttributeString("trnstP", trnstP);
    }
    if((WriteXmlOption)option == WriteXmlOption.All)
    {
      w.WriteAttributeString("ts", ts);
    }
    if((WriteXmlOption)option == WriteXmlOption.All)
    {
      w.WriteAttributeString("txPkt", XmlConvert.ToString(txPkt));
    }

    // Children go inside this element after all attributes and before the end tag, and get the
    // same option.
    childWriteXml(w, option);
    w.WriteEndElement();
  }

  public override void LoadFromXml(XmlReader r, AciHandle  Acihandle = null) 
  {
    // Read before moving onto attributes, because once the reader sits on an attribute node
    // IsEmptyElement no longer describes the element.
    bool isEmpty = r.IsEmptyElement;
    // The handle is set before any child is created, and the same handle is passed down to every
    // child.
    SetHandle(Acihandle);
    while(r.MoveToNextAttribute()){
      try {
      // When a numeric XmlConvert parse throws FormatException or OverflowException, the catch
      // stores the raw text in xtraProperty and the field keeps its earlier value; for example
      // dropPkt="-1" leaves dropPkt unchanged and sets xtraProperty["DropPkt"] to "-1".
      switch (r.Name)
      {
        case "childAction":
          this.childAction = r.Value;
          break;
        case "dn":
          this.dn = r.Value;
          break;
        case "dropPkt":
          this.dropPkt = XmlConvert.ToUInt64(r.Value);
          break;
        case "dropPktPercentage":
          this.dropPktPercentage = XmlConvert.ToUInt32(r.Value);
          break;
        case "dstNodeId":
          this.dstNodeId = r.Value;
          break;
        case "dstNodeId2":
          this.dstNodeId2 = r.Value;
          break;
        case "excessPkt":
          this.excessPkt = XmlConvert.ToUInt64(r.Value);
          break;
        case "excessPktPercentage":
          this.excessPktPercentage = XmlConvert.ToUInt32(r.Value);
          break;
        case "lcOwn":
          this.lcOwn = r.Value;
          break;
        case "modTs":
          this.modTs = r.Value;
          break;
        case "pathType":
          this.pathType = r.Value;
          break;
        case "rn":
          // Relies on dn already being read: if an empty rn attribute comes before dn in the
          // element, dn is still unset and rn stays empty; otherwise it is derived from dn as in
          // WriteXml.
          this.rn = string.IsNullOrEmpty(r.Value)&&(!string.IsNullOrEmpty(dn))?Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""):r.Value;
          break;
        case "rxPkt":
          this.rxPkt = XmlConvert.ToUInt64(r.Value);
          break;
        case "seqNo":
          this.seqNo = XmlConvert.ToUInt32(r.Value);
          break;
        case "skip":
          this.skip = XmlConvert.ToUInt32(r.Value);
          break;
        case "srcNodeId":
          this.srcNodeId = r.Value;
          break;
        case "srcNodeId2":
          this.srcNodeId2 = r.Value;
          break;
        case "srcP":
          this.srcP = r.Value;
          break;
        case "status":
          this.status = r.Value;
          break;
        case "suspect":
          this.suspect = r.Value;
          break;
        case "totDropPkt":
          this.totDropPkt = XmlConvert.ToUInt64(r.Value);
          break;
        case "totDropPktPercentage":
          this.totDropPktPercentage = XmlConvert.ToUInt32(r.Value);
          break;
        case "totExcessPkt":
          this.totExcessPkt = XmlConvert.ToUInt64(r.Value);
          break;
        case "totExcessPktPercentage":
          this.totExcessPktPercentage = XmlConvert.ToUInt32(r.Value);
          break;
        case "totRxPkt":
          this.totRxPkt = XmlConvert.ToUInt64(r.Value);
          break;
        case "totTxPkt":
          this.totTxPkt = XmlConvert.ToUInt64(r.Value);
          break;
        case "trnstNodeId":
          this.trnstNodeId = r.Value;
          break;
        case "trnstP":
          this.trnstP = r.Value;
          break;
        case "ts":
          this.ts = r.Value;
          break;
        case "txPkt":
          this.txPkt = XmlConvert.ToUInt64(r.Value);
          break;
        // Unknown attributes are added under their name passed through Utils.FirstCharUpper; if
        // Add throws, the catch below writes the same key through the indexer, which overwrites.
        default: xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);break;
      }}catch {xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;}
    }

    // A self-closing element has no children to read.
    if (isEmpty) return;

    // Text, whitespace and comment nodes are skipped; the first EndElement met at this level ends
    // the loop, which depends on each child's LoadFromXml consuming its own end tag.
    while(r.Read())
    {
      if(r.NodeType == XmlNodeType.EndElement) break;
      if(r.NodeType != XmlNodeType.Element)
        continue;

      // The element name selects the class, and the child is added to the list before it is
      // loaded, so it stays in the list even if its loading throws.
      AciBase child = (AciBase)ClassFactory.CreateObject(r.Name);
      this.child.Add(child);
      child.LoadFromXml(r, Acihandle);
    }
  }

  /// <summary>
  /// With srcP "3" and trnstP "4" this gives "srcP-3-trnstP-4"; null values format as empty text,
  /// giving "srcP--trnstP-".
  /// </summary>
  public override string MakeRn() 
  {
    return String.Format("srcP-{0}-trnstP-{1}", this.srcP, this.trnstP);
  }

  /// <summary>
  /// Returns the fixed text "None" and reads no field, so the result never depends on dn or the
  /// parent.
  /// </summary>
  public string MakePDn()
  {
    return String.Format("None");
  }
}
}
