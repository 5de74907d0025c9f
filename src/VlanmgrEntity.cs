/*
 * Carries the attributes of a vlanmgrEntity object whose parent dn is the fixed "sys", and
 * converts them between XML and read-only properties. LoadFromXml parses the element's attributes
 * into fields and keeps unknown ones as extra properties. It then loads each nested element as a
 * child created through ClassFactory. WriteXml writes all attributes under option All, then the
 * children. MarkDirty sets dirtyMask0, and a Dirty-mode write skips the element whenever IsDirty
 * reports false.
 */
using System;
using System.Text.RegularExpressions;
using System.Xml;
using System.Collections.Generic;


namespace Calranex.Aci {
    /// <summary>
    /// All six fields are strings, so, unlike the uint parentSKey in the other two classes, no
    /// attribute needs parsing.
    /// </summary>
    public class VlanmgrEntity : ManagedObject {
        private string adminSt;
        private string childAction;
        private string modTs;
        private string name;
        private string operErr;
        private string operSt;
        /// <summary>
        /// The value is 0x1+0x2+0x4+0x8 = 0xF; MarkDirty assigns it to dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = (0x00000001u) | (0x00000002u) | (0x00000004u) | (0x00000008u);
        private static Dictionary<string,int> propertyIndex;
        public VlanmgrEntity() {
        }
        /// <summary>
        /// Sets the parent before calling pMo.AddManagedObject, so this object already names pMo as
        /// its parent when pMo receives it.
        /// </summary>
        public VlanmgrEntity(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// Sets rather than combines: earlier dirtyMask0 bits are replaced by 0xF.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        
        public string AdminSt {
            get {
                return adminSt;
            }
        }
        protected internal string ChildAction {
            get {
                return childAction;
            }
        }
        public string ModTs {
            get {
                return modTs;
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
        public string OperSt {
            get {
                return operSt;
            }
        }


        /// <summary>
        /// The added object gets no parent link here; an argument that is not an AciBase fails the
        /// cast with InvalidCastException.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add((AciBase)mo);
        }

        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "vlanmgrEntity", option);
        }

        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // With Dirty and an object that is not dirty, nothing at all is written for this
            // subtree.
            if (option == WriteXmlOption.Dirty && !IsDirty()) { return; }

            w.WriteStartElement(localName);
            // Attributes are written only with option All; other options get a bare start tag
            // followed by the children.
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("adminSt", adminSt);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", modTs);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("name", name);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("operErr", operErr);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("operSt", operSt);
            }
            if (option == WriteXmlOption.All) {
                // For an empty rn with dn "sys/vlanmgr", the pattern removes the prefix through
                // the last '/' outside brackets and writes "vlanmgr", the rn text in Meta; a dn
                // with no such slash is written unchanged.
                w.WriteAttributeString("rn", (String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn)) ? System.Text.RegularExpressions.Regex.Replace(dn, (String)@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", (String)"") : rn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("status", status);
            }
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Read before the attribute loop because, positioned on an attribute, IsEmptyElement
            // would be false.
            System.Boolean empty = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                try {
                switch (r.Name) {
                    case "adminSt":
                        adminSt = r.Value;
                        break;
                    case "childAction":
                        childAction = r.Value;
                        break;
                    case "dn":
                        dn = r.Value;
                        break;
                    case "modTs":
                        modTs = r.Value;
                        break;
                    case "name":
                        name = r.Value;
                        break;
                    case "operErr":
                        operErr = r.Value;
                        break;
                    case "operSt":
                        operSt = r.Value;
                        break;
                    // An empty rn is filled from dn only if dn preceded it in the element; if rn
                    // came first it stays empty, and WriteXml still derives it from dn later.
                    case "rn":
                        rn = (String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn)) ? System.Text.RegularExpressions.Regex.Replace(dn, (String)@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", (String)"") : r.Value;
                        break;
                    case "status":
                        status = r.Value;
                        break;
                    default:
                        // Any attribute not matched above goes to xtraProperty, keyed by
                        // Utils.FirstCharUpper of its name.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
                } catch (Exception e) {
                    // Failed attributes go into the extra properties.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An element written as <vlanmgrEntity .../> has no content, so reading further would
            // move past it.
            if (empty) { return; }
            // Loops until this element's end tag. Each nested element is built by ClassFactory
            // from its name, appended to child and loaded with the same handle; other node kinds
            // are skipped.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) { return; }
                if (r.NodeType != XmlNodeType.Element) { continue; }
                AciBase ch=ClassFactory.CreateObject(r.Name); child.Add(ch);
                ch.LoadFromXml(r, Acihandle);
            }
        }
    /// \cond SUPPRESS_DOXYGEN_WARNING
        public string MakePDn() {
            // Returns the fixed text "sys", which is not derived from any field.
            string str = String.Format("sys");
            return str;
        }
    /// \endcond SUPPRESS_DOXYGEN_WARNING

        public new static string[] AccessPrivilege = new string[] { @"access-connectivity-l2", @"admin" };
        public static readonly AciPropertyMeta AdminStMeta = new AciPropertyMeta("AdminSt", "adminSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { @"defaultValue", @"disabled", @"enabled" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { @"defaultValue", @"never" }, new string[] { "0-4294967295" });
        /// <summary>
        /// The only CreateOnly meta here; the rest are ReadOnly except Status, which is ReadWrite.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.CreateOnly, 1, 128, null, new string[] {}, new string[] { "0-4294967295" });
        /// <summary>
        /// The pattern allows up to six of the listed error words joined by commas, for example
        /// "sock-err,mem-err".
        /// </summary>
        public static readonly AciPropertyMeta OperErrMeta = new AciPropertyMeta("OperErr", "operErr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((sock-err|init-err|mem-err|proto-err|ipc-err|int-err),){0,5}(sock-err|init-err|mem-err|proto-err|ipc-err|int-err){0,1}", new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta("OperSt", "operSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { @"defaultValue", @"disabled", @"enabled", @"failed", @"initializing", @"unknown" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] { "0-4294967295" });
        /// <summary>
        /// Unlike the metas in the other two classes, the class-name array here is not empty and
        /// names VlanmgrInst. The rn text "vlanmgr" has no placeholder, and the eight property
        /// metas cover every attribute WriteXml writes except childAction.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("VlanmgrEntity", "vlanmgrEntity", "vlanmgr", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { @"VlanmgrInst" }, new string[] { @"access-connectivity-l2", @"admin" }, new AciPropertyMeta[] { AdminStMeta,DnMeta,ModTsMeta,NameMeta,OperErrMeta,OperStMeta,RnMeta,StatusMeta });
    }
}
