/*
 * Holds one managed object whose naming property is Type and converts it to and from an XML
 * element with one attribute per field. Each public setter checks the value against the property's
 * RegularExpression attribute, then sets that property's bit in dirtyMask0. WriteXml with the
 * Dirty option emits only the attributes whose bit is set, while All also emits the read-only
 * fields. LoadFromXml copies attributes straight into the fields and keeps unknown or unparsable
 * ones in xtraProperty, so WriteXml can echo them back. It also loads nested elements as children
 * through ClassFactory, and MakeRn and the static Meta share the spcards-{type} naming pattern.
 */
namespace Calranex.Aci {
    using System;
    using System.Text.RegularExpressions;
    using System.Xml;
    public class FabricSpCardS : ManagedObject {
        public FabricSpCardS() : 
                base() {
        }
        
        /// <summary>
        /// Links both directions: the parent is recorded first, then this object is registered with
        /// pMo. pMo must not be null, since the second call dereferences it.
        /// </summary>
        public FabricSpCardS(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        
        /// <summary>
        /// 511 is binary 111111111, so bits 0 to 8 are set: dn, rn, status, the extra attributes
        /// (bit 3), descr, name, ownerKey, ownerTag and type. A Dirty write that follows emits
        /// every one of these attributes.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = 511;
        }
        
        /// <summary>
        /// Filled only by LoadFromXml and written back only under WriteXmlOption.All; there is no
        /// setter.
        /// </summary>
        private string childAction;
        
        protected internal string ChildAction {
            get {
                return this.childAction;
            }
        }
        
        /// <summary>
        /// The same two roles that are passed to Meta as its privilege list.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {
            "admin",
            "fabric-equipment"};
        
        /// <summary>
        /// Bit 4 of dirtyMask0. Bits 0 to 2 are dn, rn and status, and bit 3 has no constant and is
        /// tested directly in WriteXml for the extra attributes.
        /// </summary>
        private const uint FLD_MASK0_DESCR = ((uint)(1 << 4));
        
        /// <summary>
        /// The unanchored pattern allows 0 to 128 characters from space, letters, digits and the
        /// listed punctuation. The RegularExpression attribute on Descr uses the same set with ^
        /// and $ anchors.
        /// </summary>
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}", new string[0], new string[] {
                    "0-4294967295"});
        
        private string descr;
        
        /// <summary>
        /// Allows additional configuration of a policy to ensure personal preferences and management practices are met. Includes a {0,128} regex used to define the maximum possible length of the user-configured text.
        /// </summary>
        [System.ComponentModel.DataAnnotations.RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
        public string Descr {
            get {
                return this.descr;
            }
            
            set {
                // ValidateProperty throws ValidationException on a value outside the pattern, so
                // the field and its dirty bit stay unchanged. Null and the empty string pass,
                // since RegularExpressionAttribute accepts them.
                System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) {MemberName="Descr"});
                this.descr = value;
                dirtyMask0 |= FLD_MASK0_DESCR;
            }
        }
        
        private const uint FLD_MASK0_DN = ((uint)(1 << 0));
        
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[0], new string[] {
                    "0-4294967295"});
        
        /// <summary>
        /// The six values lcOwn may take; LoadFromXml stores whatever text arrives without checking
        /// it against this list.
        /// </summary>
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    "defaultValue",
                    "implicit",
                    "local",
                    "policy",
                    "replica",
                    "resolveOnBehalf"}, new string[] {
                    "0-4294967295"});
        
        private string lcOwn;
        
        public string LcOwn {
            get {
                return this.lcOwn;
            }
        }
        
        /// <summary>
        /// Matches timestamps shaped like yyyy-MM-ddTHH:mm:ss, with an optional three-digit
        /// fraction and an optional +hh:mm offset. Hours run 00 to 23, and minutes and seconds 00
        /// to 59.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {
                    "defaultValue",
                    "never"}, new string[] {
                    "0-4294967295"});
        
        private string modTs;
        
        public string ModTs {
            get {
                return this.modTs;
            }
        }
        
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[0], new string[] {
                    "0-4294967295"});
        
        private string monPolDn;
        
        public string MonPolDn {
            get {
                return this.monPolDn;
            }
        }
        
        private const uint FLD_MASK0_NAME = ((uint)(1 << 5));
        
        /// <summary>
        /// Up to 64 letters, digits, '-', '.', ':' or '_'. The zero-length lower bound lets an
        /// empty name through.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[\\-\\.:_a-zA-Z0-9]{0,64}", new string[0], new string[] {
                    "0-4294967295"});
        
        private string name;
        
        /// <summary>
        /// The human readable general identifier to help distinguish the object from all others.
        /// </summary>
        [System.ComponentModel.DataAnnotations.RegularExpression(@"^[\-\.:_a-zA-Z0-9]{0,64}$")]
        public string Name {
            get {
                return this.name;
            }
            
            set {
                // Validation happens before assignment, so a name containing a space throws and
                // leaves both name and bit 5 as they were.
                System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) {MemberName="Name"});
                this.name = value;
                dirtyMask0 |= FLD_MASK0_NAME;
            }
        }
        
        private const uint FLD_MASK0_OWNER_KEY = ((uint)(1 << 6));
        
        public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}", new string[0], new string[] {
                    "0-4294967295"});
        
        private string ownerKey;
        
        [System.ComponentModel.DataAnnotations.RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
        public string OwnerKey {
            get {
                return this.ownerKey;
            }
            
            set {
                System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) {MemberName="OwnerKey"});
                this.ownerKey = value;
                dirtyMask0 |= FLD_MASK0_OWNER_KEY;
            }
        }
        
        private const uint FLD_MASK0_OWNER_TAG = ((uint)(1 << 7));
        
        /// <summary>
        /// Same character set as descr and ownerKey, but capped at 64 characters instead of 128.
        /// </summary>
        public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,64}", new string[0], new string[] {
                    "0-4294967295"});
        
        private string ownerTag;
        
        [System.ComponentModel.DataAnnotations.RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}$")]
        public string OwnerTag {
            get {
                return this.ownerTag;
            }
            
            set {
                System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) {MemberName="OwnerTag"});
                this.ownerTag = value;
                dirtyMask0 |= FLD_MASK0_OWNER_TAG;
            }
        }
        
        private const uint FLD_MASK0_RN = ((uint)(1 << 1));
        
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[0], new string[] {
                    "0-4294967295"});
        
        private const uint FLD_MASK0_STATUS = ((uint)(1 << 2));
        
        /// <summary>
        /// Accepts up to three comma-separated entries from created, modified and deleted, for
        /// example "created,modified"; the empty string also matches.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[0], new string[] {
                    "0-4294967295"});
        
        /// <summary>
        /// Bit 8 is the highest bit used, which is why MarkDirty sets 511 rather than 255.
        /// </summary>
        private const uint FLD_MASK0_TYPE = ((uint)(1 << 8));
        
        /// <summary>
        /// Naming access: Type supplies the {type} part of the rn. Its five allowed values match
        /// the anchored alternation on the Type property.
        /// </summary>
        public static readonly AciPropertyMeta TypeMeta = new AciPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {
                    "chExtender",
                    "ethIO",
                    "supervisor",
                    "switchingFabric",
                    "sysController"}, new string[] {
                    "0-4294967295"});
        
        private string type;
        
        /// <summary>
        /// Switch card type
        /// </summary>
        [System.ComponentModel.DataAnnotations.RegularExpression(@"^(chExtender|ethIO|supervisor|switchingFabric|sysController)$")]
        public string Type {
            get {
                return this.type;
            }
            
            set {
                // The anchored, case-sensitive pattern admits exactly one of the five names, so
                // "ethIO" passes while "ethio" or "ethIO,supervisor" throws.
                System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) {MemberName="Type"});
                this.type = value;
                dirtyMask0 |= FLD_MASK0_TYPE;
            }
        }
        
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                    "0-4294967295"});
        
        /// <summary>
        /// Loaded with XmlConvert.ToUInt16, so only text for 0 to 65535 becomes a number here;
        /// anything else ends up in xtraProperty.
        /// </summary>
        private ushort uid;
        
        public ushort Uid {
            get {
                return this.uid;
            }
        }
        
        /// <summary>
        /// Appends mo to the child list only; unlike the pMo constructor, it does not call
        /// SetParentManagedObject.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add(mo);
        }
        
        /// <summary>
        /// Writes the underlying Xml document.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All) {
            this.WriteXml(w, "fabricSpCardS", option);
        }
        
        /// <summary>
        /// Writes the underlying Xml document.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) {
            // Under Dirty, an object that IsDirty reports as clean writes nothing, not even an
            // empty element, and its children are skipped with it.
            if (((option == WriteXmlOption.Dirty)
                        && (this.IsDirty() == false))) {
                return;
            }
            // Each attribute follows one of two rules. The read-only fields childAction, lcOwn,
            // modTs, monPolDn and uid appear only under All. The rest appear under any option
            // other than Dirty, or under Dirty when their bit in dirtyMask0 is set.
            w.WriteStartElement(localName);
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (((option != WriteXmlOption.Dirty)
                        || ((this.dirtyMask0 & FLD_MASK0_DESCR) != 0))) {
                w.WriteAttributeString("descr", this.descr);
            }
            if (((option != WriteXmlOption.Dirty)
                        || ((this.dirtyMask0 & FLD_MASK0_DN) != 0))) {
                w.WriteAttributeString("dn", this.dn);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("monPolDn", this.monPolDn);
            }
            if (((option != WriteXmlOption.Dirty)
                        || ((this.dirtyMask0 & FLD_MASK0_NAME) != 0))) {
                w.WriteAttributeString("name", this.name);
            }
            if (((option != WriteXmlOption.Dirty)
                        || ((this.dirtyMask0 & FLD_MASK0_OWNER_KEY) != 0))) {
                w.WriteAttributeString("ownerKey", this.ownerKey);
            }
            if (((option != WriteXmlOption.Dirty)
                        || ((this.dirtyMask0 & FLD_MASK0_OWNER_TAG) != 0))) {
                w.WriteAttributeString("ownerTag", this.ownerTag);
            }
            if (((option != WriteXmlOption.Dirty)
                        || ((this.dirtyMask0 & FLD_MASK0_RN) != 0))) {
                // An empty rn with a known dn is derived by deleting everything up to the last '/'
                // outside square brackets. The balancing group d counts open brackets, and the
                // conditional fails while any remain open. For "uni/x/spcards-ethIO" this gives
                // "spcards-ethIO", for "a/b-[c/d]" it gives "b-[c/d]", and a dn with no such '/'
                // is written unchanged.
                w.WriteAttributeString("rn", ((string.IsNullOrEmpty(this.rn) && (string.IsNullOrEmpty(this.dn) == false)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn));
            }
            if (((option != WriteXmlOption.Dirty)
                        || ((this.dirtyMask0 & FLD_MASK0_STATUS) != 0))) {
                w.WriteAttributeString("status", this.status);
            }
            if (((option != WriteXmlOption.Dirty)
                        || ((this.dirtyMask0 & FLD_MASK0_TYPE) != 0))) {
                w.WriteAttributeString("type", this.type);
            }
            // Skipped when an unparsable uid was kept in xtraProperty under "Uid". The loop below
            // then writes that raw text instead, avoiding a second uid attribute.
            if ((option == WriteXmlOption.All) && !xtraProperty.ContainsKey("Uid")) {
                w.WriteAttributeString("uid", XmlConvert.ToString(this.uid));
            }
            // extender - replacement for XmlAny for .net 4.0
            if (((option != WriteXmlOption.Dirty)
                        || ((this.dirtyMask0 & (1 << 3)) != 0))) {
                // In this class only MarkDirty sets bit 3, so under Dirty the stored extra
                // attributes are written only after MarkDirty has run.
                foreach (string property in this.xtraProperty.Keys) {
                    w.WriteAttributeString(Utils.FirstCharLower(property), this.xtraProperty[property]);
                }
            }
            // Children follow all attributes because XmlWriter rejects attributes once element
            // content has begun.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        /// <summary>
        /// Loads the from xml.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Read before walking the attributes: once the reader sits on an attribute node,
            // IsEmptyElement no longer describes the element.
            bool isEmptyElement = r.IsEmptyElement;
            SetHandle(Acihandle);
            // Values go straight into the fields, bypassing the setters, so loading validates
            // nothing and sets no dirty bits.
            while (r.MoveToNextAttribute()) {
                
                try {
                switch (r.Name) {
                case "childAction":
                    
                        this.childAction = r.Value;
                        break;
                    case "descr":
                    
                        this.descr = r.Value;
                        break;
                    case "dn":
                    
                        this.dn = r.Value;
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
                    case "name":
                    
                        this.name = r.Value;
                        break;
                    case "ownerKey":
                    
                        this.ownerKey = r.Value;
                        break;
                    case "ownerTag":
                    
                        this.ownerTag = r.Value;
                        break;
                    case "rn":
                    
                        // The derivation uses dn only if the dn attribute was read earlier in the
                        // same element; otherwise the empty rn is kept as is.
                        this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn)? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""):r.Value;
                        break;
                    case "status":
                    
                        this.status = r.Value;
                        break;
                    case "type":
                    
                        this.type = r.Value;
                        break;
                    case "uid":
                    
                        // Text such as "70000" or "abc" makes ToUInt16 throw OverflowException or
                        // FormatException, and the catch below stores the raw text under "Uid"
                        // instead.
                        this.uid = XmlConvert.ToUInt16(r.Value);
                        break;
                    // Unknown attributes are kept under a name from Utils.FirstCharUpper. Add
                    // throws when the key is already present, and the catch then overwrites that
                    // entry.
                    default:
                    
                        // An exception thrown from the catch block is not caught and stops the
                        // load.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
                }
                catch {
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no content or end tag, so reading on would consume nodes
            // that belong to the parent.
            if ((isEmptyElement == true)) {
                return;
            }
            // Each child's LoadFromXml consumes its own end tag, so the first EndElement seen here
            // closes this element; text, comments and whitespace are skipped.
            while (r.Read()) {
                if ((r.NodeType == XmlNodeType.EndElement)) {
                    return;
                }
                if ((r.NodeType != XmlNodeType.Element)) {
                    continue;
                }
                // The element name picks the object type. The object joins the child list before
                // loading itself with the same handle.
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }
        
        /// <summary>
        /// arguments: type
        /// </summary>
        public override string MakeRn() {
            // string.Format turns a null type into an empty string, giving "spcards-"; with type
            // "ethIO" the result is "spcards-ethIO".
            return string.Format("spcards-{0}", this.type);
        }
        
        /// <summary>
        /// With no arguments, string.Format returns its format string unchanged, so the result is
        /// always the literal "None".
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }
        
        /// <summary>
        /// The rn pattern spcards-{type} mirrors MakeRn and the privilege list repeats
        /// AccessPrivilege. The property array holds all twelve static property metas in
        /// alphabetical order.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FabricSpCardS", "fabricSpCardS", "spcards-{type}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] { "FabricRsSpCardPGrp","FabricSelectorIssues","FaultCounts","FaultDelegate","HealthInst" }, new string[] { "admin", "fabric-equipment" }, new AciPropertyMeta[] { FabricSpCardS.DescrMeta, FabricSpCardS.DnMeta, FabricSpCardS.LcOwnMeta, FabricSpCardS.ModTsMeta, FabricSpCardS.MonPolDnMeta, FabricSpCardS.NameMeta, FabricSpCardS.OwnerKeyMeta, FabricSpCardS.OwnerTagMeta, FabricSpCardS.RnMeta, FabricSpCardS.StatusMeta, FabricSpCardS.TypeMeta, FabricSpCardS.UidMeta });
    }
}
