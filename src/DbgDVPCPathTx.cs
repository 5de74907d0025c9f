/*
 * Holds one set of admit and drop counters for a path between source and destination node IDs,
 * loaded from XML and written back to XML. LoadFromXml copies known attributes into private fields
 * and parses the counters and seqNo with XmlConvert. Unknown or unparsable attributes go into
 * xtraProperty, and the method then builds child objects through ClassFactory and recurses into
 * them. WriteXml emits the same attributes and then the children, but only in All mode. The
 * getters have no setters, so state changes only through loading, and MakeRn rebuilds the relative
 * name from the three naming fields declared in Meta.
 */
namespace Calranex.Aci {
  using System;
  using System.Xml;
  using System.Runtime.CompilerServices;
  using System.Text.RegularExpressions;
  public class DbgDVPCPathTx : ManagedObject {
    /// <summary>
    /// Leaves counters at zero and string fields null until LoadFromXml sets them.
    /// </summary>
    public DbgDVPCPathTx() {
    }

    /// <summary>
    /// Records pMo as the parent and then registers this object with pMo, so the link exists in
    /// both directions from construction on.
    /// </summary>
    public DbgDVPCPathTx(ManagedObject pMo) {
      SetParentManagedObject(pMo);
      pMo.AddManagedObject(this);
    }

    /// <summary>
    /// Sets the low four bits of the dirty mask, replacing rather than adding to any bits already
    /// set; WriteXml in this class looks only at IsDirty, not at individual bits.
    /// </summary>
    public override void MarkDirty() {
      dirtyMask0 = FLD_MASK0;
    }


    /// <summary>
    /// The counter getters return the values last parsed by LoadFromXml. Meta declares the range
    /// 0-4294967295 for each counter, but the fields are ulong, so loading accepts any value up to
    /// ulong's maximum without error.
    /// </summary>
    public ulong AdmitB {
      get {
        return admitB;
      }
    }

    public ulong AdmitP {
      get {
        return admitP;
      }
    }

    public ulong AdmitTotB {
      get {
        return admitTotB;
      }
    }

    public ulong AdmitTotP {
      get {
        return admitTotP;
      }
    }
    /// <summary>
    /// Protected internal, unlike the other getters, so it is read only from derived classes and
    /// this assembly; it is still written as the childAction attribute in All mode.
    /// </summary>
    protected internal string ChildAction {
      get {
        return childAction;
      }
    }

    public ulong DropB {
      get {
        return dropB;
      }
    }

    public ulong DropP {
      get {
        return dropP;
      }
    }

    public ulong DropTotB {
      get {
        return dropTotB;
      }
    }

    public ulong DropTotP {
      get {
        return dropTotP;
      }
    }


    /// <summary>
    /// DstNodeId, DstNodeId2 and SrcNodeId are the fields MakeRn joins into the rn. Meta gives them
    /// the ranges 1-16000, 0-16000 and 1-16000, but they are held as strings and loaded with no
    /// range check.
    /// </summary>
    public string DstNodeId {
      get {
        return dstNodeId;
      }
    }

    public string DstNodeId2 {
      get {
        return dstNodeId2;
      }
    }

    /// <summary>
    /// FirstCollTs, LastCollTs and ModTs hold the raw attribute text; the timestamp patterns in
    /// Meta are not applied when loading.
    /// </summary>
    public string FirstCollTs {
      get {
        return firstCollTs;
      }
    }

    public string LastCollTs {
      get {
        return lastCollTs;
      }
    }

    /// <summary>
    /// Meta lists the named values lcOwn may take; the getter returns whatever text was loaded.
    /// </summary>
    public string LcOwn {
      get {
        return lcOwn;
      }
    }

    public string ModTs {
      get {
        return modTs;
      }
    }


    /// <summary>
    /// Meta declares a length of 0 to 256 for pathDn; the getter returns the loaded text as is.
    /// </summary>
    public string PathDn {
      get {
        return pathDn;
      }
    }

    /// <summary>
    /// Meta lists nodeToNode, nodeToVpc, vpcToNode and vpcToVpc (plus defaultValue) as the named
    /// values for pathType.
    /// </summary>
    public string PathType {
      get {
        return pathType;
      }
    }


    /// <summary>
    /// Parsed with XmlConvert.ToUInt32, so a value above 4294967295 or non-numeric text lands in
    /// xtraProperty instead and this keeps its previous value.
    /// </summary>
    public uint SeqNo {
      get {
        return seqNo;
      }
    }


    public string SrcNodeId {
      get {
        return srcNodeId;
      }
    }

    /// <summary>
    /// Meta marks SrcNodeId2 as ReadWrite rather than Naming, so it does not enter the rn that
    /// MakeRn builds.
    /// </summary>
    public string SrcNodeId2 {
      get {
        return srcNodeId2;
      }
    }
    /// <summary>
    /// The direct cast throws InvalidCastException for an object that is not an AciBase, before
    /// anything is added.
    /// </summary>
    public void AddChild(ManagedObject mo) {
      this.child.Add((AciBase) mo);
    }

    /// <summary>
    /// Uses dbgDVPCPathTx as the element name; the other overload lets a caller choose it.
    /// </summary>
    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
      WriteXml(w, "dbgDVPCPathTx", option);
    }

    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
      // In Dirty mode an object for which IsDirty is false writes nothing, not even its children.
      if (option == WriteXmlOption.Dirty && !IsDirty()) {
        return;
      }
      w.WriteStartElement(localName);
      // Every attribute is guarded by option == All, so in Dirty mode, or with any other option,
      // the element carries no attributes, only children. Entries held in xtraProperty are not
      // written by this method.
      if ((option == WriteXmlOption.All)) {
        w.WriteAttributeString("admitB", XmlConvert.ToString(this.admitB));
      }
      if ((option == WriteXmlOption.All)) {
        w.WriteAttributeString("admitP", XmlConvert.ToString(this.admitP));
      }
      if ((option == WriteXmlOption.All)) {
        w.WriteAttributeString("admitTotB", XmlConvert.ToString(this.admitTotB));
      }
      if ((option == WriteXmlOption.All)) {
        w.WriteAttributeString("admitTotP", XmlConvert.ToString(this.admitTotP));
      }
      if ((option == WriteXmlOption.All)) {
        w.WriteAttributeString("childAction", this.childAction);
      }
      if ((option == WriteXmlOption.All)) {
        w.WriteAttributeString("dn", this.dn);
      }
      if ((option == WriteXmlOption.All)) {
        w.WriteAttributeString("dropB", XmlConvert.ToString(this.dropB));
      }
      if ((option == WriteXmlOption.All)) {
        w.WriteAttributeString("dropP", XmlConvert.ToString(this.dropP));
      }
      if ((option == WriteXmlOption.All)) {
        w.WriteAttributeString("dropTotB", XmlConvert.ToString(this.dropTotB));
      }
      if ((option == WriteXmlOption.All)) {
        w.WriteAttributeString("dropTotP", XmlConvert.ToString(this.dropTotP));
      }
      if ((option == WriteXmlOption.All)) {
        w.WriteAttributeString("dstNodeId", this.dstNodeId);
      }
      if ((option == WriteXmlOption.All)) {
        w.WriteAttributeString("dstNodeId2", this.dstNodeId2);
      }
      if ((option == WriteXmlOption.All)) {
        w.WriteAttributeString("firstCollTs", this.firstCollTs);
      }
      if ((option == WriteXmlOption.All)) {
        w.WriteAttributeString("lastCollTs", this.lastCollTs);
      }
      if ((option == WriteXmlOption.All)) {
        w.WriteAttributeString("lcOwn", this.lcOwn);
      }
      if ((option == WriteXmlOption.All)) {
        w.WriteAttributeString("modTs", this.modTs);
      }
      if ((option == WriteXmlOption.All)) {
        w.WriteAttributeString("pathDn", this.pathDn);
      }
      if ((option == WriteXmlOption.All)) {
        w.WriteAttributeString("pathType", this.pathType);
      }
      if ((option == WriteXmlOption.All)) {
        // When rn is empty and dn is set, writes the last segment of dn. The balancing-group
        // pattern counts [ and ] so it consumes up to the last slash outside square brackets:
        // "a/b/path-[x/y]" yields "path-[x/y]". A dn with no such slash is left unchanged, and the
        // rn field itself is not updated.
        w.WriteAttributeString("rn", String.IsNullOrEmpty(this.rn) && !String.IsNullOrEmpty(this.dn)? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""): this.rn);
      }
      if ((option == WriteXmlOption.All)) {
        w.WriteAttributeString("seqNo", XmlConvert.ToString(this.seqNo));
      }
      if ((option == WriteXmlOption.All)) {
        w.WriteAttributeString("srcNodeId", this.srcNodeId);
      }
      if ((option == WriteXmlOption.All)) {
        w.WriteAttributeString("srcNodeId2", this.srcNodeId2);
      }
      if ((option == WriteXmlOption.All)) {
        w.WriteAttributeString("status", this.status);
      }
      // Children go inside this element after its attributes, with the same option passed down.
      childWriteXml(w, option);
      w.WriteEndElement();
    }

    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
      // Captured before moving to the attributes, because IsEmptyElement is false once the reader
      // sits on an attribute; it decides below whether there is child content to read.
      bool isEmpty = r.IsEmptyElement;
      SetHandle(Acihandle);
      // Each attribute is handled on its own, so a parse failure on one does not stop the rest
      // from loading.
      while (r.MoveToNextAttribute()) {
        try {
          switch (r.Name) {
            case "admitB":
              // XmlConvert.ToUInt64 throws on text such as "-1" or "12a"; the catch then keeps the
              // raw text in xtraProperty, and the field keeps its previous value.
              admitB = XmlConvert.ToUInt64(r.Value);
              break;
            case "admitP":
              admitP = XmlConvert.ToUInt64(r.Value);
              break;
            case "admitTotB":
              admitTotB = XmlConvert.ToUInt64(r.Value);
              break;
            case "admitTotP":
              admitTotP = XmlConvert.ToUInt64(r.Value);
              break;
            case "childAction":
              childAction = r.Value;
              break;
            case "dn":
              dn = r.Value;
              break;
            case "dropB":
              dropB = XmlConvert.ToUInt64(r.Value);
              break;
            case "dropP":
              dropP = XmlConvert.ToUInt64(r.Value);
              break;
            case "dropTotB":
              dropTotB = XmlConvert.ToUInt64(r.Value);
              break;
            case "dropTotP":
              dropTotP = XmlConvert.ToUInt64(r.Value);
              break;
            case "dstNodeId":
              dstNodeId = r.Value;
              break;
            case "dstNodeId2":
              dstNodeId2 = r.Value;
              break;
            case "firstCollTs":
              firstCollTs = r.Value;
              break;
            case "lastCollTs":
              lastCollTs = r.Value;
              break;
            case "lcOwn":
              lcOwn = r.Value;
              break;
            case "modTs":
              modTs = r.Value;
              break;
            case "pathDn":
              pathDn = r.Value;
              break;
            case "pathType":
              pathType = r.Value;
              break;
            case "rn":
              // Depends on attribute order. If rn is empty and dn was already read, rn is derived
              // from dn with the same pattern as WriteXml ("x/y" gives "y"); if rn comes first,
              // the empty value is stored as is.
              rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn)? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""): r.Value;
              break;
            case "seqNo":
              seqNo = XmlConvert.ToUInt32(r.Value);
              break;
            case "srcNodeId":
              srcNodeId = r.Value;
              break;
            case "srcNodeId2":
              srcNodeId2 = r.Value;
              break;
            case "status":
              status = r.Value;
              break;
            default:
              // Unknown attributes are kept under a name with the first letter upper-cased.
              xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
              break;
          }
        }
        catch {
          // Reached when a parse fails or when Add meets a name already in xtraProperty; the
          // indexer overwrites, so for a repeated attribute the last value wins.
          xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
        }
      }
      // An empty element has no children and no end tag, so the reader is left on its last
      // attribute for the caller.
      if (isEmpty) {
        return;
      }
      // Reads on from the attribute position into the content. The first EndElement met ends the
      // loop, which relies on each child's LoadFromXml consuming up to its own end tag, as this
      // method does.
      while (r.Read()) {
        if (r.NodeType == XmlNodeType.EndElement) {
          return;
        }
        // Text, whitespace and comments between children are skipped.
        if (r.NodeType != XmlNodeType.Element) {
          continue;
        }
        // The element name chooses the class. The object is added to child before it loads, so it
        // stays in the list even if its LoadFromXml throws.
        var childManagedObject = (AciBase) ClassFactory.CreateObject(r.Name);
        child.Add(childManagedObject);
        childManagedObject.LoadFromXml(r, Acihandle);
      }
    }
    public override string MakeRn() {
      // Matches the rn template in Meta: srcNodeId "101", dstNodeId "102" and dstNodeId2 "0" give
      // "dvpcpathTx-101-to-102-0". Null fields format as empty text, giving "dvpcpathTx--to--".
      return String.Format("dvpcpathTx-{0}-to-{1}-{2}", this.srcNodeId, this.dstNodeId, this.dstNodeId2);
    }
    public string MakePDn() {
      // Returns the fixed text None for every instance; String.Format with no arguments returns
      // the text unchanged.
      return String.Format("None");
    }
    /// <summary>
    /// MarkDirty sets all four of these bits; there are no per-field bit constants because WriteXml
    /// checks none.
    /// </summary>
    private const uint FLD_MASK0 = 0xfu;


    /// <summary>
    /// Each entry records the property and XML attribute names, type, access kind, named values and
    /// range. The read and write code in this class uses its own hard-coded attribute names rather
    /// than these objects.
    /// </summary>
    public static readonly AciPropertyMeta AdmitBMeta = new AciPropertyMeta("AdmitB", "admitB", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta AdmitPMeta = new AciPropertyMeta("AdmitP", "admitP", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta AdmitTotBMeta = new AciPropertyMeta("AdmitTotB", "admitTotB", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta AdmitTotPMeta = new AciPropertyMeta("AdmitTotP", "admitTotP", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint) 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta DropBMeta = new AciPropertyMeta("DropB", "dropB", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta DropPMeta = new AciPropertyMeta("DropP", "dropP", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta DropTotBMeta = new AciPropertyMeta("DropTotB", "dropTotB", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta DropTotPMeta = new AciPropertyMeta("DropTotP", "dropTotP", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { }, new string[] { "0-4294967295" });
    /// <summary>
    /// Naming access marks the three fields that appear in the rn template of Meta.
    /// </summary>
    public static readonly AciPropertyMeta DstNodeIdMeta = new AciPropertyMeta("DstNodeId", "dstNodeId", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] { "defaultValue" }, new string[] { "1-16000" });
    public static readonly AciPropertyMeta DstNodeId2Meta = new AciPropertyMeta("DstNodeId2", "dstNodeId2", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] { "defaultValue" }, new string[] { "0-16000" });
    public static readonly AciPropertyMeta FirstCollTsMeta = new AciPropertyMeta("FirstCollTs", "firstCollTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta LastCollTsMeta = new AciPropertyMeta("LastCollTs", "lastCollTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta PathDnMeta = new AciPropertyMeta("PathDn", "pathDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, (uint) 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta PathTypeMeta = new AciPropertyMeta("PathType", "pathType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "defaultValue", "nodeToNode", "nodeToVpc", "vpcToNode", "vpcToVpc" }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint) 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta SeqNoMeta = new AciPropertyMeta("SeqNo", "seqNo", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta SrcNodeIdMeta = new AciPropertyMeta("SrcNodeId", "srcNodeId", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] { "defaultValue" }, new string[] { "1-16000" });
    public static readonly AciPropertyMeta SrcNodeId2Meta = new AciPropertyMeta("SrcNodeId2", "srcNodeId2", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "defaultValue" }, new string[] { "0-16000" });
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });
    /// <summary>
    /// The rn template here matches the string MakeRn formats. AccessPrivilege repeats, as a
    /// separate array, the privilege list passed to Meta.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("DbgDVPCPathTx", "dbgDVPCPathTx", "dvpcpathTx-{srcNodeId}-to-{dstNodeId}-{dstNodeId2}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { "DbgAcTrailTx" }, new string[] { "admin", "fabric-connectivity-mgmt", "fabric-connectivity-util", "fabric-equipment", "ops" }, new AciPropertyMeta[] { AdmitBMeta, AdmitPMeta, AdmitTotBMeta, AdmitTotPMeta, DnMeta, DropBMeta, DropPMeta, DropTotBMeta, DropTotPMeta, DstNodeIdMeta, DstNodeId2Meta, FirstCollTsMeta, LastCollTsMeta, LcOwnMeta, ModTsMeta, PathDnMeta, PathTypeMeta, RnMeta, SeqNoMeta, SrcNodeIdMeta, SrcNodeId2Meta, StatusMeta }); public static string[] AccessPrivilege=new string[] {"admin","fabric-connectivity-mgmt","fabric-connectivity-util","fabric-equipment","ops"}; private ulong admitB; private ulong admitP; private ulong admitTotB; private ulong admitTotP; private string childAction; private ulong dropB; private ulong dropP; private ulong dropTotB; private ulong dropTotP; private string dstNodeId; private string dstNodeId2; private string firstCollTs; private string lastCollTs; private string lcOwn; private string modTs; private string pathDn; private string pathType; private uint seqNo; private string srcNodeId; private string srcNodeId2; }
}
