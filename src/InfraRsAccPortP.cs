/*
 * Turns one relation object into an XML element and back, with one attribute per field.
 * LoadFromXml fills the fields from the element's attributes, keeps unknown or unparsable
 * attributes in xtraProperty, and builds nested children through ClassFactory. WriteXml writes
 * them back, filtered by a WriteXmlOption and, in Dirty mode, by the bits of dirtyMask0. Only tDn
 * can be set from outside; MakeRn builds the relative name from it in the bracketed form that
 * Meta's rn pattern gives. Meta must stay below the property metadata it lists, because static
 * initializers run in textual order.
 */
namespace Calranex.Aci {
    using System;
    using System.Xml;
    using System.Text.RegularExpressions;
    using System.Runtime.CompilerServices;
    
    /// <summary>This is an auto generated code. Any local changes will be lost.</summary>
    public class InfraRsAccPortP : ManagedObject {
        
        /// <summary>
        /// As with every field except tDn, this is assigned only by LoadFromXml and written back
        /// only when the option is WriteXmlOption.All.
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
        
        /// <summary>
        /// The naming value of the object: MakeRn builds the rn from it. It is the only field with
        /// a public setter, and changes made through TDn are tracked in bit 16 of dirtyMask0.
        /// LoadFromXml writes the field directly and leaves the mask alone.
        /// </summary>
        private string tDn;
        
        private string tType;
        
        /// <summary>
        /// Filled through XmlConvert.ToUInt16, so only 0 to 65535 fits. Any other text goes to
        /// xtraProperty as "Uid", and the field stays 0 on a new object.
        /// </summary>
        private ushort uid;
        
        /// <summary>
        /// The dirtyMask0 bit checked before writing tDn in Dirty mode. WriteXml writes the other
        /// bits as literals: 1 for dn, 2 for rn, 4 for status and 8 for the extra properties.
        /// </summary>
        private const uint FLD_MASK0_TDN = 16u;
        
        /// <summary>
        /// 1 + 2 + 4 + 8 + 16 = 31, which covers every bit WriteXml checks. After MarkDirty, a
        /// Dirty write includes dn, rn, status, tDn and all extra properties.
        /// </summary>
        private const uint FLD_MASK0 = 31u;
        
        /// <summary>InfraRsAccPortP ACI Managed Object constructor.</summary>
        public InfraRsAccPortP() {
        }
        
        /// <summary>InfraRsAccPortP ACI Managed Object constructor.</summary>
        /// <param name="pMo">Parent Managed Object type.</param>
        public InfraRsAccPortP(ManagedObject pMo) {
            // Sets the parent link, then registers with the parent. A null pMo throws a
            // NullReferenceException when AddManagedObject is called on it.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        
        /// <summary>InfraRsAccPortP ACI Managed Object constructor.</summary>
        /// <param name="pMo">Parent Managed Object type.</param>
        /// <param name="tDn">tDn property.</param>
        public InfraRsAccPortP(ManagedObject pMo, string tDn) {
            // Same parent wiring as the constructor above, then the naming value is set.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            // Goes through the TDn setter rather than the field, so bit 16 is set and a Dirty
            // write of a newly built object includes tDn. Because MakeRn reads tDn, this value
            // also determines the rn.
            this.TDn = tDn;
        }
        
        /// <summary>Mark all properties in this managed object as dirty.</summary>
        public override void MarkDirty() {
            // Overwrites the mask with all five tracked bits rather than adding to it, so any
            // earlier state is irrelevant.
            this.dirtyMask0 = FLD_MASK0;
        }
        
        /// <summary>
        /// Only derived types and this assembly can read childAction. It is loaded from XML and
        /// written back only in a full write.
        /// </summary>
        [global::System.Runtime.CompilerServices.CompilerGenerated()]
        protected internal string ChildAction {
            get {
                return this.childAction;
            }
        }
        
        /// <summary>
        /// This property and the getter-only properties after it expose what LoadFromXml stored:
        /// null for strings never read, and 0 for Uid. They have no setter or dirty bit, so a Dirty
        /// write never outputs them.
        /// </summary>
        public string ForceResolve {
            [global::System.Runtime.CompilerServices.CompilerGenerated()]
            get {
                return this.forceResolve;
            }
        }
        
        public string LcOwn {
            [global::System.Runtime.CompilerServices.CompilerGenerated()]
            get {
                return this.lcOwn;
            }
        }
        
        public string ModTs {
            [global::System.Runtime.CompilerServices.CompilerGenerated()]
            get {
                return this.modTs;
            }
        }
        
        public string MonPolDn {
            [global::System.Runtime.CompilerServices.CompilerGenerated()]
            get {
                return this.monPolDn;
            }
        }
        
        public string RType {
            [global::System.Runtime.CompilerServices.CompilerGenerated()]
            get {
                return this.rType;
            }
        }
        
        public string State {
            [global::System.Runtime.CompilerServices.CompilerGenerated()]
            get {
                return this.state;
            }
        }
        
        public string StateQual {
            [global::System.Runtime.CompilerServices.CompilerGenerated()]
            get {
                return this.stateQual;
            }
        }
        
        public string TCl {
            [global::System.Runtime.CompilerServices.CompilerGenerated()]
            get {
                return this.tCl;
            }
        }
        
        /// <summary>
        /// The only writable property; its setter feeds both Dirty writes and the name MakeRn
        /// returns.
        /// </summary>
        public string TDn {
            [global::System.Runtime.CompilerServices.CompilerGenerated()]
            get {
                return this.tDn;
            }
            [global::System.Runtime.CompilerServices.CompilerGenerated()]
            set {
                // The bit is set before the store, with no comparison against the old value.
                // Assigning the same tDn again, or null, still marks it dirty for a Dirty write.
                this.dirtyMask0 |= FLD_MASK0_TDN;
                this.tDn = value;
            }
        }
        
        public string TType {
            [global::System.Runtime.CompilerServices.CompilerGenerated()]
            get {
                return this.tType;
            }
        }
        
        public ushort Uid {
            [global::System.Runtime.CompilerServices.CompilerGenerated()]
            get {
                return this.uid;
            }
        }
        
        /// <summary>Add a child Managed Object to this class.</summary>
        /// <param name="mo">Child Managed Object.</param>
        public void AddChild(ManagedObject mo) {
            // The cast lets null or any AciBase through, and any other ManagedObject throws an
            // InvalidCastException. Unlike the pMo constructors, the child's parent is not set
            // here.
            child.Add(((AciBase)(mo)));
        }

        /// <summary>
        /// Supplies the fixed element name. The overload below does the writing and lets callers
        /// choose another name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option= WriteXmlOption.All) {
            WriteXml(w, "infraRsAccPortP", option);
        }
        
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option= WriteXmlOption.All) {
            // In Dirty mode, an object whose IsDirty() is false produces no element at all. Since
            // this return comes before childWriteXml, its children are not written either, even if
            // they have changed.
            if((option == WriteXmlOption.Dirty) && !(IsDirty())) {
                return;
            }
            w.WriteStartElement(localName);
            // Attributes written only for WriteXmlOption.All are the read-only values that
            // LoadFromXml fills. Dirty writes, and any option other than All or Dirty, omit them.
            if((option == WriteXmlOption.All)) {
                w.WriteAttributeString("childAction", childAction);
            }
            // dn, rn, status, tDn and the extra properties use a different test. They are written
            // for every option except Dirty, and under Dirty only when their dirtyMask0 bit is
            // set; dn uses bit 1.
            if(((option != WriteXmlOption.Dirty) 
                        || ((this.dirtyMask0 & 1u) != 0))) {
                w.WriteAttributeString("dn", dn);
            }
            if((option == WriteXmlOption.All)) {
                w.WriteAttributeString("forceResolve", forceResolve);
            }
            if((option == WriteXmlOption.All)) {
                w.WriteAttributeString("lcOwn", lcOwn);
            }
            if((option == WriteXmlOption.All)) {
                w.WriteAttributeString("modTs", modTs);
            }
            if((option == WriteXmlOption.All)) {
                w.WriteAttributeString("monPolDn", monPolDn);
            }
            if((option == WriteXmlOption.All)) {
                w.WriteAttributeString("rType", rType);
            }
            // rn is guarded by bit 2. In the dn fallback, a '/' inside square brackets is skipped
            // by the balanced-group pattern. So for dn "p/rsaccPortP-[uni/infra/x]" the derived rn
            // is "rsaccPortP-[uni/infra/x]" rather than just "x]", which matches the bracketed
            // form MakeRn produces.
            if(((option != WriteXmlOption.Dirty) 
                        || ((this.dirtyMask0 & 2u) != 0))) {
                // When rn is unset but dn is known, rn is taken as everything after the last '/'
                // in dn.
                w.WriteAttributeString("rn", (string.IsNullOrEmpty(rn) 
                                && !(System.String.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn));
            }
            if((option == WriteXmlOption.All)) {
                w.WriteAttributeString("state", state);
            }
            if((option == WriteXmlOption.All)) {
                w.WriteAttributeString("stateQual", stateQual);
            }
            // status is guarded by bit 4 of dirtyMask0.
            if(((option != WriteXmlOption.Dirty) 
                        || ((this.dirtyMask0 & 4u) != 0))) {
                w.WriteAttributeString("status", status);
            }
            if((option == WriteXmlOption.All)) {
                w.WriteAttributeString("tCl", tCl);
            }
            // tDn is guarded by FLD_MASK0_TDN, the bit that the TDn setter and the tDn constructor
            // set.
            if(((option != WriteXmlOption.Dirty) 
                        || ((this.dirtyMask0 & FLD_MASK0_TDN) != 0))) {
                w.WriteAttributeString("tDn", tDn);
            }
            if((option == WriteXmlOption.All)) {
                w.WriteAttributeString("tType", tType);
            }
            // Skipped when xtraProperty holds "Uid", meaning the loaded uid text could not be
            // parsed. The extra-property loop below writes that raw text as uid, so writing the
            // field too would produce the attribute twice.
            if((option == WriteXmlOption.All) && !xtraProperty.ContainsKey("Uid")) {
                w.WriteAttributeString("uid", XmlConvert.ToString(uid));
            }
            // The extra properties, guarded by bit 8, are the attributes LoadFromXml did not
            // recognise or could not convert. Their keys went in through Utils.FirstCharUpper and
            // come out through Utils.FirstCharLower.
            if(((option != WriteXmlOption.Dirty) 
                        || ((this.dirtyMask0 & 8u) != 0))) {
                foreach (string key in this.xtraProperty.Keys) {
                    w.WriteAttributeString(Utils.FirstCharLower(key), this.xtraProperty[key]);
                }
            }
            // Child elements must follow all attributes, because an XmlWriter accepts attributes
            // only before content. The children are written with the same option.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle= null) {
            // Read while the reader is still on the element. Once MoveToNextAttribute has moved it
            // onto an attribute, IsEmptyElement returns false.
            bool isEmptyElement = r.IsEmptyElement;
            SetHandle(Acihandle);
            // Each recognised attribute is assigned straight to its field, not through a setter.
            // Loading therefore marks nothing dirty, and a following Dirty write ignores loaded
            // values.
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
                            // This fallback needs the dn attribute to appear earlier in the
                            // element; an rn read before dn stays empty. An rn that is present and
                            // non-empty is kept as given, even if it does not match what MakeRn
                            // would build from tDn.
                            this.rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value);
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
                            // Throws a FormatException or OverflowException for text that is not a
                            // whole number from 0 to 65535, for example "-1". The catch then keeps
                            // the text as an extra property, and uid keeps its earlier value.
                            this.uid = XmlConvert.ToUInt16(r.Value);
                            break;
                        default:
                            // Attributes with unrecognised names are kept under their name with
                            // the first letter raised, so WriteXml can output them again.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (System.Exception) {
                    // Any exception inside the switch is swallowed. The raw value is stored by
                    // indexer under the raised name, replacing an existing entry with the same
                    // key.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // If the Xml element is empty, no need to navigate through its child.
            if (isEmptyElement) {
                // Returning early also keeps the loop below from reading past a self-closing tag
                // into sibling nodes, which it would otherwise take as children.
                return;
            }
            // Reads the nodes after the start tag and ignores everything but elements. The first
            // EndElement at this level closes this element, and the method returns with the reader
            // on it.
            while (r.Read()) {
                if ((r.NodeType == XmlNodeType.EndElement)) {
                    return;
                }
                if ((r.NodeType != XmlNodeType.Element)) {
                    continue;
                }
                // Each child element becomes an object chosen by ClassFactory from its element
                // name. It is added to child, then loads itself with the same handle, reading
                // through its own closing tag so that this loop continues with the next sibling.
                AciBase _child = ((AciBase)(ClassFactory.CreateObject(r.Name)));
                child.Add(_child);
                _child.LoadFromXml(r, Acihandle);
            }
        }
        
        /// <summary>
        /// This method returns the RN for this Managed Object.
        /// </summary>
        /// <returns>RN for this Managed Object.</returns>
        public override string MakeRn() {
            // Wraps tDn in square brackets after the fixed prefix, following Meta's
            // "rsaccPortP-{[TDn]}" pattern. For example, tDn "uni/infra/p1" gives
            // "rsaccPortP-[uni/infra/p1]", and a null tDn gives "rsaccPortP-[]".
            return string.Format("rsaccPortP-[{0}]", tDn);
        }
        
        /// <summary>This method returns the parent DN for this Managed Object.</summary>
        /// <returns>Parent DN for this Managed Object.</returns>
        public string MakePDn() {
            // Always returns the literal "None". The format string has no placeholders and ignores
            // the object's state.
            return string.Format("None");
        }
        
        /// <summary>
        /// Lists the same three privilege names that Meta receives below.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {
                "access-connectivity-l1",
                "access-equipment",
                "admin"};
        
        #region Property Metadata
        
        /// <summary>Dn property metadata.</summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        
        /// <summary>ForceResolve property metadata.</summary>
        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "false", "no", "true", "yes"}, new string[] {"0-4294967295"});
        
        /// <summary>LcOwn property metadata.</summary>
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});
        
        /// <summary>ModTs property metadata.</summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
        
        /// <summary>MonPolDn property metadata.</summary>
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        
        /// <summary>RType property metadata.</summary>
        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "local", "mo", "service"}, new string[] {"0-4294967295"});
        
        /// <summary>Rn property metadata.</summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        
        /// <summary>State property metadata.</summary>
        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "formed", "invalid-target", "missing-target", "unformed"}, new string[] {"0-4294967295"});
        
        /// <summary>StateQual property metadata.</summary>
        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"default-target", "defaultValue", "mismatch-target", "none"}, new string[] {"0-4294967295"});
        
        /// <summary>Status property metadata.</summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
        
        /// <summary>TCl property metadata.</summary>
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "infraAccPortP", "unspecified"}, new string[] {"0-4294967295"});
        
        /// <summary>TDn property metadata.</summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        
        /// <summary>TType property metadata.</summary>
        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"all", "defaultValue", "mo", "name"}, new string[] {"0-4294967295"});
        
        /// <summary>Uid property metadata.</summary>
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
        #endregion // Property Metadata

        #region META
        
        /// <summary>MO Meta Information.</summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("InfraRsAccPortP", "infraRsAccPortP", "rsaccPortP-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] {"FaultCounts", "FaultInst", "HealthInst"}, new string[] {"access-connectivity-l1", "access-equipment", "admin"}, new AciPropertyMeta[] {DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TDnMeta, TTypeMeta, UidMeta});
        
        #endregion // META
    }
}
