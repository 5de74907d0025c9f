/*
 * Holds one operational-information record read from XML and writes it back out, with Name as the
 * only property a caller can set. LoadFromXml fills the private fields from the element's
 * attributes, keeps unrecognized or unparsable attributes in xtraProperty, and creates a child
 * object through ClassFactory for each nested element. WriteXml walks the same fields:
 * WriteXmlOption.All emits every attribute, while Dirty emits only those whose bit is set in
 * dirtyMask0. The Name setter sets one of those bits and MarkDirty sets all of them. The static
 * meta fields give each attribute's name, type, access and allowed values.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics.CodeAnalysis;
using System.Text.RegularExpressions;

namespace Calranex.Aci {
    public class VnsVDevOperInfo:ManagedObject {
        public  VnsVDevOperInfo():
                base() {                  
            
        }
  
        /// <summary>
        /// Links the new object to pMo in both directions: SetParentManagedObject records the
        /// parent, then AddManagedObject adds this object to the parent's own list. pMo must not be
        /// null, because AddManagedObject is called on it.
        /// </summary>
        public VnsVDevOperInfo(ManagedObject pMo):
                base() {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
    
        /// <summary>
        /// Sets all five dirty bits (31 = 0x1F: dn 0x1, rn 0x2, status 0x4, extra attributes 0x8,
        /// name 0x10), so the next Dirty write emits every attribute that Dirty mode can ever emit.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }
        private static System.Collections.Generic.Dictionary<string, int> propertyIndexes = new System.Collections.Generic.Dictionary<string, int>()
        {
            {"Dn", 0},
            {"HlthResp", 1},
            {"LastTransitionTime", 2},
            {"LcOwn", 3},
            {"ModResp", 4},
            {"ModTs", 5},
            {"MonPolDn", 6},
            {"Name", 7},
            {"OperState", 8},
            {"Uid", 9},
            {"ChildAction", 10},
            {"Rn", 11},
            {"Status", 12},
        
        };
        /// <summary>
        /// Like the other fields here that have no setter, this gets its value only from
        /// LoadFromXml, and WriteXml writes it only under WriteXmlOption.All.
        /// </summary>
        private string childAction;
        protected internal string ChildAction {
            get{ return childAction; } 
        }
        
        
        
        private string hlthResp;
        public string HlthResp {
            get{ return hlthResp; } 
        }
        
        
        
        private string lastTransitionTime;
        public string LastTransitionTime {
            get{ return lastTransitionTime; } 
        }
        
        
        
        private string lcOwn;
        public string LcOwn {
            get{ return lcOwn; } 
        }
        
        
        
        private string modResp;
        public string ModResp {
            get{ return modResp; } 
        }
        
        
        
        private string modTs;
        public string ModTs {
            get{ return modTs; } 
        }
        
        
        
        private string monPolDn;
        public string MonPolDn {
            get{ return monPolDn; } 
        }
        
        
        
        private string name;
        [RegularExpression(@"^[\-\.:_a-zA-Z0-9]{0,16}$")]
        public string Name {
            get { return name; }
            // Validation runs before the dirty bit and the field are touched. A rejected value
            // throws ValidationException and leaves both unchanged. For example, "fw-1" passes,
            // but a 17-character name or one containing a space fails the 0-16 character pattern.
            // RegularExpressionAttribute accepts null and empty strings.
            set {
                Validator.ValidateProperty(value,
                    new ValidationContext(this, null, null) { MemberName = "Name" });
                dirtyMask0 |= FLD_MASK0_NAME;
                name = value;
            }
        }
        
        
        
        private string operState;
        public string OperState {
            get{ return operState; } 
        }
        
        
        
        /// <summary>
        /// Parsed with XmlConvert.ToUInt16 on load, so only 0 to 65535 fit. Larger or non-numeric
        /// text goes to xtraProperty under "Uid" instead.
        /// </summary>
        private ushort uid;
        public ushort Uid {
            get{ return uid; } 
        }
        
        
        
        /// <summary>
        /// Only appends mo to the child list; unlike the parent constructor, it does not set a
        /// parent link on mo.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add(mo);
        }
        
        /// <summary>
        /// Same three privileges as the privilege array passed to Meta; keep the two lists in step.
        /// </summary>
        public static string[] AccessPrivilege = { "admin", "nw-svc-device", "nw-svc-policy" };
                                  
        /// <summary>
        /// Writes under the element name vnsVDevOperInfo; the overload below does the actual
        /// writing.
        /// </summary>
        public override void  WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "vnsVDevOperInfo", option);
        }
                                  
        public override void  WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // In Dirty mode a clean object writes nothing at all, including its children.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", childAction);
            }
            // Each attribute follows one rule. Under All it is always written. Under Dirty it is
            // written only when its bit in dirtyMask0 is set. Under any other option, only
            // attributes that have a dirty bit (dn, name, rn, status, extras) are written, and the
            // read-only ones need All.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x1) != 0) {
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("hlthResp", hlthResp);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lastTransitionTime", lastTransitionTime);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lcOwn", lcOwn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modResp", modResp);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", modTs);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("monPolDn", monPolDn);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0) {
                w.WriteAttributeString("name", name);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("operState", operState);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x2) != 0) {
                // When no rn was loaded, it is derived from dn by removing everything up to the
                // last slash that lies outside square brackets. The balancing group d counts open
                // brackets, and (?(d)(?!)) rejects a slash while one is open. For example,
                // "uni/a/operInfo" gives "operInfo", and "uni/a/x-[p/q]" gives "x-[p/q]".
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x4) != 0) {
                w.WriteAttributeString("status", status);
            }
            // uid is skipped when xtraProperty holds "Uid", which happens when the loaded uid
            // failed to parse. The extra-attribute loop below then writes the original text, so
            // the attribute is not written twice.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) {
                w.WriteAttributeString("uid", System.Xml.XmlConvert.ToString(uid));
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x8) != 0) {
                // Keys were stored with a raised first letter on load and are lowered again here,
                // so "FooBar" is written back as the attribute "fooBar".
                foreach (string key in xtraProperty.Keys) {
                    w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
                }
            }
            // Children are written after every attribute and before the end tag, because XmlWriter
            // requires attributes to precede any child content.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        /// <summary>
        /// Covers all five bits tested in WriteXml; a new dirty bit must also be added here for
        /// MarkDirty to set it.
        /// </summary>
        const uint FLD_MASK0 = 31;
        const uint FLD_MASK0_NAME = 0x10;
        
         public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null) {
            // Captured before the attribute loop because, once MoveToNextAttribute runs, the
            // reader sits on an attribute node, where IsEmptyElement is false.
            bool empty = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                try {
                    // Any exception in a case, such as a uid of "70000" overflowing UInt16 or a
                    // duplicate key in xtraProperty.Add, is caught below. The raw value is then
                    // stored in xtraProperty under the raised name, replacing any earlier entry.
                    switch (r.Name) {
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "dn":
                            dn = r.Value;
                            break;
                        case "hlthResp":
                            hlthResp = r.Value;
                            break;
                        case "lastTransitionTime":
                            lastTransitionTime = r.Value;
                            break;
                        case "lcOwn":
                            lcOwn = r.Value;
                            break;
                        case "modResp":
                            modResp = r.Value;
                            break;
                        case "modTs":
                            modTs = r.Value;
                            break;
                        case "monPolDn":
                            monPolDn = r.Value;
                            break;
                        case "name":
                            name = r.Value;
                            break;
                        case "operState":
                            operState = r.Value;
                            break;
                        case "rn":
                            // Deriving rn from dn needs the dn attribute to appear earlier in the
                            // element. If rn comes first while dn is still unset, the empty value
                            // is kept.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        case "uid":
                            uid = XmlConvert.ToUInt16(r.Value);
                            break;
                        default:
                            // Unknown attributes are kept with their first letter raised so they
                            // are written back on output.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);break;
                    }
                }
                catch{xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;}
            }
            // An empty element has no children and no end tag, so reading further would consume
            // the parent's next node.
            if (empty) return;
            // Reads until this element's end tag, skipping text, whitespace and comments. Each
            // child element is created from its element name, added to child, and then loads its
            // own attributes and subtree from the same reader.
            while(r.Read()) {
                if (r.NodeType == System.Xml.XmlNodeType.EndElement) break;
                if (r.NodeType != System.Xml.XmlNodeType.Element) continue;
                AciBase  mo = ClassFactory.CreateObject(r.Name);
                child.Add(mo);
                mo.LoadFromXml(r, Acihandle);
            }
        }
        
        /// <summary>
        /// Returns the literal text None; no parent dn is built from any field.
        /// </summary>
        public string MakePDn() {
            return string.Format(@"None");
        }
        
         /// <summary>
         /// Each meta entry pairs a property name with its XML attribute name and type. The
         /// ReadOnly entries match the fields without setters, and Name and Status are the
         /// ReadWrite ones.
         /// </summary>
         public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string),  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{ "0-4294967295" });
        
        public static readonly AciPropertyMeta HlthRespMeta = new AciPropertyMeta("HlthResp", "hlthResp", typeof(string),  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ "audit", "permanent", "success", "transient" }, new string[] { "0-4294967295" });
        
        /// <summary>
        /// LastTransitionTime and ModTs share one timestamp pattern: date and time separated by T,
        /// an optional three-digit fraction and an optional +hh:mm offset.
        /// </summary>
        public static readonly AciPropertyMeta LastTransitionTimeMeta = new AciPropertyMeta("LastTransitionTime", "lastTransitionTime", typeof(string),  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[]{ "defaultValue" }, new string[] { "0-4294967295" });
        
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string),  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
        
        public static readonly AciPropertyMeta ModRespMeta = new AciPropertyMeta("ModResp", "modResp", typeof(string),  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ "audit", "permanent", "success", "transient" }, new string[] { "0-4294967295" });
        
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string),  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[]{ "defaultValue", "never" }, new string[] { "0-4294967295" });
        
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string),  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{ "0-4294967295" });
        
        /// <summary>
        /// Same pattern as the RegularExpression attribute on Name, minus the anchors; change both
        /// together.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string),  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[]{}, new string[] { "0-4294967295" });
        
        /// <summary>
        /// The allowed operState words; LoadFromXml stores whatever text arrives without checking
        /// it against this list.
        /// </summary>
        public static readonly AciPropertyMeta OperStateMeta = new AciPropertyMeta("OperState", "operState", typeof(string),  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ "auditfailed", "auditpending", "auditrequested", "cleanrequested", "defaultValue", "init", "modifyfailed", "modifypending", "modifyrequested", "stable" }, new string[] { "0-4294967295" });
        
        public static readonly  AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string),  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{ "0-4294967295" });
        
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string),  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[] { "0-4294967295" });
        
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort),  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[] { "0-4294967295" });
        
        
        /// <summary>
        /// Uses the fixed rn operInfo, so no property takes part in naming. It lists all twelve
        /// property metas; ChildAction has no meta entry.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("VnsVDevOperInfo", "vnsVDevOperInfo", "operInfo", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[]{}, new string[]{ "admin", "nw-svc-device", "nw-svc-policy" }, new AciPropertyMeta[] {DnMeta, HlthRespMeta, LastTransitionTimeMeta, LcOwnMeta, ModRespMeta, ModTsMeta, MonPolDnMeta, NameMeta, OperStateMeta, RnMeta, StatusMeta, UidMeta});

    }
}
