/*
 * Models a relation object whose target is named by tDn, with mostly read-only attributes and
 * three writable ones (instrImedcy, resImedcy, tDn). LoadFromXml fills the fields from an
 * element's attributes, keeps unknown or unparsable attributes in xtraProperty, and builds child
 * objects recursively. WriteXml writes them back, and its option picks the set: every attribute,
 * only the writable and naming ones, or only those whose bit is set in dirtyMask0. The writable
 * setters set those bits, and MarkDirty sets all of them. The static metadata lists each
 * attribute's XML name, type, access and allowed values, plus the rn format that MakeRn follows.
 */
using System;
using System.Xml;
using System.ComponentModel.DataAnnotations;
using System.Text.RegularExpressions;
using Calranex.Aci;

namespace Calranex.Aci {
public class FvRsDomAtt : ManagedObject {
        public FvRsDomAtt() {
        }
        /// <summary>
        /// Sets the parent link first, then registers this object in the parent's children, so the
        /// parent already holds it when the constructor returns.
        /// </summary>
        public FvRsDomAtt(ManagedObject pMo) {
           SetParentManagedObject(pMo);
           pMo.AddManagedObject(this);
        }
        /// <summary>
        /// Assigns tDn through the TDn setter, so the new object carries the tDn dirty bit.
        /// </summary>
        public FvRsDomAtt(ManagedObject pMo, string tDn) {
           SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
           this.TDn = tDn;
        }
        /// <summary>
        /// 127 is 1+2+4+8+16+32+64, so every bit WriteXml tests is set. The next Dirty-mode write
        /// then includes dn, rn, status, extra properties, instrImedcy, resImedcy and tDn.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }
        /// <summary>
        /// These fields have getters only, and only LoadFromXml assigns them.
        /// </summary>
        private string childAction;
        private string forceResolve;
        private string instrImedcy;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        private string rType;
        private string resImedcy;
        private string state;
        private string stateQual;
        private string tCl;
        private string tDn;
        private string tType;
        private string triggerSt;
        /// <summary>
        /// As a ushort it holds 0 to 65535. A larger value in the XML makes the parse in
        /// LoadFromXml throw, and the raw text goes to xtraProperty instead.
        /// </summary>
        private ushort uid;
        /// <summary>
        /// Each writable attribute owns one bit of dirtyMask0. The lower bits 1, 2, 4 and 8 are
        /// tested as literals in WriteXml for dn, rn, status and the extra properties.
        /// </summary>
        private const uint FLD_MASK0_INSTRIMEDCY = 16u;
        private const uint FLD_MASK0_RESIMEDCY = 32u;
        private const uint FLD_MASK0_TDN = 64u;
        private const uint FLD_MASK0 = 127u;
        protected internal string ChildAction {
            get { return childAction; }
        }
        public string ForceResolve {
            get { return forceResolve; }
        }
        
        [RegularExpression(@"^(defaultValue|immediate|lazy)$")]
        public string InstrImedcy {
            get { return instrImedcy; }
            set {
                // Validation runs before the dirty bit and the field change, so a value such as
                // "eager" throws ValidationException and leaves the object unchanged, while "lazy"
                // passes. The regular-expression attribute counts null and empty strings as valid,
                // so those are accepted.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "InstrImedcy" });
                dirtyMask0 |= FLD_MASK0_INSTRIMEDCY;
                instrImedcy = value;
            }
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
        
        [RegularExpression(@"^(defaultValue|immediate|lazy)$")]
        public string ResImedcy {
            get { return resImedcy; }
            set {
                // Same order as InstrImedcy: validate, mark bit 32, then store.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "ResImedcy" });
                dirtyMask0 |= FLD_MASK0_RESIMEDCY;
                resImedcy = value;
            }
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
        /// <summary>
        /// An identifier for a managed object instance to which this relation policy is associated. It's also a naming property.
        /// </summary>
        public string TDn {
            get { return tDn; }
            // Unlike the two setters above, no pattern check runs here, so any string, null
            // included, is stored and marked dirty.
            set { dirtyMask0 |= FLD_MASK0_TDN; tDn = value; }
        }
        public string TType {
            get { return tType; }
        }
        public string TriggerSt {
            get { return triggerSt; }
        }
        public ushort Uid {
            get { return uid; }
        }
        /// <summary>
        /// Appends to the child list only and, unlike the two-argument constructors, does not call
        /// SetParentManagedObject on mo.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add(mo);
        }
	    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "fvRsDomAtt", option);
        }
	    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // In Dirty mode an object with nothing dirty writes no element at all, so its children
            // are skipped too.
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
			w.WriteStartElement(localName);
            // Attributes guarded by option == All are the read-only ones and appear only in full
            // output.
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", childAction);
            }
            // Guards of the form option != Dirty write the attribute in every mode except Dirty,
            // where its dirty bit decides.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1) > 0) {
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("forceResolve", forceResolve);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_INSTRIMEDCY) > 0) {
                w.WriteAttributeString("instrImedcy", instrImedcy);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lcOwn", lcOwn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", modTs);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("monPolDn", monPolDn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("rType", rType);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_RESIMEDCY) > 0) {
                w.WriteAttributeString("resImedcy", resImedcy);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 2) > 0) {
                // When rn is empty, it is derived from dn. The regex strips everything up to the
                // last slash that lies outside square brackets, using a bracket-depth group.
                // Example: dn "uni/tn-t1/ap-a1/epg-e1/rsdomAtt-[uni/phys-p1]" gives
                // "rsdomAtt-[uni/phys-p1]", because the slash inside the brackets fails the depth
                // check. A dn with no slash outside brackets is left whole.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("state", state);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("stateQual", stateQual);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 4) > 0) {
                w.WriteAttributeString("status", status);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("tCl", tCl);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_TDN) > 0) {
                w.WriteAttributeString("tDn", tDn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("tType", tType);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("triggerSt", triggerSt);
            }
            // If uid failed to parse on load, it sits in xtraProperty under "Uid" and is written
            // by the loop below. This check keeps the same attribute from being written twice.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) {
                w.WriteAttributeString("uid", XmlConvert.ToString(uid));
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 8) > 0) {
                foreach (string property in xtraProperty.Keys) {
                    // FirstCharLower undoes the FirstCharUpper applied when the key was stored, so
                    // the original attribute name comes back out.
                    w.WriteAttributeString(Utils.FirstCharLower(property), xtraProperty[property]);
                }
            }
            // Children are written inside this element, before its end tag, with the same option.
            childWriteXml(w, option);
			w.WriteEndElement();
		}
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Read before moving onto the attributes, because IsEmptyElement only describes the
            // element node and the reader is on an attribute after the loop.
            bool empty = r.IsEmptyElement;
            SetHandle(Acihandle);
            // Unlike the property setters, this loop sets no dirty bits and runs no validation, so
            // loaded values are taken as given.
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "dn":
                            dn = r.Value;
                            break;
                        case "forceResolve":
                            forceResolve = r.Value;
                            break;
                        case "instrImedcy":
                            instrImedcy = r.Value;
                            break;
                        case "lcOwn":
                            lcOwn = r.Value;
                            break;
                        case "modTs":
                            modTs = r.Value;
                            break;
                        case "monPolDn":
                            monPolDn = r.Value;
                            break;
                        case "rType":
                            rType = r.Value;
                            break;
                        case "resImedcy":
                            resImedcy = r.Value;
                            break;
                        case "rn":
                            // The dn fallback only works if dn appeared earlier in the element. If
                            // an empty rn comes before dn, rn stays empty.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "state":
                            state = r.Value;
                            break;
                        case "stateQual":
                            stateQual = r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        case "tCl":
                            tCl = r.Value;
                            break;
                        case "tDn":
                            tDn = r.Value;
                            break;
                        case "tType":
                            tType = r.Value;
                            break;
                        case "triggerSt":
                            triggerSt = r.Value;
                            break;
                        case "uid":
                            // Throws for text that is not a number in 0 to 65535, for example
                            // "70000". The catch below handles it.
                            uid = XmlConvert.ToUInt16(r.Value);
                            break;
                        default:
                            // Unknown attribute names go to the extra-property map.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch (Exception) {
                    // Any exception from a case lands here. The raw value is stored by indexer
                    // assignment, which sets the entry whether or not the key already exists.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children and no end tag to consume.
            if (empty) return;
            // Loop through each element
            while (r.Read()) {
                // Each child's LoadFromXml consumes its own subtree, so the first end tag seen
                // here belongs to this element.
                if (r.NodeType == XmlNodeType.EndElement) break;
                if (r.NodeType != XmlNodeType.Element) continue;
                    // The element name picks the class. The child is added to the list before it
                    // loads and gets the same handle.
                    AciBase ch = ClassFactory.CreateObject(r.Name);
                    child.Add(ch);
                    ch.LoadFromXml(r, Acihandle);
            }
        }
        public override string MakeRn() {
            // Example: tDn "uni/phys-p1" gives "rsdomAtt-[uni/phys-p1]", matching the
            // rsdomAtt-{[TDn]} format in Meta. A null tDn gives "rsdomAtt-[]".
            string rn = "rsdomAtt-[" + (tDn) + "]";
            return rn;
        }
        public string MakePDn() {
            // Returns the fixed text "None" regardless of any field.
            string pDn = String.Format("None");
            return pDn;
        }
        /// <summary>
        /// Holds the same three privileges as Meta's accessPrivilege list, but as a separate array,
        /// so editing one does not change the other.
        /// </summary>
        public static string[] AccessPrivilege = { "admin", "tenant-epg", "tenant-network-profile" };
        #region META
        /// <summary>
        /// Each entry pairs the property name with its XML attribute name, type, access kind,
        /// length limits, pattern and allowed values.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, minLength: 0, maxLength: 256, pattern: null, valueSet: new string[] { },
            range: new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, minLength: null, maxLength: null, pattern: null,
            valueSet: new string[] { "defaultValue", "false", "no", "true", "yes" },
            range: new string[] { "0-4294967295" });
        /// <summary>
        /// InstrImedcy, ResImedcy and Status are the only ReadWrite entries. Their value sets match
        /// the regular-expression attributes on the setters.
        /// </summary>
        public static readonly AciPropertyMeta InstrImedcyMeta = new AciPropertyMeta("InstrImedcy", "instrImedcy", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, minLength: null, maxLength: null, pattern: null,
            valueSet: new string[] { "defaultValue", "immediate", "lazy" },
            range: new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, minLength: null, maxLength: null, pattern: null,
            valueSet: new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" },
            range: new string[] { "0-4294967295" });
        /// <summary>
        /// The pattern describes a date-time of the form yyyy-MM-ddTHH:mm:ss, with optional
        /// three-digit milliseconds and an optional +hh:mm offset.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, minLength: null, maxLength: null,
            pattern: "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?",
            valueSet: new string[] { "defaultValue", "never" },
            range: new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, minLength: 0, maxLength: 256, pattern: null, valueSet: new string[] { },
            range: new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, minLength: null, maxLength: null, pattern: null,
            valueSet: new string[] { "defaultValue", "local", "mo", "service" },
            range: new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ResImedcyMeta = new AciPropertyMeta("ResImedcy", "resImedcy", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, minLength: null, maxLength: null, pattern: null,
            valueSet: new string[] { "defaultValue", "immediate", "lazy" },
            range: new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, minLength: 0, maxLength: 256, pattern: null, valueSet: new string[] { },
            range: new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, minLength: null, maxLength: null, pattern: null,
            valueSet: new string[] { "defaultValue", "formed", "invalid-target", "missing-target", "unformed" },
            range: new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, minLength: null, maxLength: null, pattern: null,
            valueSet: new string[] { "default-target", "defaultValue", "mismatch-target", "none" },
            range: new string[] { "0-4294967295" });
        /// <summary>
        /// The pattern allows up to three comma-separated values from created, modified and
        /// deleted.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, minLength: null, maxLength: null, pattern: "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
            valueSet: new string[] { },
            range: new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, minLength: null, maxLength: null, pattern: null,
            valueSet: new string[] { "defaultValue", "infraDomP", "l2extDomDef", "l2extDomP", "l3extDomDef", "l3extDomP", "physDomP", "unspecified", "vmmDomP", "vmmDomPDef" },
            range: new string[] { "0-4294967295" });
        /// <summary>
        /// TDn is the only naming property, and its value appears inside the brackets of the rn.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, minLength: 0, maxLength: 256, pattern: null, valueSet: new string[] { },
            range: new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, minLength: null, maxLength: null, pattern: null,
            valueSet: new string[] { "all", "defaultValue", "mo", "name" },
            range: new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TriggerStMeta = new AciPropertyMeta("TriggerSt", "triggerSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, minLength: null, maxLength: null, pattern: null,
            valueSet: new string[] { "defaultValue", "not_triggerable", "triggerable" },
            range: new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, minLength: null, maxLength: null, pattern: null,
            valueSet: new string[] { },
            range: new string[] { "0-4294967295" });
        #endregion
        /// <summary>
        /// Ties the class name, XML element name and rn format to its allowed child classes,
        /// privileges and the property metadata above.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FvRsDomAtt", "fvRsDomAtt", "rsdomAtt-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput,
            childClassId: new string[] { "FaultCounts", "FaultInst", "HealthInst" },
            accessPrivilege: new string[] { "admin", "tenant-epg", "tenant-network-profile" },
            propertyMeta: new AciPropertyMeta[] { DnMeta, ForceResolveMeta, InstrImedcyMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, RTypeMeta, ResImedcyMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TDnMeta, TTypeMeta, TriggerStMeta, UidMeta }
        );
    }
}
