/*
 * Holds one managed object named by its Name property and converts it to and from an XML element
 * whose attributes mirror its fields. Setters run the RegularExpression check before storing a
 * value and flagging its bit in dirtyMask0. WriteXml reads those bits under the Dirty option and
 * writes read-only fields only under All. LoadFromXml fills fields from attributes without checks,
 * parks unknown or unparsable attributes in xtraProperty for WriteXml to repeat, and builds nested
 * elements as children via ClassFactory. MakeRn and Meta both follow spnodepgrp-{name}, and
 * MakePDn returns a fixed parent path.
 */
namespace Calranex.Aci {
    using System;
    using System.Text.RegularExpressions;
    using System.Xml;
    /// <summary>
    /// This class is to create the specific type of switch policy group.
    /// </summary>
    public class FabricSpNodePGrp : ManagedObject {
        public FabricSpNodePGrp() : 
                base() {
        }
        
        /// <summary>
        /// Sets the parent before adding this object to pMo's collection; a null pMo fails on the
        /// second call.
        /// </summary>
        public FabricSpNodePGrp(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        
        /// <summary>
        /// 255 sets bits 0 to 7, covering dn, rn, status, extra attributes, descr, name, ownerKey
        /// and ownerTag; no property here uses a higher bit.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = 255;
        }
        
        /// <summary>
        /// Only LoadFromXml writes this field, and only a WriteXmlOption.All write emits it.
        /// </summary>
        private string childAction;
        
        protected internal string ChildAction {
            get {
                return this.childAction;
            }
        }
        
        /// <summary>
        /// Eight roles, identical to the privilege list given to Meta.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {
            "admin",
            "fabric-connectivity-l1",
            "fabric-connectivity-l2",
            "fabric-connectivity-l3",
            "fabric-equipment",
            "fabric-protocol-l1",
            "fabric-protocol-l2",
            "fabric-protocol-l3"};
        
        /// <summary>
        /// Bit 4 of dirtyMask0. The low bits 0, 1 and 2 belong to dn, rn and status, and bit 3
        /// marks extra attributes.
        /// </summary>
        private const uint FLD_MASK0_DESCR = ((uint)(1 << 4));
        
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
                // A value outside the anchored pattern, such as 129 characters or one containing a
                // double quote, makes ValidateProperty throw ValidationException before anything
                // is stored.
                System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) {MemberName="Descr"});
                this.descr = value;
                dirtyMask0 |= FLD_MASK0_DESCR;
            }
        }
        
        private const uint FLD_MASK0_DN = ((uint)(1 << 0));
        
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[0], new string[] {
                    "0-4294967295"});
        
        /// <summary>
        /// Allowed lcOwn values; nothing in this class checks loaded text against them.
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
        /// Timestamp text: four-digit year, month 01-12, two-digit day up to 31, a T, 24-hour time,
        /// an optional .fff fraction and an optional +hh:mm offset.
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
        /// Naming access with a length of 1 to 64 from letters, digits, '-', '.', ':' and '_'. The
        /// name forms the {name} part of the rn.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, "[\\-\\.:_a-zA-Z0-9]{1,64}", new string[0], new string[] {
                    "0-4294967295"});
        
        private string name;
        
        /// <summary>
        /// The human readable name to help distinguish this policy from all others.
        /// </summary>
        [System.ComponentModel.DataAnnotations.RegularExpression(@"^[\-\.:_a-zA-Z0-9]{1,64}$")]
        public string Name {
            get {
                return this.name;
            }
            
            set {
                // Null and the empty string pass this check, since RegularExpressionAttribute
                // accepts them. Other values must be 1 to 64 allowed characters, so "grp 1"
                // throws.
                System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) {MemberName="Name"});
                this.name = value;
                dirtyMask0 |= FLD_MASK0_NAME;
            }
        }
        
        private const uint FLD_MASK0_OWNER_KEY = ((uint)(1 << 6));
        
        /// <summary>
        /// Up to 128 characters from the same set as descr.
        /// </summary>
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
        /// OwnerTag uses that set too but stops at 64 characters.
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
        
        /// <summary>
        /// Bit 1; no setter touches it, so in this class it is set only through MarkDirty.
        /// </summary>
        private const uint FLD_MASK0_RN = ((uint)(1 << 1));
        
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[0], new string[] {
                    "0-4294967295"});
        
        private const uint FLD_MASK0_STATUS = ((uint)(1 << 2));
        
        /// <summary>
        /// Up to three comma-separated words from created, modified and deleted, such as "modified"
        /// or "created,deleted"; an empty string also matches.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[0], new string[] {
                    "0-4294967295"});
        
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                    "0-4294967295"});
        
        /// <summary>
        /// Numeric form of uid; LoadFromXml parses it with XmlConvert.ToUInt16, so it holds 0 to
        /// 65535.
        /// </summary>
        private ushort uid;
        
        public ushort Uid {
            get {
                return this.uid;
            }
        }
        
        /// <summary>
        /// Only appends mo to the child list; it does not record this object as mo's parent, unlike
        /// the pMo constructor.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add(mo);
        }
        
        /// <summary>
        /// Writes the underlying Xml document.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All) {
            this.WriteXml(w, "fabricSpNodePGrp", option);
        }
        
        /// <summary>
        /// Writes the underlying Xml document.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) {
            // A Dirty write of an object that IsDirty calls clean produces no element at all,
            // which also leaves out its children.
            if (((option == WriteXmlOption.Dirty)
                        && (this.IsDirty() == false))) {
                return;
            }
            // Under Dirty, only attributes whose dirtyMask0 bit is set are written, and
            // childAction, lcOwn, modTs, monPolDn and uid never are. All writes every field, and
            // other options write all but those five.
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
                // If rn is empty and dn is not, the written rn is dn minus its prefix up to the
                // last '/' at bracket depth zero, tracked by the balancing group d. For
                // "uni/fabric/funcprof/spnodepgrp-grp1" this yields "spnodepgrp-grp1"; a '/'
                // inside [ ] is never a cut point.
                w.WriteAttributeString("rn", ((string.IsNullOrEmpty(this.rn) && (string.IsNullOrEmpty(this.dn) == false)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn));
            }
            if (((option != WriteXmlOption.Dirty)
                        || ((this.dirtyMask0 & FLD_MASK0_STATUS) != 0))) {
                w.WriteAttributeString("status", this.status);
            }
            // Left out when a uid that failed to parse sits in xtraProperty as "Uid", since the
            // extras loop already writes that raw text.
            if ((option == WriteXmlOption.All) && !xtraProperty.ContainsKey("Uid")) {
                w.WriteAttributeString("uid", XmlConvert.ToString(this.uid));
            }
            // extender - replacement for XmlAny for .net 4.0
            if (((option != WriteXmlOption.Dirty)
                        || ((this.dirtyMask0 & (1 << 3)) != 0))) {
                // Bit 3 has no named constant. In this class only MarkDirty sets it, so a Dirty
                // write includes extra attributes only after MarkDirty.
                foreach (string property in this.xtraProperty.Keys) {
                    w.WriteAttributeString(Utils.FirstCharLower(property), this.xtraProperty[property]);
                }
            }
            // Child elements must come after every attribute of this element, because an XmlWriter
            // cannot add attributes once content has started.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        /// <summary>
        /// Loads the from xml.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Taken while the reader is still on the element; after MoveToNextAttribute the reader
            // is on an attribute and the flag would read false.
            bool isEmptyElement = r.IsEmptyElement;
            SetHandle(Acihandle);
            // Each known attribute lands in its field as raw text, without setter validation and
            // without setting any dirty bit.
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
                    
                        // dn counts only if its attribute came before rn in this element;
                        // otherwise an empty rn stays empty.
                        this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn)? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""):r.Value;
                        break;
                    case "status":
                    
                        this.status = r.Value;
                        break;
                    case "uid":
                    
                        // Bad text such as "-1" throws in ToUInt16, and the catch keeps the text
                        // in xtraProperty under "Uid" so it is not lost.
                        this.uid = XmlConvert.ToUInt16(r.Value);
                        break;
                    default:
                    
                        // Unrecognised attribute names are capitalised by Utils.FirstCharUpper and
                        // stored. If the key exists, Add throws and the catch overwrites the entry
                        // instead.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
                }
                catch {
                    // Uses the indexer, not Add, so a key seen before is overwritten.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children or end tag to consume.
            if ((isEmptyElement == true)) {
                return;
            }
            // Loops until this element's end tag. Nested children consume their own end tags, and
            // non-element nodes such as text are skipped.
            while (r.Read()) {
                if ((r.NodeType == XmlNodeType.EndElement)) {
                    return;
                }
                if ((r.NodeType != XmlNodeType.Element)) {
                    continue;
                }
                // ClassFactory picks the object type from the element name. The object joins the
                // child list before loading, so it stays there even if that load throws.
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }
        
        /// <summary>
        /// arguments: name
        /// </summary>
        public override string MakeRn() {
            // Example: name "grp1" gives "spnodepgrp-grp1"; a null name gives "spnodepgrp-".
            return string.Format("spnodepgrp-{0}", this.name);
        }
        
        public string MakePDn() {
            // A constant parent path: string.Format with only a format string returns it
            // unchanged.
            return string.Format("uni/fabric/funcprof");
        }
        
        /// <summary>
        /// The rn pattern spnodepgrp-{name} matches MakeRn and the roles repeat AccessPrivilege.
        /// The array lists all eleven static property metas alphabetically.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FabricSpNodePGrp", "fabricSpNodePGrp", "spnodepgrp-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] { "FabricRsCallhomeInvPol","FabricRsMonInstFabricPol","FabricRsNodeCoreP","FabricRsNodeTechSupP","FabricRsPsuInstPol","FabricRtNodePolGroup","FabricRtSpNodePGrp","FaultCounts","FaultDelegate","HealthInst" }, new string[] { "admin", "fabric-connectivity-l1", "fabric-connectivity-l2", "fabric-connectivity-l3", "fabric-equipment", "fabric-protocol-l1", "fabric-protocol-l2", "fabric-protocol-l3" }, new AciPropertyMeta[] { FabricSpNodePGrp.DescrMeta, FabricSpNodePGrp.DnMeta, FabricSpNodePGrp.LcOwnMeta, FabricSpNodePGrp.ModTsMeta, FabricSpNodePGrp.MonPolDnMeta, FabricSpNodePGrp.NameMeta, FabricSpNodePGrp.OwnerKeyMeta, FabricSpNodePGrp.OwnerTagMeta, FabricSpNodePGrp.RnMeta, FabricSpNodePGrp.StatusMeta, FabricSpNodePGrp.UidMeta });
    }
}
