/*
 * Holds one vnsLIf object's attributes, writes them as an XML element and reads them back, and
 * records which writable attributes were changed. Setting Name validates the value and sets a bit
 * in dirtyMask0, and MarkDirty sets every bit. WriteXml with the Dirty option then emits only the
 * attributes whose bit is set, and writes nothing when IsDirty() reports false. LoadFromXml copies
 * the element's attributes into fields and keeps unknown or unparsable ones in xtraProperty; it
 * then builds a child object through ClassFactory for each nested element and loads that child
 * recursively. The static meta fields describe each attribute and the rn template "lIf-{name}".
 */
using System;
using System.Globalization;
using System.Xml;
using System.Security.Permissions;
using System.Text.RegularExpressions;


namespace Calranex.Aci {
    public class VnsLIf : ManagedObject
    {
        /// <summary>
        /// These fields are filled by LoadFromXml. Only name has a setter, so the other fields
        /// change only when XML is loaded.
        /// </summary>
        private string childAction;
        private string configIssues;
        private string configSt;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        private string name;
        private ushort uid;

        /// <summary>
        /// Bits 1, 2, 4 and 8 are tested in WriteXml for dn, rn, status and the extra properties,
        /// so name takes bit 16.
        /// </summary>
        private const uint FLD_MASK0_NAME = 16u;
        /// <summary>
        /// This is 31, every bit this class tests. MarkDirty assigns it so that a Dirty write
        /// includes dn, rn, status, name and all extra properties.
        /// </summary>
        private const uint FLD_MASK0 = 16u | 8u | 4u | 2u | 1u;


        #region Accessors
        protected internal string ChildAction {
            get {
                return this.childAction;
            } 
        }
        
        public string ConfigIssues {
            get {
                return this.configIssues;
            } 
        }
        
        public string ConfigSt {
            get {
                return this.configSt;
            } 
        }
        
        public string LcOwn {
            get {
                return this.lcOwn;
            } 
        }
        
        public string ModTs {
            get {
                return this.modTs;
            } 
        }
        
        public string MonPolDn {
            get {
                return this.monPolDn;
            } 
        }
        
        /// <summary>
        /// The pattern allows 1 to 16 letters, digits, '-', '.', ':' or '_'. For example "ext-1"
        /// passes, while "a b" fails on the space and a 17-character value fails on length.
        /// </summary>
        [System.ComponentModel.DataAnnotations.RegularExpression(@"^[\-\.:_a-zA-Z0-9]{1,16}$")]
        public string Name {
            get {
                return this.name;
            } 
            set {
                // Validate the value.
                System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) { MemberName="Name" });
                // This sets the name bit so that WriteXml in Dirty mode includes name.
                this.dirtyMask0 |= FLD_MASK0_NAME;
                this.name = value;
            } 
        }
        
        public ushort Uid {
            get {
                return this.uid;
            } 
        }
        
		#endregion
        /// <summary>
        /// Creates an object with no parent and every field at its default value.
        /// </summary>
        public VnsLIf()
        {
        }

        /// <summary>
        /// Records pMo as the parent, then adds this object to pMo's children. pMo must not be
        /// null, because AddManagedObject is called on it.
        /// </summary>
        public VnsLIf(ManagedObject pMo)
        {
            // Set the parent managedobject
            this.SetParentManagedObject(pMo);

            // Add the managedobject as a child to its parent.
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Mark all the properties as dirty.
        /// </summary>
        public override void MarkDirty()
        {
            // The mask is assigned rather than OR-ed, so every tracked bit ends up set whatever
            // the earlier state was.
            this.dirtyMask0 = FLD_MASK0;
        }


        #region ChildMethods

        /// <summary>
        /// AddChild
        /// </summary>
        /// <param name="mo">Managed Object</param>
        public void AddChild(ManagedObject mo)
        {
            // The cast throws InvalidCastException for anything that is not an AciBase. Unlike the
            // parent constructor, no parent link is set here.
            this.child.Add((AciBase)mo);
        }

        #endregion


        /// <summary>
        /// Delegates to the overload below with the element name "vnsLIf".
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "vnsLIf", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // In Dirty mode with nothing changed, this returns before WriteStartElement, so
            // neither the element nor its children are written.
            if ((option == WriteXmlOption.Dirty) && !IsDirty())
            {
                return;
            }

            w.WriteStartElement(localName);
            // childAction, configIssues, configSt, lcOwn, modTs, monPolDn and uid are written only
            // outside Dirty mode. In Dirty mode only the bit-tracked attributes can appear.
            if (option != WriteXmlOption.Dirty)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option != WriteXmlOption.Dirty)
            {
                w.WriteAttributeString("configIssues", this.configIssues);
            }
            if (option != WriteXmlOption.Dirty)
            {
                w.WriteAttributeString("configSt", this.configSt);
            }
            // Bit 1 governs dn. Within this class, only MarkDirty sets it.
            if (option != WriteXmlOption.Dirty || 0 != (this.dirtyMask0 & 1u))
            {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option != WriteXmlOption.Dirty)
            {
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }
            if (option != WriteXmlOption.Dirty)
            {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if (option != WriteXmlOption.Dirty)
            {
                w.WriteAttributeString("monPolDn", this.monPolDn);
            }
            if (option != WriteXmlOption.Dirty || 0 != (this.dirtyMask0 & FLD_MASK0_NAME))
            {
                w.WriteAttributeString("name", this.name);
            }
            if (option != WriteXmlOption.Dirty || 0 != (this.dirtyMask0 & 2u))
            {
                // When rn is empty but dn is known, rn is derived from dn. The pattern matches the
                // longest prefix ending in a '/' that lies outside square brackets, counting
                // bracket depth with the balancing group d, and the replacement deletes that
                // prefix. For example "uni/tn-a/x-[p/q]/lIf-e1" yields "lIf-e1", because the '/'
                // inside the brackets cannot end the match.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            if (option != WriteXmlOption.Dirty || 0 != (this.dirtyMask0 & 4u))
            {
                w.WriteAttributeString("status", this.status);
            }
            // The typed uid is skipped when LoadFromXml stored "Uid" as an extra property, which
            // happens when the uid text would not parse as a ushort. The raw text is then written
            // by the extras loop below, so only one uid attribute appears.
            if (option != WriteXmlOption.Dirty && !xtraProperty.ContainsKey("Uid"))
            {
                w.WriteAttributeString("uid", XmlConvert.ToString(this.uid));
            }          
            // Bit 8 governs all extra properties together. Each key goes through
            // Utils.FirstCharLower, the counterpart of the FirstCharUpper call in LoadFromXml.
            if (option != WriteXmlOption.Dirty || 0 != (this.dirtyMask0 & 8u))
            {
                foreach (string propname in this.xtraProperty.Keys)
                {
                    w.WriteAttributeString(Utils.FirstCharLower(propname), this.xtraProperty[propname]);
                }
            }
            // Children are written after all attributes, since XmlWriter accepts attributes only
            // before element content.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // IsEmptyElement is read before moving onto the attributes because on an attribute
            // node it reports false. Without this, a self-closing element would be taken to have
            // content, and the Read loop below would consume the nodes that follow it.
            bool isEmptyElement = r.IsEmptyElement;
            // The same handle is also passed to every child loaded below.
            SetHandle(Acihandle);

            // Attribute names are matched exactly and case-sensitively, and fields are assigned in
            // the order the attributes appear in the element.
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
                        case "dn":
                            this.dn = r.Value;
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
                        case "rn":
                            // An empty rn is derived from dn only if the dn attribute appeared
                            // earlier in the element. If rn comes first, the empty value is kept.
                            this.rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "uid":
                            // XmlConvert.ToUInt16 throws on text that is not an integer from 0 to
                            // 65535, such as "70000". The catch then keeps that text as the extra
                            // property "Uid".
                            this.uid = XmlConvert.ToUInt16(r.Value);
                            break;
                        default:
                            // Attributes with no field go to xtraProperty. If Add rejects a key
                            // that already exists, the catch below stores the value through the
                            // indexer instead.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Any failure in the switch ends here. The raw text is stored under the name
                    // passed through FirstCharUpper, and the field being assigned keeps its
                    // earlier value.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no content and no end tag, so loading stops after the
            // attributes.
            if (isEmptyElement) {
                return;
            }

            // Text, comments and whitespace nodes are skipped; only elements and the closing tag
            // matter.
            while (r.Read()) {
                // End of the element.
                if (r.NodeType == XmlNodeType.EndElement) 
                {
                    return;
                }
                else if (r.NodeType != XmlNodeType.Element) 
                {
                    continue;
                }

                // The element name selects the class to create, and the child is added before it
                // loads. Its LoadFromXml consumes its whole subtree, so the next EndElement seen
                // here is this element's own end tag.
                AciBase child = (AciBase)ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }
       
        public override string MakeRn()
        {
            // For example, name "ext" gives "lIf-ext", matching the template in Meta. Invariant
            // formatting keeps the result independent of the current culture.
            return string.Format(CultureInfo.InvariantCulture, "lIf-{0}", name);
        }

        public string MakePDn()
        {
            // Returns the fixed text "None" without using any field.
            return string.Format(CultureInfo.InvariantCulture, "None");
        }

        /// <summary>
        /// These are the same two privilege names that Meta lists.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin", "nw-svc-device" };
        /// <summary>
        /// The pattern accepts a comma-separated list of up to 66 tokens from the fixed set, for
        /// example "missing-bd,missing-cif", and also accepts an empty string.
        /// </summary>
        public static readonly AciPropertyMeta ConfigIssuesMeta = new AciPropertyMeta("ConfigIssues", "configIssues", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|ok|invalid-config|cif-missing-virtual-info|cdev-missing-virtual-info|invalid-mfolder|missing-ldev-ctx|missing-function-node|missing-cif|invalid-devctx|missing-lif|missing-bd|invalid-rsmconnatt|internal-error|invalid-param-config|function-type-mismatch-failure|param-duplicate-name-failure|invalid-abstract-graph-config|invalid-devcfg-folder|invalid-filter-referred-by-rsconntoflt|invalid-relation-target|invalid-namespace-allocation-mode|arp-flood-enabled|graph-loop-detected|ldevvip-missing-mgmt-ip|insufficient-devctx|invalid-absfunc-profile|missing-terminal|cdev-missing-mgmt-ip|resource-allocation-failure|invalid-param-scope|invalid-abstract-graph-config-param|id-allocation-failure|missing-mandatory-param|gothru-same-bd|missing-mdev|invalid-conn-for-configparam|devfolder-validation-failed|folderinst-validation-failed|gothrough-routing-enabled-both|lif-has-invalid-interface-label|cdev-missing-cif|missing-cdev|missing-namespace|invalid-graphinst|missing-abs-function|invalid-ldev|missing-mparam|missing-ldev|param-cardinality-error|relinst-validation-failed|missing-l3ctx|invalid-connection|devparam-validation-failed|paraminst-validation-failed|invalid-terminal-nodes|lif-invalid-CIf|cdev-missing-path-for-interface|inappropriate-devfolder|missing-function-in-device-package|missing-interface|param-validation-failed|missing-config-params|missing-abs-graph|context-cardinality-violation-failure|epp-download-failure),){0,65}(defaultValue|ok|invalid-config|cif-missing-virtual-info|cdev-missing-virtual-info|invalid-mfolder|missing-ldev-ctx|missing-function-node|missing-cif|invalid-devctx|missing-lif|missing-bd|invalid-rsmconnatt|internal-error|invalid-param-config|function-type-mismatch-failure|param-duplicate-name-failure|invalid-abstract-graph-config|invalid-devcfg-folder|invalid-filter-referred-by-rsconntoflt|invalid-relation-target|invalid-namespace-allocation-mode|arp-flood-enabled|graph-loop-detected|ldevvip-missing-mgmt-ip|insufficient-devctx|invalid-absfunc-profile|missing-terminal|cdev-missing-mgmt-ip|resource-allocation-failure|invalid-param-scope|invalid-abstract-graph-config-param|id-allocation-failure|missing-mandatory-param|gothru-same-bd|missing-mdev|invalid-conn-for-configparam|devfolder-validation-failed|folderinst-validation-failed|gothrough-routing-enabled-both|lif-has-invalid-interface-label|cdev-missing-cif|missing-cdev|missing-namespace|invalid-graphinst|missing-abs-function|invalid-ldev|missing-mparam|missing-ldev|param-cardinality-error|relinst-validation-failed|missing-l3ctx|invalid-connection|devparam-validation-failed|paraminst-validation-failed|invalid-terminal-nodes|lif-invalid-CIf|cdev-missing-path-for-interface|inappropriate-devfolder|missing-function-in-device-package|missing-interface|param-validation-failed|missing-config-params|missing-abs-graph|context-cardinality-violation-failure|epp-download-failure){0,1}", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ConfigStMeta = new AciPropertyMeta("ConfigSt", "configSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"applied", "applying", "defaultValue", "failed-to-apply", "none"}, new string[] { "0-4294967295" });
        /// <summary>
        /// The Dn, Rn and Status metas describe dn, rn and status. These fields are not declared in
        /// this class, yet WriteXml and LoadFromXml use them.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] { "0-4294967295" });
        /// <summary>
        /// The pattern expects a timestamp of the form yyyy-MM-ddTHH:mm:ss, with optional
        /// three-digit milliseconds and an optional "+hh:mm" offset. "never" is also listed as a
        /// value.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// AccessType.Naming marks name as the property filled into the rn template "lIf-{name}".
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,16}", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// Status accepts up to three comma-separated words from created, modified and deleted,
        /// such as "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// Pairs the class name with the XML tag "vnsLIf" and the rn template. The ten property
        /// metas are listed in the same alphabetical order that WriteXml uses for attributes.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta(@"VnsLIf", @"vnsLIf", @"lIf-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] {"FaultCounts", "FaultInst", "HealthInst", "VnsRsCIfAtt", "VnsRsMetaIf", "VnsRtBDDefToLIf", "VnsRtConnToLIfInst", "VnsRtEPgDefToLIf", "VnsRtLIfCtxToLIf"}, new string[] {"admin", "nw-svc-device"}, new AciPropertyMeta[] {ConfigIssuesMeta, ConfigStMeta, DnMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, RnMeta, StatusMeta, UidMeta});
    }
}
