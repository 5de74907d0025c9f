/*
 * Represents one managed object as a set of string attributes plus a numeric uid, and converts it
 * to and from an XML element; static metadata describes each property. Each writable property
 * checks a new value against its regex attribute, then sets a bit in dirtyMask0. In Dirty mode,
 * WriteXml reads those bits and emits only the attributes that changed. LoadFromXml writes
 * straight into the private fields, so it skips both validation and dirty tracking, and it loads
 * child elements recursively through ClassFactory. Attributes that don't fit a known field are
 * kept in xtraProperty, and WriteXml writes them back out.
 */
using Calranex.Aci;
using Microsoft.CSharp.RuntimeBinder;
using System;
using System.Xml;
using System.Text.RegularExpressions;
using System.Runtime.CompilerServices;
using System.ComponentModel.DataAnnotations;
namespace Calranex.Aci {
    public class EqptdiagpLeTsBtLc : ManagedObject {
        public EqptdiagpLeTsBtLc()
        {
            
        }

        /// <summary>
        /// The parent reference is set before this object is added to pMo's children, so the child
        /// is linked both ways when the constructor ends.
        /// </summary>
        public EqptdiagpLeTsBtLc(ManagedObject pMo)
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        

        /// <summary>
        /// Sets every bit 0 through 10 (FLD_MASK0 is 2047). This covers the seven writable
        /// properties and the low four bits that WriteXml uses for dn, rn, status and the extra
        /// properties. A following Dirty-mode write then emits all of them.
        /// </summary>
        public override void MarkDirty()
        {
            this.dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Has no setter; its value only comes from LoadFromXml.
        /// </summary>
        public string ActnFailBm {
            get
            {
                return this.actnFailBm;
            }
        }

        /// <summary>
        /// The match is case-sensitive, so "start" passes and "Start" makes ValidateProperty throw.
        /// </summary>
        [RegularExpression(@"^(defaultValue|start|stop|suspend)$")]
        public string AdminSt {
            get
            {
                return this.adminSt;
            }
            set
            {
                
                // Validation runs before the dirty bit and the field are touched. A rejected value
                // therefore throws a ValidationException and leaves the object unchanged.
                System.ComponentModel.DataAnnotations.Validator.ValidateProperty( value,
                    new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null)
                    { MemberName = "AdminSt"});
                // ORing keeps any bits already set, so each change adds to the set of attributes a
                // Dirty write will emit.
                this.dirtyMask0 = this.dirtyMask0 | FLD_MASK0_ADMINST;
                this.adminSt = value;
            }
        }

        /// <summary>
        /// Only readable inside the assembly or by subclasses. It is filled by LoadFromXml and
        /// written by WriteXml only in All mode.
        /// </summary>
        protected internal string ChildAction {
            get
            {
                return this.childAction;
            }
        }
        
        /// <summary>
        /// Allows up to 128 characters from a fixed set of punctuation, space, letters and digits.
        /// Quotes, angle brackets and other symbols make the setter throw.
        /// </summary>
        [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
        public string Descr {
            get
            {
                return this.descr;
            }
            set
            {
                
                System.ComponentModel.DataAnnotations.Validator.ValidateProperty( value,
                    new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null)
                    { MemberName = "Descr"});
                this.dirtyMask0 = this.dirtyMask0 | FLD_MASK0_DESCR;
                this.descr = value;
            }
        }

        /// <summary>
        /// Accepts at most four comma-separated items from defaultValue, none, peripherals and
        /// asic. For example, "none,asic" passes and a five-item list fails.
        /// </summary>
        [RegularExpression(@"^((defaultValue|none|peripherals|asic),){0,3}(defaultValue|none|peripherals|asic){0,1}$")]
        public string DiagsBm {
            get
            {
                return this.diagsBm;
            }
            set
            {
                
                System.ComponentModel.DataAnnotations.Validator.ValidateProperty( value,
                    new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null)
                    { MemberName = "DiagsBm"});
                this.dirtyMask0 = this.dirtyMask0 | FLD_MASK0_DIAGSBM;
                this.diagsBm = value;
            }
        }

        /// <summary>
        /// Has no setter; LoadFromXml is the only code here that assigns it.
        /// </summary>
        public string Freq {
            get
            {
                return this.freq;
            }
        }

        /// <summary>
        /// Uses the same list pattern as DiagsBm but is tracked by its own dirty bit.
        /// </summary>
        [RegularExpression(@"^((defaultValue|none|peripherals|asic),){0,3}(defaultValue|none|peripherals|asic){0,1}$")]
        public string FullBm {
            get
            {
                return this.fullBm;
            }
            set
            {
                
                System.ComponentModel.DataAnnotations.Validator.ValidateProperty( value,
                    new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null)
                    { MemberName = "FullBm"});
                this.dirtyMask0 = this.dirtyMask0 | FLD_MASK0_FULLBM;
                this.fullBm = value;
            }
        }

        public string LcOwn {
            get
            {
                return this.lcOwn;
            }
        }

        public string ModTs {
            get
            {
                return this.modTs;
            }
        }
        
        /// <summary>
        /// Name feeds MakeRn, so changing it changes the relative name the object would get.
        /// Allowed characters are letters, digits, '-', '.', ':' and '_', at most 64 of them.
        /// </summary>
        [RegularExpression(@"^[\-\.:_a-zA-Z0-9]{1,64}$")]
        public string Name {
            get
            {
                return this.name;
            }
            set
            {
                
                System.ComponentModel.DataAnnotations.Validator.ValidateProperty( value,
                    new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null)
                    { MemberName = "Name"});
                this.dirtyMask0 = this.dirtyMask0 | FLD_MASK0_NAME;
                this.name = value;
            }
        }
        
        /// <summary>
        /// Uses the same character set as Descr, with a 128-character limit.
        /// </summary>
        [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
        public string OwnerKey {
            get
            {
                return this.ownerKey;
            }
            set
            {
                
                System.ComponentModel.DataAnnotations.Validator.ValidateProperty( value,
                    new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null)
                    { MemberName = "OwnerKey"});
                this.dirtyMask0 = this.dirtyMask0 | FLD_MASK0_OWNERKEY;
                this.ownerKey = value;
            }
        }
        
        /// <summary>
        /// Uses the same character set as OwnerKey but allows only 64 characters.
        /// </summary>
        [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}$")]
        public string OwnerTag {
            get
            {
                return this.ownerTag;
            }
            set
            {
                
                System.ComponentModel.DataAnnotations.Validator.ValidateProperty( value,
                    new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null)
                    { MemberName = "OwnerTag"});
                this.dirtyMask0 = this.dirtyMask0 | FLD_MASK0_OWNERTAG;
                this.ownerTag = value;
            }
        }

        /// <summary>
        /// A 16-bit value. LoadFromXml parses it with XmlConvert, and WriteXml writes it only in
        /// All mode.
        /// </summary>
        public ushort Uid {
            get
            {
                return this.uid;
            }
        }

        /// <summary>
        /// Appends to the child list without setting this object as the child's parent, unlike the
        /// constructor that takes pMo.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add(mo);
        }

        /// <summary>
        /// Lists the same five privileges that Meta receives.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin",  "fabric-connectivity-mgmt",  "fabric-equipment",  "fabric-protocol-ops",  "ops" };

        /// <summary>
        /// Uses the class's element name and forwards to the overload below.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            this.WriteXml(w, "eqptdiagpLeTsBtLc", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // In Dirty mode an unchanged object writes nothing, not even an empty element.
            if (option == WriteXmlOption.Dirty && !this.IsDirty()) {
                return;
            }

            w.WriteStartElement(localName);

            {
                // Read-only attributes such as this one are written only in All mode. Writable
                // ones are written in every mode except Dirty, and in Dirty mode only when their
                // bit is set.
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("actnFailBm", this.actnFailBm);
                }
            }
            {
                if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_ADMINST) != 0) {
                    w.WriteAttributeString("adminSt", this.adminSt);
                }
            }
            {
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("childAction", this.childAction);
                }
            }
            {
                if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_DESCR) != 0) {
                    w.WriteAttributeString("descr", this.descr);
                }
            }
            {
                if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_DIAGSBM) != 0) {
                    w.WriteAttributeString("diagsBm", this.diagsBm);
                }
            }
            {
                // Bits 0 through 3 have no named constants. Here bit 0 (1u) guards dn, 2u guards
                // rn, 4u guards status and 8u guards the extra properties.
                if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 1u) != 0) {
                    w.WriteAttributeString("dn", this.dn);
                }
            }
            {
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("freq", this.freq);
                }
            }
            {
                if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_FULLBM) != 0) {
                    w.WriteAttributeString("fullBm", this.fullBm);
                }
            }
            {
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("lcOwn", this.lcOwn);
                }
            }
            {
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("modTs", this.modTs);
                }
            }
            {
                if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_NAME) != 0) {
                    w.WriteAttributeString("name", this.name);
                }
            }
            {
                if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_OWNERKEY) != 0) {
                    w.WriteAttributeString("ownerKey", this.ownerKey);
                }
            }
            {
                if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_OWNERTAG) != 0) {
                    w.WriteAttributeString("ownerTag", this.ownerTag);
                }
            }
            {
                if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 2u) != 0) {
                    // When rn is empty but dn is set, the relative name is cut from dn. The regex
                    // removes the longest prefix ending in a '/' that sits outside square
                    // brackets. The balancing group d counts open brackets, and the conditional
                    // fails the match while any remain open. For example, "uni/tn-a/x-[a/b]"
                    // yields "x-[a/b]", because the slash inside the brackets can't end the match.
                    w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
                }
            }
            {
                if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 4u) != 0) {
                    w.WriteAttributeString("status", this.status);
                }
            }
            {
                // Skipped when xtraProperty already holds a Uid entry, since the loop below writes
                // every extra property. This happens when LoadFromXml could not parse uid and
                // stored the raw text there.
                if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) {
                    w.WriteAttributeString("uid", XmlConvert.ToString(this.uid));
                }
            }
            {
                if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 8u) != 0) {
                    // Each stored key becomes an attribute name through Utils.FirstCharLower, and
                    // its stored text is the value.
                    foreach (string k in this.xtraProperty.Keys) {
                        w.WriteAttributeString(Utils.FirstCharLower(k), this.xtraProperty[k]);
                    }
                }
            }
            // Children go inside this element, after all attributes, because attributes must be
            // written before any child content.
            this.childWriteXml(w, option);

            w.WriteEndElement();
        }

        /// <summary>
        /// Reads the attributes of the current element, then any child elements, and stops after
        /// consuming this element's end tag. Values go into fields directly, so no regex check runs
        /// and no dirty bit is set.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            SetHandle(Acihandle);
            // Saved before moving through attributes, because once the reader is on an attribute
            // it no longer reports whether the element was empty.
            bool empty = r.IsEmptyElement;
            while(r.MoveToNextAttribute())
            {

                try
                {
                    switch (r.Name)
                    {
                    
                        case "actnFailBm":
                            this.actnFailBm = r.Value;
                            break;
                        case "adminSt":
                            this.adminSt = r.Value;
                            break;
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "descr":
                            this.descr = r.Value;
                            break;
                        case "diagsBm":
                            this.diagsBm = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "freq":
                            this.freq = r.Value;
                            break;
                        case "fullBm":
                            this.fullBm = r.Value;
                            break;
                        case "lcOwn":
                            this.lcOwn = r.Value;
                            break;
                        case "modTs":
                            this.modTs = r.Value;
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
                        // The derivation uses whatever dn holds at this point. It only works if
                        // the dn attribute came before rn on the element.
                        case "rn":
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "uid":
                            // XmlConvert throws for text that isn't a number or is outside 0 to
                            // 65535. For example, "70000" overflows, and the catch block stores it
                            // as the extra property Uid.
                            this.uid = XmlConvert.ToUInt16(r.Value);
                            break;
                        default:
                            // Unknown attributes are stored under their name with the first
                            // character raised by Utils.FirstCharUpper. If Add throws, the catch
                            // block stores the value through the indexer instead.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    // Any failure in the switch keeps the raw text as an extra property rather
                    // than aborting the load. WriteXml then writes that text back out.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children and no end tag to read, so loading stops
            // after the attributes.
            if (empty)
            {
                return;
            }

            // Read moves the reader from the last attribute to the next node. Text, whitespace and
            // comment nodes are skipped, and only elements create children.
            while (r.Read())
            {
                // The first end tag reached here belongs to this element. Each child's own end tag
                // is consumed by that child's LoadFromXml call.
                if (r.NodeType == XmlNodeType.EndElement)
                {
                   return;
                }
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }

                // The element name picks the class through ClassFactory. The child is added to the
                // list before it loads, so it stays attached even if its own loading stops
                // partway.
                AciBase _child = ((AciBase)(ClassFactory.CreateObject(r.Name)));
                this.child.Add(_child);
                _child.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Builds the relative name from the leBtLcDiags- prefix and Name, matching the pattern in
        /// Meta. For example, name "d1" gives "leBtLcDiags-d1".
        /// </summary>
        public override string MakeRn()
        {
            return string.Format("leBtLcDiags-{0}",this.name);
        }

        /// <summary>
        /// Always returns the literal text "None", whatever the object's state.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("None");
        }


        /// <summary>
        /// Each entry pairs the property name with its XML attribute name, type and access type. It
        /// also records a pattern and a list of named values where these apply.
        /// </summary>
        public static readonly AciPropertyMeta ActnFailBmMeta = new AciPropertyMeta("ActnFailBm", "actnFailBm", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|none|peripherals|asic),){0,3}(defaultValue|none|peripherals|asic){0,1}", new string[] { }, new string[] { "0-4294967295" });
        
        public static readonly AciPropertyMeta AdminStMeta = new AciPropertyMeta("AdminSt", "adminSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"defaultValue",@"start",@"stop",@"suspend"}, new string[] { "0-4294967295" });
        
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] { }, new string[] { "0-4294967295" });
        
        public static readonly AciPropertyMeta DiagsBmMeta = new AciPropertyMeta("DiagsBm", "diagsBm", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((defaultValue|none|peripherals|asic),){0,3}(defaultValue|none|peripherals|asic){0,1}", new string[] { }, new string[] { "0-4294967295" });
        
        /// <summary>
        /// Dn and Rn are the only entries that pass numbers in the two slots other entries leave
        /// null.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0u, 256u, null, new string[] { }, new string[] { "0-4294967295" });
        
        /// <summary>
        /// Freq's metadata carries both a duration-style pattern and a list of named intervals,
        /// although the property itself is read-only here.
        /// </summary>
        public static readonly AciPropertyMeta FreqMeta = new AciPropertyMeta("Freq", "freq", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"[0-9]*:(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])(\.([0-9]{3})?)", new string[] {"defaultValue",@"every10mins",@"every12hrs",@"every1day",@"every1hr",@"every1week",@"every2hrs",@"every30mins",@"every4hrs",@"every4weeks",@"every5mins",@"every8hrs",@"one-shot"}, new string[] { "0-4294967295" });
        
        public static readonly AciPropertyMeta FullBmMeta = new AciPropertyMeta("FullBm", "fullBm", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((defaultValue|none|peripherals|asic),){0,3}(defaultValue|none|peripherals|asic){0,1}", new string[] { }, new string[] { "0-4294967295" });
        
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue",@"implicit",@"local",@"policy",@"replica",@"resolveOnBehalf"}, new string[] { "0-4294967295" });
        
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue",@"never"}, new string[] { "0-4294967295" });
        
        /// <summary>
        /// Name is the only entry with the Naming access type, which fits its role in MakeRn.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,64}", new string[] { }, new string[] { "0-4294967295" });
        
        public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] { }, new string[] { "0-4294967295" });
        
        public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", new string[] { }, new string[] { "0-4294967295" });
        
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0u, 256u, null, new string[] { }, new string[] { "0-4294967295" });
        
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });
        
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

 	    /// <summary>
 	    /// The new modifier hides the base class's Meta. The entry records the element name, the
 	    /// relative-name template and all fifteen property entries.
 	    /// </summary>
 	    public new static readonly AciMoMeta Meta = new AciMoMeta("EqptdiagpLeTsBtLc", "eqptdiagpLeTsBtLc", "leBtLcDiags-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] {@"FaultDelegate"}, new string[] {@"admin",@"fabric-connectivity-mgmt",@"fabric-equipment",@"fabric-protocol-ops",@"ops"}, new AciPropertyMeta[] { ActnFailBmMeta, AdminStMeta, DescrMeta, DiagsBmMeta, DnMeta, FreqMeta, FullBmMeta, LcOwnMeta, ModTsMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, RnMeta, StatusMeta, UidMeta});

        private string actnFailBm;
        private string adminSt;
        private string childAction;
        private string descr;
        private string diagsBm;
        private string freq;
        private string fullBm;
        private string lcOwn;
        private string modTs;
        private string name;
        private string ownerKey;
        private string ownerTag;
        private ushort uid;
        /// <summary>
        /// The seven writable properties take bits 4 through 10. Bits 0 through 3 are used directly
        /// in WriteXml, so a new property needs the next free bit and must also be added to
        /// FLD_MASK0.
        /// </summary>
        private const uint FLD_MASK0_ADMINST = (uint)1 << 4;
        private const uint FLD_MASK0_DESCR = (uint)1 << 5;
        private const uint FLD_MASK0_DIAGSBM = (uint)1 << 6;
        private const uint FLD_MASK0_FULLBM = (uint)1 << 7;
        private const uint FLD_MASK0_NAME = (uint)1 << 8;
        private const uint FLD_MASK0_OWNERKEY = (uint)1 << 9;
        private const uint FLD_MASK0_OWNERTAG = (uint)1 << 10;
        /// <summary>
        /// The sum of bits 0 through 10, which is 2047. MarkDirty assigns this value to flag every
        /// tracked attribute.
        /// </summary>
        private const uint FLD_MASK0 = (uint)1 << 0 | (uint)1 << 1 | (uint)1 << 2 | (uint)1 << 3 | (uint)1 << 4 | (uint)1 << 5 | (uint)1 << 6 | (uint)1 << 7 | (uint)1 << 8 | (uint)1 << 9 | (uint)1 << 10;
    }
}
