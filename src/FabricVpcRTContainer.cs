/*
 * Models the read-only fabricVpcRTContainer object. Its fixed rn "vpcRTCont" is the parent name
 * that FabricVpcRT.MakePDn returns, and its metadata lists FabricVpcRT among its child classes.
 * Its four fields are filled only by LoadFromXml, which also gathers unknown attributes into
 * xtraProperty and nested elements into the child list through ClassFactory. WriteXml writes these
 * back, with attributes only under the All option, followed by the children. It defines no MakeRn
 * of its own, and its MakePDn returns an empty string.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;


namespace Calranex.Aci {
    public class FabricVpcRTContainer : ManagedObject {

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {  "0-4294967295" });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] {  "0-4294967295" });
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] {  "0-4294967295" });
        /// <summary>
        /// Allows at most 16 characters from letters, digits and "-.:_".
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] {  }, new string[] {  "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {  "0-4294967295" });
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] {  "0-4294967295" });
        /// <summary>
        /// The rn template has no placeholder, so every instance shares the rn "vpcRTCont". The
        /// metadata also names FabricVpcRT, FaultCounts and HealthInst as child classes and
        /// registers six property metas.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FabricVpcRTContainer", "fabricVpcRTContainer", "vpcRTCont", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { "FabricVpcRT", "FaultCounts", "HealthInst" }, new string[] {  "admin" }, new AciPropertyMeta[] { DnMeta, LcOwnMeta, ModTsMeta, NameMeta, RnMeta, StatusMeta });

        public static string[] AccessPrivilege  = new string[] { "admin" };

        /// <summary>
        /// MarkDirty assigns this value whole; its four low bits are set.
        /// </summary>
        private const uint FLD_MASK0 = 0x00000fu;

        public FabricVpcRTContainer() {
        }

        /// <summary>
        /// Sets the parent first, then registers with pMo, which must not be null.
        /// </summary>
        public FabricVpcRTContainer(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Overwrites dirtyMask0 entirely with FLD_MASK0.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction {
            get { return childAction; }
        }

        public string LcOwn {
            get { return lcOwn; }
        }

        public string ModTs {
            get { return modTs; }
        }

        public string Name {
            get { return name; }
        }

        /// <summary>
        /// These fields have no setters and are assigned only in LoadFromXml.
        /// </summary>
        private string childAction;
        private string lcOwn;
        private string modTs;
        private string name;

        /// <summary>
        /// Appends to the child list that LoadFromXml also fills; mo's parent is left unchanged.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add((AciBase)mo);
        }

        /// <summary>
        /// Writes under the fabricVpcRTContainer element name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "fabricVpcRTContainer", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // Under Dirty, an object that is not dirty is skipped along with its subtree.
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
            // All attributes share this test, so options other than All produce an attribute-free
            // element.
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lcOwn", lcOwn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", modTs);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("name", name);
            }
            if (option == WriteXmlOption.All) {
                // An empty rn is replaced by dn with everything up to its last unbracketed slash
                // removed. "a/b/vpcRTCont" gives "vpcRTCont", while "x[p/q]" has no such slash and
                // stays whole.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("status", status);
            }
            // Children go after the attributes, since XmlWriter refuses attributes once content
            // has started.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Must be read while the reader is still on the element, before MoveToNextAttribute
            // moves it onto attributes.
            bool isEmptyElement = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "dn":
                            dn = r.Value;
                            break;
                        case "lcOwn":
                            lcOwn = r.Value;
                            break;
                        case "modTs":
                            modTs = r.Value;
                            break;
                        case "name":
                            name = r.Value;
                            break;
                        case "rn":
                            // If rn precedes dn in the element, dn is still unset and an empty rn
                            // stays empty.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        default:
                            // Keeps each unknown attribute in xtraProperty under
                            // Utils.FirstCharUpper of its name.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch {
                    // On any exception from the switch, the value goes in through the indexer,
                    // overwriting an existing key.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has no children or end tag to read.
            if (isEmptyElement) {
                return;
            }
            while (r.Read()) {
                // Each child's LoadFromXml reads past its own end tag, so this end tag belongs to
                // the container.
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                if (r.NodeType == XmlNodeType.Element) {
                    // The child is created from its element name and listed before it loads.
                    AciBase childObject = ClassFactory.CreateObject(r.Name);
                    child.Add(childObject);
                    childObject.LoadFromXml(r, Acihandle);
                }
            }
        }

        /// <summary>
        /// Returns the empty string; string.Format with no arguments returns its format text.
        /// </summary>
        public string MakePDn() {
            return string.Format("");
        }
    }
}
