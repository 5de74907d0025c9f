/*
 * Models a vmmRsCtrlrPMonPol object as a ManagedObject that is read from and written back to XML.
 * LoadFromXml copies each attribute of an element into a private field, keeps unknown or
 * unparseable attributes in xtraProperty, and builds child objects by tag name through
 * ClassFactory. WriteXml emits the same attributes and then the children, choosing which
 * attributes to write from the option and from the bits in dirtyMask0. TDn is the only property
 * settable from outside, and its setter sets one dirtyMask0 bit so that a Dirty-mode write sends
 * just that change. MarkDirty sets every tracked bit at once.
 */
using System;
using System.Xml;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;

namespace Calranex.Aci {
    public class VmmRsCtrlrPMonPol: ManagedObject{
        private string childAction;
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
        private ushort uid;
        /// <summary>
        /// Bit 0x10 of dirtyMask0 records a pending tDn change. WriteXml tests the lower bits 1, 2,
        /// 4 and 8 to gate dn, rn, status and the extra properties.
        /// </summary>
        private const uint FLD_MASK0_TDN = 0x10u;
        /// <summary>
        /// Union of all five tracked bits, 0x1 through 0x10. MarkDirty assigns it so that a
        /// Dirty-mode write includes every dirty-gated attribute.
        /// </summary>
        private const uint FLD_MASK0 = 0x1fu;
        public static string[] AccessPrivilege = new string[]{"admin", "vmm-policy"};
        /// <summary>
        /// Each property meta pairs a property name with its XML attribute name, type and access
        /// kind. In this class only Status and TDn are ReadWrite, and they are the property fields
        /// a Dirty-mode write can send besides dn and rn.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "false", "no", "true", "yes"}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "local", "mo", "service"}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "formed", "invalid-target", "missing-target", "unformed"}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"default-target", "defaultValue", "mismatch-target", "none"}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "monInfraPol", "unspecified"}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"all", "defaultValue", "mo", "name"}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// Class-level metadata holding the class name, the XML element name, the text
        /// rsctrlrPMonPol, the same privilege pair and all 14 property metas above.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("VmmRsCtrlrPMonPol", "vmmRsCtrlrPMonPol", "rsctrlrPMonPol", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[]{"FaultCounts","FaultInst","HealthInst"}, new string[]{"admin", "vmm-policy"}, new AciPropertyMeta[]{DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TDnMeta, TTypeMeta, UidMeta});
        public VmmRsCtrlrPMonPol(){
        }
        /// <summary>
        /// Records pMo as the parent and then registers this object with pMo through
        /// AddManagedObject. pMo must not be null, because a method is called on it.
        /// </summary>
        public VmmRsCtrlrPMonPol(ManagedObject pMo){
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// Replaces any partial mask with FLD_MASK0. The next Dirty-mode WriteXml then emits dn,
        /// rn, status, the extra properties and tDn.
        /// </summary>
        public override void MarkDirty(){
            dirtyMask0 = FLD_MASK0;
        }
        protected internal string ChildAction{
            get{
                return childAction;
            }
        }
        public string ForceResolve{
            get{
                return forceResolve;
            }
        }
        public string LcOwn{
            get{
                return lcOwn;
            }
        }
        public string ModTs{
            get{
                return modTs;
            }
        }
        public string MonPolDn{
            get{
                return monPolDn;
            }
        }
        public string RType{
            get{
                return rType;
            }
        }
        public string State{
            get{
                return state;
            }
        }
        public string StateQual{
            get{
                return stateQual;
            }
        }
        public string TCl{
            get{
                return tCl;
            }
        }
        public string TDn{
            get{
                return tDn;
            }
            // ORing in 0x10 keeps the other bits, so a Dirty-mode write then includes tDn.
            // LoadFromXml assigns the field directly, so a loaded tDn is not marked dirty.
            set{
                if (dirtyMask0 != FLD_MASK0_TDN){
                    dirtyMask0 |= FLD_MASK0_TDN;
                }
                tDn = value;
            }
        }
        public string TType{
            get{
                return tType;
            }
        }
        public ushort Uid{
            get{
                return uid;
            }
        }
#region ManagedObject Extension
        /// <summary>
        /// Appends mo to the child list without setting mo's parent. mo must be an AciBase, or the
        /// cast throws InvalidCastException.
        /// </summary>
        public void AddChild(ManagedObject mo){
            child.Add((AciBase)mo);
        }
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All){
            WriteXml(w, "vmmRsCtrlrPMonPol", option);
        }
        /// <summary>
        /// The option picks what is written. All writes every attribute. Dirty writes nothing when
        /// IsDirty is false; otherwise it writes only the dn, rn, status, tDn and extra-property
        /// groups whose dirtyMask0 bit is set. Any other option writes those five groups
        /// unconditionally and none of the All-only attributes.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All){
            if (option == WriteXmlOption.Dirty && !IsDirty()){
                return;
            }
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All){
                w.WriteAttributeString("childAction", childAction);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 1) != 0)){
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.All){
                w.WriteAttributeString("forceResolve", forceResolve);
            }
            if (option == WriteXmlOption.All){
                w.WriteAttributeString("lcOwn", lcOwn);
            }
            if (option == WriteXmlOption.All){
                w.WriteAttributeString("modTs", modTs);
            }
            if (option == WriteXmlOption.All){
                w.WriteAttributeString("monPolDn", monPolDn);
            }
            if (option == WriteXmlOption.All){
                w.WriteAttributeString("rType", rType);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 2) != 0)){
                // When rn is empty but dn is set, rn is derived from dn. The balancing-group regex
                // removes the longest prefix that ends in a slash lying outside square brackets.
                // For example, dn a/b/c-[x/y] gives c-[x/y], because the prefix a/b/c-[x is
                // unbalanced and cannot end the match.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option == WriteXmlOption.All){
                w.WriteAttributeString("state", state);
            }
            if (option == WriteXmlOption.All){
                w.WriteAttributeString("stateQual", stateQual);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 4) != 0)){
                w.WriteAttributeString("status", status);
            }
            if (option == WriteXmlOption.All){
                w.WriteAttributeString("tCl", tCl);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_TDN) != 0)){
                w.WriteAttributeString("tDn", tDn);
            }
            if (option == WriteXmlOption.All){
                w.WriteAttributeString("tType", tType);
            }
            // Skipped when xtraProperty already has a Uid entry, which happens when LoadFromXml
            // failed to parse uid and kept the raw text there. The extras loop below then writes
            // that text, so uid does not appear twice.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")){
                w.WriteAttributeString("uid", XmlConvert.ToString(uid));
            }
            // Extra properties are written back with their first character lowered. This undoes
            // the raising that LoadFromXml applied when it stored them.
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 8) != 0)){
                foreach (var key in xtraProperty.Keys){
                    w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
                } 
            }
            // Children must be nested inside this element, so they are written before
            // WriteEndElement closes it.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        /// <summary>
        /// Reads the attributes first and then the child elements. For a non-empty element it stops
        /// on this element's end tag; for an empty one it stays on the last attribute. The fields
        /// are assigned directly, so loading neither runs the TDn setter nor changes dirtyMask0.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null){
            // Captured before moving to the attributes, because IsEmptyElement reports the
            // element's state only while the reader is positioned on the element itself.
            bool empty = r.IsEmptyElement;

            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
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
                        // An empty rn is derived from dn with the same regex that WriteXml uses.
                        // This works only if dn is already set at this point, so a dn attribute
                        // that comes after rn is not used.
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
                    case "tDn":
                        this.tDn = r.Value;
                        break;
                    case "tType":
                        this.tType = r.Value;
                        break;
                    case "uid":
                        // Accepts 0 to 65535. Text such as 70000 or abc throws, and the catch
                        // below keeps the raw text in xtraProperty instead.
                        this.uid = XmlConvert.ToUInt16(r.Value);
                        break;
                    default:
                        // Unknown attributes are kept under their name with the first character
                        // raised, so that WriteXml can echo them back. A repeated name makes Add
                        // throw, and the catch then stores the value by indexer.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                }
                catch {
                    // Both a failed parse and a repeated unknown name end here. The raw text is
                    // stored under the raised-first-character name, and the last value wins.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has no content and no end tag, so reading further would consume the
            // parent's following nodes.
            if (empty) {
                return;
            }
            // Text, whitespace and other non-element nodes are skipped. Each child element is
            // created from its tag name, added to the list and then loads its own attributes and
            // subtree with the same handle. The loop returns at the first end tag it reaches.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }
                var _x = (AciBase)ClassFactory.CreateObject(r.Name);
                child.Add(_x);
                _x.LoadFromXml(r, Acihandle);
            }
        }
        /// <summary>
        /// Returns the fixed text None. Nothing is built from this object's fields.
        /// </summary>
        public string MakePDn(){
            return string.Format("None");
        }
#endregion ManagedObject Extension
    }
}
