/*
 * Models one fvPolDeliveryStatus element as a set of string attributes. Values enter only through
 * LoadFromXml and leave through WriteXml or the getters. LoadFromXml copies the element's
 * attributes into private fields and into the inherited dn, rn and status, and keeps unrecognised
 * attributes in xtraProperty. It then creates one child per nested element through ClassFactory
 * and lets each child load its own subtree. WriteXml writes every attribute only when the option
 * is All, then hands the children to childWriteXml. The static metadata gives each property its
 * access and accepted text, and Meta gathers them with the tag, rn prefix, child classes and
 * privileges.
 */
namespace Calranex.Aci {
    using System;
    using System.Text.RegularExpressions;
    using System.Xml;
    
    
    public class FvPolDeliveryStatus : ManagedObject {
        
        /// <summary>
        /// Loaded and written like the other attributes, but it has no AciPropertyMeta entry, and
        /// its getter is protected internal rather than public.
        /// </summary>
        private string childAction;
        
        private string deploymentState;
        
        private string descr;
        
        private string lcOwn;
        
        private string modTs;
        
        private string monPolDn;
        
        private string name;
        
        private string ownerKey;
        
        private string ownerTag;
        
        /// <summary>
        /// MarkDirty assigns this value whole. 15 is binary 1111, so the lowest four bits of
        /// dirtyMask0 become set and any higher bits are cleared.
        /// </summary>
        private const uint FLD_MASK0 = 15U;

        /// <summary>
        /// Builds a detached object with no parent. Its fields stay null until LoadFromXml assigns
        /// them, because no other method here writes them.
        /// </summary>
        public FvPolDeliveryStatus()
            : 
                base() {
        }

        /// <summary>
        /// Links both directions in order: the parent reference first, then registration in pMo's
        /// own collection. A null pMo fails at the AddManagedObject call at the latest. The
        /// parameterless base constructor still runs implicitly before this body.
        /// </summary>
        public FvPolDeliveryStatus(ManagedObject pMo) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        public override void MarkDirty() {
            this.dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction {
            get {
                return this.childAction;
            }
        }

        public string DeploymentState {
            get {
                return this.deploymentState;
            }
        }

        public string Descr {
            get {
                return this.descr;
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

        public string Name {
            get {
                return this.name;
            }
        }

        public string OwnerKey {
            get {
                return this.ownerKey;
            }
        }

        public string OwnerTag {
            get {
                return this.ownerTag;
            }
        }

        /// <summary>
        /// Only appends to the inherited child list. Unlike the constructor that takes a parent, it
        /// neither sets mo's parent nor calls AddManagedObject. The cast throws
        /// InvalidCastException if mo is not an AciBase.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add(((AciBase)(mo)));
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            this.WriteXml(w, "fvPolDeliveryStatus", option);
        }

        /// <summary>
        /// In Dirty mode a clean object writes nothing, not even its tag. Every attribute below is
        /// gated on All. So Dirty on a dirty object, or any option other than All, yields an
        /// element with no attributes that still wraps what childWriteXml emits.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            if (((option == WriteXmlOption.Dirty) 
                        && (this.IsDirty() == false))) {
                return;
            }
            w.WriteStartElement(localName);
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("deploymentState", this.deploymentState);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("descr", this.descr);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("dn", this.dn);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("monPolDn", this.monPolDn);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("name", this.name);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("ownerKey", this.ownerKey);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("ownerTag", this.ownerTag);
            }
            if ((option == WriteXmlOption.All)) {
                // When rn is empty but dn is set, rn is derived as the dn's last segment. The
                // pattern strips everything up to the last slash, so "uni/tn-a/polDelSt" gives
                // "polDelSt". If both are empty, the empty rn is written as is.
                w.WriteAttributeString("rn", ((string.IsNullOrEmpty(this.rn) 
                                && string.IsNullOrEmpty(this.dn) == false) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("status", this.status);
            }
            // Children come only after every attribute, because XmlWriter rejects attributes once
            // element content has started. The same option is passed down to them.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public static string[] AccessPrivilege = new string[] {
                "admin"};

        /// <summary>
        /// Accepts a comma-separated list of the named states: up to eleven entries each followed
        /// by a comma, then at most one more. Both 'delivered,node-not-ready' and the empty string
        /// fit the pattern.
        /// </summary>
        public static readonly AciPropertyMeta DeploymentStateMeta = new AciPropertyMeta("DeploymentState", "deploymentState", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|none|node-not-ready|policy-deployment-failed|not-registered-for-infra-leafs|not-registered-for-fabric-ctrls|delivered|not-registered-for-fabric-spines|not-registered-for-fabric-node-group|not-registered-for-fabric-leafs|not-registered-for-atg|not-registered-for-fabric-pods),){0,11}(defaultValue|none|node-not-ready|policy-deployment-failed|not-registered-for-infra-leafs|not-registered-for-fabric-ctrls|delivered|not-registered-for-fabric-spines|not-registered-for-fabric-node-group|not-registered-for-fabric-leafs|not-registered-for-atg|not-registered-for-fabric-pods){0,1}", new string[] {
                        }, new string[] {
                        "0-4294967295"});

        /// <summary>
        /// Up to 128 characters from letters, digits, space and the listed punctuation. Double
        /// quotes, apostrophes, angle brackets, equals signs and square brackets are outside the
        /// set.
        /// </summary>
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {
                        }, new string[] {
                        "0-4294967295"});

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {
                        }, new string[] {
                        "0-4294967295"});

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                        "defaultValue", 
                        "implicit", 
                        "local", 
                        "policy", 
                        "replica", 
                        "resolveOnBehalf"}, new string[] {
                        "0-4294967295"});

        /// <summary>
        /// Expects year-month-day, a T, an hour from 00 to 23, then minutes and seconds. An
        /// optional dot must be followed by exactly three digits, and an optional offset must start
        /// with a plus sign. defaultValue and never are listed as separate literals.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {
                        "defaultValue", 
                        "never"}, new string[] {
                        "0-4294967295"});

        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {
                        }, new string[] {
                        "0-4294967295"});

        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[] {
                        }, new string[] {
                        "0-4294967295"});

        public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {
                        }, new string[] {
                        "0-4294967295"});

        public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", new string[] {
                        }, new string[] {
                        "0-4294967295"});

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {
                        }, new string[] {
                        "0-4294967295"});

        /// <summary>
        /// Accepts up to three of created, modified and deleted joined by commas, for example
        /// 'created,modified', or the empty string.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {
                        }, new string[] {
                        "0-4294967295"});

        /// <summary>
        /// Static initializers run in textual order, so Meta must stay below the property metas it
        /// lists; placed above them it would capture nulls. It gathers eleven property metas, none
        /// for childAction.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FvPolDeliveryStatus", "fvPolDeliveryStatus", "polDelSt", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {
                        "FaultCounts", 
                        "FaultDelegate", 
                        "FaultInst", 
                        "HealthInst"}, new string[] {
                        "admin"}, new AciPropertyMeta[] {
                        FvPolDeliveryStatus.DeploymentStateMeta, 
                        FvPolDeliveryStatus.DescrMeta, 
                        FvPolDeliveryStatus.DnMeta, 
                        FvPolDeliveryStatus.LcOwnMeta, 
                        FvPolDeliveryStatus.ModTsMeta, 
                        FvPolDeliveryStatus.MonPolDnMeta, 
                        FvPolDeliveryStatus.NameMeta, 
                        FvPolDeliveryStatus.OwnerKeyMeta, 
                        FvPolDeliveryStatus.OwnerTagMeta, 
                        FvPolDeliveryStatus.RnMeta, 
                        FvPolDeliveryStatus.StatusMeta});

        /// <summary>
        /// Expects the reader on this object's start element. For a non-empty element it returns
        /// with the reader on that element's end tag.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Captured before moving onto attributes, because IsEmptyElement describes the element
            // only while the reader sits on the element node itself.
            bool isEmptyElement = r.IsEmptyElement;
            this.SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "deploymentState":
                            this.deploymentState = r.Value;
                            break;
                        case "descr":
                            this.descr = r.Value;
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
                        case "ownerKey":
                            this.ownerKey = r.Value;
                            break;
                        case "ownerTag":
                            this.ownerTag = r.Value;
                            break;
                        // rn is derived from dn only if dn has already been read, so an empty rn
                        // that comes before dn stays empty. Slashes inside square brackets are
                        // skipped, so 'uni/tn-a/x-[p/q]' yields 'x-[p/q]'. A dn with no slash is
                        // kept whole.
                        case "rn":
                            this.rn = ((string.IsNullOrEmpty(r.Value) 
                                        && string.IsNullOrEmpty(this.dn) == false) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value);
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        default:
                            // Attributes without a field here are kept in xtraProperty under the
                            // key Utils.FirstCharUpper returns, instead of being dropped.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception) {
                    // Any exception from the switch ends here, including one from Add or from the
                    // rn pattern. The value is stored through the indexer instead, and the loop
                    // goes on with the next attribute.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has no children and no end tag, so reading further would move into
            // the parent's content.
            if (isEmptyElement) {
                return;
            }
            // Text, whitespace and comment nodes are skipped. The first EndElement met here is
            // this element's own, because each child's LoadFromXml stops only at its own end tag.
            while (r.Read()) {
                if ((r.NodeType == XmlNodeType.EndElement)) {
                    return;
                }
                if ((r.NodeType != XmlNodeType.Element)) {
                    continue;
                }
                // The child's class comes from the element name via ClassFactory. The child joins
                // the list before it loads, so it stays listed even if its own load throws.
                AciBase ch = ClassFactory.CreateObject(r.Name);
                this.child.Add(ch);
                ch.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Always returns the text None. string.Format with no placeholders gives back its format
        /// string, and no field is consulted.
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }
    }
}
