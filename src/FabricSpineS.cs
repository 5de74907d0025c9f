/*
 * Models a spine selector object carried as a fabricSpineS element and named by two fields, name
 * and type. Loading copies attributes into fields without validation and creates child objects
 * through ClassFactory. Setters check values against their RegularExpression attributes and flag
 * the field in dirtyMask0. WriteXml writes every attribute for All, or only the flagged ones for
 * Dirty. Attributes the switch cannot place or convert go into xtraProperty and are written back
 * out with the rest. MakeRn joins name and type into spines-{name}-typ-{type}, the same template
 * Meta holds, while MakePDn returns a fixed string.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;
using System.Linq;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci {
    public class FabricSpineS:ManagedObject {
        
        private string childAction;
        private string descr;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        private string name;
        private string ownerKey;
        private string ownerTag;
        /// <summary>
        /// The second naming field; together with name it forms the rn.
        /// </summary>
        private string type;
        private ushort uid;
        


        /// <summary>
        /// Holds the same privilege pair passed to Meta; keep the two in step.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {"admin","fabric-equipment",};

        /// <summary>
        /// Same pattern as the attribute on Descr; only the attribute is checked by the setter, so
        /// editing this string alone changes no validation.
        /// </summary>
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] {"0-4294967295",});

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295",});

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf",}, new string[] {"0-4294967295",});

        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never",}, new string[] {"0-4294967295",});

        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295",});

        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,64}", new string[] {}, new string[] {"0-4294967295",});

        public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] {"0-4294967295",});

        public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", new string[] {}, new string[] {"0-4294967295",});

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295",});

        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295",});

        /// <summary>
        /// A naming property restricted to ALL or range; the Type setter's attribute enforces the
        /// same two values, and the match is case-sensitive.
        /// </summary>
        public static readonly AciPropertyMeta TypeMeta = new AciPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {"ALL","range",}, new string[] {"0-4294967295",});

        /// <summary>
        /// As a ushort, uid can only hold 0 to 65535 once loaded.
        /// </summary>
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295",});


        /// <summary>
        /// The template has two placeholders, name then type, matching the two arguments of the
        /// format string in MakeRn.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FabricSpineS", "fabricSpineS", @"spines-{name}-typ-{type}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] { "FabricNodeBlk", "FabricRsSpNodePGrp", "FabricSelectorIssues", "FaultCounts", "FaultDelegate", "HealthInst",}, new string[] {"admin","fabric-equipment",}, new AciPropertyMeta[] {DescrMeta,DnMeta,LcOwnMeta,ModTsMeta,MonPolDnMeta,NameMeta,OwnerKeyMeta,OwnerTagMeta,RnMeta,StatusMeta,TypeMeta,UidMeta,});



        public FabricSpineS():base() {}

        /// <summary>
        /// Records pMo as the parent and then registers with it through AddManagedObject, a call on
        /// pMo itself, so pMo must not be null.
        /// </summary>
        public FabricSpineS(ManagedObject pMo):base()
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }



        /// <summary>
        /// Sets the whole mask to FLD_MASK0, which is 15 plus bits 4 to 8, or 511, so the next
        /// Dirty write includes type along with every other writable attribute.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }


        /// <summary>
        /// Visible only to this assembly and subclasses; with no setter, its value comes only from
        /// LoadFromXml.
        /// </summary>
        protected internal string ChildAction {
            
            get { return this.childAction; }
        }



        [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
        public string Descr {
            get{ return this.descr; }
            set{
            	// On a mismatch ValidationException is thrown before the mask or field changes;
            	// null and empty strings pass a RegularExpressionAttribute check.
            	Validator.ValidateProperty(value, new ValidationContext(this, null, null) {MemberName = "Descr"});
                dirtyMask0 |= FLD_MASK0_DESCR;
                this.descr = value;
            }
        }



        public string LcOwn {
            
            get { return this.lcOwn; }
        }



        public string ModTs {
            
            get { return this.modTs; }
        }



        public string MonPolDn {
            
            get { return this.monPolDn; }
        }



        [RegularExpression(@"^[\-\.:_a-zA-Z0-9]{1,64}$")]
        public string Name {
            get{ return this.name; }
            set{
            	// A change here alters MakeRn's output, since name is its first part.
            	Validator.ValidateProperty(value, new ValidationContext(this, null, null) {MemberName = "Name"});
                dirtyMask0 |= FLD_MASK0_NAME;
                this.name = value;
            }
        }



        [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
        public string OwnerKey {
            get{ return this.ownerKey; }
            set{
            	Validator.ValidateProperty(value, new ValidationContext(this, null, null) {MemberName = "OwnerKey"});
                dirtyMask0 |= FLD_MASK0_OWNERKEY;
                this.ownerKey = value;
            }
        }



        [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}$")]
        public string OwnerTag {
            get{ return this.ownerTag; }
            set{
            	Validator.ValidateProperty(value, new ValidationContext(this, null, null) {MemberName = "OwnerTag"});
                dirtyMask0 |= FLD_MASK0_OWNERTAG;
                this.ownerTag = value;
            }
        }



        /// <summary>
        /// Only the exact strings ALL and range pass; for example, "all" throws
        /// ValidationException, while null passes the attribute check.
        /// </summary>
        [RegularExpression(@"^(ALL|range)$")]
        public string Type {
            get{ return this.type; }
            set{
            	// Validation runs first, so a rejected type keeps both the old value and the old
            	// mask.
            	Validator.ValidateProperty(value, new ValidationContext(this, null, null) {MemberName = "Type"});
                dirtyMask0 |= FLD_MASK0_TYPE;
                this.type = value;
            }
        }



        public ushort Uid {
            
            get { return this.uid; }
        }



        /// <summary>
        /// Adds to the child list only, without setting the child's parent or calling
        /// AddManagedObject as the parent constructor does.
        /// </summary>
        public void AddChild(ManagedObject mo) { this.child.Add(mo); }

        const uint FLD_MASK0_DESCR = (uint)1u << 4;
        const uint FLD_MASK0_NAME = (uint)1u << 5;
        const uint FLD_MASK0_OWNERKEY = (uint)1u << 6;
        const uint FLD_MASK0_OWNERTAG = (uint)1u << 7;
        /// <summary>
        /// Type takes bit 8, the next free bit after ownerTag, and FLD_MASK0 includes it so that
        /// MarkDirty covers type.
        /// </summary>
        const uint FLD_MASK0_TYPE = (uint)1u << 8;
        const uint FLD_MASK0 = 15u | FLD_MASK0_DESCR | FLD_MASK0_NAME | FLD_MASK0_OWNERKEY | FLD_MASK0_OWNERTAG | FLD_MASK0_TYPE;
        
    		
        /// <summary>
        /// Writes under the element name fabricSpineS; the overload below accepts any element name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            this.WriteXml(w, "fabricSpineS", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // A Dirty write of an object whose IsDirty reports false produces no output at all.
            if (option == WriteXmlOption.Dirty && this.IsDirty() == false) {
                return;
            }
            w.WriteStartElement(localName);

            // Only All writes the read-only attributes.
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DESCR) !=0) {
                w.WriteAttributeString("descr", this.descr);
            }
            // Bits 1, 2, 4 and 8 stand for dn, rn, status and extra properties; none of them is
            // set by a setter in this class.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & (uint)1u) !=0) {
                w.WriteAttributeString("dn", this.dn);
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
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) !=0) {
                w.WriteAttributeString("name", this.name);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_OWNERKEY) !=0) {
                w.WriteAttributeString("ownerKey", this.ownerKey);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_OWNERTAG) !=0) {
                w.WriteAttributeString("ownerTag", this.ownerTag);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & (uint)2u) !=0) {
                // If rn is empty and dn is set, the rn is recovered by removing everything through
                // dn's last '/' outside square brackets; for example, a dn ending in
                // /spines-s1-typ-range yields spines-s1-typ-range.
                w.WriteAttributeString("rn", (string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }            
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & (uint)4u) !=0) {
                w.WriteAttributeString("status", this.status);
            }            
            // In Dirty mode type is written only when its own bit is set, so changing only name
            // sends name without type.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_TYPE) !=0) {
                w.WriteAttributeString("type", this.type);
            }            
            // Skipped when a uid that could not be parsed was kept under Uid in xtraProperty, so
            // the attribute is written once, from the raw text, by the loop below.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) {
                w.WriteAttributeString("uid", XmlConvert.ToString(this.uid));
            }                
            // Every extra property is written under bit 8 as one group.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & (uint)8u) !=0) {
                foreach (string key in this.xtraProperty.Keys) {
                    w.WriteAttributeString(Utils.FirstCharLower(key), this.xtraProperty[key]);
                }
            }
            // Children go inside this element, before the end tag, and receive the same option.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

    
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null) {
            // Captured before the attribute loop, because IsEmptyElement is meaningless once the
            // reader sits on an attribute.
            bool wasEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
            // Fields are set directly here, so loaded values are neither validated nor marked
            // dirty.
            while(r.MoveToNextAttribute()) {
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
                            // Derives rn from dn only if dn was already read, so this depends on
                            // dn appearing before rn in the element.
                            this.rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "type":
                            // A loaded type is not checked against ALL or range, unlike a type set
                            // through the property.
                            this.type = r.Value;
                            break;
                        case "uid":
                            // Non-numeric or out-of-range text, such as 70000, throws, and the
                            // catch keeps the text in xtraProperty under Uid.
                            this.uid = XmlConvert.ToUInt16(r.Value);
                            break;
                        default:
                            // Unrecognised names are stored with the first letter upper-cased; if
                            // Add throws, for example on a repeated key, the catch stores the
                            // value instead.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch {
                    // Indexer assignment, so a later value for the same key replaces the earlier
                    // one.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has neither children nor an end tag to read.
            if (wasEmpty) return;
            // Each child element is built by name, appended to child and then loaded, consuming
            // its own subtree; the loop ends at this element's end tag or at the end of input.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) return;
                if(r.NodeType != XmlNodeType.Element) continue;
                AciBase b = ClassFactory.CreateObject(r.Name);
                this.child.Add(b);
                b.LoadFromXml(r, Acihandle);
            }
        }


        public override string MakeRn() {
            // Both naming fields feed the result; for example, name s1 and type range give
            // spines-s1-typ-range, and a null field leaves its slot empty.
            return string.Format(@"spines-{0}-typ-{1}", this.name, this.type);
        }

        public string MakePDn() {
            // Returns the literal text None, not a null reference, whatever the object's state.
            return string.Format(@"None");
        }
    }
}
