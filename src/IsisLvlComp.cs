/*
 * Holds one managed object written as the isisLvlComp element and converts it to and from XML.
 * Each writable property checks the new value against its pattern, then sets one bit in
 * dirtyMask0, and WriteXml reads those bits to emit only changed attributes when dirty output is
 * requested. LoadFromXml copies attributes straight into the fields, skipping the validation and
 * dirty bits, then builds a child object through ClassFactory for each nested element. The static
 * AciPropertyMeta fields and Meta describe each attribute's XML name, access kind, allowed words
 * and numeric range.
 */
using System.Text.RegularExpressions;
using System.Xml;
using System;
using System.ComponentModel.DataAnnotations;
using System.Web;


namespace Calranex.Aci
{
    /// <summary>
    /// The type attribute names the object (MakeRn gives "lvl-{type}"), and the remaining writable
    /// attributes hold interval and flag settings, all kept as strings so the word "defaultValue"
    /// fits beside numbers.
    /// </summary>
    public class IsisLvlComp : ManagedObject
    {

        private string childAction;
        private string descr;
        private string lcOwn;
        private string lspFastFlood;
        private string lspGenInitIntvl;
        private string lspGenMaxIntvl;
        private string lspGenSecIntvl;
        private string modTs;
        private string name;
        private string spfCompInitIntvl;
        private string spfCompMaxIntvl;
        private string spfCompSecIntvl;
        private string type;
        /// <summary>
        /// Read-only and written only under WriteXmlOption.All; LoadFromXml parses it as an
        /// unsigned 16-bit number, so "70000" or "abc" fails there and lands in xtraProperty
        /// instead.
        /// </summary>
        private ushort uid;
        /// <summary>
        /// Bits 4 to 13 mark the writable attributes; bits 0 to 3 are the ones WriteXml tests as
        /// literals 1, 2, 4 and 8 for dn, rn, status and the extra properties.
        /// </summary>
        private const uint FLD_MASK0_DESCR = (uint)0x1U << 4;
        private const uint FLD_MASK0_LSPFASTFLOOD = (uint)0x1U << 5;
        private const uint FLD_MASK0_LSPGENINITINTVL = (uint)0x1U << 6;
        private const uint FLD_MASK0_LSPGENMAXINTVL = (uint)0x1U << 7;
        private const uint FLD_MASK0_LSPGENSECINTVL = (uint)0x1U << 8;
        private const uint FLD_MASK0_NAME = (uint)0x1U << 9;
        private const uint FLD_MASK0_SPFCOMPINITINTVL = (uint)0x1U << 10;
        private const uint FLD_MASK0_SPFCOMPMAXINTVL = (uint)0x1U << 11;
        private const uint FLD_MASK0_SPFCOMPSECINTVL = (uint)0x1U << 12;
        private const uint FLD_MASK0_TYPE = (uint)0x1U << 13;
        /// <summary>
        /// Every bit WriteXml tests in dirty mode, so MarkDirty makes a dirty write include every
        /// writable attribute plus dn, rn, status and the extras.
        /// </summary>
        private const uint FLD_MASK0 = (uint)0xFU | FLD_MASK0_DESCR | FLD_MASK0_LSPFASTFLOOD | FLD_MASK0_LSPGENINITINTVL | FLD_MASK0_LSPGENMAXINTVL | FLD_MASK0_LSPGENSECINTVL | FLD_MASK0_NAME | FLD_MASK0_SPFCOMPINITINTVL | FLD_MASK0_SPFCOMPMAXINTVL | FLD_MASK0_SPFCOMPSECINTVL | FLD_MASK0_TYPE;

        
        public IsisLvlComp() : base()
        {
        }

        /// <summary>
        /// Links both ways: the parent is recorded here and the parent also registers this object,
        /// so pMo must not be null because the second call dereferences it.
        /// </summary>
        public IsisLvlComp(ManagedObject pMo) : base()
        {
            SetParentManagedObject(pMo);
            pMo. AddManagedObject (this);
        }

        /// <summary>
        /// Replaces the mask rather than OR-ing into it, so afterwards a dirty write emits every
        /// writable attribute, not just the ones changed by setters.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }


        /// <summary>
        /// Read-only and not in FLD_MASK0, so WriteXml emits it only under WriteXmlOption.All,
        /// never in a dirty write.
        /// </summary>
        protected internal   string ChildAction
        {
            get
            {
                return childAction;
            }
        }

        /// <summary>
        /// The pattern accepts up to 128 characters from the listed set; RegularExpressionAttribute
        /// treats null and the empty string as valid, so those pass without a match.
        /// </summary>
        [RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
        public   string Descr
        {
            get
            {
                 return descr;
            }
            set
            {
                // Validation runs first: a value like "a<b" throws ValidationException before the
                // dirty bit is set or the field changes, so a rejected set leaves the object
                // untouched.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Descr" });
                dirtyMask0 |= FLD_MASK0_DESCR;
                    descr = value;
            }
        }

        /// <summary>
        /// Filled only by LoadFromXml; its allowed words are listed in LcOwnMeta, and WriteXml
        /// emits it only for WriteXmlOption.All.
        /// </summary>
        public   string LcOwn
        {
            get
            {
                return lcOwn;
            }
        }

        /// <summary>
        /// Only the three whole words match; "Enabled" with a capital fails because the pattern is
        /// case-sensitive.
        /// </summary>
        [RegularExpression("^(defaultValue|disabled|enabled)$")]
        public   string LspFastFlood
        {
            get
            {
                 return lspFastFlood;
            }
            set
            {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "LspFastFlood" });
                dirtyMask0 |= FLD_MASK0_LSPFASTFLOOD;
                    lspFastFlood = value;
            }
        }

        /// <summary>
        /// The pattern applies to a string. "50" passes and "49" or "abc" throws; the word
        /// "defaultValue" that the meta lists passes too.
        /// </summary>
        [RegularExpression(@"^([5-9][0-9]|[1-9][0-9]{2,4}|1[0-1][0-9]{4}|120000|defaultValue)$")]
        public   string LspGenInitIntvl
        {
            get
            {
                 return lspGenInitIntvl;
            }
            set
            {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "LspGenInitIntvl" });
                dirtyMask0 |= FLD_MASK0_LSPGENINITINTVL;
                    lspGenInitIntvl = value;
            }
        }

        /// <summary>
        /// Same pattern as LspGenInitIntvl, so the allowed range matches LspGenMaxIntvlMeta: 50
        /// through 120000 or "defaultValue".
        /// </summary>
        [RegularExpression(@"^([5-9][0-9]|[1-9][0-9]{2,4}|1[0-1][0-9]{4}|120000|defaultValue)$")]
        public   string LspGenMaxIntvl
        {
            get
            {
                 return lspGenMaxIntvl;
            }
            set
            {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "LspGenMaxIntvl" });
                dirtyMask0 |= FLD_MASK0_LSPGENMAXINTVL;
                    lspGenMaxIntvl = value;
            }
        }

        [RegularExpression(@"^([5-9][0-9]|[1-9][0-9]{2,4}|1[0-1][0-9]{4}|120000|defaultValue)$")]
        public   string LspGenSecIntvl
        {
            get
            {
                 return lspGenSecIntvl;
            }
            set
            {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "LspGenSecIntvl" });
                dirtyMask0 |= FLD_MASK0_LSPGENSECINTVL;
                    lspGenSecIntvl = value;
            }
        }

        public   string ModTs
        {
            get
            {
                return modTs;
            }
        }

        /// <summary>
        /// Allows up to 64 characters of letters, digits, hyphen, dot, colon and underscore; "a b"
        /// fails on the space.
        /// </summary>
        [RegularExpression("^[\\-\\.:_a-zA-Z0-9]{0,64}$")]
        public   string Name
        {
            get
            {
                 return name;
            }
            set
            {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Name" });
                dirtyMask0 |= FLD_MASK0_NAME;
                    name = value;
            }
        }

        [RegularExpression(@"^([5-9][0-9]|[1-9][0-9]{2,4}|1[0-1][0-9]{4}|120000|defaultValue)$")]
        public   string SpfCompInitIntvl
        {
            get
            {
                 return spfCompInitIntvl;
            }
            set
            {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "SpfCompInitIntvl" });
                dirtyMask0 |= FLD_MASK0_SPFCOMPINITINTVL;
                    spfCompInitIntvl = value;
            }
        }

        [RegularExpression(@"^([5-9][0-9]|[1-9][0-9]{2,4}|1[0-1][0-9]{4}|120000|defaultValue)$")]
        public   string SpfCompMaxIntvl
        {
            get
            {
                 return spfCompMaxIntvl;
            }
            set
            {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "SpfCompMaxIntvl" });
                dirtyMask0 |= FLD_MASK0_SPFCOMPMAXINTVL;
                    spfCompMaxIntvl = value;
            }
        }

        [RegularExpression(@"^([5-9][0-9]|[1-9][0-9]{2,4}|1[0-1][0-9]{4}|120000|defaultValue)$")]
        public   string SpfCompSecIntvl
        {
            get
            {
                 return spfCompSecIntvl;
            }
            set
            {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "SpfCompSecIntvl" });
                dirtyMask0 |= FLD_MASK0_SPFCOMPSECINTVL;
                    spfCompSecIntvl = value;
            }
        }

        /// <summary>
        /// Changing this also changes what MakeRn returns, since the relative name is built from
        /// it, yet rn and dn are not updated here.
        /// </summary>
        [RegularExpression("^(defaultValue|l1|l2)$")]
        public   string Type
        {
            get
            {
                 return type;
            }
            set
            {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Type" });
                dirtyMask0 |= FLD_MASK0_TYPE;
                    type = value;
            }
        }

        public   ushort Uid
        {
            get
            {
                return uid;
            }
        }


        /// <summary>
        /// Adds to the same child list that LoadFromXml fills and that childWriteXml is handed
        /// after the attributes.
        /// </summary>
        public   void AddChild(ManagedObject mo)
        {
            child.Add((AciBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "isisLvlComp", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In dirty mode an object with no change is skipped whole, its children included.
            if(option == WriteXmlOption.Dirty && !IsDirty()){
                return;
            }
            w.WriteStartElement(localName);
            // Read-only attributes are written only for WriteXmlOption.All; writable ones are also
            // written for any option other than Dirty.
            if(option == WriteXmlOption.All){ w.WriteAttributeString("childAction", this.childAction); }
            if(option != WriteXmlOption.Dirty || (dirtyMask0 & (uint)FLD_MASK0_DESCR) > 0) { w.WriteAttributeString("descr", descr); }
            // Under Dirty, dn is written only if bit 0 is set, which here only MarkDirty does,
            // since no setter in this class sets it.
            if(option != WriteXmlOption.Dirty || (dirtyMask0 & (uint)1) > 0) { w.WriteAttributeString("dn", dn); }
            if(option == WriteXmlOption.All){ w.WriteAttributeString("lcOwn", this.lcOwn); }
            if(option != WriteXmlOption.Dirty || (dirtyMask0 & (uint)FLD_MASK0_LSPFASTFLOOD) > 0) { w.WriteAttributeString("lspFastFlood", lspFastFlood); }
            if(option != WriteXmlOption.Dirty || (dirtyMask0 & (uint)FLD_MASK0_LSPGENINITINTVL) > 0) { w.WriteAttributeString("lspGenInitIntvl", lspGenInitIntvl); }
            if(option != WriteXmlOption.Dirty || (dirtyMask0 & (uint)FLD_MASK0_LSPGENMAXINTVL) > 0) { w.WriteAttributeString("lspGenMaxIntvl", lspGenMaxIntvl); }
            if(option != WriteXmlOption.Dirty || (dirtyMask0 & (uint)FLD_MASK0_LSPGENSECINTVL) > 0) { w.WriteAttributeString("lspGenSecIntvl", lspGenSecIntvl); }
            if(option == WriteXmlOption.All){ w.WriteAttributeString("modTs", this.modTs); }
            if(option != WriteXmlOption.Dirty || (dirtyMask0 & (uint)FLD_MASK0_NAME) > 0) { w.WriteAttributeString("name", name); }
            // When rn is empty but dn is set, the pattern removes everything up to the last slash
            // outside square brackets, so "a/b[c/d]/e" gives "e" and "a/b[c/d]" gives "b[c/d]".
            if(option != WriteXmlOption.Dirty || (dirtyMask0 & (uint)2) > 0) { string rnVal = String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/",""): rn; w.WriteAttributeString("rn", rnVal); }
            if(option != WriteXmlOption.Dirty || (dirtyMask0 & (uint)FLD_MASK0_SPFCOMPINITINTVL) > 0) { w.WriteAttributeString("spfCompInitIntvl", spfCompInitIntvl); }
            if(option != WriteXmlOption.Dirty || (dirtyMask0 & (uint)FLD_MASK0_SPFCOMPMAXINTVL) > 0) { w.WriteAttributeString("spfCompMaxIntvl", spfCompMaxIntvl); }
            if(option != WriteXmlOption.Dirty || (dirtyMask0 & (uint)FLD_MASK0_SPFCOMPSECINTVL) > 0) { w.WriteAttributeString("spfCompSecIntvl", spfCompSecIntvl); }
            if(option != WriteXmlOption.Dirty || (dirtyMask0 & (uint)4) > 0) { w.WriteAttributeString("status", status); }
            if(option != WriteXmlOption.Dirty || (dirtyMask0 & (uint)FLD_MASK0_TYPE) > 0) { w.WriteAttributeString("type", type); }
            // Skipped when a "Uid" extra exists, which happens when LoadFromXml could not parse
            // uid; the extras loop below then writes it as "uid", so the attribute appears once.
            if(option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")){ w.WriteAttributeString("uid", XmlConvert.ToString(this.uid)); }
            // Extra keys are stored with a capitalised first letter and lowered again here, so an
            // unknown attribute "fooBar" read in as "FooBar" is written back as "fooBar".
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & (uint)8) > 0)
            {
            foreach (string key in xtraProperty.Keys)
              {
               w.WriteStartAttribute(Utils.FirstCharLower(key));
               w.WriteString(xtraProperty[key]);
               w.WriteEndAttribute();
               }
            }

            // Children are written after all attributes because XmlWriter cannot add attributes
            // once child content has started.
            childWriteXml(w, option);
            w.WriteEndElement();
        }


        public override void LoadFromXml(XmlReader  r, AciHandle Acihandle = null)
        {
            // Read while the reader is still on the element node; after moving onto the attributes
            // it no longer describes the element.
            bool wasEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
            // Values go straight into the fields, so loaded values skip the setter patterns and
            // leave dirtyMask0 unchanged.
            while(r.MoveToNextAttribute()) {
                try {
                    switch(r.Name) { 
                    case "childAction" : 
                        this.childAction = r.Value;
                        break;
                    case "descr" : 
                        this.descr = r.Value;
                        break;
                    case "dn" : 
                        this.dn = r.Value;
                        break;
                    case "lcOwn" : 
                        this.lcOwn = r.Value;
                        break;
                    case "lspFastFlood" : 
                        this.lspFastFlood = r.Value;
                        break;
                    case "lspGenInitIntvl" : 
                        this.lspGenInitIntvl = r.Value;
                        break;
                    case "lspGenMaxIntvl" : 
                        this.lspGenMaxIntvl = r.Value;
                        break;
                    case "lspGenSecIntvl" : 
                        this.lspGenSecIntvl = r.Value;
                        break;
                    case "modTs" : 
                        this.modTs = r.Value;
                        break;
                    case "name" : 
                        this.name = r.Value;
                        break;
                    // An empty rn is rebuilt from dn with the same pattern WriteXml uses, but only
                    // if dn came earlier in the attribute order; otherwise the empty value is
                    // kept.
                    case "rn" : 
                        this.rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/",""): r.Value;
                        break;
                    case "spfCompInitIntvl" : 
                        this.spfCompInitIntvl = r.Value;
                        break;
                    case "spfCompMaxIntvl" : 
                        this.spfCompMaxIntvl = r.Value;
                        break;
                    case "spfCompSecIntvl" : 
                        this.spfCompSecIntvl = r.Value;
                        break;
                    case "status" : 
                        this.status = r.Value;
                        break;
                    case "type" : 
                        this.type = r.Value;
                        break;
                    case "uid" : 
                        this.uid = XmlConvert.ToUInt16(r.Value);
                        break;
                    // Unknown attributes are kept and written back out on WriteXml.
                    default :
                        // Add throws if the key is already present, for example when two attribute
                        // names differ only in the first letter's case; the catch below then
                        // overwrites with the later value.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name),r.Value);
                        break; 
                    }
                }
                catch(Exception ) {
                    // Catches both a failed uid parse and a duplicate extra key, keeping the raw
                    // text under the capitalised attribute name so nothing read is dropped.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element like <isisLvlComp .../> has no children or end tag, so reading on
            // would consume the parent's following nodes.
            if (wasEmpty)
            {
                return;
            }

            // Stops at the first end tag, which is this element's own as long as each child's
            // LoadFromXml consumes its whole subtree.
            while(r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }

                // Text, whitespace and comment nodes between children are skipped.
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }
                AciBase moAci;
                // The child type is chosen from the element name alone, and the child is added to
                // the list before it loads itself.
                moAci = ClassFactory.CreateObject(r.Name);
                child.Add(moAci);
                moAci.LoadFromXml(r, Acihandle);
              }
            }


        public override string MakeRn()
        {
            // Builds the relative name from type, so type "l2" gives "lvl-l2"; a null type gives
            // "lvl-" because string.Format writes null as empty.
            return string.Format("lvl-{0}",type);
        }

        public string MakePDn()
        {
            // Returns the fixed text "None"; no parent name is built from this object's fields.
            return string.Format("None");
        }


        /// <summary>
        /// Same two privileges that Meta lists for this class.
        /// </summary>
        public static string[] AccessPrivilege = {
            @"admin",
            @"fabric-protocol-l3"
        };

        public static readonly AciPropertyMeta DescrMeta =  new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] { }, new string[] { @"0-4294967295"});

        public static readonly AciPropertyMeta DnMeta =  new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { @"0-4294967295"});

        public static readonly AciPropertyMeta LcOwnMeta =  new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {@"defaultValue", @"implicit", @"local", @"policy", @"replica", @"resolveOnBehalf"}, new string[] { @"0-4294967295"});

        public static readonly AciPropertyMeta LspFastFloodMeta =  new AciPropertyMeta("LspFastFlood", "lspFastFlood", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {@"defaultValue", @"disabled", @"enabled"}, new string[] { @"0-4294967295"});

        /// <summary>
        /// The "50-120000" range and the defaultValue word agree with the pattern on the
        /// LspGenInitIntvl property.
        /// </summary>
        public static readonly AciPropertyMeta LspGenInitIntvlMeta =  new AciPropertyMeta("LspGenInitIntvl", "lspGenInitIntvl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {@"defaultValue"}, new string[] { @"50-120000"});

        public static readonly AciPropertyMeta LspGenMaxIntvlMeta =  new AciPropertyMeta("LspGenMaxIntvl", "lspGenMaxIntvl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {@"defaultValue"}, new string[] { @"50-120000"});

        public static readonly AciPropertyMeta LspGenSecIntvlMeta =  new AciPropertyMeta("LspGenSecIntvl", "lspGenSecIntvl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {@"defaultValue"}, new string[] { @"50-120000"});

        public static readonly AciPropertyMeta ModTsMeta =  new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {@"defaultValue", @"never"}, new string[] { @"0-4294967295"});

        public static readonly AciPropertyMeta NameMeta =  new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[] { }, new string[] { @"0-4294967295"});

        public static readonly AciPropertyMeta RnMeta =  new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { @"0-4294967295"});

        public static readonly AciPropertyMeta SpfCompInitIntvlMeta =  new AciPropertyMeta("SpfCompInitIntvl", "spfCompInitIntvl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {@"defaultValue"}, new string[] { @"50-120000"});

        public static readonly AciPropertyMeta SpfCompMaxIntvlMeta =  new AciPropertyMeta("SpfCompMaxIntvl", "spfCompMaxIntvl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {@"defaultValue"}, new string[] { @"50-120000"});

        public static readonly AciPropertyMeta SpfCompSecIntvlMeta =  new AciPropertyMeta("SpfCompSecIntvl", "spfCompSecIntvl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {@"defaultValue"}, new string[] { @"50-120000"});

        public static readonly AciPropertyMeta StatusMeta =  new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { @"0-4294967295"});

        /// <summary>
        /// Marked Naming because type is the {type} part of the relative-name template in Meta.
        /// </summary>
        public static readonly AciPropertyMeta TypeMeta =  new AciPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {@"defaultValue", @"l1", @"l2"}, new string[] { @"0-4294967295"});

        public static readonly AciPropertyMeta UidMeta =  new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { @"0-4294967295"});
        

        /// <summary>
        /// Ties the class name, XML element name, relative-name template "lvl-{type}", privileges
        /// and the property metadata list together; InputOutput matches the class having setters.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("IsisLvlComp", "isisLvlComp", "lvl-{type}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] {}, new string[] {@"admin", @"fabric-protocol-l3"}
, new AciPropertyMeta[] {DescrMeta, DnMeta, LcOwnMeta, LspFastFloodMeta, LspGenInitIntvlMeta, LspGenMaxIntvlMeta, LspGenSecIntvlMeta, ModTsMeta, NameMeta, RnMeta, SpfCompInitIntvlMeta, SpfCompMaxIntvlMeta, SpfCompSecIntvlMeta, StatusMeta, TypeMeta, UidMeta});

    }

}
