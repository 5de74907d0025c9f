using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;
using System.ComponentModel.DataAnnotations;


namespace Calranex.Aci {
    /// <summary>
    /// This class implements the ACI/MIT model class FvCCg.
    /// </summary>
    public class FvCCg : ManagedObject {
        private string childAction; 
        private string configIssues; 
        private string configSt; 
        private string descr; 
        private string encap; 
        private string lcOwn; 
        private string modTs; 
        private string name; 
        private string pcTag; 
        private string prio; 
        private string scope; 
        private ushort uid; 
        /// <summary>
        /// Bits 0x1 to 0x8 are used by dn, rn, status and extra properties in WriteXml, so the
        /// field bits start at 0x10.
        /// </summary>
        private const uint FLD_MASK0_DESCR = 0x10;
        private const uint FLD_MASK0_ENCAP = 0x20;
        private const uint FLD_MASK0_NAME = 0x40;
        private const uint FLD_MASK0_PRIO = 0x80;
        /// <summary>
        /// Covers bits 0x1 to 0x80: dn (0x1), rn (0x2), status (0x4), extra properties (0x8) and
        /// the four settable fields above, so MarkDirty makes a Dirty write emit all of them.
        /// </summary>
        private const uint FLD_MASK0 = 0xff;
        private static Dictionary<string, int> propertyIndex = null;

        /// <summary>
        /// Constructs a new MO instance of the FvCCg class that is not linked to any parent MO.
        /// </summary>
        public FvCCg() {}

        /// <summary>
        /// Constructs a new MO instance of the FvCCg class that is bound to a parent MO.
        /// </summary>
        /// <param name="pMo"> Parent MO instance that we need to bind to. </param>
        public FvCCg(ManagedObject pMo) {
            // The parent is linked both ways: this object records its parent, and the parent lists
            // this object among its children.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Marks all the fields in the MO as dirty.
        /// </summary>
        public override void MarkDirty() {
            // Every tracked bit is set, so the next Dirty write sends every settable field plus
            // dn, rn, status and extra properties.
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// ChildAction property.
        /// </summary>
        protected internal string ChildAction {
            get {
                return childAction;
            }
        }

        /// <summary>
        /// ConfigIssues property.
        /// </summary>
        public string ConfigIssues {
            get {
                return configIssues;
            }
        }

        /// <summary>
        /// ConfigSt property.
        /// </summary>
        public string ConfigSt {
            get {
                return configSt;
            }
        }

        /// <summary>
        /// Descr property.
        /// </summary>
        [RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
        public string Descr {
            get {
                return descr;
            }
            set {
                // Validation runs before the dirty bit and the field are set, so a rejected value
                // leaves the object unchanged. The pattern allows the empty string, up to 128
                // characters.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) {MemberName="Descr"});
                dirtyMask0 |= FLD_MASK0_DESCR;
                descr = value;
            }
        }

        /// <summary>
        /// Encap property.
        /// </summary>
        public string Encap {
            get {
                return encap;
            }
            set {
                // No validation is applied here, unlike Descr, Name and Prio; any string is
                // accepted and marked dirty.
                dirtyMask0 |= FLD_MASK0_ENCAP;
                encap = value;
            }
        }

        /// <summary>
        /// LcOwn property.
        /// </summary>
        public string LcOwn {
            get {
                return lcOwn;
            }
        }

        /// <summary>
        /// ModTs property.
        /// </summary>
        public string ModTs {
            get {
                return modTs;
            }
        }

        /// <summary>
        /// Name property.
        /// </summary>
        [RegularExpression("^[\\-\\.:_a-zA-Z0-9]{1,64}$")]
        public string Name {
            get {
                return name;
            }
            set {
                // The name must be 1 to 64 characters and forms the rn through MakeRn, e.g. name
                // "web" gives "ccg-web".
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) {MemberName="Name"});
                dirtyMask0 |= FLD_MASK0_NAME;
                name = value;
            }
        }

        /// <summary>
        /// PcTag property.
        /// </summary>
        public string PcTag {
            get {
                return pcTag;
            }
        }

        /// <summary>
        /// Prio property.
        /// </summary>
        [RegularExpression("^(defaultValue|level1|level2|level3|unspecified)$")]
        public string Prio {
            get {
                return prio;
            }
            set {
                // Only the five listed literal values pass validation.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) {MemberName="Prio"});
                dirtyMask0 |= FLD_MASK0_PRIO;
                prio = value;
            }
        }

        /// <summary>
        /// Scope property.
        /// </summary>
        public string Scope {
            get {
                return scope;
            }
        }

        /// <summary>
        /// Uid property.
        /// </summary>
        public ushort Uid {
            get {
                return uid;
            }
        }

        /// <summary>
        /// This method adds a child MO to the parent.
        /// </summary>
        /// <param name="mo"> MO instance that we need to add as a child. </param>
        public void AddChild(ManagedObject mo) {
            child.Add(mo);
        }

        /// <summary>
        /// This method writes the current xml element to the XmlWriter that is passed in.
        /// </summary>
        /// <param name="w"> XmlWriter that we need to write the element to </param>
        /// <param name="option"> WriteXmlOption that determines what all we need to write out. </param>
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All) {
            WriteXml(w, "fvCCg", option);
        }

        /// <summary>
        /// This method writes the current xml element to the XmlWriter that is passed in.
        /// </summary>
        /// <param name="w"> XmlWriter that we need to write the element to </param>
        /// <param name="localName"> Name of the xml element to write out. </param>
        /// <param name="option"> WriteXmlOption that determines what all we need to write out. </param>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) {
            // In Dirty mode an unchanged object writes nothing at all, not even an empty element,
            // so its children are skipped too even if they changed.
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
            // Read-only state fields are written only in All mode, because they are never tracked
            // as dirty.
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("configIssues", configIssues);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("configSt", configSt);
            }
            // Written in All mode and in any other non-Dirty mode; in Dirty mode only when this
            // field was set since the last clear.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DESCR) != 0) {
                w.WriteAttributeString("descr", descr);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x1) != 0) {
                w.WriteAttributeString("dn", dn);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_ENCAP) != 0) {
                w.WriteAttributeString("encap", encap);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lcOwn", lcOwn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", modTs);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0) {
                w.WriteAttributeString("name", name);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("pcTag", pcTag);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_PRIO) != 0) {
                w.WriteAttributeString("prio", prio);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x2) != 0) {
                // When rn is unset but dn is known, the last path segment of dn is written, e.g.
                // dn "uni/tn-a/ccg-x" gives rn "ccg-x".
                w.WriteAttributeString("rn", ((string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("scope", scope);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x4) != 0) {
                w.WriteAttributeString("status", status);
            }
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) {
                // XmlConvert gives culture-independent text, matching XmlConvert.ToUInt16 used
                // when loading.
                w.WriteAttributeString("uid", XmlConvert.ToString(uid));
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x8) != 0) {
                // All extra properties share the single bit 0x8, so they are written together or
                // not at all.
                foreach (string k in  xtraProperty.Keys) {
                    w.WriteAttributeString(Utils.FirstCharLower(k), xtraProperty[k]);
                }
            }
            // Children are written inside this element, before it is closed, using the same
            // option.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// This method populates the mo from an XML element that is passed in.
        /// </summary>
        /// <param name="r"> XmlReader that we need to read the XML element from </param>
        /// <param name="Acihandle"> AciHandle that contains the session info. </param>
        public override void LoadFromXml(XmlReader r,  AciHandle Acihandle=null) {
            // Read before moving through the attributes, since IsEmptyElement is only meaningful
            // while the reader is on the element itself.
            bool empty = (r.IsEmptyElement);
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "configIssues":
                            this.configIssues = r.Value;
                            break;
                        case "configSt":
                            this.configSt = r.Value;
                            break;
                        case "descr":
                            this.descr = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "encap":
                            this.encap = r.Value;
                            break;
                        case "lcOwn":
                            this.lcOwn = r.Value;
                            break;
                        case "modTs":
                            this.modTs = r.Value;
                            break;
                        case "name":
                            this.name = r.Value;
                            break;
                        case "pcTag":
                            this.pcTag = r.Value;
                            break;
                        case "prio":
                            this.prio = r.Value;
                            break;
                        case "rn":
                            // An empty rn attribute falls back to the last dn segment only if dn
                            // was read earlier in attribute order; if rn comes before dn, rn stays
                            // empty.
                            this.rn = ((string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value);
                            break;
                        case "scope":
                            this.scope = r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "uid":
                            // A value outside 0 to 65535 or not a number throws here and is kept
                            // by the catch below as an extra property instead.
                            this.uid = XmlConvert.ToUInt16(r.Value);
                            break;
                        default:
                            // Unknown attributes are stored with their first letter upper-cased
                            // and written back lower-cased, so they round-trip.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }catch {
                    // This Add runs outside the try, so if the key already exists the exception
                    // leaves LoadFromXml.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children and no end tag, so reading on would consume
            // the parent's following nodes.
            if (empty) {
                return;
            }
            while (r.Read()) {
                // The first end tag reached belongs to this element, because each child's
                // LoadFromXml consumes its own subtree, end tag included.
                if (r.NodeType == XmlNodeType.EndElement) {
                    break;
                }
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }
                // The child type is chosen by the XML element name; the reader is still on that
                // element, so the child reads its own attributes next.
                AciBase child = (AciBase)ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }

        public override string MakeRn() {
            // A null name gives "ccg-", so Name should be set before the rn is built.
            return string.Format("ccg-{0}", this.name);
        }

        public string MakePDn() {
            return string.Format("None");
        }

        /// <summary>
        /// AccessPrivilege meta definition
        /// </summary>
        public static string[] AccessPrivilege = { "admin","tenant-epg","tenant-network-profile"};

        /// <summary>
        /// Property meta for ConfigIssues
        /// </summary>
        public static readonly AciPropertyMeta ConfigIssuesMeta = new AciPropertyMeta("ConfigIssues", "configIssues", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|none|l3port-and-sub-interface-on-path|bd-not-present|bd-id-not-allocated|context-not-present|invalid-rel-to-rtctrlProfile|id-not-allocated|context-id-not-allocated|not-associated-with-mgmt-zone|encap-assignment),){0,10}(defaultValue|none|l3port-and-sub-interface-on-path|bd-not-present|bd-id-not-allocated|context-not-present|invalid-rel-to-rtctrlProfile|id-not-allocated|context-id-not-allocated|not-associated-with-mgmt-zone|encap-assignment){0,1}", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Property meta for ConfigSt
        /// </summary>
        public static readonly AciPropertyMeta ConfigStMeta = new AciPropertyMeta("ConfigSt", "configSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"applied", "applying", "defaultValue", "failed-to-apply", "not-applied", "temp-failed-to-apply"}, new string[] {"0-4294967295"});

        /// <summary>
        /// Property meta for Descr
        /// </summary>
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Property meta for Dn
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Property meta for Encap
        /// </summary>
        public static readonly AciPropertyMeta EncapMeta = new AciPropertyMeta("Encap", "encap", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"(unknown)|(vlan-[1-9][0-9]*)|(vxlan-[1-9][0-9]*)|(nvgre-[1-9][0-9]*)", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Property meta for LcOwn
        /// </summary>
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});

        /// <summary>
        /// Property meta for ModTs
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never"}, new string[] {"0-4294967295"});

        /// <summary>
        /// Property meta for Name
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,64}", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Property meta for PcTag
        /// </summary>
        public static readonly AciPropertyMeta PcTagMeta = new AciPropertyMeta("PcTag", "pcTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"any"}, new string[] {"0-4294967295"});

        /// <summary>
        /// Property meta for Prio
        /// </summary>
        public static readonly AciPropertyMeta PrioMeta = new AciPropertyMeta("Prio", "prio", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"defaultValue", "level1", "level2", "level3", "unspecified"}, new string[] {"0-4294967295"});

        /// <summary>
        /// Property meta for Rn
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Property meta for Scope
        /// </summary>
        public static readonly AciPropertyMeta ScopeMeta = new AciPropertyMeta("Scope", "scope", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue"}, new string[] {"0-16777215"});

        /// <summary>
        /// Property meta for Status
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Property meta for Uid
        /// </summary>
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// MO meta definition
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FvCCg", "fvCCg", "ccg-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] {"FaultCounts", "FaultDelegate", "FaultInst", "FvCCEp", "FvRInfoHolder", "FvRtARemoteHostToEpg", "FvRtEpg", "FvRtNtpProvToEpg", "FvRtProfileToEpg", "FvRtSecProvToEpg", "HealthInst", "TagAliasDelInst", "TagAliasInst", "TagInst"}, new string[] {"admin", "tenant-epg", "tenant-network-profile"}, new AciPropertyMeta[] { ConfigIssuesMeta, ConfigStMeta, DescrMeta, DnMeta, EncapMeta, LcOwnMeta, ModTsMeta, NameMeta, PcTagMeta, PrioMeta, RnMeta, ScopeMeta, StatusMeta, UidMeta });

    }
    
}
