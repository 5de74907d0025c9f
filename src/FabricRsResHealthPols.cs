/*
 * Maps one fabricRsResHealthPols XML element to string fields that callers can only read, and
 * writes it back. LoadFromXml fills the fields from the element's attributes and keeps any names
 * it does not recognise in xtraProperty. It then creates each nested element through ClassFactory
 * and loads it recursively with the same handle. WriteXml writes every attribute and then the
 * children under WriteXmlOption.All. Under Dirty it writes nothing unless IsDirty reports a
 * change, which MarkDirty brings about. The static descriptors record each attribute's access,
 * allowed values or pattern, and Meta bundles them with the class description.
 */
namespace Calranex.Aci {
    using System;
    using System.Xml;
    using System.Text.RegularExpressions;

    public class FabricRsResHealthPols : ManagedObject {
        /// <summary>
        /// Each field keeps the attribute text exactly as read, with no check against the
        /// descriptors below. Within this class the fields are assigned only in LoadFromXml.
        /// </summary>
        private string childAction;
        private string forceResolve;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        private string rType;
        private string state;
        private string stateQual;
        private string tCl;
        private string tContextDn;
        private string tDn;
        private string tRn;
        private string tType;
        private const uint FLD_MASK0 = 0x0f;

        public FabricRsResHealthPols()
        {
        }
        /// <summary>
        /// Links both ways in a fixed order: this object's parent reference is set first, then the
        /// parent registers it as a child. A null pMo cannot complete, since AddManagedObject is
        /// called on it directly.
        /// </summary>
        public FabricRsResHealthPols(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// Replaces dirtyMask0 with FLD_MASK0 instead of OR-ing bits into it, so any earlier mask
        /// value is overwritten.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }
        protected internal string ChildAction {
            get { return childAction; }
        }
        public string ForceResolve {
            get { return forceResolve; }
        }
        public string LcOwn {
            get { return lcOwn; }
        }
        public string ModTs {
            get { return modTs; }
        }
        public string MonPolDn {
            get { return monPolDn; }
        }
        public string RType {
            get { return rType; }
        }
        public string State {
            get { return state; }
        }
        public string StateQual {
            get { return stateQual; }
        }
        public string TCl {
            get { return tCl; }
        }
        public string TContextDn {
            get { return tContextDn; }
        }
        public string TDn {
            get { return tDn; }
        }
        public string TRn {
            get { return tRn; }
        }
        public string TType {
            get { return tType; }
        }

        /// <summary>
        /// Only appends mo to the child list; unlike the constructor that takes a parent, it leaves
        /// mo's parent reference untouched.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add(mo);
        }
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "fabricRsResHealthPols", option);
        }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Under WriteXmlOption.Dirty a clean object writes nothing at all: no element, not
            // even an empty one, and no children.
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
            // Every attribute is guarded by option == All. An object written with Dirty, or with
            // any other option, therefore gets a bare element whose only content comes from
            // childWriteXml.
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("forceResolve", this.forceResolve);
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
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("rType", this.rType);
            }
            if (option == WriteXmlOption.All) {
                // An empty rn is derived from dn for output only, and the rn field itself is not
                // changed. The balancing group counts open brackets, and the match may end only at
                // a slash where all brackets are closed. Being greedy, it strips up to the last
                // such slash, so dn uni/fabric/ab-[x/y] gives ab-[x/y]. A dn with no such slash is
                // written unchanged.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("state", this.state);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("stateQual", this.stateQual);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("status", this.status);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("tCl", this.tCl);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("tContextDn", this.tContextDn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("tDn", this.tDn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("tRn", this.tRn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("tType", this.tType);
            }
            // Children come after all attributes because an XmlWriter accepts no further
            // attributes once element content has started. The option is passed down unchanged.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }
        /// <summary>
        /// Expects the reader on this element's start tag. For a non-empty element it returns
        /// positioned on the matching end tag. For a self-closing one it stops after the
        /// attributes, and the caller's next Read moves past it.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before the attribute loop, because once the reader stands on an attribute
            // IsEmptyElement reports false. Checking later would make a self-closing element read
            // on into its parent's nodes.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
            // Attributes arrive in document order, which matters for rn. Its fallback uses dn as
            // assigned so far, so an empty rn placed before dn stays empty.
            while (r.MoveToNextAttribute()) {
                // The try wraps one attribute at a time, so a throw skips only that attribute's
                // normal handling and the loop continues with the next one.
                try {
                    switch (r.Name) {
                        case "childAction":
                            this.childAction = r.Value;
                             break;
                        case "dn":
                            this.dn = r.Value;
                             break;
                        case "forceResolve":
                            this.forceResolve = r.Value;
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
                        case "rType":
                            this.rType = r.Value;
                             break;
                        case "rn":
                            // Uses the same rule as WriteXml: an empty rn becomes dn cut after its
                            // last slash outside brackets, so dn uni/fabric/node-1 gives node-1. A
                            // non-empty value is kept as given.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                             break;
                        case "state":
                            this.state = r.Value;
                             break;
                        case "stateQual":
                            this.stateQual = r.Value;
                             break;
                        case "status":
                            this.status = r.Value;
                             break;
                        case "tCl":
                            this.tCl = r.Value;
                             break;
                        case "tContextDn":
                            this.tContextDn = r.Value;
                             break;
                        case "tDn":
                            this.tDn = r.Value;
                             break;
                        case "tRn":
                            this.tRn = r.Value;
                             break;
                        case "tType":
                            this.tType = r.Value;
                             break;
                        default:
                            // Unknown attributes are kept under a name with its first letter
                            // upper-cased, so new server attributes survive a round trip.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                             break;
                    }
                } catch (Exception) {
                    // Reached when anything in the switch throws; here the value is stored through
                    // the indexer instead of Add.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no content, so there are no children to read.
            if (isEmpty) {
                return;
            }
            // Nested elements are consumed by their own LoadFromXml. When that behaves like this
            // one, the first EndElement met at this level is this element's own.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }
                // The element name picks the class through ClassFactory. The new object joins the
                // child list before it loads, and it loads with this object's handle.
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }
        /// <summary>
        /// Always returns uni/fabric, whatever the fields hold; string.Format with no arguments and
        /// no braces returns its text unchanged.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("uni/fabric");
        }
        public static string[] AccessPrivilege = {
            "admin"
        };

        /// <summary>
        /// There is one descriptor per written attribute except childAction, which has none.
        /// Path-like ones pass 0 and 256 (512 for TRnMeta). Enumerated ones pass nulls and list
        /// their allowed values, each list including defaultValue.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, null, new string[] { "defaultValue", "false", "no", "true", "yes" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
        /// <summary>
        /// The pattern describes a timestamp of a four-digit year, month 01-12, day up to 31, hour
        /// 00-23, and minutes and seconds 00-59. It allows an optional three-digit fraction and an
        /// optional offset written only with a plus sign; never is also listed as a value.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, null, new string[] { "defaultValue", "local", "mo", "service" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, null, new string[] { "defaultValue", "formed", "invalid-target", "missing-target", "unformed" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, null, new string[] { "default-target", "defaultValue", "mismatch-target", "none" }, new string[] { "0-4294967295" });
        /// <summary>
        /// This is the only writable descriptor here. Its pattern takes up to three of created,
        /// modified and deleted joined by commas, such as created,modified, and the empty string
        /// fits too.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, (uint?)null, (uint?)null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, null, new string[] { "defaultValue", "healthPolCont", "unspecified" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TContextDnMeta = new AciPropertyMeta("TContextDn", "tContextDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TRnMeta = new AciPropertyMeta("TRn", "tRn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 512u, null, new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, null, new string[] { "all", "defaultValue", "mo", "name" }, new string[] { "0-4294967295" });

        /// <summary>
        /// The class descriptor carries the class and element names, the string rsresHealthPols and
        /// output-only access. It also holds the class names FaultCounts, FaultInst and HealthInst,
        /// the admin privilege, and all fifteen property descriptors in the order WriteXml writes
        /// their attributes.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FabricRsResHealthPols", "fabricRsResHealthPols", "rsresHealthPols", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly,
            new string[] { "FaultCounts", "FaultInst", "HealthInst" },
            new string[] { "admin" },
            new AciPropertyMeta[] { DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TContextDnMeta, TDnMeta, TRnMeta, TTypeMeta });
    }
}
