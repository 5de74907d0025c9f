/*
 * Holds one managed object's attributes and turns them into XML and back. Descr and Name are the
 * only settable attributes: their setters validate the value against a regex, then set a bit in
 * the inherited dirtyMask0, which WriteXml reads in Dirty mode to emit only changed attributes.
 * LoadFromXml fills every field straight from reader attributes, skipping validation and dirty
 * bits, then builds child objects through ClassFactory. Read-only attributes are written only in
 * All mode. The static metadata fields describe each attribute's access, pattern and allowed
 * constants for callers that inspect the class.
 */
namespace Calranex.Aci {
    using System;
    using System.Text.RegularExpressions;
    using System.ComponentModel.DataAnnotations;
    using Microsoft.CSharp.RuntimeBinder;
    using System.Runtime.CompilerServices;
    using System.Linq;
    using System.Xml;

    public class VnsOutTerm : ManagedObject {
        /// <summary>
        /// Leaves every string field null and uid at 0 until LoadFromXml or the Descr and Name
        /// setters fill them.
        /// </summary>
        public VnsOutTerm() {
        }

        /// <summary>
        /// The cast throws InvalidCastException at run time if mo is not an AciBase, so only such
        /// objects can be added.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add((AciBase)mo);
        }

        /// <summary>
        /// The parent is recorded before this object is registered with the parent.
        /// </summary>
        public VnsOutTerm(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Sets all six dirty bits at once, so a later Dirty-mode WriteXml writes every dirty-gated
        /// attribute, not just the ones changed through setters.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction {
            get {
                return childAction;
            }
        }

        /// <summary>
        /// ConfigIssues, ConfigSt, LcOwn, ModTs, MonPolDn and Uid have no setters and no dirty bit,
        /// so here they change only in LoadFromXml and never appear in Dirty output.
        /// </summary>
        public string ConfigIssues {
            get {
                return configIssues;
            }
        }

        public string ConfigSt {
            get {
                return configSt;
            }
        }

        /// <summary>
        /// Bit 16 flags descr; WriteXml reads bits 1, 2, 4 and 8 for dn, rn, status and the extra
        /// properties.
        /// </summary>
        private const uint FLD_MASK0_DESCR = 16u;

        /// <summary>
        /// The pattern allows 0 to 128 characters from a fixed set, so "web tier #2" passes, while
        /// a double quote or a 129-character string makes the setter throw.
        /// </summary>
        [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
        public string Descr {
            get {
                return descr;
            }

            set {
                // Validation runs before the dirty bit and the field are touched, so a rejected
                // value throws ValidationException and leaves the object unchanged; a null value
                // passes, since RegularExpressionAttribute treats null as valid.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null){ MemberName = "Descr" } );
                dirtyMask0 |= FLD_MASK0_DESCR;
                descr = value;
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

        private const uint FLD_MASK0_NAME = 32u;

        /// <summary>
        /// Only letters, digits, hyphen, dot, colon and underscore, up to 64 characters: "out-1.a"
        /// passes, "out 1" fails on the space.
        /// </summary>
        [RegularExpression(@"^[\-\.:_a-zA-Z0-9]{0,64}$")]
        public string Name {
            get {
                return name;
            }

            set {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null){ MemberName = "Name" } );
                dirtyMask0 |= FLD_MASK0_NAME;
                name = value;
            }
        }

        public ushort Uid {
            get {
                return uid;
            }
        }

        private string childAction;

        private string configIssues;

        private string configSt;

        private string descr;

        private string lcOwn;

        private string modTs;

        private string monPolDn;

        private string name;

        private ushort uid;

        /// <summary>
        /// The sum of all six flag bits, 1 + 2 + 4 + 8 + 16 + 32 = 63, used by MarkDirty.
        /// </summary>
        private const uint FLD_MASK0 = 63u;

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "vnsOutTerm", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // In Dirty mode a clean object writes nothing at all, not even an empty element.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;
            w.WriteStartElement(localName);

            // Read-only attributes are written only in All mode; any other option, Dirty or not,
            // leaves them out.
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("configIssues", this.configIssues);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("configSt", this.configSt);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DESCR) != 0) {
                w.WriteAttributeString("descr", this.descr);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x1) != 0) {
                // A null or empty dn is written as an empty attribute.
                w.WriteAttributeString("dn", string.IsNullOrEmpty(this.dn) ? "" : this.dn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("monPolDn", this.monPolDn);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0) {
                w.WriteAttributeString("name", this.name);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x2) != 0) {
                // With no rn but a dn, rn is derived from dn by removing everything up to the last
                // slash outside square brackets: "uni/tn-a/outtmnl" gives "outtmnl", and
                // "uni/[a/b]" gives "[a/b]", since the bracketed slash is skipped.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : (string.IsNullOrEmpty(this.rn)?"":this.rn));
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x4) != 0) {
                w.WriteAttributeString("status", this.status);
            }
            // If loading stored an extra property "Uid" because its value failed to parse, uid is
            // left to the extra-property loop so the attribute is not written twice.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) {
                w.WriteAttributeString("uid", XmlConvert.ToString(this.uid));
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x8) != 0) {
                // Extra properties share one dirty bit, so in Dirty mode they are written either
                // all together or not at all.
                foreach (string atr in xtraProperty.Keys) {
                    w.WriteAttributeString(Utils.FirstCharLower(atr), xtraProperty[atr]);
                }
            }
            // Children are written after this element's attributes and before its end tag, so they
            // nest inside it.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Read before the attribute loop, because once the reader sits on an attribute
            // IsEmptyElement no longer describes the element.
            bool empty = r.IsEmptyElement;
            // The same handle is passed on to every child created below.
            this.SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        case "childAction": childAction = r.Value; break;
                        case "configIssues": configIssues = r.Value; break;
                        case "configSt": configSt = r.Value; break;
                        case "descr": descr = r.Value; break;
                        case "dn": dn = r.Value; break;
                        case "lcOwn": lcOwn = r.Value; break;
                        case "modTs": modTs = r.Value; break;
                        case "monPolDn": monPolDn = r.Value; break;
                        case "name": name = r.Value; break;
                        // Deriving rn uses whatever dn holds at this moment, so if the rn
                        // attribute comes before dn, an empty rn stays empty.
                        case "rn": rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; break;
                        case "status": status = r.Value; break;
                        case "uid": uid = XmlConvert.ToUInt16(r.Value); break;
                        default:
                            // Unknown attributes are kept under a key from Utils.FirstCharUpper;
                            // WriteXml writes them back through Utils.FirstCharLower.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    } //switch

                }
                catch (Exception) {
                    // A value that fails to parse, such as a uid outside 0 to 65535, is kept as an
                    // extra property instead of aborting the load.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // A self-closing element has no children and no end tag to read up to.
            if (empty) return;
            // Returns at the first end tag it sees, so each child's LoadFromXml must consume up to
            // its own end tag or this loop would stop early.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement)
                    return;
                if (r.NodeType != XmlNodeType.Element)
                    continue;
                {
                    // Each child element becomes an object chosen by its element name, added
                    // before its own content is loaded.
                    AciBase aciBase = ClassFactory.CreateObject(r.Name);
                    this.child.Add(aciBase);
                    aciBase.LoadFromXml(r, Acihandle);
                }
            }
        }

        /// <summary>
        /// Returns the fixed text "None" whatever the object holds.
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }

        /// <summary>
        /// Lists the same two privileges that Meta carries.
        /// </summary>
        public static string[] AccessPrivilege = new string[]{"admin", "nw-svc-policy"};

        /// <summary>
        /// The pattern accepts a comma-separated list of up to 66 codes from the listed set, since
        /// 65 comma-ended codes may precede a final one.
        /// </summary>
        public static readonly AciPropertyMeta ConfigIssuesMeta = new AciPropertyMeta("ConfigIssues", "configIssues", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|ok|invalid-config|cif-missing-virtual-info|cdev-missing-virtual-info|invalid-mfolder|missing-ldev-ctx|missing-function-node|missing-cif|invalid-devctx|missing-lif|missing-bd|invalid-rsmconnatt|internal-error|invalid-param-config|function-type-mismatch-failure|param-duplicate-name-failure|invalid-abstract-graph-config|invalid-devcfg-folder|invalid-filter-referred-by-rsconntoflt|invalid-relation-target|invalid-namespace-allocation-mode|arp-flood-enabled|graph-loop-detected|ldevvip-missing-mgmt-ip|insufficient-devctx|invalid-absfunc-profile|missing-terminal|cdev-missing-mgmt-ip|resource-allocation-failure|invalid-param-scope|invalid-abstract-graph-config-param|id-allocation-failure|missing-mandatory-param|gothru-same-bd|missing-mdev|invalid-conn-for-configparam|devfolder-validation-failed|folderinst-validation-failed|gothrough-routing-enabled-both|lif-has-invalid-interface-label|cdev-missing-cif|missing-cdev|missing-namespace|invalid-graphinst|missing-abs-function|invalid-ldev|missing-mparam|missing-ldev|param-cardinality-error|relinst-validation-failed|missing-l3ctx|invalid-connection|devparam-validation-failed|paraminst-validation-failed|invalid-terminal-nodes|lif-invalid-CIf|cdev-missing-path-for-interface|inappropriate-devfolder|missing-function-in-device-package|missing-interface|param-validation-failed|missing-config-params|missing-abs-graph|context-cardinality-violation-failure|epp-download-failure),){0,65}(defaultValue|ok|invalid-config|cif-missing-virtual-info|cdev-missing-virtual-info|invalid-mfolder|missing-ldev-ctx|missing-function-node|missing-cif|invalid-devctx|missing-lif|missing-bd|invalid-rsmconnatt|internal-error|invalid-param-config|function-type-mismatch-failure|param-duplicate-name-failure|invalid-abstract-graph-config|invalid-devcfg-folder|invalid-filter-referred-by-rsconntoflt|invalid-relation-target|invalid-namespace-allocation-mode|arp-flood-enabled|graph-loop-detected|ldevvip-missing-mgmt-ip|insufficient-devctx|invalid-absfunc-profile|missing-terminal|cdev-missing-mgmt-ip|resource-allocation-failure|invalid-param-scope|invalid-abstract-graph-config-param|id-allocation-failure|missing-mandatory-param|gothru-same-bd|missing-mdev|invalid-conn-for-configparam|devfolder-validation-failed|folderinst-validation-failed|gothrough-routing-enabled-both|lif-has-invalid-interface-label|cdev-missing-cif|missing-cdev|missing-namespace|invalid-graphinst|missing-abs-function|invalid-ldev|missing-mparam|missing-ldev|param-cardinality-error|relinst-validation-failed|missing-l3ctx|invalid-connection|devparam-validation-failed|paraminst-validation-failed|invalid-terminal-nodes|lif-invalid-CIf|cdev-missing-path-for-interface|inappropriate-devfolder|missing-function-in-device-package|missing-interface|param-validation-failed|missing-config-params|missing-abs-graph|context-cardinality-violation-failure|epp-download-failure){0,1}", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// configSt must be one of five constants and has no pattern.
        /// </summary>
        public static readonly AciPropertyMeta ConfigStMeta = new AciPropertyMeta("ConfigSt", "configSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "applied", "applying", "defaultValue", "failed-to-apply", "none" }, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] { }, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] {"0-4294967295"});

        /// <summary>
        /// modTs matches a date-time pattern with optional milliseconds and offset, or the
        /// constants "defaultValue" and "never".
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never" }, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] { }, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] { }, new string[] {"0-4294967295"});

        /// <summary>
        /// status allows up to three comma-separated words from created, modified and deleted, such
        /// as "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Meta names eight related class names, the two access privileges and the eleven property
        /// descriptors above, in that order of arguments.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("VnsOutTerm", "vnsOutTerm", "outtmnl", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] { "FaultCounts", "HealthInst", "VnsRsTermToAny", "VnsRsTermToEPg", "VnsRtConnToCtxTerm", "VnsRtConnToCtxTermInst", "VnsRtDefaultScopeToTerm", "VnsRtScopeToTerm" }, new string[] { "admin", "nw-svc-policy" }, new AciPropertyMeta[] { ConfigIssuesMeta, ConfigStMeta, DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, RnMeta, StatusMeta, UidMeta });
    }
}
