/*
 * Represents one named object of a managed tree whose relative name is built from its name field,
 * and whose fields round-trip through XML. Each of the five setters validates its value against a
 * regex annotation, then sets its own bit in dirtyMask0. WriteXml reads those bits so that the
 * Dirty option emits only changed attributes. LoadFromXml assigns attributes directly with no
 * validation, keeps unknown or unparseable ones in xtraProperty, and recursively builds child
 * elements through ClassFactory. Static meta objects describe each property, and Meta also lists
 * six child class names.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci {
    public class MaintMaintGrp : ManagedObject {
        /// <summary>
        /// Holds the same two privilege entries that are passed to Meta.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin", "fabric-protocol-util" };
        public MaintMaintGrp() {
        }

        /// <summary>
        /// pMo must not be null, because AddManagedObject is called on it after the parent link is
        /// set.
        /// </summary>
        public MaintMaintGrp(ManagedObject pMo) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Replaces the mask with 0x1FF, the OR of the literal bits 0x1 to 0x8 used in WriteXml and
        /// the five named bits 0x10 to 0x100. A following Dirty write then emits every mask-gated
        /// attribute.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = MaintMaintGrp.FLD_MASK0;
        }

        /// <summary>
        /// Only LoadFromXml assigns this field, and it is written out only under the enum's
        /// zero-valued option.
        /// </summary>
        private string childAction;
        protected internal string ChildAction {
            get {
                return this.childAction;
            }
        }

        private string descr;
        [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
        public string Descr {
            get {
                return this.descr;
            }
            set {
                // The pattern allows 0 to 128 characters from a fixed set of letters, digits,
                // space and some punctuation. "rack 3 (spare)" passes, while "a=b" is rejected
                // because "=" is not in the set. The empty string passes.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Descr" });
                // The bit is set only after validation succeeds, so a throwing value leaves the
                // mask as it was.
                dirtyMask0 |= MaintMaintGrp.FLD_MASK0_DESCR;
                this.descr = value;
            }
        }

        private string lcOwn;
        public string LcOwn {
            get {
                return this.lcOwn;
            }
        }

        private string modTs;
        public string ModTs {
            get {
                return this.modTs;
            }
        }

        /// <summary>
        /// Like lcOwn and modTs, this is filled only by loading and emitted only under the
        /// zero-valued option.
        /// </summary>
        private string monPolDn;
        public string MonPolDn {
            get {
                return this.monPolDn;
            }
        }

        private string name;
        [RegularExpression(@"^[\-\.:_a-zA-Z0-9]{1,64}$")]
        public string Name {
            get {
                return this.name;
            }
            set {
                // Requires 1 to 64 characters from letters, digits and "-", ".", ":" and "_".
                // "grp_1" passes, while "grp 1" fails on the space and "" fails the minimum of 1.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Name" });
                // This marks only the name bit. The dn and rn fields keep their old values even
                // though MakeRn now returns a different string.
                dirtyMask0 |= MaintMaintGrp.FLD_MASK0_NAME;
                this.name = value;
            }
        }

        private string ownerKey;
        [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
        public string OwnerKey {
            get {
                return this.ownerKey;
            }
            set {
                // Same character set as Descr with the same 128 limit. The empty string and null
                // both pass.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "OwnerKey" });
                dirtyMask0 |= MaintMaintGrp.FLD_MASK0_OWNERKEY;
                this.ownerKey = value;
            }
        }

        private string ownerTag;
        [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}$")]
        public string OwnerTag {
            get {
                return this.ownerTag;
            }
            set {
                // Same character set as OwnerKey, but capped at 64 characters, so a 65-character
                // value throws.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "OwnerTag" });
                dirtyMask0 |= MaintMaintGrp.FLD_MASK0_OWNERTAG;
                this.ownerTag = value;
            }
        }

        private string type;
        [RegularExpression(@"^(ALL|range)$")]
        public string Type {
            get {
                return this.type;
            }
            set {
                // Only the exact strings "ALL" and "range" pass. The match is case-sensitive, so
                // "all" or "Range" throws.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Type" });
                dirtyMask0 |= MaintMaintGrp.FLD_MASK0_TYPE;
                this.type = value;
            }
        }

        /// <summary>
        /// Parsed with XmlConvert.ToUInt16 on load. A non-numeric or out-of-range value ends up in
        /// xtraProperty as raw text and is not stored here.
        /// </summary>
        private ushort uid;
        public ushort Uid {
            get {
                return this.uid;
            }
        }

        /// <summary>
        /// Because of new, calls through a ManagedObject reference use the base method. This
        /// version only appends and does not set the child's parent.
        /// </summary>
        public new void AddChild(ManagedObject mo) {
            this.child.Add(mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "maintMaintGrp", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // Under Dirty, an object that IsDirty reports as clean writes nothing.
            if (option == WriteXmlOption.Dirty && !IsDirty()) return;
            w.WriteStartElement(localName);
            // Fields guarded by a zero-value test appear only under that option. Dirty and any
            // other nonzero option omit them.
            if (option == default(WriteXmlOption)) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            // For options other than Dirty each mask test is bypassed. Under Dirty the attribute
            // appears only when its bit is set, such as 0x10 after Descr is assigned.
            if ((option != WriteXmlOption.Dirty || (dirtyMask0 & MaintMaintGrp.FLD_MASK0_DESCR) != 0)) {
                w.WriteAttributeString("descr", this.descr);
            }
            if ((option != WriteXmlOption.Dirty || (dirtyMask0 & 0x1u) != 0)) {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == default(WriteXmlOption)) {
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }
            if (option == default(WriteXmlOption)) {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if (option == default(WriteXmlOption)) {
                w.WriteAttributeString("monPolDn", this.monPolDn);
            }
            if ((option != WriteXmlOption.Dirty || (dirtyMask0 & MaintMaintGrp.FLD_MASK0_NAME) != 0)) {
                w.WriteAttributeString("name", this.name);
            }
            if ((option != WriteXmlOption.Dirty || (dirtyMask0 & MaintMaintGrp.FLD_MASK0_OWNERKEY) != 0)) {
                w.WriteAttributeString("ownerKey", this.ownerKey);
            }
            if ((option != WriteXmlOption.Dirty || (dirtyMask0 & MaintMaintGrp.FLD_MASK0_OWNERTAG) != 0)) {
                w.WriteAttributeString("ownerTag", this.ownerTag);
            }
            if ((option != WriteXmlOption.Dirty || (dirtyMask0 & 0x2u) != 0)) {
                // With rn empty and dn "uni/fabric/maintgrp-g1", the regex removes everything up
                // to the last slash outside square brackets, giving "maintgrp-g1". A non-empty rn
                // is written unchanged.
                w.WriteAttributeString("rn", String.IsNullOrEmpty(this.rn) && !String.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : this.rn);
            }
            if ((option != WriteXmlOption.Dirty || (dirtyMask0 & 0x4u) != 0)) {
                w.WriteAttributeString("status", this.status);
            }
            if ((option != WriteXmlOption.Dirty || (dirtyMask0 & MaintMaintGrp.FLD_MASK0_TYPE) != 0)) {
                w.WriteAttributeString("type", this.type);
            }
            // A uid attribute that failed to parse on load is stored under "Uid". The numeric uid
            // is then skipped so the extras loop writes the original text once.
            if (option == default(WriteXmlOption) && !xtraProperty.ContainsKey("Uid")) {
                w.WriteAttributeString("uid", XmlConvert.ToString(this.uid));
            }
            // Extras are written for every option except Dirty. Under Dirty they need bit 0x8,
            // which only MarkDirty sets here.
            if ((option != WriteXmlOption.Dirty || (dirtyMask0 & 0x8u) != 0)) {
                foreach ( string k in this.xtraProperty.Keys ) {
                    w.WriteAttributeString(Utils.FirstCharLower(k), this.xtraProperty[k]); 
                }
            }
            // Child elements are nested before the end tag and receive the same option.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Read before MoveToNextAttribute moves the reader off the element node, where
            // IsEmptyElement no longer applies.
            bool isEmptyElement = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                // The cases assign raw values without the setters' validation, so a loaded name
                // containing a space is kept. Any exception, such as a bad uid or a repeated extra
                // key in Add, falls to the catch, which stores the value with the overwriting
                // indexer.
                try {
                    switch ( r.Name ) {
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
                            // The fallback reads dn only if the dn attribute has already been
                            // read; an earlier empty rn stays empty.
                            this.rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "type":
                            this.type = r.Value;
                            break;
                        case "uid":
                            this.uid = XmlConvert.ToUInt16(r.Value);
                            break;
                        default:
                            // Unrecognised attributes are preserved with an upper-case first
                            // letter.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch {
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children or end tag, so returning here stops the loop
            // below from consuming the parent's following nodes.
            if (isEmptyElement) return;
            // Each element child is created from its tag name, added, then loaded recursively with
            // the same handle. Because each nested loader stops at its own end tag, the EndElement
            // seen here closes this element. Text and comment nodes are skipped.
            while ( r.Read() ) {
                if ( r.NodeType == XmlNodeType.EndElement ) break;
                if ( r.NodeType != XmlNodeType.Element ) continue;
                AciBase ch = ClassFactory.CreateObject(r.Name);
                child.Add(ch);

                ch.LoadFromXml(r, Acihandle);            
            }
        }
        public override string MakeRn() {
            // Builds the relative name from the current name: "g1" gives "maintgrp-g1".
            // string.Format renders a null name as empty, giving "maintgrp-".
            return(string.Format("maintgrp-{0}", name));
        }

        public string MakePDn() {
            // Returns a constant parent path that depends on no field.
            return(string.Format("uni/fabric"));
        }

        /// <summary>
        /// The pattern here is the setter's regex without the ^ and $ anchors.
        /// </summary>
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {  }, new string[] { "0-4294967295"  });
        
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295"  });
        
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"  }, new string[] { "0-4294967295"  });
        
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never"  }, new string[] { "0-4294967295"  });
        
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295"  });
        
        /// <summary>
        /// The only property with Naming access, and the one that MakeRn and Meta's
        /// "maintgrp-{name}" template use.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,64}", new string[] {  }, new string[] { "0-4294967295"  });
        
        public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {  }, new string[] { "0-4294967295"  });
        
        public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", new string[] {  }, new string[] { "0-4294967295"  });
        
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295"  });
        
        /// <summary>
        /// The pattern allows up to three comma-separated words from created, modified and deleted,
        /// such as "created,modified". It also matches the empty string.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295"  });
        
        /// <summary>
        /// These allowed values repeat the Type regex alternatives, so the two need to change
        /// together.
        /// </summary>
        public static readonly AciPropertyMeta TypeMeta = new AciPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "ALL", "range"  }, new string[] { "0-4294967295"  });
        
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });
        
        /// <summary>
        /// The rn template matches MakeRn's format. The string array names the six child classes,
        /// and the property array holds the twelve metas above.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("MaintMaintGrp", "maintMaintGrp", "maintgrp-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] { "FabricNodeBlk", "FabricRtNodeGroup", "FaultCounts", "FaultDelegate", "HealthInst", "MaintRsMgrpp" }, new string[] { "admin", "fabric-protocol-util"  }, new AciPropertyMeta[] { DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, RnMeta, StatusMeta, TypeMeta, UidMeta });

        #region Aci meta
        /// <summary>
        /// Named bits start at 0x10 because 0x1 to 0x8 are used as literals in WriteXml. FLD_MASK0
        /// must equal the OR of all nine bits, 0x1FF, and must grow whenever a writable property
        /// gains a new bit.
        /// </summary>
        private const uint FLD_MASK0_DESCR = 0x10u;

        private const uint FLD_MASK0_NAME = 0x20u;

        private const uint FLD_MASK0_OWNERKEY = 0x40u;

        private const uint FLD_MASK0_OWNERTAG = 0x80u;

        private const uint FLD_MASK0_TYPE = 0x100u;

        private const uint FLD_MASK0 = 0x1FFu;
        #endregion
    }
}
