/*
 * Models the read-only fabricVpcRT object, named by its vpcDn value and placed under the container
 * whose rn MakePDn returns. Parsing copies known attributes into fields, keeps unknown ones in
 * xtraProperty and builds nested elements as children through ClassFactory. Writing reverses this:
 * it emits every attribute only for the All option, then the children. The three-argument
 * constructor sets vpcDn, and MakeRn wraps that value in brackets so any slashes in it stay inside
 * a single rn.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;


namespace Calranex.Aci {
    public class FabricVpcRT : ManagedObject {

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {  "0-4294967295" });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] {  "0-4294967295" });
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] {  "0-4294967295" });
        /// <summary>
        /// Name is limited here to 16 characters from letters, digits and "-.:_".
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] {  }, new string[] {  "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {  "0-4294967295" });
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] {  "0-4294967295" });
        /// <summary>
        /// VpcDn is the naming property and fills the bracketed {[VpcDn]} slot in the rn template.
        /// </summary>
        public static readonly AciPropertyMeta VpcDnMeta = new AciPropertyMeta("VpcDn", "vpcDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {  }, new string[] {  "0-4294967295" });
        /// <summary>
        /// Binds the element name fabricVpcRT to the rn template "vpcRT-{[VpcDn]}". It lists
        /// FabricVpcResource, FaultCounts and HealthInst as child classes and registers seven
        /// property metas.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FabricVpcRT", "fabricVpcRT", "vpcRT-{[VpcDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { "FabricVpcResource", "FaultCounts", "HealthInst" }, new string[] {  "admin" }, new AciPropertyMeta[] { DnMeta, LcOwnMeta, ModTsMeta, NameMeta, RnMeta, StatusMeta, VpcDnMeta });

        public static string[] AccessPrivilege  = new string[] { "admin" };

        /// <summary>
        /// MarkDirty assigns this mask whole, with the four low bits set.
        /// </summary>
        private const uint FLD_MASK0 = 0x00000fu;

        public FabricVpcRT() {
        }

        /// <summary>
        /// Records pMo as the parent and then registers with it; a null pMo fails at
        /// AddManagedObject.
        /// </summary>
        public FabricVpcRT(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// vpcDn is assigned only after AddManagedObject returns, so during registration this
        /// object's vpcDn is still null.
        /// </summary>
        public FabricVpcRT(ManagedObject pMo, string vpcDn) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.vpcDn = vpcDn;
        }

        /// <summary>
        /// Replaces the whole dirty mask rather than adding bits to it.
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

        public string VpcDn {
            get { return vpcDn; }
        }

        /// <summary>
        /// vpcDn is set by the three-argument constructor or by LoadFromXml; the other fields are
        /// set only by LoadFromXml.
        /// </summary>
        private string childAction;
        private string lcOwn;
        private string modTs;
        private string name;
        private string vpcDn;

        /// <summary>
        /// Adds mo to the inherited child list without setting its parent.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add((AciBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "fabricVpcRT", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // A Dirty write of an unchanged object omits it and all its children.
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
            // Each attribute is gated by the All test alone, so the Dirty option writes a bare
            // element followed by its children.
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
                // An unset rn is taken from the text after the last slash in dn outside brackets. For
                // example, "a/vpcRT-[x/y]" gives "vpcRT-[x/y]".
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("status", status);
            }
            if (option == WriteXmlOption.All) {
                // Written as stored, so it reflects whatever the constructor or parsing last
                // assigned.
                w.WriteAttributeString("vpcDn", vpcDn);
            }
            // Children are written after every attribute, as XmlWriter requires.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Saved first, because once the reader moves onto attributes, IsEmptyElement no longer
            // refers to this element.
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
                            // Deriving rn from dn works only if the dn attribute preceded rn in
                            // the element.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        case "vpcDn":
                            vpcDn = r.Value;
                            break;
                        default:
                            // Unmatched attribute names go into xtraProperty under
                            // Utils.FirstCharUpper of the name.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch {
                    // When the switch throws, the indexer store replaces any existing entry
                    // instead of adding one.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has nothing inside, so returning here avoids reading into
            // sibling or parent nodes.
            if (isEmptyElement) {
                return;
            }
            while (r.Read()) {
                // Nested elements are consumed by their own LoadFromXml, so the first end tag seen
                // here closes this element.
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                if (r.NodeType == XmlNodeType.Element) {
                    // ClassFactory builds the child from its element name, and the child is listed
                    // before it parses.
                    AciBase childObject = ClassFactory.CreateObject(r.Name);
                    child.Add(childObject);
                    childObject.LoadFromXml(r, Acihandle);
                }
            }
        }

        /// <summary>
        /// A vpcDn of "a/b" gives "vpcRT-[a/b]"; the brackets keep the rn regex from splitting at
        /// that slash.
        /// </summary>
        public override string MakeRn() {
            return string.Format("vpcRT-[{0}]", vpcDn);
        }

        /// <summary>
        /// Returns "vpcRTCont", the fixed rn of FabricVpcRTContainer.
        /// </summary>
        public string MakePDn() {
            return string.Format("vpcRTCont");
        }
    }
}
