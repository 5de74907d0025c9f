/*
 * Holds one path's admit and drop counters, node ids, timestamps and path type, read from and
 * written back to XML. LoadFromXml copies each attribute into a private field, keeps unknown or
 * unparsable attributes in xtraProperty, then builds nested child objects through ClassFactory
 * until its own end element. WriteXml writes every field as an attribute only when the option is
 * All, and always recurses into children once it writes the element. MakeRn builds the relative
 * name from the three naming ids. The static meta fields give each property's type, access kind,
 * allowed values and ranges.
 */
namespace Calranex.Aci {
  using System;
  using System.Xml;
  using System.Text.RegularExpressions;

  /// <summary>
  /// This is DbgSVPCPathRx class.
  /// </summary>
  ///<remarks>
  ///<para>Access Privilege:admin,fabric-connectivity-mgmt,fabric-connectivity-util,fabric-equipment,ops</para>
  ///</remarks>
  public class DbgSVPCPathRx : ManagedObject {
    /// <summary>
    /// These fields are assigned only in LoadFromXml; every public property has a getter and no
    /// setter, so their values come from parsed XML.
    /// </summary>
    private ulong admitB;
    private ulong admitP;
    private ulong admitTotB;
    private ulong admitTotP;
    private string childAction;
    private ulong dropB;
    private ulong dropP;
    private ulong dropTotB;
    private ulong dropTotP;
    private string dstNodeId;
    private string dstNodeId2;
    private string firstCollTs;
    private string lastCollTs;
    private string lcOwn;
    private string modTs;
    private string pathDn;
    private string pathType;
    private uint seqNo;
    private string srcNodeId;
    private string srcNodeId2;

    private const uint FLD_MASK0 = 15U;

    public DbgSVPCPathRx() {}
    /// <summary>
    /// Links both ways: this object records its parent and the parent adds this object to its own
    /// children; a null pMo throws when AddManagedObject is called on it.
    /// </summary>
    public DbgSVPCPathRx(ManagedObject pMo) {
      SetParentManagedObject(pMo);
      pMo.AddManagedObject(this);
    }
    /// <summary>
    /// Replaces dirtyMask0 with FLD_MASK0 outright rather than combining bits, so any earlier bits
    /// in dirtyMask0 are overwritten.
    /// </summary>
    public override void MarkDirty() {
      dirtyMask0 = FLD_MASK0;
    }
    public ulong AdmitB {
      get {
        return this.admitB;
      }
    }
    public ulong AdmitP {
      get {
        return this.admitP;
      }
    }
    public ulong AdmitTotB {
      get {
        return this.admitTotB;
      }
    }
    public ulong AdmitTotP {
      get {
        return this.admitTotP;
      }
    }
    /// <summary>
    /// Unlike the other getters this one is protected internal, so callers outside the assembly and
    /// subclasses cannot read childAction.
    /// </summary>
    protected internal string ChildAction {
      get {
        return this.childAction;
      }
    }
    public ulong DropB {
      get {
        return this.dropB;
      }
    }
    public ulong DropP {
      get {
        return this.dropP;
      }
    }
    public ulong DropTotB {
      get {
        return this.dropTotB;
      }
    }
    public ulong DropTotP {
      get {
        return this.dropTotP;
      }
    }
    public string DstNodeId {
      get {
        return this.dstNodeId;
      }
    }
    public string DstNodeId2 {
      get {
        return this.dstNodeId2;
      }
    }
    public string FirstCollTs {
      get {
        return this.firstCollTs;
      }
    }
    public string LastCollTs {
      get {
        return this.lastCollTs;
      }
    }
    public string LcOwn {
      get {
        return this.lcOwn;
      }
    }
    public string ModTs {
      get {
        return this.modTs;
      }
    }
    public string PathDn {
      get {
        return this.pathDn;
      }
    }
    public string PathType {
      get {
        return this.pathType;
      }
    }
    public uint SeqNo {
      get {
        return this.seqNo;
      }
    }
    public string SrcNodeId {
      get {
        return this.srcNodeId;
      }
    }
    public string SrcNodeId2 {
      get {
        return this.srcNodeId2;
      }
    }
    /// <summary>
    /// Adds to the child list without setting a parent, unlike the constructor; an object that is
    /// not an AciBase at runtime makes the cast throw InvalidCastException.
    /// </summary>
    public void AddChild(ManagedObject mo) {
      this.child.Add((AciBase)mo);
    }
    /// <summary>
    /// Uses the fixed element name dbgSVPCPathRx, the same XML name given to Meta, so output can be
    /// read back through ClassFactory by that name.
    /// </summary>
    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
      WriteXml(w, "dbgSVPCPathRx", option);
    }
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
      // With Dirty and a clean object nothing is written, not even children; with Dirty and a
      // dirty object, or any option other than All, the element is written with no attributes but
      // children are still visited.
      if (option == WriteXmlOption.Dirty && !IsDirty()) {
          return;
      }
      w.WriteStartElement(localName);
      if (option == WriteXmlOption.All) {
        // XmlConvert formats the counter with invariant digits, the same form XmlConvert.ToUInt64
        // parses in LoadFromXml.
        w.WriteAttributeString("admitB", XmlConvert.ToString(this.admitB));
      }
      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("admitP", XmlConvert.ToString(this.admitP));
      }
      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("admitTotB", XmlConvert.ToString(this.admitTotB));
      }
      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("admitTotP", XmlConvert.ToString(this.admitTotP));
      }
      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("childAction", this.childAction);
      }
      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("dn", this.dn);
      }
      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("dropB", XmlConvert.ToString(this.dropB));
      }
      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("dropP", XmlConvert.ToString(this.dropP));
      }
      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("dropTotB", XmlConvert.ToString(this.dropTotB));
      }
      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("dropTotP", XmlConvert.ToString(this.dropTotP));
      }
      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("dstNodeId", this.dstNodeId);
      }
      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("dstNodeId2", this.dstNodeId2);
      }
      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("firstCollTs", this.firstCollTs);
      }
      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("lastCollTs", this.lastCollTs);
      }
      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("lcOwn", this.lcOwn);
      }
      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("modTs", this.modTs);
      }
      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("pathDn", this.pathDn);
      }
      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("pathType", this.pathType);
      }
      if (option == WriteXmlOption.All) {
        // When rn is empty and dn is set, the regex strips the longest prefix ending in a slash
        // outside square brackets, keeping the last segment. For example uni/tn-a/path-[eth1/1]
        // becomes path-[eth1/1], because the slash inside the brackets leaves the balancing group
        // d open. A dn with no such slash is written unchanged. Only the attribute gets the
        // result; the rn field stays empty.
        w.WriteAttributeString("rn", String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
      }
      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("seqNo", XmlConvert.ToString((uint)this.seqNo));
      }
      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("srcNodeId", this.srcNodeId);
      }
      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("srcNodeId2", this.srcNodeId2);
      }
      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("status", this.status);
      }
      // Children go inside this element after all attributes, using the same option, so a Dirty
      // pass reaches dirty descendants of a parent that writes no attributes of its own.
      childWriteXml(w, option);
      w.WriteEndElement();
    }
    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
      // IsEmptyElement must be read before moving onto the attributes, because on an attribute
      // node the reader reports false and an empty element would then be treated as having
      // content.
      var b = r.IsEmptyElement;
      this.SetHandle(Acihandle);
      // Each attribute is handled alone; a failure on one only affects that attribute, and the
      // loop goes on to the rest.
      while (r.MoveToNextAttribute()) {
          try {
              switch(r.Name) {
                case "admitB":
                  // XmlConvert.ToUInt64 throws on text that is not a whole number or is out of
                  // range, such as -1; the catch below then leaves the field at its previous
                  // value.
                  this.admitB = XmlConvert.ToUInt64(r.Value);
                  break;
                case "admitP":
                  this.admitP = XmlConvert.ToUInt64(r.Value);
                  break;
                case "admitTotB":
                  this.admitTotB = XmlConvert.ToUInt64(r.Value);
                  break;
                case "admitTotP":
                  this.admitTotP = XmlConvert.ToUInt64(r.Value);
                  break;
                case "childAction":
                  this.childAction = r.Value;
                  break;
                case "dn":
                  this.dn = r.Value;
                  break;
                case "dropB":
                  this.dropB = XmlConvert.ToUInt64(r.Value);
                  break;
                case "dropP":
                  this.dropP = XmlConvert.ToUInt64(r.Value);
                  break;
                case "dropTotB":
                  this.dropTotB = XmlConvert.ToUInt64(r.Value);
                  break;
                case "dropTotP":
                  this.dropTotP = XmlConvert.ToUInt64(r.Value);
                  break;
                case "dstNodeId":
                  this.dstNodeId = r.Value;
                  break;
                case "dstNodeId2":
                  this.dstNodeId2 = r.Value;
                  break;
                case "firstCollTs":
                  this.firstCollTs = r.Value;
                  break;
                case "lastCollTs":
                  this.lastCollTs = r.Value;
                  break;
                case "lcOwn":
                  this.lcOwn = r.Value;
                  break;
                case "modTs":
                  this.modTs = r.Value;
                  break;
                case "pathDn":
                  this.pathDn = r.Value;
                  break;
                case "pathType":
                  this.pathType = r.Value;
                  break;
                case "rn":
                  // Deriving rn from dn works only if dn came earlier in the attribute order; if
                  // rn is empty and comes first, dn is still unset and rn stays empty.
                  this.rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                  break;
                case "seqNo":
                  this.seqNo = XmlConvert.ToUInt32(r.Value);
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
                default:
                  // Unknown attribute names are stored with their first letter uppercased,
                  // matching the property naming used in the meta fields; if Add throws, the catch
                  // sets the same key through the indexer instead.
                  xtraProperty.Add(Utils.FirstCharUpper(r.Name),r.Value);
                  break;
              }
            } catch (Exception) {
                // Keeps the raw text of an attribute that failed to parse, so the value is not
                // lost even though its typed field was not set.
                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
      }
      // An empty element has no children and no end tag, so returning here stops the loop below
      // from reading on into the next sibling nodes.
      if (b == true) {
          return;
      }

      // Each child's LoadFromXml reads through to its own end element, so the first EndElement
      // seen here belongs to this element; text and whitespace nodes are skipped, and the loop
      // also ends if the reader runs out of input.
      while(r.Read()) {
          if (r.NodeType == XmlNodeType.EndElement) return;
          if (r.NodeType != XmlNodeType.Element) continue;
          // The child type comes from the element name alone and it is added to the list before it
          // loads, so a child that throws while loading is left in the list partly filled.
          AciBase obj = ClassFactory.CreateObject(r.Name);
          this.child.Add(obj);
          obj.LoadFromXml(r, Acihandle);
      }
    }
    /// <summary>
    /// Gives the same shape as the rn template in Meta: with srcNodeId 101, srcNodeId2 0 and
    /// dstNodeId 102 it returns svpcpathRx-101-0-to-102. dstNodeId2 is not part of the name.
    /// </summary>
    public override string MakeRn() {
      return string.Format("svpcpathRx-{0}-{1}-to-{2}", this.srcNodeId, this.srcNodeId2, this.dstNodeId);
    }
    /// <summary>Documentation not available</summary>
    public string MakePDn() {
      // Returns the literal text None whatever the object's state.
      return string.Format("None");
    }
    /// <summary>
    /// Repeats the privilege list also passed to Meta and shown in the class remarks; a change here
    /// needs the same change in both places.
    /// </summary>
    public static string[] AccessPrivilege = { "admin","fabric-connectivity-mgmt","fabric-connectivity-util","fabric-equipment","ops" };
    /// <summary>
    /// Each counter meta pairs the ulong type with a range string of 0-4294967295; the range is
    /// descriptive data and is not checked by LoadFromXml.
    /// </summary>
    public static readonly AciPropertyMeta AdmitBMeta = new AciPropertyMeta("AdmitB", "admitB", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { }, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta AdmitPMeta = new AciPropertyMeta("AdmitP", "admitP", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { }, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta AdmitTotBMeta = new AciPropertyMeta("AdmitTotB", "admitTotB", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { }, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta AdmitTotPMeta = new AciPropertyMeta("AdmitTotP", "admitTotP", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { }, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta DropBMeta = new AciPropertyMeta("DropB", "dropB", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { }, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta DropPMeta = new AciPropertyMeta("DropP", "dropP", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { }, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta DropTotBMeta = new AciPropertyMeta("DropTotB", "dropTotB", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { }, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta DropTotPMeta = new AciPropertyMeta("DropTotP", "dropTotP", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { }, new string[] {"0-4294967295"});
    /// <summary>
    /// DstNodeId, SrcNodeId and SrcNodeId2 are the Naming properties that fill MakeRn and the rn
    /// template; DstNodeId2 is ReadWrite and not part of the name. The first ids allow 1-16000 and
    /// the second ids 0-16000.
    /// </summary>
    public static readonly AciPropertyMeta DstNodeIdMeta = new AciPropertyMeta("DstNodeId", "dstNodeId", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {"defaultValue"}, new string[] {"1-16000"});
    public static readonly AciPropertyMeta DstNodeId2Meta = new AciPropertyMeta("DstNodeId2", "dstNodeId2", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"defaultValue"}, new string[] {"0-16000"});
    /// <summary>
    /// The pattern accepts a date, a T, a 24-hour time, optional three-digit milliseconds and an
    /// optional plus-sign offset in hours and minutes.
    /// </summary>
    public static readonly AciPropertyMeta FirstCollTsMeta = new AciPropertyMeta("FirstCollTs", "firstCollTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta LastCollTsMeta = new AciPropertyMeta("LastCollTs", "lastCollTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] {"0-4294967295"});
    /// <summary>
    /// LcOwn is limited to the listed names; defaultValue is listed as well.
    /// </summary>
    public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta PathDnMeta = new AciPropertyMeta("PathDn", "pathDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0, 256, null, new string[] { }, new string[] {"0-4294967295"});
    /// <summary>
    /// PathType names the four pairings of a single node or vpc end on each side, plus
    /// defaultValue.
    /// </summary>
    public static readonly AciPropertyMeta PathTypeMeta = new AciPropertyMeta("PathType", "pathType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"defaultValue", "nodeToNode", "nodeToVpc", "vpcToNode", "vpcToVpc"}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta SeqNoMeta = new AciPropertyMeta("SeqNo", "seqNo", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { }, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta SrcNodeIdMeta = new AciPropertyMeta("SrcNodeId", "srcNodeId", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {"defaultValue"}, new string[] {"1-16000"});
    public static readonly AciPropertyMeta SrcNodeId2Meta = new AciPropertyMeta("SrcNodeId2", "srcNodeId2", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {"defaultValue"}, new string[] {"0-16000"});
    /// <summary>
    /// Accepts up to three of created, modified or deleted joined by commas, for example
    /// created,modified.
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] {"0-4294967295"});

    /// <summary>
    /// Ties the class to its XML name dbgSVPCPathRx, the rn template that MakeRn follows,
    /// OutputOnly access, the class DbgAcTrailRx and the privilege list. Its property array has 22
    /// entries, including Dn, Rn and Status, which are not fields declared in this class;
    /// childAction is written and read but has no entry here.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("DbgSVPCPathRx", "dbgSVPCPathRx", "svpcpathRx-{srcNodeId}-{srcNodeId2}-to-{dstNodeId}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { "DbgAcTrailRx" },new string[] { "admin","fabric-connectivity-mgmt","fabric-connectivity-util","fabric-equipment","ops" }, new AciPropertyMeta[] { AdmitBMeta, AdmitPMeta, AdmitTotBMeta, AdmitTotPMeta, DnMeta, DropBMeta, DropPMeta, DropTotBMeta, DropTotPMeta, DstNodeIdMeta, DstNodeId2Meta, FirstCollTsMeta, LastCollTsMeta, LcOwnMeta, ModTsMeta, PathDnMeta, PathTypeMeta, RnMeta, SeqNoMeta, SrcNodeIdMeta, SrcNodeId2Meta, StatusMeta }
      );
  }
}
