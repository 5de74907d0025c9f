/*
 * Models one object whose class metadata is marked OutputOnly and is named by its vnicName, and
 * moves it between XML and private fields. LoadFromXml copies each known attribute into a field,
 * parks unknown attributes or ones that fail in xtraProperty, and then builds a child object
 * through ClassFactory for each nested element. WriteXml reverses this: it emits attributes only
 * under the All option and then hands the children to childWriteXml with the same option. The rn
 * value is either taken as given or cut from dn. The static metadata records each property's
 * access type, pattern and listed values.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Text.RegularExpressions;
namespace Calranex.Aci {
    /// <summary>
    /// Every property has only a getter, so the private fields change only inside LoadFromXml.
    /// </summary>
    public class CompVNicPDDef : ManagedObject {
        private string childAction;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        private string name;
        private string svcFaultDKey;
        private string vnicName;
        /// <summary>
        /// MarkDirty copies this whole value into dirtyMask0; 15 has the four lowest bits set.
        /// </summary>
        private const uint FLD_MASK0 = 15U;
        public CompVNicPDDef () {
        }

        /// <summary>
        /// Records pMo as the parent and then asks pMo to add this object to its own collection;
        /// with a null pMo, pMo.AddManagedObject throws NullReferenceException unless
        /// SetParentManagedObject has already thrown.
        /// </summary>
        public CompVNicPDDef (ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Assigns the mask wholesale rather than OR-ing bits into it, so any earlier value of
        /// dirtyMask0 is replaced.
        /// </summary>
        public override void MarkDirty () {
            dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction {
            get {
                return childAction;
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

        public string SvcFaultDKey {
            get {
                return svcFaultDKey;
            }
        }

        public string VnicName {
            get {
                return vnicName;
            }
        }

        /// <summary>
        /// Appends straight to the inherited child list; unlike the parent constructor, it sets no
        /// parent link and does not check whether the object is already in the list.
        /// </summary>
        public void AddChild (ManagedObject mo) {
            child.Add((AciBase) mo);
        }

        /// <summary>
        /// The element name matches the XML name stored in Meta.
        /// </summary>
        public override void WriteXml (XmlWriter w, WriteXmlOption option=WriteXmlOption.All) {
            WriteXml(w, "compVNicPDDef", option);
        }

        /// <summary>
        /// With Dirty, a clean object writes nothing, children included, and a dirty one writes a
        /// bare element because every attribute is gated on All. Any option other than All likewise
        /// writes no attributes. A null string field is written as an empty attribute value.
        /// </summary>
        public override void WriteXml (XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) {
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return ;
            }
            w.WriteStartElement(localName);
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
                w.WriteAttributeString("monPolDn", monPolDn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("name", name);
            }
            if (option == WriteXmlOption.All) {
                // When rn is unset but dn is known, everything up to the last slash outside square
                // brackets is deleted. The balancing group d counts open brackets, and the
                // conditional rejects a slash while any remain open. Example: dn
                // uni/tn-a/vnicdef-[x/y] gives vnicdef-[x/y], not y]. A dn with no such slash
                // comes back unchanged.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && ! string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("status", status);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("svcFaultDKey", svcFaultDKey);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("vnicName", vnicName);
            }
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Reads the attributes first and the child elements second. The reader is left on this
        /// element's end tag or, for an empty element, on its last attribute.
        /// </summary>
        public override void LoadFromXml (XmlReader r, AciHandle Acihandle=null) {
            // This must be captured before moving onto the attributes, because IsEmptyElement is
            // false once the reader sits on an attribute.
            var emptyElement = r.IsEmptyElement;
            // The same handle is passed to each child's LoadFromXml below, so the whole subtree
            // shares it.
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                    case "childAction":
                        childAction =  r.Value;
                        break;
                    case "dn":
                        dn =  r.Value;
                        break;
                    case "lcOwn":
                        lcOwn =  r.Value;
                        break;
                    case "modTs":
                        modTs =  r.Value;
                        break;
                    case "monPolDn":
                        monPolDn =  r.Value;
                        break;
                    case "name":
                        name =  r.Value;
                        break;
                    case "rn":
                        // Attributes are handled in document order, so dn feeds this fallback only
                        // if the dn attribute came before rn. An empty rn with no earlier dn stays
                        // empty.
                        rn =  string.IsNullOrEmpty(r.Value) && ! string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                    case "status":
                        status =  r.Value;
                        break;
                    case "svcFaultDKey":
                        svcFaultDKey =  r.Value;
                        break;
                    case "vnicName":
                        vnicName =  r.Value;
                        break;
                    default:
                        // An unrecognised attribute is kept under the name produced by
                        // Utils.FirstCharUpper, so it is not lost.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                } catch {
                    // Any exception from the switch, including one from Add, lands here, and the
                    // value is then stored by indexer assignment instead.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has no content and no end tag, so reading on would consume the
            // parent's following nodes.
            if (emptyElement) {
                return ;
            }
            // Each nested element becomes an object chosen by ClassFactory from its name. It is
            // added to child before it loads and then reads its own subtree. Text, comments and
            // whitespace are skipped. This loop relies on each child stopping on its own end tag,
            // so that the first EndElement seen here closes this element.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    return ;
                }
                if(r.NodeType != XmlNodeType.Element) {
                    continue;
                }
                AciBase newchild = ClassFactory.CreateObject(r.Name);
                child.Add(newchild);
                newchild.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Uses vnicName alone, in the vnicdef-{vnicName} form that Meta records. A null vnicName
        /// yields vnicdef-, because string.Format writes a null argument as empty.
        /// </summary>
        public override string MakeRn () {
            return string.Format("vnicdef-{0}", vnicName);
        }

        /// <summary>
        /// Returns the fixed text None; no field takes part.
        /// </summary>
        public string MakePDn () {
            return string.Format("None");
        }
        /// <summary>
        /// Public and not readonly, so callers can change this array without the privilege list
        /// held in Meta changing.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {"admin", "tenant-epg", "vmm-connectivity"};
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0U, 256U, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});
        /// <summary>
        /// Accepts a four-digit year, month 01-12, day 00-31, a T, a 24-hour time to the second, an
        /// optional three-digit fraction and an optional +hh:mm offset; defaultValue and never are
        /// listed as well.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0U, 256U, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Allows up to 16 letters, digits, hyphens, dots, colons or underscores; the empty string
        /// also fits.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0U, 256U, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Up to three of created, modified or deleted joined by commas; an empty status also fits.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta SvcFaultDKeyMeta = new AciPropertyMeta("SvcFaultDKey", "svcFaultDKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0U, 256U, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// vnicName is the naming property used by MakeRn. Its pattern demands 1 to 128 characters,
        /// so unlike name it cannot be empty.
        /// </summary>
        public static readonly AciPropertyMeta VnicNameMeta = new AciPropertyMeta("VnicName", "vnicName", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{1,128}", new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Joins the XML name, the rn template, OutputOnly access, the child class names
        /// FaultCounts, FaultInst and HealthInst, the privileges and the nine property entries.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("CompVNicPDDef", "compVNicPDDef", "vnicdef-{vnicName}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {"FaultCounts", "FaultInst", "HealthInst"}, new string[] {"admin", "tenant-epg", "vmm-connectivity"}, new AciPropertyMeta[] {DnMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, RnMeta, StatusMeta, SvcFaultDKeyMeta, VnicNameMeta});
    }
}
