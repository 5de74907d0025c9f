/*
 * Holds one relation object that names its target through tnDbgexpTechSupPName, along with the
 * state the server reports for it, and moves it to and from XML. LoadFromXml fills the fields
 * straight from attributes, parses uid as an unsigned 16-bit number and keeps unknown or
 * unparsable attributes in xtraProperty. WriteXml writes everything under All. Under Dirty it
 * writes only dn, rn, status, the extra properties and the name, each guarded by its own bit in
 * dirtyMask0. In this class those bits are set only by the name's setter and by MarkDirty.
 */
namespace Calranex.Aci {
    using System;
    using System.Collections.Generic;
    using System.Xml;
    using System.Text.RegularExpressions;
    using System.ComponentModel.DataAnnotations;
    /// <summary>
    /// Only TnDbgexpTechSupPName has a setter; every other field is filled by LoadFromXml.
    /// </summary>
    public class FabricRsNodeTechSupP : ManagedObject {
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
        private string tnDbgexpTechSupPName;
        /// <summary>
        /// uid holds 0 to 65535. It is parsed with XmlConvert.ToUInt16 and written with
        /// XmlConvert.ToString.
        /// </summary>
        private ushort uid;
        /// <summary>
        /// This is bit 16, the one WriteXml checks for the name. Bits 1, 2, 4 and 8 guard dn, rn,
        /// status and xtraProperty in WriteXml.
        /// </summary>
        private const uint FLD_MASK0_TNDBGEXPTECHSUPPNAME = 16u;
        /// <summary>
        /// 31 is 1+2+4+8+16, so every Dirty-guarded attribute in WriteXml is covered.
        /// </summary>
        private const uint FLD_MASK0 = 31u;
        private static Dictionary<string, int> propertyIndex;
        
        public FabricRsNodeTechSupP() {
        }
        /// <summary>
        /// The parent is recorded on this object before this object is added to the parent's
        /// children, so the link runs both ways.
        /// </summary>
        public FabricRsNodeTechSupP(ManagedObject pMo) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// All five bits are set at once, replacing the earlier mask, so the next Dirty write
        /// includes dn, rn, status, the extra properties and the name.
        /// </summary>
        public override void MarkDirty() {
            this.dirtyMask0 = FLD_MASK0;
        }
        protected internal string ChildAction {
            get {
                return childAction;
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
        public string TContextDn {
            get {
                return tContextDn;
            }
        }
        public string TDn {
            get {
                return tDn;
            }
        }
        public string TRn {
            get {
                return tRn;
            }
        }
        public string TType {
            get {
                return tType;
            }
        }
        /// <summary>
        /// RegularExpressionAttribute matches the whole value and treats null or empty as valid. So
        /// "ts_1" passes, while "a b" (a space) or any 65-character value fails.
        /// </summary>
        [RegularExpression(@"^[\-\.:_a-zA-Z0-9]{0,64}$")]
        public string TnDbgexpTechSupPName {
            get {
                return tnDbgexpTechSupPName;
            }
            set {
                // Validation runs before anything changes. An invalid value throws
                // ValidationException, leaving both the field and dirtyMask0 as they were.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) {MemberName = "TnDbgexpTechSupPName"});
                // The bit is OR-ed in, so other dirty bits stay set and a Dirty write now includes
                // the name.
                this.dirtyMask0 |= FLD_MASK0_TNDBGEXPTECHSUPPNAME;
                tnDbgexpTechSupPName = value;
            }
        }
        public ushort Uid {
            get {
                return uid;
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
            this.WriteXml(w, "fabricRsNodeTechSupP", option);
        }
        /// <summary>
        /// Under Dirty, an object that IsDirty reports as clean returns before its start tag, so
        /// its children are skipped as well.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) {
            if ((option == WriteXmlOption.Dirty) && (!this.IsDirty())) {
                return;
            }
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            // dn goes out under any option except Dirty, and under Dirty only when bit 1 is set.
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 1) != 0)) {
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
            // When rn is empty and dn is not, the regex removes the longest prefix of dn that ends
            // in a slash at bracket depth zero. For example "a/b/rsnodeTechSupP" gives
            // "rsnodeTechSupP", while a slash inside [...] is kept.
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 2) != 0)) {
                w.WriteAttributeString("rn", ((string.IsNullOrEmpty(this.rn) && (!string.IsNullOrEmpty(this.dn))) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("state", this.state);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("stateQual", this.stateQual);
            }
            // status is written under Dirty only when bit 4 is set.
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 4) != 0)) {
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
            // The name is written under Dirty only when bit 16 is set. In this class that happens
            // through the setter or through MarkDirty, not through loading.
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_TNDBGEXPTECHSUPPNAME) != 0)) {
                w.WriteAttributeString("tnDbgexpTechSupPName", this.tnDbgexpTechSupPName);
            }
            // uid is skipped when xtraProperty has a "Uid" key, which is what a failed parse
            // leaves behind; the raw text then goes out through the extra-property loop below. For
            // example, uid="70000" overflows a ushort, gets stored under "Uid", and is written
            // back from there.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) {
                w.WriteAttributeString("uid", XmlConvert.ToString(this.uid));
            }
            // Under Dirty the extra properties are written only when bit 8 is set. Each key passes
            // through Utils.FirstCharLower before it is used as the attribute name.
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 8) != 0)) {
                foreach (string key in this.xtraProperty.Keys) {
                    w.WriteAttributeString(Utils.FirstCharLower(key), this.xtraProperty[key]);
                }
            }
            // Children are written with the same option, so under Dirty each child makes its own
            // dirty check.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }
        /// <summary>
        /// The reader must sit on this object's start element. IsEmptyElement is read before the
        /// attribute loop because it reports false once the reader is on an attribute.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            var empty = r.IsEmptyElement;
            this.SetHandle(Acihandle);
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
                            // An empty rn falls back to the tail of dn only if the dn attribute
                            // came earlier in the element; otherwise the empty value is kept.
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
                        case "tnDbgexpTechSupPName":
                            // The field is assigned directly, bypassing the setter, so a loaded
                            // name is neither validated nor marked dirty.
                            this.tnDbgexpTechSupPName = r.Value;
                            break;
                        case "uid":
                            // XmlConvert.ToUInt16 throws on text that is not a number or is above
                            // 65535, and the catch below then keeps the raw text.
                            this.uid = XmlConvert.ToUInt16(r.Value);
                            break;
                        default:
                            // Unknown attributes are stored under their name with a capitalised
                            // first letter.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch {
                    // Any exception from the switch, including a failed uid parse, stores the raw
                    // value by indexed assignment under the capitalised name. The loop then goes
                    // on with the next attribute.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has no children and no end tag to consume, so loading stops after
            // the attributes.
            if (empty) {
                return;
            }
            // The loop returns on the first EndElement. That is this element's own end tag only if
            // each child's LoadFromXml reads through its own end tag.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }
                // Only element nodes become children; each child is added to the list before it
                // loads its own attributes and subtree with the same handle.
                AciBase obj = (AciBase)ClassFactory.CreateObject(r.Name);
                this.child.Add(obj);
                obj.LoadFromXml(r, Acihandle);
            }
        }
        /// <summary>
        /// The result is the fixed text "None" for every instance; no field is used.
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }
        
        /// <summary>
        /// These match the privilege list in Meta.
        /// </summary>
        public static string[] AccessPrivilege = {
        "admin", "fabric-equipment"};
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "false", "no", "true", "yes"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "local", "mo", "service"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "formed", "invalid-target", "missing-target", "unformed"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"default-target", "defaultValue", "mismatch-target", "none"}, new string[] {"0-4294967295"});
        /// <summary>
        /// The status pattern allows up to three comma-separated words out of created, modified and
        /// deleted.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"dbgexpTechSupP", "defaultValue", "unspecified"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TContextDnMeta = new AciPropertyMeta("TContextDn", "tContextDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TRnMeta = new AciPropertyMeta("TRn", "tRn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"all", "defaultValue", "mo", "name"}, new string[] {"0-4294967295"});
        /// <summary>
        /// This is the same character set and 64-character limit as the RegularExpression attribute
        /// on the property, and the meta marks it ReadWrite.
        /// </summary>
        public static readonly AciPropertyMeta TnDbgexpTechSupPNameMeta = new AciPropertyMeta("TnDbgexpTechSupPName", "tnDbgexpTechSupPName", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// This is the only property described with typeof(ushort); all the others are strings.
        /// </summary>
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The rn pattern is the fixed "rsnodeTechSupP" with no naming property, and the access
        /// type is InputOutput. Status and TnDbgexpTechSupPName are the two ReadWrite properties,
        /// and both have their own bit for Dirty writes.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FabricRsNodeTechSupP", "fabricRsNodeTechSupP", "rsnodeTechSupP", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] {"FaultCounts", "FaultInst", "HealthInst"}, new string[] {"admin", "fabric-equipment"}, new AciPropertyMeta[] {DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TContextDnMeta, TDnMeta, TRnMeta, TTypeMeta, TnDbgexpTechSupPNameMeta, UidMeta});
    }
}
