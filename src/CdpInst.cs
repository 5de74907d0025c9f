/*
 * Models one CDP instance as a managed object with a fixed relative name "inst" and a parent path
 * of "sys/cdp". Every value it holds is a string, including the settings, state and error lists.
 * LoadFromXml copies recognised attributes into private fields, keeps unknown ones in
 * xtraProperty, then recursively loads nested elements as child objects. WriteXml writes the
 * attributes in the order of the property list, then any children. The fields change only when XML
 * is loaded, since every public property is getter-only.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Text.RegularExpressions;
using System.Xml;
namespace Calranex.Aci {
    /// <summary>
    /// 
    /// - represents the class object cdpInst
    /// - consists of properties, various methods and custom-defined types for cdpInst
    /// - property names and types conform to type names and property names (identifiers) in the ACI Model
    /// </summary>


    public class CdpInst : ManagedObject {

        /// <summary>
        /// adminSt is a plain string. The listed values "defaultValue", "disabled" and "enabled"
        /// are passed as metadata, and LoadFromXml does not check against them.
        /// </summary>
        public static readonly AciPropertyMeta AdminStMeta = new AciPropertyMeta("AdminSt", "adminSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "disabled", "enabled"}, new string[] {"0-4294967295"});

        /// <summary>
        /// The pattern matches either an empty string or exactly "stateful-ha".
        /// </summary>
        public static readonly AciPropertyMeta CtrlMeta = new AciPropertyMeta("Ctrl", "ctrl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"(stateful-ha){0,1}", new string[] { }, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta DevIdTypeMeta = new AciPropertyMeta("DevIdType", "devIdType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "mac", "serialNum", "sysName"}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] {"0-4294967295"});

        /// <summary>
        /// Only "defaultValue" is listed, and no pattern is given, so holdIntvl is kept as whatever
        /// text the XML contained.
        /// </summary>
        public static readonly AciPropertyMeta HoldIntvlMeta = new AciPropertyMeta("HoldIntvl", "holdIntvl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue"}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] {"0-4294967295"});

        /// <summary>
        /// Name is the only CreateOnly property. It passes 1 and 128 where read-only strings such
        /// as DnMeta pass 0 and 256, and SysNameMeta passes 0 and 512.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.CreateOnly, 1, 128, null, new string[] { }, new string[] {"0-4294967295"});

        /// <summary>
        /// Up to six error tokens separated by commas are allowed, for example "sock-err,ipc-err".
        /// An empty string also matches.
        /// </summary>
        public static readonly AciPropertyMeta OperErrMeta = new AciPropertyMeta("OperErr", "operErr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((sock-err|init-err|mem-err|proto-err|ipc-err|int-err),){0,5}(sock-err|init-err|mem-err|proto-err|ipc-err|int-err){0,1}", new string[] { }, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta SysNameMeta = new AciPropertyMeta("SysName", "sysName", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] { }, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta TxFreqMeta = new AciPropertyMeta("TxFreq", "txFreq", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue"}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta VerMeta = new AciPropertyMeta("Ver", "ver", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "v1", "v2"}, new string[] {"0-4294967295"});

        /// <summary>
        /// Unlike CdpIfStats, whose list in this position is empty, this meta names three classes.
        /// "inst" is the text MakeRn returns.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("CdpInst", "cdpInst", "inst", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {"CdpIf", "FaultCounts", "HealthInst"}, new string[] {"access-protocol-l1", "access-protocol-l2", "admin", "fabric-protocol-l1", "fabric-protocol-l2", "tenant-ext-protocol-l2", "tenant-protocol-l2"}, new AciPropertyMeta[] {AdminStMeta, CtrlMeta, DevIdTypeMeta, DnMeta, HoldIntvlMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, OperErrMeta, RnMeta, StatusMeta, SysNameMeta, TxFreqMeta, VerMeta}  );


    /// <summary>
    /// A separate copy of the privilege list in Meta. Editing one array does not update the other.
    /// </summary>
    public static string[] AccessPrivilege = { "access-protocol-l1","access-protocol-l2","admin","fabric-protocol-l1","fabric-protocol-l2","tenant-ext-protocol-l2","tenant-protocol-l2" };

        #region "PROPERTIES"
        /// <summary>
        /// String fields start as null. Any field not present in the loaded XML stays null, and
        /// WriteXml later writes it as an empty attribute.
        /// </summary>
        private string adminSt;
        private string childAction;
        private string ctrl;
        private string devIdType;
        private string holdIntvl;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        private string name;
        private string operErr;
        private string sysName;
        private string txFreq;
        private string ver;
        public string AdminSt {
            get {
                return adminSt;
            }
        }
        public string Ctrl {
            get {
                return ctrl;
            }
        }
        public string DevIdType {
            get {
                return devIdType;
            }
        }
        public string HoldIntvl {
            get {
                return holdIntvl;
            }
        }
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
        public string MonPolDn {
            get {
                return monPolDn;
            }
        }
        public string Name {
            get {
                return name;
            }
        }
        public string OperErr {
            get {
                return operErr;
            }
        }
        public string SysName {
            get {
                return sysName;
            }
        }
        public string TxFreq {
            get {
                return txFreq;
            }
        }
        public string Ver {
            get {
                return ver;
            }
        }
        #endregion
        /// <summary>
        /// Gives derived and same-assembly code read access to childAction, which has no public
        /// getter.
        /// </summary>
        protected internal string ChildAction {
            get {return childAction;}
        }
        #region "CONSTRUCTORS"
        public CdpInst() { }
        /// <summary>
        /// The parent link is set before AddManagedObject, so the parent receives an object that
        /// already points back to it.
        /// </summary>
        public CdpInst(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        #endregion
        #region "METHODS"
        /// <summary>
        /// Adds to the child list only. The child's parent reference is not touched.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add(mo);
        }
        #endregion

#region "XML"
        private const uint FLD_MASK0 = 0xfu;

        /// <summary>
        /// Sets exactly the bits in FLD_MASK0 and clears any others in dirtyMask0.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "cdpInst", option);
        }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // The Dirty option only decides whether the element appears at all. Its attributes are
            // written only with All.
            if (option == WriteXmlOption.Dirty && !IsDirty()) return;
            w.WriteStartElement(localName);
            if ((option == WriteXmlOption.All)) { w.WriteAttributeString("adminSt", adminSt); }
            if ((option == WriteXmlOption.All)) { w.WriteAttributeString("childAction", childAction); }
            if ((option == WriteXmlOption.All)) { w.WriteAttributeString("ctrl", ctrl); }
            if ((option == WriteXmlOption.All)) { w.WriteAttributeString("devIdType", devIdType); }
            if ((option == WriteXmlOption.All)) { w.WriteAttributeString("dn", dn); }
            if ((option == WriteXmlOption.All)) { w.WriteAttributeString("holdIntvl", holdIntvl); }
            if ((option == WriteXmlOption.All)) { w.WriteAttributeString("lcOwn", lcOwn); }
            if ((option == WriteXmlOption.All)) { w.WriteAttributeString("modTs", modTs); }
            if ((option == WriteXmlOption.All)) { w.WriteAttributeString("monPolDn", monPolDn); }
            if ((option == WriteXmlOption.All)) { w.WriteAttributeString("name", name); }
            if ((option == WriteXmlOption.All)) { w.WriteAttributeString("operErr", operErr); }
            // The bracket-aware regex cuts at the last slash outside square brackets. For a dn of
            // "sys/cdp/inst/if-[eth1/1]", the slash inside the brackets is skipped and the result
            // is "if-[eth1/1]". For a dn of "sys/cdp/inst", the result is "inst".
            if ((option == WriteXmlOption.All)) { w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn); }
            if ((option == WriteXmlOption.All)) { w.WriteAttributeString("status", status); }
            if ((option == WriteXmlOption.All)) { w.WriteAttributeString("sysName", sysName); }
            if ((option == WriteXmlOption.All)) { w.WriteAttributeString("txFreq", txFreq); }
            if ((option == WriteXmlOption.All)) { w.WriteAttributeString("ver", ver); }
            // Writes each child inside this element before the end tag, passing the same option
            // on.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Must be captured first, because the attribute loop moves the reader off the element
            // node.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
            // Each attribute is read once and in document order. A repeated name in the XML is not
            // possible, because XML forbids duplicate attributes.
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        case "adminSt":
                            adminSt = r.Value;
                            break;
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "ctrl":
                            ctrl = r.Value;
                            break;
                        case "devIdType":
                            devIdType = r.Value;
                            break;
                        case "dn":
                            dn = r.Value;
                            break;
                        case "holdIntvl":
                            holdIntvl = r.Value;
                            break;
                        case "lcOwn":
                            lcOwn = r.Value;
                            break;
                        case "modTs":
                            modTs = r.Value;
                            break;
                        case "monPolDn":
                            monPolDn = r.Value;
                            break;
                        case "name":
                            name = r.Value;
                            break;
                        case "operErr":
                            operErr = r.Value;
                            break;
                        case "rn":
                            // Derives the name from dn only when rn arrives empty and dn was
                            // already read. Otherwise the given value, including an empty one, is
                            // kept.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        case "sysName":
                            sysName = r.Value;
                            break;
                        case "txFreq":
                            txFreq = r.Value;
                            break;
                        case "ver":
                            ver = r.Value;
                            break;
                        default:
                            // Unrecognised attributes are keyed by the name passed through
                            // Utils.FirstCharUpper and kept with their raw text.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch {
                    // Every field here is a string, so no parse failure can reach this catch. If
                    // the Add in the default branch throws, the indexer stores the value instead.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // For an empty element nothing follows the attributes, so reading further would move
            // into the parent's content.
            if (isEmpty) return;

            // The loop ends at this element's own end tag. It only gets there if every nested
            // child load has consumed its subtree.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) break;
                if (r.NodeType != XmlNodeType.Element) continue;
                // ClassFactory maps the element name to a new object, which is added to child and
                // then loads itself from the same reader using the same handle.
                AciBase obj = ClassFactory.CreateObject(r.Name);
                child.Add(obj);
                obj.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Returns the same "inst" that Meta lists, whatever the object's field values are.
        /// </summary>
        public override string MakeRn() {
            return "inst";
        }

        /// <summary>
        /// Formats a string with no placeholders, so it always returns "sys/cdp", the path this
        /// object's rn sits under.
        /// </summary>
        public string MakePDn() {
            return string.Format("sys/cdp");
        }
#endregion
    }
}
