/*
 * Models an ARP interface node that round-trips through XML and is named by an id. LoadFromXml
 * fills private fields from the known attributes of the current element, keeps other attributes in
 * xtraProperty, and builds a child per nested element through ClassFactory, each loading itself
 * recursively. WriteXml writes those fields back as attributes followed by the children. The id,
 * set by the two-argument constructor or by an id attribute, is what MakeRn turns into the
 * if-[...] rn.
 */
using System;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci {
    public class ArpIf : ManagedObject {
        private string adminSt;
        private string childAction;
        private string descr;
        /// <summary>
        /// Apart from LoadFromXml, only the two-argument constructor assigns id.
        /// </summary>
        private string id;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        private string name;

        public static readonly AciPropertyMeta AdminStMeta = new AciPropertyMeta("AdminSt", "adminSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "disabled", "enabled", }, new string[] {"0-4294967295", });

        /// <summary>
        /// Descr allows up to 128 characters from letters, digits, space and the listed
        /// punctuation; nothing in this class checks values against it.
        /// </summary>
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] { }, new string[] {"0-4294967295", });

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0U, 256U, null, new string[] { }, new string[] {"0-4294967295", });

        /// <summary>
        /// Id is the only property with Naming access; Descr, Name and Status are ReadWrite, the
        /// rest ReadOnly.
        /// </summary>
        public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0U, 256U, null, new string[] { }, new string[] {"0-4294967295", });

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf", }, new string[] {"0-4294967295", });

        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never", }, new string[] {"0-4294967295", });

        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0U, 256U, null, new string[] { }, new string[] {"0-4294967295", });

        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 1U, 128U, null, new string[] { }, new string[] {"0-4294967295", });

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0U, 256U, null, new string[] { }, new string[] {"0-4294967295", });

        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] {"0-4294967295", });

        /// <summary>
        /// The rn format puts Id in brackets after if-, which MakeRn renders; the meta lists eight
        /// child class names and ten property metas.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("ArpIf", "arpIf", "if-{[Id]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {"ArpIfStatsAdj", "ArpIfStatsMisc", "ArpIfStatsRx", "ArpIfStatsTx", "ArpStAdjEp", "FaultCounts", "HealthInst", "NwRtPathToIf", }, new string[] {"access-connectivity-l3", "access-protocol-l3", "admin", "fabric-protocol-l3", "tenant-ext-protocol-l3", "tenant-protocol-l3", }, new AciPropertyMeta[] { AdminStMeta, DescrMeta, DnMeta, IdMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, RnMeta, StatusMeta });

        public static string[] AccessPrivilege = new string[] {"access-connectivity-l3", "access-protocol-l3", "admin", "fabric-protocol-l3", "tenant-ext-protocol-l3", "tenant-protocol-l3", };
        
        /// <summary>
        /// Sums to 0xF, that is 15, the four low bits.
        /// </summary>
        private const uint FLD_MASK0 = 0x1U + 0x2U + 0x4U + 0x8U;

        public ArpIf() { }

        /// <summary>
        /// Registers with pMo right after setting the parent link; a null pMo throws at the
        /// AddManagedObject call at the latest.
        /// </summary>
        public ArpIf(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Same registration as the one-argument form, plus the naming id that MakeRn will place in
        /// brackets.
        /// </summary>
        public ArpIf(ManagedObject pMo, string id) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.id = id;
        }

        /// <summary>
        /// Replaces dirtyMask0 with 15 outright instead of adding bits to it.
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

        public string Descr {
            get {
                return descr;
            }
        }

        public string Id {
            get {
                return id;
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

        /// <summary>
        /// The cast to AciBase throws InvalidCastException for any mo that is not one.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add((AciBase) mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "arpIf", option);
        }

        /// <summary>
        /// With Dirty the element is written only when IsDirty is true, and then without
        /// attributes, because each attribute below is written only for All.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("adminSt", adminSt);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("descr", descr);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dn", dn);
            }
            // Writing id lets a later LoadFromXml restore the naming value and so the same MakeRn
            // result.
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("id", id);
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
                // The tail of dn after its last "/" stands in for an empty rn.
                w.WriteAttributeString("rn", (string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("status", status);
            }
            // Children follow the attributes, as XmlWriter allows no attributes after child
            // content.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Taken before the attribute walk, since once the reader sits on an attribute
            // IsEmptyElement refers to that node instead.
            bool isEmptyElement = r.IsEmptyElement;
            SetHandle(Acihandle);
            // One try per attribute keeps a single bad value from aborting the rest.
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
#pragma warning disable 162
                    case "adminSt":
                        this.adminSt = r.Value;
                        break;
                    case "childAction":
                        this.childAction = r.Value;
                        break;
                    case "descr":
                        this.descr = r.Value;
                        break;
                    case "dn":
                        this.dn = r.Value;
                        break;
                    case "id":
                        this.id = r.Value;
                        break;
                    case "lcOwn":
                        this.lcOwn = r.Value;
                        break;
                    case "modTs":
                        this.modTs = r.Value;
                        break;
                    case "monPolDn":
                        this.monPolDn = r.Value;
                        break;
                    case "name":
                        this.name = r.Value;
                        break;
                    // Slashes inside square brackets do not count as separators, so a dn of
                    // sys/if-[eth1/1] yields if-[eth1/1]; dn must have been read earlier in the
                    // same element for this to apply.
                    case "rn":
                        this.rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                    case "status":
                        this.status = r.Value;
                        break;
#pragma warning restore 162
                // Other attributes land in xtraProperty keyed by Utils.FirstCharUpper of their
                // name and are not written back by this WriteXml.
                default:
                    xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                    break;}
                } catch (Exception) {
                    // Any exception from the try ends here and the value is stored through the
                    // indexer, overwriting an existing entry with that key.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has no end tag to wait for; reading further would eat into the
            // following siblings.
            if (isEmptyElement) {
                return;
            }
            // Stops at the first EndElement, which is this element's own because each child load
            // consumes up to its own end tag; whitespace, text and comments are passed over.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }
                // The factory picks the child type from the element name; the child is listed
                // before it loads, so a failed load still leaves it in child.
                AciBase obj = ClassFactory.CreateObject(r.Name);
                child.Add(obj);
                obj.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// id eth1/1 gives if-[eth1/1]; an unset id gives if-[] because string.Format renders null
        /// as empty.
        /// </summary>
        public override string MakeRn() {
            return string.Format(@"if-[{0}]", id);
        }

        /// <summary>
        /// A format with no placeholders comes back unchanged, so this returns the literal None.
        /// </summary>
        public string MakePDn() {
            return string.Format(@"None");
        }
    }
}
