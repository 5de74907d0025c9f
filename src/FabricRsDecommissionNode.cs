/*
 * Maps one decommission relation object to and from its XML attribute form, with the target node's
 * dn (tDn) as its naming property. LoadFromXml fills the private fields straight from attributes
 * and builds child objects through ClassFactory. Only RemoveFromController and TDn can be set from
 * code, and each setter raises its own bit in dirtyMask0. WriteXml then reads those bits: with
 * WriteXmlOption.Dirty it emits only the flagged writable attributes, and with All it emits every
 * attribute. MakeRn and MakePDn build the relative name from tDn and return a fixed parent dn.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci {
public class FabricRsDecommissionNode : ManagedObject {
        private string childAction;
        private string forceResolve;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        private string rType;
        private string removeFromController;
        private uint retries;
        private string state;
        private string stateQual;
        private string tCl;
        private string tDn;
        private string tType;
        private uint targetId;
        private ushort uid;
        /// <summary>
        /// Dirty bits for the two settable fields. Bits 1, 2, 4 and 8 are tested in WriteXml for
        /// dn, rn, status and the extra properties, so FLD_MASK0 (63, which is 1+2+4+8+16+32)
        /// covers every flag this class checks.
        /// </summary>
        private const uint FLD_MASK0_REMOVEFROMCONTROLLER = 16u;
        private const uint FLD_MASK0_TDN = 32u;
        private const uint FLD_MASK0 = 63u;
    public static String[] AccessPrivilege = {"admin"};
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "false", "no", "true", "yes"}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "local", "mo", "service"}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta RemoveFromControllerMeta = new AciPropertyMeta("RemoveFromController", "removeFromController", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{"defaultValue", "false", "no", "true", "yes"}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta RetriesMeta = new AciPropertyMeta("Retries", "retries", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "formed", "invalid-target", "missing-target", "unformed"}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"default-target", "defaultValue", "mismatch-target", "none"}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "fabricNode", "unspecified"}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"all", "defaultValue", "mo", "name"}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta TargetIdMeta = new AciPropertyMeta("TargetId", "targetId", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
    /// <summary>
    /// The rn template puts the Naming property TDn in brackets, which matches what MakeRn builds.
    /// The static metadata lists the allowed values of each property, such as the five words
    /// accepted for RemoveFromController and the "never" value for modTs.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("FabricRsDecommissionNode", "fabricRsDecommissionNode", "rsdecommissionNode-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[]{"FaultCounts", "FaultInst", "HealthInst"}, new string[]{"admin"}, new AciPropertyMeta[]{ DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, RTypeMeta, RemoveFromControllerMeta, RetriesMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TDnMeta, TTypeMeta, TargetIdMeta, UidMeta })       ;
        private static Dictionary<string, int> propertyIndex;

        public FabricRsDecommissionNode() {
        }

        /// <summary>
        /// Sets the parent link and adds this object to the parent's children, so pMo must not be
        /// null.
        /// </summary>
        public FabricRsDecommissionNode(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Assigns tDn through the TDn setter, so the new object carries the tDn dirty bit.
        /// </summary>
        public FabricRsDecommissionNode(ManagedObject pMo, string tDn) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.TDn = tDn;
        }

        /// <summary>
        /// Raises all six flags, so a later WriteXml with the Dirty option writes dn, rn, status,
        /// removeFromController, tDn and all extra properties.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Read-only properties like this one have no setter and raise no dirty bit, so their
        /// values come only from LoadFromXml.
        /// </summary>
        protected internal string ChildAction {
            get {
                return this.childAction;
            }
        }

        public string ForceResolve {
            get {
                return this.forceResolve;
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

        public string RType {
            get {
                return this.rType;
            }
        }

        /// <summary>
        /// The pattern accepts only the five listed words. RegularExpressionAttribute treats null
        /// and an empty string as valid, so both pass the check.
        /// </summary>
        [RegularExpression("^(defaultValue|false|no|true|yes)$")]
        public string RemoveFromController {
            get {
                return this.removeFromController;
            }
            set {
                // ValidateProperty throws ValidationException on a value such as "maybe". It runs
                // before the dirty bit and the field change, so a rejected value leaves the object
                // as it was.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "RemoveFromController"});
                dirtyMask0 |= FLD_MASK0_REMOVEFROMCONTROLLER;
                this.removeFromController = value;
            }
        }

        public uint Retries {
            get {
                return this.retries;
            }
        }

        public string State {
            get {
                return this.state;
            }
        }

        public string StateQual {
            get {
                return this.stateQual;
            }
        }

        public string TCl {
            get {
                return this.tCl;
            }
        }

        public string TDn {
            get {
                return this.tDn;
            }
            set {
                // No validation runs here, so any string, including null, is stored and marked
                // dirty. The same value later drives MakeRn.
                dirtyMask0 |= FLD_MASK0_TDN;
                this.tDn = value;
            }
        }

        public string TType {
            get {
                return this.tType;
            }
        }

        public uint TargetId {
            get {
                return this.targetId;
            }
        }

        public ushort Uid {
            get {
                return this.uid;
            }
        }

        /// <summary>
        /// Appends to the child list without setting the child's parent link, unlike the
        /// constructors that take pMo.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add(mo);
        }

        /// <summary>
        /// Uses the class's own XML element name. The overload below lets a caller choose another
        /// element name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "fabricRsDecommissionNode", option);
        }

        public override void WriteXml(XmlWriter w, String localName, WriteXmlOption option=WriteXmlOption.All) {
            // With the Dirty option, an object that has no dirty flags writes nothing, not even an
            // empty element.
            if (option == WriteXmlOption.Dirty && IsDirty() == false) {
                return;
            }
            w.WriteStartElement(localName);
            // Attributes guarded only by option == All are read-only. Any option other than Dirty
            // also writes the guarded writable ones (dn, removeFromController, rn, status, tDn and
            // extra properties). Dirty writes a writable attribute only when its bit is set.
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 1u) != 0) {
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
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_REMOVEFROMCONTROLLER) != 0) {
                w.WriteAttributeString("removeFromController", this.removeFromController);
            }
            // Skipped when the same name is held in xtraProperty, which happens when LoadFromXml
            // could not parse the number. The extra-property loop then writes the stored text, so
            // the attribute appears only once.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Retries")) {
                w.WriteAttributeString("retries", XmlConvert.ToString(this.retries));
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 2u) != 0) {
                // When rn is empty but dn is set, rn is taken from dn. The regex counts open
                // brackets with a balancing group and removes everything up to the last slash at
                // bracket depth zero. For
                // "uni/fabric/outofsvc/rsdecommissionNode-[topology/pod-1/node-101]" it removes
                // "uni/fabric/outofsvc/", and the slashes inside the brackets are kept.
                w.WriteAttributeString("rn", String.IsNullOrEmpty(this.rn) && !String.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("state", this.state);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("stateQual", this.stateQual);
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 4) != 0) {
                w.WriteAttributeString("status", this.status);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("tCl", this.tCl);
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_TDN) != 0) {
                w.WriteAttributeString("tDn", this.tDn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("tType", this.tType);
            }
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("TargetId")) {
                w.WriteAttributeString("targetId", XmlConvert.ToString(this.targetId));
            }
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) {
                w.WriteAttributeString("uid", XmlConvert.ToString(this.uid));
            }
            // Extra properties are stored with an upper-case first letter, so FirstCharLower turns
            // them back into attribute names such as "retries". Under Dirty they are all written
            // or all skipped, depending on bit 8.
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 8) != 0) {
                foreach (var key in this.xtraProperty.Keys) {
                    w.WriteAttributeString(Utils.FirstCharLower(key), this.xtraProperty[key]);
                }
            }
            // Children are written inside this element before it is closed, and the same option is
            // passed on to them.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // IsEmptyElement must be read before the attribute loop, because moving to the
            // attributes leaves the reader off the element node.
            bool empty = r.IsEmptyElement;
            SetHandle(Acihandle);
            // Fields are assigned directly and not through the setters, so a loaded object starts
            // with no dirty bits raised by this method.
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
                    case "removeFromController":
                            this.removeFromController = r.Value;
                            break;
                    case "retries":
                            // XmlConvert.ToUInt32 throws on text like "-1" or "abc". The catch
                            // below then keeps the raw text in xtraProperty as "Retries", and
                            // retries keeps its old value.
                            this.retries = XmlConvert.ToUInt32(r.Value);
                            break;
                    case "rn":
                            // The rn fallback reads this.dn, so it only works if the dn attribute
                            // came earlier in the element. If rn is empty and dn is not yet read,
                            // rn stays empty.
                            this.rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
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
                    case "targetId":
                            this.targetId = XmlConvert.ToUInt32(r.Value);
                            break;
                    case "uid":
                            this.uid = XmlConvert.ToUInt16(r.Value);
                            break;
                    default:
                            // Unknown attributes are kept by name with an upper-case first letter,
                            // so WriteXml can write them back out. If the name is already present,
                            // Add throws and the catch replaces the value.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                }
                    }
                    catch
                    {
                        // Every failure in the switch ends here: a parse error, an overflow, or a
                        // repeated extra key. The last value for a name wins, and the attribute
                        // loop carries on.
                        this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                    }
            }
            if ( empty ) {
                return;
            }
            // Each child element becomes an object made by ClassFactory from its element name. The
            // child is added to the list before it loads its own attributes and subtree. The first
            // end element reached at this level ends the load.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }
                AciBase ai = ClassFactory.CreateObject(r.Name);
                this.child.Add(ai);
                ai.LoadFromXml(r, Acihandle);
            }
        }
    
    public override String MakeRn() {
        // String.Format turns a null tDn into an empty string, giving "rsdecommissionNode-[]". A
        // tDn of "topology/pod-1/node-101" gives "rsdecommissionNode-[topology/pod-1/node-101]".
        return String.Format("rsdecommissionNode-[{0}]", this.tDn);
    }

        /// <summary>
        /// Returns the same parent dn for every instance, whatever its fields hold.
        /// </summary>
        public String MakePDn() {
        return String.Format("uni/fabric/outofsvc");
    }
    }
}
