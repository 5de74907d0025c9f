/*
 * Models a vmmRsDefaultCdpIfPol object that is read from and written to XML. LoadFromXml copies
 * each attribute into a field or into xtraProperty and creates child objects through ClassFactory;
 * WriteXml writes them back, choosing attributes by option and by the bits of dirtyMask0.
 * TnCdpIfPolName is the only settable property. Its setter checks the value against a
 * RegularExpression attribute before setting dirty bit 0x10 and storing it. The tDn, tRn and
 * tContextDn values are read-only here and are written in All mode only.
 */
using System;
using System.Xml;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci {
    public class VmmRsDefaultCdpIfPol: ManagedObject{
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
        private string tnCdpIfPolName;
        private ushort uid;
        /// <summary>
        /// Bit 0x10 of dirtyMask0 flags a pending tnCdpIfPolName change. WriteXml reads bits 1, 2,
        /// 4 and 8 for dn, rn, status and the extra properties.
        /// </summary>
        private const uint FLD_MASK0_TNCDPIFPOLNAME = 0x10u;
        /// <summary>
        /// The five tracked bits together (0x1f). MarkDirty assigns this value.
        /// </summary>
        private const uint FLD_MASK0 = 0x1fu;
        public static string[] AccessPrivilege = new string[]{"admin", "vmm-policy"};
        /// <summary>
        /// Property metadata for every attribute the class reads or writes. Status and
        /// TnCdpIfPolName are the only ReadWrite entries, and, together with dn, rn and the extras,
        /// they are what a Dirty-mode write can send.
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
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"cdpIfPol", "defaultValue", "unspecified"}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta TContextDnMeta = new AciPropertyMeta("TContextDn", "tContextDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta TRnMeta = new AciPropertyMeta("TRn", "tRn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"all", "defaultValue", "mo", "name"}, new string[]{"0-4294967295"});
        /// <summary>
        /// Uses the same character set and 64-character limit as the RegularExpression attribute
        /// that the TnCdpIfPolName setter enforces: letters, digits, hyphen, dot, colon and
        /// underscore.
        /// </summary>
        public static readonly AciPropertyMeta TnCdpIfPolNameMeta = new AciPropertyMeta("TnCdpIfPolName", "tnCdpIfPolName", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// Class-level metadata naming vmmRsDefaultCdpIfPol, the text rsdefaultCdpIfPol, the
        /// privilege pair and all 17 property metas.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("VmmRsDefaultCdpIfPol", "vmmRsDefaultCdpIfPol", "rsdefaultCdpIfPol", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[]{"FaultCounts","FaultInst","HealthInst"}, new string[]{"admin", "vmm-policy"}, new AciPropertyMeta[]{DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TContextDnMeta, TDnMeta, TRnMeta, TTypeMeta, TnCdpIfPolNameMeta, UidMeta});
        public VmmRsDefaultCdpIfPol(){
        }
        /// <summary>
        /// Sets pMo as the parent and then adds this object to pMo through AddManagedObject. A null
        /// pMo fails at that call.
        /// </summary>
        public VmmRsDefaultCdpIfPol(ManagedObject pMo){
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// Overwrites dirtyMask0 with all five bits, so the next Dirty-mode write includes dn, rn,
        /// status, the extras and tnCdpIfPolName.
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
        public string TContextDn{
            get{
                return tContextDn;
            }
        }
        public string TDn{
            get{
                return tDn;
            }
        }
        public string TRn{
            get{
                return tRn;
            }
        }
        public string TType{
            get{
                return tType;
            }
        }
        /// <summary>
        /// Enforced by the setter through Validator.ValidateProperty, and the whole value must
        /// match. For example, pol-1 and a:b.c_d pass, while pol 1 (with a space) or any
        /// 65-character name fail. RegularExpressionAttribute treats null and the empty string as
        /// valid, so both are accepted.
        /// </summary>
        [RegularExpression(@"^[\-\.:_a-zA-Z0-9]{0,64}$")]
        public string TnCdpIfPolName{
            get{
                return tnCdpIfPolName;
            }
            set{
                // Throws ValidationException before anything changes, so a rejected value leaves
                // both the field and dirtyMask0 as they were. MemberName tells the validator which
                // property's attribute to apply.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "TnCdpIfPolName" });
                // ORs in bit 0x10 and keeps the other bits, so the next Dirty-mode write emits
                // tnCdpIfPolName.
                if (dirtyMask0 != FLD_MASK0_TNCDPIFPOLNAME){
                    dirtyMask0 |= FLD_MASK0_TNCDPIFPOLNAME;
                }
                tnCdpIfPolName = value;
            }
        }
        public ushort Uid{
            get{
                return uid;
            }
        }
#region ManagedObject Extension
        /// <summary>
        /// Adds mo to the child list as an AciBase and does not set its parent. A ManagedObject
        /// that is not an AciBase makes the cast throw.
        /// </summary>
        public void AddChild(ManagedObject mo){
            child.Add((AciBase)mo);
        }
        /// <summary>
        /// Delegates using the element name vmmRsDefaultCdpIfPol.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All){
            WriteXml(w, "vmmRsDefaultCdpIfPol", option);
        }
        /// <summary>
        /// All writes every attribute. Dirty returns early when IsDirty is false, and otherwise
        /// writes only the dn, rn, status, tnCdpIfPolName and extra-property groups whose bit is
        /// set. Any other option writes those five groups regardless of the bits and leaves out the
        /// All-only attributes. Children follow, inside the element.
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
                // An empty rn is rebuilt from dn by removing everything up to the last slash that
                // is not inside square brackets. For example, dn p/q-[r/s]/t gives t. The slash
                // inside [r/s] cannot end the match, because the bracket count there is not
                // balanced.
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
            // tContextDn, tDn and tRn are read-only here. They are written only in All mode and
            // never as part of a Dirty update.
            if (option == WriteXmlOption.All){
                w.WriteAttributeString("tContextDn", tContextDn);
            }
            if (option == WriteXmlOption.All){
                w.WriteAttributeString("tDn", tDn);
            }
            if (option == WriteXmlOption.All){
                w.WriteAttributeString("tRn", tRn);
            }
            if (option == WriteXmlOption.All){
                w.WriteAttributeString("tType", tType);
            }
            // Besides status, this is the only property field a Dirty write can carry, and its bit
            // is set only through the TnCdpIfPolName setter.
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_TNCDPIFPOLNAME) != 0)){
                w.WriteAttributeString("tnCdpIfPolName", tnCdpIfPolName);
            }
            // Left out when a Uid entry exists in xtraProperty, which is where an unparseable uid
            // from LoadFromXml ends up. The extras loop then writes that raw text, so a second uid
            // attribute is not produced.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")){
                w.WriteAttributeString("uid", XmlConvert.ToString(uid));
            }
            // Writes every unknown attribute kept by LoadFromXml, turning each name's first
            // character back to lower case.
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 8) != 0)){
                foreach (var key in xtraProperty.Keys){
                    w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
                } 
            }
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        /// <summary>
        /// Reads the attributes and then the child elements. The reader is left on this element's
        /// end tag, or on its last attribute if the element is empty. Fields are assigned directly,
        /// so neither the setter's validation nor dirtyMask0 is involved.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null){
            // Must be read before MoveToNextAttribute moves the reader onto an attribute, where
            // IsEmptyElement no longer describes the element.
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
                        // Falls back to deriving rn from dn only if dn was already set when the rn
                        // attribute is read, so the order of the attributes decides whether this
                        // happens.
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
                    case "tnCdpIfPolName":
                        // Stored as received. The setter's pattern check and dirty bit are
                        // skipped, so a loaded name is not validated and is not resent by a later
                        // Dirty write.
                        this.tnCdpIfPolName = r.Value;
                        break;
                    case "uid":
                        // Valid only for 0 to 65535. Values such as -1, 65536 or non-numeric text
                        // throw, and the catch keeps them as raw text.
                        this.uid = XmlConvert.ToUInt16(r.Value);
                        break;
                    default:
                        // Keeps an unrecognised attribute under its name with the first character
                        // raised. A repeated name throws on Add and is then overwritten by the
                        // catch.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                }
                catch {
                    // Covers both parse failures and repeated unknown names. The raw value is
                    // stored by indexer, so the last occurrence wins.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has no content or end tag, so the loop below must not run.
            if (empty) {
                return;
            }
            // Non-element nodes are skipped. Each child element is instantiated from its tag name,
            // added to the list, then loads itself from the same reader and handle. Reaching an
            // end tag here returns.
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
        /// Always returns the literal text None and uses none of the object's fields.
        /// </summary>
        public string MakePDn(){
            return string.Format("None");
        }
#endregion ManagedObject Extension
    }
}
