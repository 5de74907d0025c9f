/*
 * Models a spine profile object that travels as a fabricSpineP XML element. LoadFromXml copies its
 * attributes straight into fields and builds child objects through ClassFactory. Property setters
 * validate new values and set bits in dirtyMask0. WriteXml emits every attribute under
 * WriteXmlOption.All, or under Dirty only those whose bit is set. Attributes the switch does not
 * know, or whose text cannot be converted, are kept in xtraProperty and written out again with the
 * rest. MakeRn builds the relative name from name, following the spprof-{name} template in Meta.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;
using System.Linq;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci {
    public class FabricSpineP:ManagedObject {
        
        /// <summary>
        /// childAction, lcOwn, modTs, monPolDn and uid have getters only; in this class they are
        /// assigned solely by LoadFromXml.
        /// </summary>
        private string childAction;
        private string descr;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        private string name;
        private string ownerKey;
        private string ownerTag;
        private ushort uid;
        


        /// <summary>
        /// Holds the same two privileges that Meta is built with, so an edit to one should be
        /// mirrored in the other.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {"admin","fabric-equipment",};

        /// <summary>
        /// This pattern repeats the RegularExpression attribute on Descr, and the setter validates
        /// against that attribute rather than this metadata, so changing only this string does not
        /// change what the setter accepts.
        /// </summary>
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] {"0-4294967295",});

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295",});

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf",}, new string[] {"0-4294967295",});

        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never",}, new string[] {"0-4294967295",});

        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295",});

        /// <summary>
        /// Naming access marks name as the field the rn is built from, as in Meta's spprof-{name}
        /// template and in MakeRn.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,64}", new string[] {}, new string[] {"0-4294967295",});

        public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] {"0-4294967295",});

        public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", new string[] {}, new string[] {"0-4294967295",});

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295",});

        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295",});

        /// <summary>
        /// Typed as ushort, so LoadFromXml can only store uid values from 0 to 65535.
        /// </summary>
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295",});


        /// <summary>
        /// The spprof-{name} template must stay in step with the format string in MakeRn, and the
        /// property array should list every AciPropertyMeta declared above.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FabricSpineP", "fabricSpineP", @"spprof-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] { "FabricRsSpCardP", "FabricRsSpPortP", "FabricSpineS", "FaultCounts", "FaultDelegate", "HealthInst",}, new string[] {"admin","fabric-equipment",}, new AciPropertyMeta[] {DescrMeta,DnMeta,LcOwnMeta,ModTsMeta,MonPolDnMeta,NameMeta,OwnerKeyMeta,OwnerTagMeta,RnMeta,StatusMeta,UidMeta,});



        public FabricSpineP():base() {}

        /// <summary>
        /// Links the two objects both ways: it records pMo as the parent, then registers this
        /// object with pMo through AddManagedObject, which is called on pMo and so needs a non-null
        /// argument.
        /// </summary>
        public FabricSpineP(ManagedObject pMo):base()
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }



        /// <summary>
        /// Replaces the mask instead of OR-ing into it. FLD_MASK0 is 15|16|32|64|128 = 255, so the
        /// low bits WriteXml tests as literals (1 dn, 2 rn, 4 status, 8 extra properties) and every
        /// field bit are all set, and the next Dirty write emits each writable attribute.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }


        /// <summary>
        /// Readable only from this assembly or subclasses, with no setter, so its value can only
        /// come from loaded XML.
        /// </summary>
        protected internal string ChildAction {
            
            get { return this.childAction; }
        }



        [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
        public string Descr {
            get{ return this.descr; }
            set{
            	// ValidateProperty throws ValidationException on a mismatch before the mask bit or
            	// field is touched, so a rejected value leaves the object unchanged;
            	// RegularExpressionAttribute lets null and empty strings pass.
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
            	// Name feeds MakeRn, so a new value here changes the rn; for example, "sp1" yields
            	// "spprof-sp1".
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



        public ushort Uid {
            
            get { return this.uid; }
        }



        /// <summary>
        /// Only appends to the child list; unlike the parent constructor, it neither sets the
        /// child's parent nor calls AddManagedObject.
        /// </summary>
        public void AddChild(ManagedObject mo) { this.child.Add(mo); }

        /// <summary>
        /// Field bits start at 4 because bits 0 to 3 are the ones WriteXml tests for dn, rn, status
        /// and xtraProperty.
        /// </summary>
        const uint FLD_MASK0_DESCR = (uint)1u << 4;
        const uint FLD_MASK0_NAME = (uint)1u << 5;
        const uint FLD_MASK0_OWNERKEY = (uint)1u << 6;
        const uint FLD_MASK0_OWNERTAG = (uint)1u << 7;
        const uint FLD_MASK0 = 15u | FLD_MASK0_DESCR | FLD_MASK0_NAME | FLD_MASK0_OWNERKEY | FLD_MASK0_OWNERTAG;
        
    		
        /// <summary>
        /// Uses fabricSpineP as the element name; the overload below lets a caller choose another
        /// name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            this.WriteXml(w, "fabricSpineP", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // A Dirty write of an object whose IsDirty reports false emits nothing, not even an
            // empty element.
            if (option == WriteXmlOption.Dirty && this.IsDirty() == false) {
                return;
            }
            w.WriteStartElement(localName);

            // The read-only attributes childAction, lcOwn,
            // modTs, monPolDn and uid are written only with All, never in a Dirty write.
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DESCR) !=0) {
                w.WriteAttributeString("descr", this.descr);
            }
            // No setter in this class sets bit 1, so in Dirty mode dn appears only after MarkDirty
            // or when something outside this class sets that bit.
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
                // When rn is empty but dn is set, the regex removes dn up to its last '/' that is
                // not inside square brackets, with the d balancing group tracking bracket depth.
                // For example, uni/fabric/spprof-sp1 gives spprof-sp1, while a slash inside [ ]
                // stays part of the rn.
                w.WriteAttributeString("rn", (string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }            
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & (uint)4u) !=0) {
                w.WriteAttributeString("status", this.status);
            }            
            // A uid that failed to parse on load is stored in xtraProperty under Uid; skipping the
            // field here keeps uid from being written twice, and the loop below writes the stored
            // text instead.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) {
                w.WriteAttributeString("uid", XmlConvert.ToString(this.uid));
            }                
            // All xtraProperty entries share bit 8, so in Dirty mode they are written all together
            // or not at all.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & (uint)8u) !=0) {
                foreach (string key in this.xtraProperty.Keys) {
                    w.WriteAttributeString(Utils.FirstCharLower(key), this.xtraProperty[key]);
                }
            }
            // Children are written inside this element before it is closed, and they get the same
            // option.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

    
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null) {
            // Read first because MoveToNextAttribute leaves the reader on an attribute, where
            // IsEmptyElement no longer describes the element.
            bool wasEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
            // Values go straight into fields, skipping setter validation and leaving dirtyMask0
            // untouched.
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
                            // An empty rn is derived only if dn came earlier in the attribute
                            // order; otherwise the empty value is stored as it is.
                            this.rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "uid":
                            // Throws for non-numeric text or for values above 65535, such as
                            // 70000; the catch then keeps the raw text in xtraProperty.
                            this.uid = XmlConvert.ToUInt16(r.Value);
                            break;
                        default:
                            // Unknown attribute names are stored with their first letter
                            // upper-cased; if Add throws, for example on a key already present,
                            // the catch below stores the value instead.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch {
                    // Assigns through the indexer, so a key that is already present is
                    // overwritten.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children and no end tag left to read.
            if (wasEmpty) return;
            // Reads until this element's end tag. Each child element is created by name, added to
            // child, and then loads itself. This relies on every child's LoadFromXml consuming its
            // own subtree up to its end tag, as this method does.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) return;
                if(r.NodeType != XmlNodeType.Element) continue;
                AciBase b = ClassFactory.CreateObject(r.Name);
                this.child.Add(b);
                b.LoadFromXml(r, Acihandle);
            }
        }


        public override string MakeRn() {
            // For example, name "sp1" gives "spprof-sp1", and a null name gives "spprof-".
            return string.Format(@"spprof-{0}", this.name);
        }

        public string MakePDn() {
            // Returns a fixed parent path that does not depend on any field of this object.
            return string.Format(@"uni/fabric");
        }
    }
}
