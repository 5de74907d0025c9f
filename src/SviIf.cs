/*
 * Holds a read-only snapshot of one SVI interface record that is filled from XML and written back
 * to XML. LoadFromXml copies each attribute of the element into a private field; unknown
 * attributes, and values that fail to parse, go into xtraProperty. It then builds one child object
 * per nested element through ClassFactory, passing the same handle down. WriteXml emits the fields
 * as attributes and then calls childWriteXml for the children. The private fields change only in
 * the id constructor and in LoadFromXml, and the static metadata describes each property's XML
 * name, type and access kind.
 */
namespace Calranex.Aci{
    using System;
    using System.Xml;
    using System.Text.RegularExpressions;

    /// <summary>
    /// Every property below has only a getter. Its backing field is set by LoadFromXml, and Id can
    /// also be set by the id constructor.
    /// </summary>
    public class SviIf : ManagedObject {
        /// <summary>
        /// Leaves the object without a parent and every field at its default, so MakeRn yields
        /// "svi-[]" until LoadFromXml sets the id.
        /// </summary>
        public SviIf(){
        }
        /// <summary>
        /// Sets the parent link first and then registers this object among pMo's children, so the
        /// relation is recorded on both sides.
        /// </summary>
        public SviIf(ManagedObject pMo){
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// Does the same linking as above and then stores id, the naming value that MakeRn puts
        /// inside the brackets. The id is assigned after registration, so the parent already holds
        /// the object before it has its id.
        /// </summary>
        public SviIf(ManagedObject pMo, string id){
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            _id = id;
        }

        /// <summary>
        /// Assigns FLD_MASK0 to dirtyMask0, overwriting any bits set earlier rather than combining
        /// with them, so the whole mask this class defines counts as changed.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        #region Property AdminSt:
        public string AdminSt {
            get { return _adminSt; }
        }
        #endregion
        #region Property Bw:
        public string Bw {
            get { return _bw; }
        }
        #endregion
        #region Property CarDel:
        public string CarDel {
            get { return _carDel; }
        }
        #endregion
        #region ChildAction
        /// <summary>
        /// Visible only to derived types and the same assembly. Its value comes only from the
        /// childAction attribute and is written back under that name.
        /// </summary>
        protected internal string ChildAction
        {
            get { return _childAction; }
        }
        #endregion
        #region Property Delay:
        public string Delay {
            get { return _delay; }
        }
        #endregion
        #region Property Descr:
        public string Descr {
            get { return _descr; }
        }
        #endregion
        #region Property Id:
        public string Id {
            get { return _id; }
        }
        #endregion
        #region Property InbMgmt:
        public string InbMgmt {
            get { return _inbMgmt; }
        }
        #endregion
        #region Property Iod:
        /// <summary>
        /// This is the one non-string property. It is parsed from the iod attribute with
        /// XmlConvert.ToUInt32, written back with XmlConvert.ToString, and stays 0 until a valid
        /// value is loaded.
        /// </summary>
        public uint Iod {
            get { return _iod; }
        }
        #endregion
        #region Property LcOwn:
        public string LcOwn {
            get { return _lcOwn; }
        }
        #endregion
        #region Property LoadIntvl1:
        public string LoadIntvl1 {
            get { return _loadIntvl1; }
        }
        #endregion
        #region Property LoadIntvl2:
        public string LoadIntvl2 {
            get { return _loadIntvl2; }
        }
        #endregion
        #region Property LoadIntvl3:
        public string LoadIntvl3 {
            get { return _loadIntvl3; }
        }
        #endregion
        #region Property Mac:
        public string Mac {
            get { return _mac; }
        }
        #endregion
        #region Property Medium:
        public string Medium {
            get { return _medium; }
        }
        #endregion
        #region Property ModTs:
        public string ModTs {
            get { return _modTs; }
        }
        #endregion
        #region Property MonPolDn:
        public string MonPolDn {
            get { return _monPolDn; }
        }
        #endregion
        #region Property Mtu:
        public string Mtu {
            get { return _mtu; }
        }
        #endregion
        #region Property MtuInherit:
        public string MtuInherit {
            get { return _mtuInherit; }
        }
        #endregion
        #region Property Name:
        public string Name {
            get { return _name; }
        }
        #endregion
        #region Property OperSt:
        public string OperSt {
            get { return _operSt; }
        }
        #endregion
        #region Property OperStQual:
        public string OperStQual {
            get { return _operStQual; }
        }
        #endregion
        #region Property OsSum:
        public string OsSum {
            get { return _osSum; }
        }
        #endregion
        #region Property VlanId:
        public string VlanId {
            get { return _vlanId; }
        }
        #endregion
        #region Property VlanT:
        public string VlanT {
            get { return _vlanT; }
        }
        #endregion
        #region add inplace objects
        /// <summary>
        /// Stores mo directly in the child list without setting its parent. The cast throws
        /// InvalidCastException when mo is not an AciBase, and nothing is added in that case.
        /// </summary>
        public void AddChild(ManagedObject mo){
            child.Add((AciBase)mo);
        }
        #endregion

        #region Xml
        /// <summary>
        /// Uses "sviIf" as the element name, the same XML class name the Meta record declares.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "sviIf", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // With the Dirty option, a clean object writes nothing at all, not even its children.
            // Every attribute below is written only for All, so a dirty object, or any option
            // other than All, gets a bare element followed by whatever childWriteXml writes under
            // the same option.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) w.WriteAttributeString("adminSt", _adminSt);
            if (option == WriteXmlOption.All) w.WriteAttributeString("bw", _bw);
            if (option == WriteXmlOption.All) w.WriteAttributeString("carDel", _carDel);
            if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", _childAction);
            if (option == WriteXmlOption.All) w.WriteAttributeString("delay", _delay);
            if (option == WriteXmlOption.All) w.WriteAttributeString("descr", _descr);
            if (option == WriteXmlOption.All) w.WriteAttributeString("dn", dn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("id", _id);
            if (option == WriteXmlOption.All) w.WriteAttributeString("inbMgmt", _inbMgmt);
            // XmlConvert formats the uint without culture settings, so 42 becomes "42", matching
            // the XmlConvert.ToUInt32 parse in LoadFromXml.
            if (option == WriteXmlOption.All) w.WriteAttributeString("iod", XmlConvert.ToString(_iod));
            if (option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", _lcOwn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("loadIntvl1", _loadIntvl1);
            if (option == WriteXmlOption.All) w.WriteAttributeString("loadIntvl2", _loadIntvl2);
            if (option == WriteXmlOption.All) w.WriteAttributeString("loadIntvl3", _loadIntvl3);
            if (option == WriteXmlOption.All) w.WriteAttributeString("mac", _mac);
            if (option == WriteXmlOption.All) w.WriteAttributeString("medium", _medium);
            if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", _modTs);
            if (option == WriteXmlOption.All) w.WriteAttributeString("monPolDn", _monPolDn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("mtu", _mtu);
            if (option == WriteXmlOption.All) w.WriteAttributeString("mtuInherit", _mtuInherit);
            if (option == WriteXmlOption.All) w.WriteAttributeString("name", _name);
            if (option == WriteXmlOption.All) w.WriteAttributeString("operSt", _operSt);
            if (option == WriteXmlOption.All) w.WriteAttributeString("operStQual", _operStQual);
            if (option == WriteXmlOption.All) w.WriteAttributeString("osSum", _osSum);
            // When no rn is stored but dn is set, the rn attribute is derived from dn here without
            // being saved. The pattern tracks bracket depth with a balancing group and greedily
            // matches up to the last slash at depth zero. So "a/b/svi-[x/y]" loses "a/b/" and
            // yields "svi-[x/y]", because the slash inside the brackets cannot end the prefix. A
            // dn with no such slash does not match and is written unchanged.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("status", status);
            if (option == WriteXmlOption.All) w.WriteAttributeString("vlanId", _vlanId);
            if (option == WriteXmlOption.All) w.WriteAttributeString("vlanT", _vlanT);
            // Children are written after all attributes, because XmlWriter accepts attributes only
            // before an element's content.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Expects r on this element's start tag. On return r sits on its end tag, or on its last
        /// attribute when the element is empty, so the caller's next Read moves past this subtree.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Read before the attribute loop, because once the reader moves onto an attribute,
            // IsEmptyElement reports false. Checked later, an empty element with attributes would
            // be treated as having content.
            bool isEmpty = r.IsEmptyElement;
            // The handle is set before any parsing, and the same handle is passed to every child
            // created below.
            SetHandle(Acihandle);
            // Attributes are handled in document order, so a value can depend on one read earlier;
            // see the rn case.
            while (r.MoveToNextAttribute()) {
                try {
                    // Names are matched case-sensitively, so "AdminSt" falls to the default branch
                    // and lands in xtraProperty instead of _adminSt.
                    switch (r.Name) {
                        case "adminSt": _adminSt = r.Value; break;
                        case "bw": _bw = r.Value; break;
                        case "carDel": _carDel = r.Value; break;
                        case "childAction": _childAction = r.Value; break;
                        case "delay": _delay = r.Value; break;
                        case "descr": _descr = r.Value; break;
                        // dn must appear before rn in the element for rn to be derived from it
                        // below.
                        case "dn": dn = r.Value; break;
                        case "id": _id = r.Value; break;
                        case "inbMgmt": _inbMgmt = r.Value; break;
                        // A non-numeric or out-of-range value throws here. The catch then keeps
                        // the raw text in xtraProperty under the key built from "iod", and _iod
                        // keeps its previous value.
                        case "iod": _iod = XmlConvert.ToUInt32(r.Value); break;
                        case "lcOwn": _lcOwn = r.Value; break;
                        case "loadIntvl1": _loadIntvl1 = r.Value; break;
                        case "loadIntvl2": _loadIntvl2 = r.Value; break;
                        case "loadIntvl3": _loadIntvl3 = r.Value; break;
                        case "mac": _mac = r.Value; break;
                        case "medium": _medium = r.Value; break;
                        case "modTs": _modTs = r.Value; break;
                        case "monPolDn": _monPolDn = r.Value; break;
                        case "mtu": _mtu = r.Value; break;
                        case "mtuInherit": _mtuInherit = r.Value; break;
                        case "name": _name = r.Value; break;
                        case "operSt": _operSt = r.Value; break;
                        case "operStQual": _operStQual = r.Value; break;
                        case "osSum": _osSum = r.Value; break;
                        case "rn":
                            // An empty rn is replaced by the last top-level path segment of dn,
                            // using the same pattern as WriteXml, but only if dn was already read.
                            // With rn="" placed before dn, rn stays empty, and WriteXml derives it
                            // at write time instead.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status": status = r.Value; break;
                        case "vlanId": _vlanId = r.Value; break;
                        case "vlanT": _vlanT = r.Value; break;
                        default:
                            // Unrecognised attributes are kept under the key Utils.FirstCharUpper
                            // returns for the attribute name, so they survive in the object even
                            // though no field holds them.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch {
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has no children and no end tag. Returning here keeps the loop below
            // from reading into the parent's following content.
            if (isEmpty)
                return;
            while (r.Read()) {
                // This relies on each child's LoadFromXml consuming its own subtree, as this
                // method does, so the first end tag seen at this level is this element's own.
                // Text, whitespace and comment nodes fall through and are skipped.
                if (r.NodeType == XmlNodeType.EndElement)
                    return;
                if (r.NodeType == XmlNodeType.Element) {
                    // The element name selects the concrete class. The child is added to the list
                    // before it loads, so it stays in the list even if its load throws partway.
                    AciBase v = ClassFactory.CreateObject(r.Name);
                    child.Add(v);
                    v.LoadFromXml(r, Acihandle);
                }
            }
        }
        #endregion

        #region Naming
        /// <summary>
        /// Builds the relative name from _id in square brackets, so id "vlan10" gives
        /// "svi-[vlan10]". This is the form the rn pattern reads back as one segment, even when the
        /// id contains a slash.
        /// </summary>
        public override string MakeRn() {
            return string.Format("svi-[{0}]", _id);
        }

        /// <summary>
        /// Returns the fixed text "None" regardless of the object's state; string.Format with no
        /// arguments just returns the format string.
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }
        #endregion

        #region Meta
        /// <summary>
        /// Holds the same six privilege names as the Meta record below, but as a separate array
        /// from the one passed to Meta.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "access-connectivity-l2", "access-connectivity-l3", "admin", "fabric-connectivity-l3", "tenant-connectivity-l3", "tenant-ext-connectivity-l3" };

        /// <summary>
        /// Each entry pairs the C# property name with the XML attribute name used in WriteXml and
        /// LoadFromXml, along with its type, access kind and listed values. LoadFromXml stores the
        /// strings as received and checks none of these constraints.
        /// </summary>
        public static readonly AciPropertyMeta AdminStMeta = new AciPropertyMeta("AdminSt", "adminSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "down", "up" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta BwMeta = new AciPropertyMeta("Bw", "bw", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue" }, new string[] { "1-400000000" });
        public static readonly AciPropertyMeta CarDelMeta = new AciPropertyMeta("CarDel", "carDel", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue" }, new string[] { "0-60000" });
        public static readonly AciPropertyMeta DelayMeta = new AciPropertyMeta("Delay", "delay", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue" }, new string[] { "1-16777215" });
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}", new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0u, 256u, null, new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta InbMgmtMeta = new AciPropertyMeta("InbMgmt", "inbMgmt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "false", "no", "true", "yes" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta IodMeta = new AciPropertyMeta("Iod", "iod", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LoadIntvl1Meta = new AciPropertyMeta("LoadIntvl1", "loadIntvl1", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue" }, new string[] { "60-600" });
        public static readonly AciPropertyMeta LoadIntvl2Meta = new AciPropertyMeta("LoadIntvl2", "loadIntvl2", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue" }, new string[] { "60-600" });
        public static readonly AciPropertyMeta LoadIntvl3Meta = new AciPropertyMeta("LoadIntvl3", "loadIntvl3", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue" }, new string[] { "60-600" });
        public static readonly AciPropertyMeta MacMeta = new AciPropertyMeta("Mac", "mac", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "(([0-9a-fA-F][0-9a-fA-F]:){5}([0-9a-fA-F][0-9a-fA-F]))|0", new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta MediumMeta = new AciPropertyMeta("Medium", "medium", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "bcast", "defaultValue", "p2p" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta MtuMeta = new AciPropertyMeta("Mtu", "mtu", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue" }, new string[] { "64-9216" });
        public static readonly AciPropertyMeta MtuInheritMeta = new AciPropertyMeta("MtuInherit", "mtuInherit", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "false", "no", "true", "yes" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 1u, 128u, null, new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta("OperSt", "operSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "down", "out-of-srvc", "shutdown", "unknown", "up" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta OperStQualMeta = new AciPropertyMeta("OperStQual", "operStQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "admin-shut", "bad-vlan_t", "defaultValue", "hwprog-fles", "hwprog-flfm", "inbMgmt-cfg-fail", "int-vlan-create-fail", "l2st-change", "macalloc-fail", "mtuprog-fail", "no-vlan", "nonrouted-vdc", "oos", "reinit", "suspended", "unknown", "vlan-down", "vrf-unusable" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta OsSumMeta = new AciPropertyMeta("OsSum", "osSum", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "degraded", "failed", "initializing", "ok", "resetting" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta VlanIdMeta = new AciPropertyMeta("VlanId", "vlanId", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue" }, new string[] { "1-4095" });
        public static readonly AciPropertyMeta VlanTMeta = new AciPropertyMeta("VlanT", "vlanT", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "bd-control", "bd-external", "bd-regular", "bd-reserved", "ckt-vlan", "ckt-vxlan", "defaultValue" }, new string[] { "0-4294967295" });

        /// <summary>
        /// Ties together the class name, the XML name "sviIf" and the naming pattern "svi-{[Id]}"
        /// that MakeRn follows. It then lists six child class names, the privileges and all 27
        /// property records above.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("SviIf", "sviIf", "svi-{[Id]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly,
            new string[] { "FaultCounts", "FaultInst", "HealthInst", "L3RsL3If", "L3RtPseudoIf", "NwRtPathToIf" },
            new string[] { "access-connectivity-l2", "access-connectivity-l3", "admin", "fabric-connectivity-l3", "tenant-connectivity-l3", "tenant-ext-connectivity-l3" },
            new AciPropertyMeta[] { AdminStMeta, BwMeta, CarDelMeta, DelayMeta, DescrMeta, DnMeta, IdMeta, InbMgmtMeta, IodMeta, LcOwnMeta, LoadIntvl1Meta, LoadIntvl2Meta, LoadIntvl3Meta, MacMeta, MediumMeta, ModTsMeta, MonPolDnMeta, MtuMeta, MtuInheritMeta, NameMeta, OperStMeta, OperStQualMeta, OsSumMeta, RnMeta, StatusMeta, VlanIdMeta, VlanTMeta });
        #endregion

        #region Prop mask
        /// <summary>
        /// The value 15 sets the low four bits; MarkDirty copies it whole into dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 15u;
        #endregion

        #region Prop declaration
        /// <summary>
        /// The strings start as null and _iod starts at 0. With the All option, WriteXml still
        /// writes every attribute name for an object that was never loaded.
        /// </summary>
        private string _adminSt;
        private string _bw;
        private string _carDel;
        private string _childAction;
        private string _delay;
        private string _descr;
        private string _id;
        private string _inbMgmt;
        private uint _iod;
        private string _lcOwn;
        private string _loadIntvl1;
        private string _loadIntvl2;
        private string _loadIntvl3;
        private string _mac;
        private string _medium;
        private string _modTs;
        private string _monPolDn;
        private string _mtu;
        private string _mtuInherit;
        private string _name;
        private string _operSt;
        private string _operStQual;
        private string _osSum;
        private string _vlanId;
        private string _vlanT;
        #endregion
    }
}
