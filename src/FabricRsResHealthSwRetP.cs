/*
 * Maps one fabricRsResHealthSwRetP XML element to string fields exposed through getters, and back
 * again. Loading fills the fields from the attributes in document order and stores unknown names
 * in xtraProperty. It then builds nested elements through ClassFactory and loads them recursively
 * with one shared handle. Writing emits every attribute under WriteXmlOption.All, and under Dirty
 * emits nothing unless IsDirty is true, which MarkDirty brings about. Static descriptors record
 * each attribute's access and its allowed values or pattern, and Meta bundles them with the
 * class's own description.
 */
namespace Calranex.Aci {
    using System;
    using System.Xml;
    using System.Text.RegularExpressions;

    public class FabricRsResHealthSwRetP : ManagedObject {
        /// <summary>
        /// Each field holds raw attribute text and is assigned only in LoadFromXml here.
        /// tnHealthSwRetPName is the one field beyond the thirteen that the health-policy relation
        /// class also has.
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
        private string tnHealthSwRetPName;
        /// <summary>
        /// MarkDirty copies this value into dirtyMask0 as a whole.
        /// </summary>
        private const uint FLD_MASK0 = 0x0f;

        public FabricRsResHealthSwRetP()
        {
        }
        /// <summary>
        /// Sets the parent link before asking pMo to add this object, so the child is already
        /// linked when the parent receives it. A null pMo cannot get through the AddManagedObject
        /// call.
        /// </summary>
        public FabricRsResHealthSwRetP(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// Overwrites dirtyMask0 with FLD_MASK0 rather than adding bits, so any earlier mask value
        /// is lost.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }
        /// <summary>
        /// This accessor is narrower than the others: only derived types and code in the same
        /// assembly can read childAction.
        /// </summary>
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
        /// Read from the tnHealthSwRetPName attribute. Its descriptor makes it the one writable
        /// attribute besides status.
        /// </summary>
        public string TnHealthSwRetPName {
            get { return tnHealthSwRetPName; }
        }

        /// <summary>
        /// Appends mo to the child list and does nothing else; mo's parent reference is left as it
        /// was.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add(mo);
        }
        /// <summary>
        /// Supplies this class's element name; the overload below takes the name as a parameter.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "fabricRsResHealthSwRetP", option);
        }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // In Dirty mode a clean object is not written at all: no element and no children.
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
            // With any option except All none of the attribute blocks run, and the element holds
            // only what childWriteXml adds.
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
                // An empty rn is rebuilt from dn for output only. The balancing group tracks open
                // brackets, so the match can end only at a slash with every bracket closed, and
                // being greedy it takes the last such slash. Thus dn uni/fabric/a-[p/q]/b gives b,
                // and dn uni/a-[p/q] gives a-[p/q].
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
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("tnHealthSwRetPName", this.tnHealthSwRetPName);
            }
            // Child elements must follow all attributes, since an XmlWriter rejects attributes
            // once content has been written. The option is handed on unchanged.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }
        /// <summary>
        /// The reader must start on this element's start tag. On return it sits on the element's
        /// end tag, or, for a self-closing element, still within its attributes, where the caller's
        /// next Read moves past it.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Read while still on the element node, because once the reader moves to an attribute
            // IsEmptyElement reports false. Checking later would make a self-closing element read
            // into its parent's nodes.
            bool isEmpty = r.IsEmptyElement;
            // Applies the given handle to this object even when it is null; each child later
            // receives the same Acihandle directly.
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                // Each attribute is handled inside its own try, so a throw falls to the catch and
                // the loop resumes with the next attribute.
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
                            // An empty rn is cut from the dn read so far, dropping everything up
                            // to the last slash outside square brackets. If rn comes before dn in
                            // the element, dn is still unset here and rn keeps the empty value.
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
                        case "tnHealthSwRetPName":
                            this.tnHealthSwRetPName = r.Value;
                             break;
                        default:
                            // Unmapped attributes go into xtraProperty under a capitalised key.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                             break;
                    }
                } catch (Exception) {
                    // This is the fallback for any throw in the switch; the value goes in through
                    // the indexer rather than Add.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // Nothing follows a self-closing element, so the child loop is skipped.
            if (isEmpty) {
                return;
            }
            // Consumes content until the first end tag seen at this level. Nested elements are
            // handed to their own LoadFromXml, which, when it works like this one, consumes their
            // end tags itself.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                // Only element nodes become children; text, whitespace and comment nodes are
                // passed over.
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }
                // The element name selects the class via ClassFactory. The object joins the child
                // list before loading and loads with this object's handle.
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }
        /// <summary>
        /// Always uni/fabric; no field of this object affects the result.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("uni/fabric");
        }
        /// <summary>
        /// A public static array that is not readonly, holding admin, the same privilege Meta
        /// lists.
        /// </summary>
        public static string[] AccessPrivilege = {
            "admin"
        };

        /// <summary>
        /// There is a descriptor per attribute, but none for childAction. Path-like ones pass 0 and
        /// 256 and TRnMeta passes 0 and 512. Enumerated ones pass nulls and list allowed values,
        /// each list including defaultValue.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, null, new string[] { "defaultValue", "false", "no", "true", "yes" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
        /// <summary>
        /// The pattern has the shape yyyy-MM-ddTHH:mm:ss, with an optional three-digit fraction and
        /// an optional +hh:mm offset. The listed value never is allowed as well.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, null, new string[] { "defaultValue", "local", "mo", "service" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, null, new string[] { "defaultValue", "formed", "invalid-target", "missing-target", "unformed" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, null, new string[] { "default-target", "defaultValue", "mismatch-target", "none" }, new string[] { "0-4294967295" });
        /// <summary>
        /// This descriptor is writable. Its pattern takes up to three of created, modified and
        /// deleted joined by commas, such as deleted or created,modified, and an empty string also
        /// fits.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, (uint?)null, (uint?)null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, null, new string[] { "defaultValue", "healthSwRetP", "unspecified" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TContextDnMeta = new AciPropertyMeta("TContextDn", "tContextDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TRnMeta = new AciPropertyMeta("TRn", "tRn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 512u, null, new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, null, new string[] { "all", "defaultValue", "mo", "name" }, new string[] { "0-4294967295" });
        /// <summary>
        /// Writable like status. The pattern allows 0 to 64 letters, digits, hyphens, dots, colons
        /// and underscores, so sw-ret_1.a fits while a name with a space or a slash does not.
        /// </summary>
        public static readonly AciPropertyMeta TnHealthSwRetPNameMeta = new AciPropertyMeta("TnHealthSwRetPName", "tnHealthSwRetPName", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, (uint?)null, (uint?)null, "[\\-\\.:_a-zA-Z0-9]{0,64}", new string[0], new string[] { "0-4294967295" });

        /// <summary>
        /// The class descriptor carries the names, the string rsresHealthSwRetP and output-only
        /// access. It also holds FaultCounts, FaultInst and HealthInst, the admin privilege, and
        /// all sixteen property descriptors in the order WriteXml writes their attributes, without
        /// childAction.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FabricRsResHealthSwRetP", "fabricRsResHealthSwRetP", "rsresHealthSwRetP", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly,
            new string[] { "FaultCounts", "FaultInst", "HealthInst" },
            new string[] { "admin" },
            new AciPropertyMeta[] { DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TContextDnMeta, TDnMeta, TRnMeta, TTypeMeta, TnHealthSwRetPNameMeta });
    }
}
