namespace Calranex.Aci {
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Xml;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;



///<summary>
///Short reference to properties and relations.
///
///Properties:
///	Status				: A transient status that indicates if
///									 the object was created, modified, or deleted.
///
///	Account Privileges: admin fabric-connectivity-mgmt fabric-connectivity-util fabric-equipment ops
///
///Usage:
///Naming rule
///	linkS2TTx-{srcSlotId}-{srcPortId}-to-{dstSlotId}-{dstPortId}
///</summary>
public class DbgAcLinkS2TTx : ManagedObject  {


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
    private string dstPortId;
    private string dstSlotId;
    private string firstCollTs;
    private string lastCollTs;
    private string lcOwn;
    private string modTs;
    private string pathDn;
    private string pathType;
    private uint seqNo;
    private string srcNodeId;
    private string srcNodeId2;
    private string srcPortId;
    private string srcSlotId;
    /// <summary>
    /// Four low bits are set, so MarkDirty flags four fields at once rather than tracking each
    /// property.
    /// </summary>
    private const uint FLD_MASK0 = 15u;
    private static Dictionary<string, int > propertyIndex;

    public DbgAcLinkS2TTx() {
        this.childAction = null;
    }

    /// <summary>
    /// Registers this object both ways: the parent link is set before the object is added to the
    /// parent's children.
    /// </summary>
    public DbgAcLinkS2TTx(ManagedObject pMo) {
        this.SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }

    /// <summary>
    /// Replaces the whole first dirty mask rather than adding bits to it.
    /// </summary>
    public override void MarkDirty() {
        this.dirtyMask0 = DbgAcLinkS2TTx.FLD_MASK0;
    }

    ///<summary>
    ///adit bytes
    ///If the operational state of link is forwarding this property shows the number of bytes, admitted by ERSPAN Destination
    ///</summary>
    public ulong AdmitB {
        get { return this.admitB; }
    }

    ///<summary>
    ///admit packets
    ///If the operational state of link is forwarding this property shows the number of packets, admitted by ERSPAN Destination
    ///</summary>
    public ulong AdmitP {
        get { return this.admitP; }
    }

    ///<summary>
    ///Total admitted bytes
    ///If the statistics are collected this property shows the total number of bytes admitted by ERSPAN Destination
    ///</summary>
    public ulong AdmitTotB {
        get { return this.admitTotB; }
    }

    ///<summary>
    ///Total admitted packets
    ///If the statistics are collected this property shows the total number of packets admitted by ERSPAN Destination
    ///</summary>
    public ulong AdmitTotP {
        get { return this.admitTotP; }
    }

    protected internal string ChildAction {
        get { return this.childAction; }
    }

    ///<summary>
    ///drop bytes
    ///If the operational state of link is forwarding this property shows the number of bytes, dropped by ERSPAN Destination
    ///</summary>
    public ulong DropB {
        get { return this.dropB; }
    }

    ///<summary>
    ///drop packets
    ///If the operational state of link is forwarding this property shows the number of packets, dropped by ERSPAN Destination
    ///</summary>
    public ulong DropP {
        get { return this.dropP; }
    }

    ///<summary>
    ///Total dropped bytes
    ///If the statistics are collected this property shows the total number of bytes dropped by ERSPAN Destination
    ///</summary>
    public ulong DropTotB {
        get { return this.dropTotB; }
    }

    ///<summary>
    ///Total dropped packets
    ///If the statistics are collected this property shows the total number of packets dropped by ERSPAN Destination
    ///</summary>
    public ulong DropTotP {
        get { return this.dropTotP; }
    }

    ///<summary>
    ///Dest Node ID
    ///ERSPAN destination node id
    ///</summary>
    public string DstNodeId {
        get { return this.dstNodeId; }
    }

    ///<summary>
    ///Dest Node ID2
    ///ERSPAN destination node id on another node that backs a vPC. Can be 0.
    ///</summary>
    public string DstNodeId2 {
        get { return this.dstNodeId2; }
    }

    ///<summary>
    ///Dest Port ID
    ///ERSPAN destination port Id
    ///</summary>
    public string DstPortId {
        get { return this.dstPortId; }
    }

    ///<summary>
    ///Dest Slot ID
    ///ERSPAN destination slot id
    ///</summary>
    public string DstSlotId {
        get { return this.dstSlotId; }
    }

    ///<summary>
    ///First Collection Time
    ///This property contains a date and time stamp to indicate the first time the statistics are collected
    ///</summary>
    public string FirstCollTs {
        get { return this.firstCollTs; }
    }

    ///<summary>
    ///Last Collection Time
    ///This property contains a date and time stamp to indicate the last time the statistics are collected
    ///</summary>
    public string LastCollTs {
        get { return this.lastCollTs; }
    }

    ///<summary>
    ///Owner
    ///This property defines the way current MO tree is managed. Based on this
    ///property a processing decision may be made. Some possible management types
    ///may be: Local: Object is created by a process taking action on a local node;
    ///Policy: Object is created by the policy decision being executed on a node;
    ///Implicit: Object is created by a background process to complete the full tree;
    ///Replica: Object is created by a replica relationship being managed separately;
    ///DefaultValue: Object is created by an algorithm based on default computation at
    ///runtime.;ResolveOnBehalf: Object is
    ///create by a specific resolver requested by the policy
    ///</summary>
    public string LcOwn {
        get { return this.lcOwn; }
    }

    ///<summary>
    ///Modification Time
    ///The timestamp of when the last modification happened. The time will be shown once at least one property changed.
    ///</summary>
    public string ModTs {
        get { return this.modTs; }
    }

    ///<summary>
    ///Path Dn
    ///ERSPAN paths Dn. Can be empty.
    ///</summary>
    public string PathDn {
        get { return this.pathDn; }
    }

    ///<summary>
    ///Path Type
    ///ERSPAN path type
    ///
    ///<b> nodeToNode:</b> node to node
    ///
    ///<b> vpcToNode:</b> vPC to node
    ///
    ///<b> nodeToVpc:</b> node to vPC
    ///
    ///<b> vpcToVpc:</b> vPC to vPC
    ///</summary>
    public string PathType {
        get { return this.pathType; }
    }

    ///<summary>
    ///Serial Number
    ///A unique number uniquely identifying a particular link.
    ///</summary>
    public uint SeqNo {
        get { return this.seqNo; }
    }

    ///<summary>
    ///Src Node ID
    ///ERSPAN source node id
    ///</summary>
    public string SrcNodeId {
        get { return this.srcNodeId; }
    }

    ///<summary>
    ///Src Node ID2
    ///ERSPAN source node id on another node that backs a vPC. Can be 0.
    ///</summary>
    public string SrcNodeId2 {
        get { return this.srcNodeId2; }
    }

    ///<summary>
    ///Src Port ID
    ///ERSPAN source port id
    ///</summary>
    public string SrcPortId {
        get { return this.srcPortId; }
    }

    ///<summary>
    ///Src Slot ID
    ///ERSPAN source slot id
    ///</summary>
    public string SrcSlotId {
        get { return this.srcSlotId; }
    }

    public void AddChild(ManagedObject mo) {
        this.child.Add(mo);
    }

    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
        this.WriteXml(w, "dbgAcLinkS2TTx", option);
    }

    /// <summary>
    /// With the Dirty option, an unchanged object writes nothing at all, not even an empty element.
    /// With any option other than All, only the element, its children and the end tag are written,
    /// because every attribute is emitted only under All.
    /// </summary>
    public override void  WriteXml(XmlWriter w, string  localName, WriteXmlOption option = WriteXmlOption.All) {
        // MarkDirty sets the dirty mask, so after MarkDirty this check lets the object through.
        if((option == WriteXmlOption.Dirty) && !this.IsDirty()) {
            return ;
        }
        w.WriteStartElement(localName);
        if((option == WriteXmlOption.All)) {
            w.WriteAttributeString("admitB", XmlConvert.ToString(this.admitB));
        }
        if((option == WriteXmlOption.All)) {
            w.WriteAttributeString("admitP", XmlConvert.ToString(this.admitP));
        }
        if((option == WriteXmlOption.All)) {
            w.WriteAttributeString("admitTotB", XmlConvert.ToString(this.admitTotB));
        }
        if((option == WriteXmlOption.All)) {
            w.WriteAttributeString("admitTotP", XmlConvert.ToString(this.admitTotP));
        }
        if((option == WriteXmlOption.All)) {
            w.WriteAttributeString("childAction", this.childAction);
        }
        if((option == WriteXmlOption.All)) {
            w.WriteAttributeString("dn", this.dn);
        }
        if((option == WriteXmlOption.All)) {
            w.WriteAttributeString("dropB", XmlConvert.ToString(this.dropB));
        }
        if((option == WriteXmlOption.All)) {
            w.WriteAttributeString("dropP", XmlConvert.ToString(this.dropP));
        }
        if((option == WriteXmlOption.All)) {
            w.WriteAttributeString("dropTotB", XmlConvert.ToString(this.dropTotB));
        }
        if((option == WriteXmlOption.All)) {
            w.WriteAttributeString("dropTotP", XmlConvert.ToString(this.dropTotP));
        }
        if((option == WriteXmlOption.All)) {
            w.WriteAttributeString("dstNodeId", this.dstNodeId);
        }
        if((option == WriteXmlOption.All)) {
            w.WriteAttributeString("dstNodeId2", this.dstNodeId2);
        }
        if((option == WriteXmlOption.All)) {
            w.WriteAttributeString("dstPortId", this.dstPortId);
        }
        if((option == WriteXmlOption.All)) {
            w.WriteAttributeString("dstSlotId", this.dstSlotId);
        }
        if((option == WriteXmlOption.All)) {
            w.WriteAttributeString("firstCollTs", this.firstCollTs);
        }
        if((option == WriteXmlOption.All)) {
            w.WriteAttributeString("lastCollTs", this.lastCollTs);
        }
        if((option == WriteXmlOption.All)) {
            w.WriteAttributeString("lcOwn", this.lcOwn);
        }
        if((option == WriteXmlOption.All)) {
            w.WriteAttributeString("modTs", this.modTs);
        }
        if((option == WriteXmlOption.All)) {
            w.WriteAttributeString("pathDn", this.pathDn);
        }
        if((option == WriteXmlOption.All)) {
            w.WriteAttributeString("pathType", this.pathType);
        }
        if((option == WriteXmlOption.All)) {
            // When rn is empty, the written rn is derived from dn by dropping everything up to and
            // including the last slash; if both are empty, rn is written as it stands.
            w.WriteAttributeString("rn", (!string.IsNullOrEmpty(this.rn)) ? this.rn : ((!string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn));
        }
        if((option == WriteXmlOption.All)) {
            w.WriteAttributeString("seqNo", XmlConvert.ToString(this.seqNo));
        }
        if((option == WriteXmlOption.All)) {
            w.WriteAttributeString("srcNodeId", this.srcNodeId);
        }
        if((option == WriteXmlOption.All)) {
            w.WriteAttributeString("srcNodeId2", this.srcNodeId2);
        }
        if((option == WriteXmlOption.All)) {
            w.WriteAttributeString("srcPortId", this.srcPortId);
        }
        if((option == WriteXmlOption.All)) {
            w.WriteAttributeString("srcSlotId", this.srcSlotId);
        }
        if((option == WriteXmlOption.All)) {
            w.WriteAttributeString("status", this.status);
        }
        this.childWriteXml(w, option);
        w.WriteEndElement();
    }

    public override void  LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
        // IsEmptyElement must be read before the attribute loop, because moving onto attributes
        // changes what the reader reports for the element.
        bool isEmpty = r.IsEmptyElement;
        SetHandle(Acihandle);
        while(r.MoveToNextAttribute()) {
            try {
                switch(r.Name)  {
                case "admitB":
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
                case "dstPortId":
                    this.dstPortId = r.Value;
                    break;
                case "dstSlotId":
                    this.dstSlotId = r.Value;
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
                    // An empty rn attribute falls back to the last segment of dn, but only if dn
                    // was already read; attribute order decides this, so an rn that comes before
                    // dn stays empty. For example, dn
                    // "topology/pod-1/node-101/linkS2TTx-1-5-to-1-7" gives rn
                    // "linkS2TTx-1-5-to-1-7".
                    this.rn = (!string.IsNullOrEmpty(r.Value)) ? r.Value : ((!string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value);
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
                case "srcPortId":
                    this.srcPortId = r.Value;
                    break;
                case "srcSlotId":
                    this.srcSlotId = r.Value;
                    break;
                case "status":
                    this.status = r.Value;
                    break;
                default :
                    this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                    break;
                }
            }
            catch (Exception) {
                {
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                    continue;
                }
            }
        }
        // A self-closing element has no children and no end tag, so reading further would consume
        // the following sibling's content.
        if((isEmpty == true)) {
            return ;
        }
        while(r.Read()) {
            // The first end tag reached is this element's own, since each nested child consumes
            // its own end tag inside its recursive load.
            if((r.NodeType == XmlNodeType.EndElement)) {
                return ;
            }
            if((r.NodeType != XmlNodeType.Element)) {
                continue;
            }
            // Each child element is built by name through the class factory and loaded recursively
            // with the same handle.
            AciBase v = ClassFactory.CreateObject(r.Name);
            child.Add(v);
            v.LoadFromXml(r, Acihandle);
        }
    }

    /// <summary>
    /// Builds the relative name from the four naming properties in source slot, source port,
    /// destination slot, destination port order. For example, slots 1 and 2 with ports 5 and 7 give
    /// "linkS2TTx-1-5-to-2-7". Null values become empty text in the format.
    /// </summary>
    public  override string  MakeRn() {
        return String.Format("linkS2TTx-{0}-{1}-to-{2}-{3}", this.srcSlotId, this.srcPortId, this.dstSlotId, this.dstPortId);
    }

    /// <summary>
    /// Always returns the fixed text "None" rather than a distinguished name built from a parent.
    /// </summary>
    public  string  MakePDn() {
        return String.Format("None");
    }

    public static string[] AccessPrivilege = new string[]{"admin", "fabric-connectivity-mgmt", "fabric-connectivity-util", "fabric-equipment", "ops"};
    /// <summary>
    /// The counts are unsigned 64-bit values, while their metadata lists a range of 0 to
    /// 4294967295.
    /// </summary>
    public static readonly AciPropertyMeta AdmitBMeta = new AciPropertyMeta("AdmitB", "admitB", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta AdmitPMeta = new AciPropertyMeta("AdmitP", "admitP", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta AdmitTotBMeta = new AciPropertyMeta("AdmitTotB", "admitTotB", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta AdmitTotPMeta = new AciPropertyMeta("AdmitTotP", "admitTotP", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta DropBMeta = new AciPropertyMeta("DropB", "dropB", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta DropPMeta = new AciPropertyMeta("DropP", "dropP", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta DropTotBMeta = new AciPropertyMeta("DropTotB", "dropTotB", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta DropTotPMeta = new AciPropertyMeta("DropTotP", "dropTotP", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{}, new string[]{"0-4294967295"});
    /// <summary>
    /// Node id ranges start at 1 for the primary node and at 0 for the second node of a vPC pair.
    /// </summary>
    public static readonly AciPropertyMeta DstNodeIdMeta = new AciPropertyMeta("DstNodeId", "dstNodeId", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{"defaultValue"}, new string[]{"1-16000"});
    public static readonly AciPropertyMeta DstNodeId2Meta = new AciPropertyMeta("DstNodeId2", "dstNodeId2", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{"defaultValue"}, new string[]{"0-16000"});
    /// <summary>
    /// Port and slot ids are naming properties; changing them changes the relative name built by
    /// MakeRn.
    /// </summary>
    public static readonly AciPropertyMeta DstPortIdMeta = new AciPropertyMeta("DstPortId", "dstPortId", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[]{"defaultValue"}, new string[]{"1-127"});
    public static readonly AciPropertyMeta DstSlotIdMeta = new AciPropertyMeta("DstSlotId", "dstSlotId", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[]{"defaultValue"}, new string[]{"1-16"});
    public static readonly AciPropertyMeta FirstCollTsMeta = new AciPropertyMeta("FirstCollTs", "firstCollTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[]{}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta LastCollTsMeta = new AciPropertyMeta("LastCollTs", "lastCollTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[]{}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta PathDnMeta = new AciPropertyMeta("PathDn", "pathDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta PathTypeMeta = new AciPropertyMeta("PathType", "pathType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{"defaultValue", "nodeToNode", "nodeToVpc", "vpcToNode", "vpcToVpc"}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta SeqNoMeta = new AciPropertyMeta("SeqNo", "seqNo", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta SrcNodeIdMeta = new AciPropertyMeta("SrcNodeId", "srcNodeId", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{"defaultValue"}, new string[]{"1-16000"});
    public static readonly AciPropertyMeta SrcNodeId2Meta = new AciPropertyMeta("SrcNodeId2", "srcNodeId2", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{"defaultValue"}, new string[]{"0-16000"});
    public static readonly AciPropertyMeta SrcPortIdMeta = new AciPropertyMeta("SrcPortId", "srcPortId", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[]{"defaultValue"}, new string[]{"1-127"});
    public static readonly AciPropertyMeta SrcSlotIdMeta = new AciPropertyMeta("SrcSlotId", "srcSlotId", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[]{"defaultValue"}, new string[]{"1-16"});
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});

    /// <summary>
    /// The class is marked output only, which matches the properties having getters but no setters.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("DbgAcLinkS2TTx", "dbgAcLinkS2TTx", "linkS2TTx-{srcSlotId}-{srcPortId}-to-{dstSlotId}-{dstPortId}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[]{"admin", "fabric-connectivity-mgmt", "fabric-connectivity-util", "fabric-equipment", "ops"}, new AciPropertyMeta[]{AdmitBMeta, AdmitPMeta, AdmitTotBMeta, AdmitTotPMeta, DnMeta, DropBMeta, DropPMeta, DropTotBMeta, DropTotPMeta, DstNodeIdMeta, DstNodeId2Meta, DstPortIdMeta, DstSlotIdMeta, FirstCollTsMeta, LastCollTsMeta, LcOwnMeta, ModTsMeta, PathDnMeta, PathTypeMeta, RnMeta, SeqNoMeta, SrcNodeIdMeta, SrcNodeId2Meta, SrcPortIdMeta, SrcSlotIdMeta, StatusMeta});
}

}
