/*
 * Holds one relation object whose naming value tDn points at a target, and moves it to and from
 * XML. LoadFromXml copies each known attribute into its field and keeps unknown ones in
 * xtraProperty. It then builds one child object through ClassFactory for each nested element until
 * it reaches its own end tag. WriteXml sends every field out as an attribute only under the All
 * option, then lets childWriteXml write the nested objects. MakeRn builds the relative name from
 * tDn, and the static meta fields list each property's allowed values and the class's rn pattern.
 */
namespace Calranex.Aci {
    using System;
    using System.Collections.Generic;
    using System.Xml;
    using System.Text.RegularExpressions;
    /// <summary>
    /// Every property here has only a getter, so the fields change only through LoadFromXml or, for
    /// tDn, through the two-argument constructor.
    /// </summary>
    public class FabricRsNodePolGroup : ManagedObject {
        private string childAction;
        private string deplSt;
        private string forceResolve;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        private string rType;
        private string state;
        private string stateQual;
        private string tCl;
        private string tDn;
        private string tType;
        /// <summary>
        /// 15 sets the four low bits (1, 2, 4, 8) of dirtyMask0, and in this class MarkDirty is the
        /// only member that writes the mask.
        /// </summary>
        private const uint FLD_MASK0 = 15u;
        private static Dictionary<string, int> propertyIndex;
        
        public FabricRsNodePolGroup() {
        }
        /// <summary>
        /// The parent is recorded on this object before this object is added to the parent's
        /// children, so the link runs both ways once the constructor returns.
        /// </summary>
        public FabricRsNodePolGroup(ManagedObject pMo) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// tDn is assigned after the object has joined its parent. It is the Naming property (see
        /// TDnMeta) that MakeRn builds on, and apart from LoadFromXml this constructor is the only
        /// place it is set.
        /// </summary>
        public FabricRsNodePolGroup(ManagedObject pMo, string tDn) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.tDn = tDn;
        }
        /// <summary>
        /// The mask is overwritten rather than OR-ed, so after this call all four low bits are set
        /// whatever was there before.
        /// </summary>
        public override void MarkDirty() {
            this.dirtyMask0 = FLD_MASK0;
        }
        /// <summary>
        /// Being protected internal, ChildAction can be read only by derived classes and this
        /// assembly; its field is written first under All.
        /// </summary>
        protected internal string ChildAction {
            get {
                return childAction;
            }
        }
        public string DeplSt {
            get {
                return deplSt;
            }
        }
        public string ForceResolve {
            get {
                return forceResolve;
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
        public string RType {
            get {
                return rType;
            }
        }
        public string State {
            get {
                return state;
            }
        }
        public string StateQual {
            get {
                return stateQual;
            }
        }
        public string TCl {
            get {
                return tCl;
            }
        }
        public string TDn {
            get {
                return tDn;
            }
        }
        public string TType {
            get {
                return tType;
            }
        }
        ///<summary>
        ///Add an object as Child of the current object.
        ///</summary>
        ///<parameter name="mo">Managed Object to be added as a child</parameter>
        public void AddChild(ManagedObject mo) {
            child.Add(mo);
        }
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All) {
            this.WriteXml(w, "fabricRsNodePolGroup", option);
        }
        /// <summary>
        /// Under Dirty, an object that IsDirty reports as clean returns before writing its start
        /// tag, so its children are skipped too.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) {
            if ((option == WriteXmlOption.Dirty) && (!this.IsDirty())) {
                return;
            }
            // Under Dirty a dirty object gets an element with none of this class's attributes,
            // because each write below is guarded by All; only its children follow.
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("deplSt", this.deplSt);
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
                // When rn is empty and dn is not, the regex removes the longest prefix of dn that
                // ends in a slash at bracket depth zero. The balancing group d is pushed on each
                // '[' and popped on each ']', and the match must leave it empty. For example
                // "a/b/rsnodePolGroup-[x/y]" gives "rsnodePolGroup-[x/y]". A dn with no such slash
                // does not match and is kept whole.
                w.WriteAttributeString("rn", ((string.IsNullOrEmpty(this.rn) && (!string.IsNullOrEmpty(this.dn))) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn));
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
                w.WriteAttributeString("tDn", this.tDn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("tType", this.tType);
            }
            // Children go inside this element before it is closed, and they get the same option,
            // so under Dirty each child makes its own dirty check.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }
        /// <summary>
        /// The reader must sit on this object's start element. IsEmptyElement is read first because
        /// once MoveToNextAttribute moves the reader onto an attribute it reports false.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            var empty = r.IsEmptyElement;
            // The same handle is set here and later passed to every child's LoadFromXml, so the
            // whole loaded tree shares it.
            this.SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "deplSt":
                            this.deplSt = r.Value;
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
                            // An empty rn falls back to the tail of dn (see the regex note in
                            // WriteXml). This only happens if the dn attribute came earlier in the
                            // element; otherwise dn is still unset and the empty value is kept.
                            this.rn = ((string.IsNullOrEmpty(r.Value) && (!string.IsNullOrEmpty(this.dn))) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value);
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
                        case "tDn":
                            this.tDn = r.Value;
                            break;
                        case "tType":
                            this.tType = r.Value;
                            break;
                        default:
                            // Unknown attributes are kept with a capitalised first letter, so new
                            // server-side fields survive a round trip.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch {
                    // If anything in the switch throws for this attribute, the value is stored in
                    // xtraProperty by indexed assignment under the capitalised name, and the loop
                    // goes on with the next attribute.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has no children and no end tag to consume, so loading stops after
            // the attributes.
            if (empty) {
                return;
            }
            // The loop returns on the first EndElement it sees. That is this element's own end tag
            // only if each child's LoadFromXml reads through its own end tag; otherwise a child's
            // end tag would end this loop early.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                // Text, whitespace and comment nodes between children are skipped.
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }
                // The child is added to the list before its attributes and subtree are loaded into
                // it.
                AciBase obj = (AciBase)ClassFactory.CreateObject(r.Name);
                this.child.Add(obj);
                obj.LoadFromXml(r, Acihandle);
            }
        }
        /// <summary>
        /// The result is the prefix with tDn in square brackets: a tDn of "x" gives
        /// "rsnodePolGroup-[x]", which matches the "rsnodePolGroup-{[TDn]}" pattern in Meta.
        /// </summary>
        public override string MakeRn() {
            return string.Format("rsnodePolGroup-[{0}]", this.tDn);
        }
        /// <summary>
        /// The result is the fixed text "None" for every instance; no field is used.
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }
        
        /// <summary>
        /// These are the same privileges that Meta lists.
        /// </summary>
        public static string[] AccessPrivilege = {
        "admin"};
        /// <summary>
        /// The pattern accepts a comma-separated list of up to twelve of the named values, up to
        /// eleven with a trailing comma plus one more; the empty string also matches.
        /// </summary>
        public static readonly AciPropertyMeta DeplStMeta = new AciPropertyMeta("DeplSt", "deplSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|none|node-not-ready|policy-deployment-failed|not-registered-for-infra-leafs|not-registered-for-fabric-ctrls|delivered|not-registered-for-fabric-spines|not-registered-for-fabric-node-group|not-registered-for-fabric-leafs|not-registered-for-atg|not-registered-for-fabric-pods),){0,11}(defaultValue|none|node-not-ready|policy-deployment-failed|not-registered-for-infra-leafs|not-registered-for-fabric-ctrls|delivered|not-registered-for-fabric-spines|not-registered-for-fabric-node-group|not-registered-for-fabric-leafs|not-registered-for-atg|not-registered-for-fabric-pods){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "false", "no", "true", "yes"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});
        /// <summary>
        /// The pattern accepts a date and time joined by T, with optional three-digit fractional
        /// seconds and an optional offset that starts with '+'. The enumerated values allow "never"
        /// as well.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "local", "mo", "service"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "formed", "invalid-target", "missing-target", "unformed"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"default-target", "defaultValue", "mismatch-target", "none"}, new string[] {"0-4294967295"});
        /// <summary>
        /// Status is the one ReadWrite property in this class. Its pattern allows up to three
        /// comma-separated words out of created, modified and deleted.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "fabricANodePGrp", "fabricLeNodePGrp", "fabricSpNodePGrp", "unspecified"}, new string[] {"0-4294967295"});
        /// <summary>
        /// TDn is the only property with the Naming access type here, which matches its use in
        /// MakeRn and in the rn pattern of Meta.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"all", "defaultValue", "mo", "name"}, new string[] {"0-4294967295"});
        /// <summary>
        /// Meta gives the class and XML names, the rn pattern built from TDn, the OutputOnly access
        /// type, the related class names, the required privilege and all fourteen property metas.
        /// The list takes in the inherited dn, rn and status but not childAction.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FabricRsNodePolGroup", "fabricRsNodePolGroup", "rsnodePolGroup-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {"FabricCreatedBy", "FaultCounts", "HealthInst"}, new string[] {"admin"}, new AciPropertyMeta[] {DeplStMeta, DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TDnMeta, TTypeMeta});
    }
}
