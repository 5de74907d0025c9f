/*
 * Holds one read-only record of packet counters and node and port identifiers, loaded from an XML
 * element and written back as one. LoadFromXml copies each known attribute into a private field,
 * parsing counters with XmlConvert, and puts unknown or unparsable attributes into xtraProperty.
 * It then builds a child object for each nested element through ClassFactory and loads it
 * recursively. WriteXml emits the same attributes in alphabetical order, followed by the children,
 * but only under the All option. MakeRn rebuilds the relative name from trnstP and dstP in the
 * shape given by Meta, and the static meta fields describe each attribute's name, type and access.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Security.Authentication;
using System.Text.RegularExpressions;
using System.Web;
using System.Xml;
using System.Xml.Serialization;

namespace Calranex.Aci
{
  /// <summary>
  /// Uses dn, rn, status, child, xtraProperty and dirtyMask0 without declaring them, so they come
  /// from the ManagedObject base chain. This class adds only the attribute fields and their XML
  /// mapping.
  /// </summary>
  public class DbgAcLinkT2D:ManagedObject
  {

    /// <summary>
    /// Assigns FLD_MASK0 outright, which replaces any bits dirtyMask0 already held instead of
    /// adding to them.
    /// </summary>
    public override void MarkDirty()
    {
      dirtyMask0 = FLD_MASK0;
    }

    /// <summary>
    /// Read from and written to the "childAction" attribute like the rest, but exposed only through
    /// a protected internal property and given no meta entry.
    /// </summary>
    private string childAction;
    /// <summary>
    /// Packet counters are UInt64 and their percentages are UInt32. LoadFromXml parses them with
    /// XmlConvert.ToUInt64 or ToUInt32, so negative, fractional or too-large text throws. The raw
    /// text then goes to xtraProperty, and the field keeps its previous value (zero on a new
    /// object).
    /// </summary>
    private System.UInt64 dropPkt;
    private System.UInt32 dropPktPercentage;
    /// <summary>
    /// Node id strings are stored exactly as read. Nothing here checks them against the range
    /// strings in their meta.
    /// </summary>
    private string dstNodeId;
    private string dstNodeId2;
    /// <summary>
    /// dstP and trnstP are the two values MakeRn formats into the rn, so changing either one
    /// changes the object's relative name.
    /// </summary>
    private string dstP;
    private System.UInt64 excessPkt;
    private System.UInt32 excessPktPercentage;
    private string lcOwn;
    /// <summary>
    /// modTs and ts stay plain text. The timestamp patterns in ModTsMeta and TsMeta are not applied
    /// while loading.
    /// </summary>
    private string modTs;
    private string pathType;
    private System.UInt64 rxPkt;
    private System.UInt32 seqNo;
    private System.UInt32 skip;
    private string srcNodeId;
    private string srcNodeId2;
    /// <summary>
    /// Kept as a string rather than a bool, because its meta allows five spellings including "yes",
    /// "no" and "defaultValue". Whatever text arrives is passed through unchanged.
    /// </summary>
    private string suspect;
    private System.UInt64 totDropPkt;
    private System.UInt32 totDropPktPercentage;
    private System.UInt64 totExcessPkt;
    private System.UInt32 totExcessPktPercentage;
    private System.UInt64 totRxPkt;
    private System.UInt64 totTxPkt;
    private string trnstNodeId;
    private string trnstP;
    private string ts;
    private System.UInt64 txPkt;



    /// <summary>
    /// Getter-only properties. Within this class, the fields behind them change only in
    /// LoadFromXml.
    /// </summary>
    protected internal string ChildAction { get { return this.childAction; } }
    public System.UInt64 DropPkt { get { return this.dropPkt; } }
    public System.UInt32 DropPktPercentage { get { return this.dropPktPercentage; } }
    public string DstNodeId { get { return this.dstNodeId; } }
    public string DstNodeId2 { get { return this.dstNodeId2; } }
    public string DstP { get { return this.dstP; } }
    public System.UInt64 ExcessPkt { get { return this.excessPkt; } }
    public System.UInt32 ExcessPktPercentage { get { return this.excessPktPercentage; } }
    public string LcOwn { get { return this.lcOwn; } }
    public string ModTs { get { return this.modTs; } }
    public string PathType { get { return this.pathType; } }
    public System.UInt64 RxPkt { get { return this.rxPkt; } }
    public System.UInt32 SeqNo { get { return this.seqNo; } }
    public System.UInt32 Skip { get { return this.skip; } }
    public string SrcNodeId { get { return this.srcNodeId; } }
    public string SrcNodeId2 { get { return this.srcNodeId2; } }
    public string Suspect { get { return this.suspect; } }
    public System.UInt64 TotDropPkt { get { return this.totDropPkt; } }
    public System.UInt32 TotDropPktPercentage { get { return this.totDropPktPercentage; } }
    public System.UInt64 TotExcessPkt { get { return this.totExcessPkt; } }
    public System.UInt32 TotExcessPktPercentage { get { return this.totExcessPktPercentage; } }
    public System.UInt64 TotRxPkt { get { return this.totRxPkt; } }
    public System.UInt64 TotTxPkt { get { return this.totTxPkt; } }
    public string TrnstNodeId { get { return this.trnstNodeId; } }
    public string TrnstP { get { return this.trnstP; } }
    public string Ts { get { return this.ts; } }
    public System.UInt64 TxPkt { get { return this.txPkt; } }


    /// <summary>
    /// Holds the same five role strings that Meta receives, but as a separate array. Because it is
    /// public and not readonly, it can be reassigned or edited without affecting Meta.
    /// </summary>
    public static string[] AccessPrivilege = new string[]{"admin", "fabric-connectivity-mgmt", "fabric-connectivity-util", "fabric-equipment", "ops"};
    #region Property Meta
    /// <summary>
    /// Each entry pairs the C# property name with its XML attribute name and CLR type. DnMeta,
    /// RnMeta and StatusMeta describe members held by the base class, not fields declared here.
    /// </summary>
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[]{}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta DropPktMeta = new AciPropertyMeta("DropPkt", "dropPkt", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta DropPktPercentageMeta = new AciPropertyMeta("DropPktPercentage", "dropPktPercentage", typeof(System.UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta DstNodeIdMeta = new AciPropertyMeta("DstNodeId", "dstNodeId", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue"}, new string[]{"1-16000"});
    public static readonly AciPropertyMeta DstNodeId2Meta = new AciPropertyMeta("DstNodeId2", "dstNodeId2", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue"}, new string[]{"0-16000"});
    /// <summary>
    /// DstP and TrnstP are the only entries marked AccessType.Naming. They match the two
    /// placeholders in Meta's "trnstP-{trnstP}-dstP-{dstP}" pattern.
    /// </summary>
    public static readonly AciPropertyMeta DstPMeta = new AciPropertyMeta("DstP", "dstP", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[]{"defaultValue"}, new string[]{"1-127"});
    public static readonly AciPropertyMeta ExcessPktMeta = new AciPropertyMeta("ExcessPkt", "excessPkt", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta ExcessPktPercentageMeta = new AciPropertyMeta("ExcessPktPercentage", "excessPktPercentage", typeof(System.UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[]{"0-4294967295"});
    /// <summary>
    /// The pattern takes a four-digit year, a month from 01 to 12, a two-digit day up to 31, then
    /// "T" and hours up to 23 with minutes and seconds. An optional three-digit fraction and an
    /// optional offset after a plus sign can follow.
    /// </summary>
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"});
    /// <summary>
    /// PathType and Status are the only entries marked ReadWrite. Every other data entry is
    /// ReadOnly or Naming.
    /// </summary>
    public static readonly AciPropertyMeta PathTypeMeta = new AciPropertyMeta("PathType", "pathType", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{"defaultValue", "nodeToNode", "nodeToVpc", "vpcToNode", "vpcToVpc"}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[]{}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta RxPktMeta = new AciPropertyMeta("RxPkt", "rxPkt", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta SeqNoMeta = new AciPropertyMeta("SeqNo", "seqNo", typeof(System.UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta SkipMeta = new AciPropertyMeta("Skip", "skip", typeof(System.UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta SrcNodeIdMeta = new AciPropertyMeta("SrcNodeId", "srcNodeId", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue"}, new string[]{"1-16000"});
    public static readonly AciPropertyMeta SrcNodeId2Meta = new AciPropertyMeta("SrcNodeId2", "srcNodeId2", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue"}, new string[]{"0-16000"});
    /// <summary>
    /// The pattern allows up to two comma-terminated items from created, modified and deleted, then
    /// at most one more. For example, "created,modified" matches as "created," plus "modified", and
    /// "deleted" matches by the final group alone.
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta SuspectMeta = new AciPropertyMeta("Suspect", "suspect", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "false", "no", "true", "yes"}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta TotDropPktMeta = new AciPropertyMeta("TotDropPkt", "totDropPkt", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta TotDropPktPercentageMeta = new AciPropertyMeta("TotDropPktPercentage", "totDropPktPercentage", typeof(System.UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta TotExcessPktMeta = new AciPropertyMeta("TotExcessPkt", "totExcessPkt", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta TotExcessPktPercentageMeta = new AciPropertyMeta("TotExcessPktPercentage", "totExcessPktPercentage", typeof(System.UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta TotRxPktMeta = new AciPropertyMeta("TotRxPkt", "totRxPkt", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta TotTxPktMeta = new AciPropertyMeta("TotTxPkt", "totTxPkt", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta TrnstNodeIdMeta = new AciPropertyMeta("TrnstNodeId", "trnstNodeId", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue"}, new string[]{"1-16000"});
    public static readonly AciPropertyMeta TrnstPMeta = new AciPropertyMeta("TrnstP", "trnstP", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[]{"defaultValue"}, new string[]{"1-127"});
    public static readonly AciPropertyMeta TsMeta = new AciPropertyMeta("Ts", "ts", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta TxPktMeta = new AciPropertyMeta("TxPkt", "txPkt", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});


    /// <summary>
    /// Gives the class name that WriteXml also uses as its element name, the rn pattern that MakeRn
    /// reproduces, and the OutputOnly access type. It lists all 29 property metas in alphabetical
    /// order.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("DbgAcLinkT2D", "dbgAcLinkT2D", "trnstP-{trnstP}-dstP-{dstP}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{"DbgRtAcLinkT2D"}, new string[]{"admin", "fabric-connectivity-mgmt", "fabric-connectivity-util", "fabric-equipment", "ops"}, new AciPropertyMeta[]{DnMeta, DropPktMeta, DropPktPercentageMeta, DstNodeIdMeta, DstNodeId2Meta, DstPMeta, ExcessPktMeta, ExcessPktPercentageMeta, LcOwnMeta, ModTsMeta, PathTypeMeta, RnMeta, RxPktMeta, SeqNoMeta, SkipMeta, SrcNodeIdMeta, SrcNodeId2Meta, StatusMeta, SuspectMeta, TotDropPktMeta, TotDropPktPercentageMeta, TotExcessPktMeta, TotExcessPktPercentageMeta, TotRxPktMeta, TotTxPktMeta, TrnstNodeIdMeta, TrnstPMeta, TsMeta, TxPktMeta});

    #endregion Property Meta

    #region VersionSupport

    /// <summary>
    /// The value MarkDirty stores into dirtyMask0. No other field mask is declared in this class.
    /// </summary>
    private const uint FLD_MASK0 = 15;
    #endregion VersionSupport

    /// <summary>
    /// Leaves every string null and every counter zero, which is the state LoadFromXml fills in.
    /// </summary>
    public DbgAcLinkT2D() {
    }

    /// <summary>
    /// Links both ways: it records pMo as the parent and then registers this object with pMo. pMo
    /// must be non-null, since AddManagedObject is called on it.
    /// </summary>
    public DbgAcLinkT2D(ManagedObject pMo ) {
      SetParentManagedObject(pMo);
      pMo.AddManagedObject (this);
    }

    /// <summary>
    /// Appends to the inherited child list with no duplicate check. The cast throws
    /// InvalidCastException if mo is not an AciBase.
    /// </summary>
    public void AddChild(ManagedObject mo )
    {
        this.child.Add((AciBase )mo);
    }


    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
    {
      // Supplies the element name "dbgAcLinkT2D", the same name Meta uses for the class.
      WriteXml(w, "dbgAcLinkT2D", option);
    }
    public override void WriteXml(XmlWriter w, String localName, WriteXmlOption option = WriteXmlOption.All)
    {
      // Under the Dirty option with nothing dirty, it returns before writing anything, so the
      // element and all its children are left out.
      if (option == WriteXmlOption.Dirty && !IsDirty())
        return;

      w.WriteStartElement(localName);
      // Every attribute block tests option == All. Under any other option, including Dirty when
      // the object is dirty, only the bare element and its children are written.
      if (option == WriteXmlOption.All)
      {
        w.WriteAttributeString("childAction", this.childAction);
      }
      if (option == WriteXmlOption.All)
      {
        w.WriteAttributeString("dn", this.dn);
      }
      if (option == WriteXmlOption.All)
      {
        // XmlConvert.ToString writes the number in culture-invariant form, which
        // XmlConvert.ToUInt64 in LoadFromXml reads back unchanged.
        w.WriteAttributeString("dropPkt", XmlConvert.ToString(this.dropPkt));
      }
      if (option == WriteXmlOption.All)
      {
        w.WriteAttributeString("dropPktPercentage", XmlConvert.ToString(this.dropPktPercentage));
      }
      if (option == WriteXmlOption.All)
      {
        w.WriteAttributeString("dstNodeId", this.dstNodeId);
      }
      if (option == WriteXmlOption.All)
      {
        w.WriteAttributeString("dstNodeId2", this.dstNodeId2);
      }
      if (option == WriteXmlOption.All)
      {
        w.WriteAttributeString("dstP", this.dstP);
      }
      if (option == WriteXmlOption.All)
      {
        w.WriteAttributeString("excessPkt", XmlConvert.ToString(this.excessPkt));
      }
      if (option == WriteXmlOption.All)
      {
        w.WriteAttributeString("excessPktPercentage", XmlConvert.ToString(this.excessPktPercentage));
      }
      if (option == WriteXmlOption.All)
      {
        w.WriteAttributeString("lcOwn", this.lcOwn);
      }
      if (option == WriteXmlOption.All)
      {
        w.WriteAttributeString("modTs", this.modTs);
      }
      if (option == WriteXmlOption.All)
      {
        w.WriteAttributeString("pathType", this.pathType);
      }
      if (option == WriteXmlOption.All)
      {
        // When rn is unset and dn is set, rn is derived from dn. The regex greedily matches up to
        // the last "/" outside square brackets, using the balancing group d to track bracket
        // depth, and deletes that prefix. For example, "a/b/trnstP-3-dstP-7" gives
        // "trnstP-3-dstP-7", and "x/[p/q]" gives "[p/q]" because the inner slash sits at depth
        // one. If no such slash exists, nothing matches and the whole dn is written.
        w.WriteAttributeString("rn", string.IsNullOrEmpty( this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
      }
      if (option == WriteXmlOption.All)
      {
        w.WriteAttributeString("rxPkt", XmlConvert.ToString(this.rxPkt));
      }
      if (option == WriteXmlOption.All)
      {
        w.WriteAttributeString("seqNo", XmlConvert.ToString(this.seqNo));
      }
      if (option == WriteXmlOption.All)
      {
        w.WriteAttributeString("skip", XmlConvert.ToString(this.skip));
      }
      if (option == WriteXmlOption.All)
      {
        w.WriteAttributeString("srcNodeId", this.srcNodeId);
      }
      if (option == WriteXmlOption.All)
      {
        w.WriteAttributeString("srcNodeId2", this.srcNodeId2);
      }
      if (option == WriteXmlOption.All)
      {
        w.WriteAttributeString("status", this.status);
      }
      if (option == WriteXmlOption.All)
      {
        w.WriteAttributeString("suspect", this.suspect);
      }
      if (option == WriteXmlOption.All)
      {
        w.WriteAttributeString("totDropPkt", XmlConvert.ToString(this.totDropPkt));
      }
      if (option == WriteXmlOption.All)
      {
        w.WriteAttributeString("totDropPktPercentage", XmlConvert.ToString(this.totDropPktPercentage));
      }
      if (option == WriteXmlOption.All)
      {
        w.WriteAttributeString("totExcessPkt", XmlConvert.ToString(this.totExcessPkt));
      }
      if (option == WriteXmlOption.All)
      {
        w.WriteAttributeString("totExcessPktPercentage", XmlConvert.ToString(this.totExcessPktPercentage));
      }
      if (option == WriteXmlOption.All)
      {
        w.WriteAttributeString("totRxPkt", XmlConvert.ToString(this.totRxPkt));
      }
      if (option == WriteXmlOption.All)
      {
        w.WriteAttributeString("totTxPkt", XmlConvert.ToString(this.totTxPkt));
      }
      if (option == WriteXmlOption.All)
      {
        w.WriteAttributeString("trnstNodeId", this.trnstNodeId);
      }
      if (option == WriteXmlOption.All)
      {
        w.WriteAttributeString("trnstP", this.trnstP);
      }
      if (option == WriteXmlOption.All)
      {
        w.WriteAttributeString("ts", this.ts);
      }
      if (option == WriteXmlOption.All)
      {
        w.WriteAttributeString("txPkt", XmlConvert.ToString(this.txPkt));
      }
      // Runs after every attribute has been written, because an XmlWriter only accepts attributes
      // before content. This nests the children inside this element.
      childWriteXml(w, option);
      w.WriteEndElement();
    }
    /// <summary>
    /// Reads the reader's current element: first its attributes into fields, then any nested
    /// elements as children. The same Acihandle is passed down to every child.
    /// </summary>
    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
    {
      // Must be read now, while the reader is still on the element. Once MoveToNextAttribute moves
      // onto an attribute, IsEmptyElement reports false, and a self-closing element would then let
      // the loop below read on past its end.
      var isEmptyFlag = r.IsEmptyElement;
      SetHandle(Acihandle);
      while (r.MoveToNextAttribute())
      {
        try
        {
          // Names are matched exactly and case-sensitively. String attributes are copied raw, and
          // numeric ones are parsed.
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
            case "dstP":
              this.dstP = r.Value;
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
              // Uses the same dn-to-rn regex as WriteXml, but only if "dn" came earlier in this
              // element. An empty rn that precedes dn stays empty. WriteXml emits dn before rn, so
              // its own output round-trips.
              this.rn = string.IsNullOrEmpty( r.Value ) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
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

            default:
              // Keeps any attribute this class doesn't declare, under its name passed through
              // Utils.FirstCharUpper, so it isn't lost on load.
              xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
              break;
            }
        }
        catch (Exception)
        {
          // Catches any exception from the switch, such as a failed numeric parse or a throw from
          // Add in the default case. The indexer stores the raw text, overwriting any earlier
          // value under that key.
          xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
        }
      }
      // A self-closing element has no children and no end tag to consume. It returns with the
      // reader still on its last attribute.
      if( isEmptyFlag)
          return;

     // Text, comments and whitespace are skipped, and only Element nodes become children. The loop
     // stops at the first EndElement. That works because each child's load leaves the reader on
     // that child's own end tag, or on its last attribute if it is empty, as this method does.
     while (r.Read())
     {
      if(r.NodeType == XmlNodeType.EndElement)
        break;
     if (r.NodeType != XmlNodeType.Element)
     continue;
     // The factory chooses the concrete type from the element name, so nested elements of any
     // registered class can appear here.
     AciBase ch = ClassFactory.CreateObject(r.Name);
        // Adds the child before loading it, so it stays in the list even if its own load throws.
        child.Add(ch);
        ch.LoadFromXml(r, Acihandle);
      }

    }

    /// <summary>
    /// Example: trnstP "3" and dstP "7" give "trnstP-3-dstP-7". A null value formats as empty text,
    /// so an unloaded object gives "trnstP--dstP-".
    /// </summary>
    public override string MakeRn() 
    {
      return string.Format("trnstP-{0}-dstP-{1}",this.trnstP, this.dstP);
    }
    /// <summary>
    /// Returns the literal "None" whatever the object's state. With no arguments, string.Format
    /// leaves the text unchanged.
    /// </summary>
    public string MakePDn() 
    {
      return string.Format("None");
    }

  }
}
