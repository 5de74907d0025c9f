/*
 * Models one debug rule as a set of string attributes plus a ushort uid, reading them from an XML
 * element and writing them back. The five writable properties check their value against a regular
 * expression before storing it, then set their own bit in dirtyMask0. WriteXml tests those bits,
 * and bits 0–3 for dn, rn, status and extra attributes, so that the Dirty option emits only
 * changed attributes. LoadFromXml fills the fields directly, keeps unknown or unparsable
 * attributes in xtraProperty, and builds a child object through ClassFactory for each nested
 * element. Static meta fields at the end record each property's pattern, allowed values and access
 * kind, and the rn pattern that MakeRn follows.
 */
using System;
using System.Linq;
using System.Xml;
using System.ComponentModel.DataAnnotations;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
    // Class declaration
    /// <summary>
    /// Debug To Endpoint Group Rule from Any Endpoint
    /// </summary>
    public class DbgacAnyToEp : ManagedObject
    {
        /// <summary>
        /// Leaves every field null or zero and sets no parent; the setters or LoadFromXml fill the
        /// object later.
        /// </summary>
        public DbgacAnyToEp() {}
        /// <summary>
        /// Links both ways, first recording pMo as this object's parent and then adding this object
        /// to pMo; a null pMo makes the second call throw.
        /// </summary>
        public DbgacAnyToEp(ManagedObject pMo)
        {
            SetParentManagedObject((ManagedObject)pMo);
            pMo.AddManagedObject((ManagedObject)this);
        }

        // Property declarations
        private string adminSt;
        /// <summary>
        /// Apart from adminSt, descr, name, ownerKey and ownerTag, these fields have no setter, so
        /// in this class they change only through LoadFromXml and hold whatever the last loaded
        /// element carried.
        /// </summary>
        private string bdEncap;
        private string childAction;
        private string countOnSpine;
        private string ctxEncap;
        private string ctxName;
        private string descr;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        private string name;
        private string ownerKey;
        private string ownerTag;
        /// <summary>
        /// Parsed with XmlConvert.ToUInt16, so only 0 to 65535 fits; anything else ends up in
        /// xtraProperty instead, through the catch in LoadFromXml.
        /// </summary>
        private ushort uid;
        private string useEncap;
 
        // Constant declarations
        private const uint FLD_MASK0_ADMINST = 1U << 4;
        /// <summary>
        /// Bit layout of dirtyMask0: bits 0, 1, 2 and 3 are tested in WriteXml for dn, rn, status
        /// and the extra attributes, and bits 4 to 8 belong to the five writable properties.
        /// </summary>
        private const uint FLD_MASK0_DESCR = 1U << 5;
        private const uint FLD_MASK0_NAME = 1U << 6;
        private const uint FLD_MASK0_OWNERKEY = 1U << 7;
        private const uint FLD_MASK0_OWNERTAG = 1U << 8;
        /// <summary>
        /// Adds up to 16+32+64+128+256 = 496, plus 15 for bits 0–3, giving 511, which has all nine
        /// bits set.
        /// </summary>
        private const uint FLD_MASK0 =
 FLD_MASK0_ADMINST
 | FLD_MASK0_DESCR
 | FLD_MASK0_NAME
 | FLD_MASK0_OWNERKEY
 | FLD_MASK0_OWNERTAG
 | 15;

        /// <summary>
        /// Assigns rather than ORs, so after this call a Dirty write emits adminSt, descr, dn,
        /// name, ownerKey, ownerTag, rn, status and the extra attributes, but still none of the
        /// read-only ones.
        /// </summary>
        public override void MarkDirty(){ dirtyMask0 = FLD_MASK0;}

 
/// The administrative state of the debug rule. The following are the possible values: disabled—The debug rule is not activated, and no trace action is taken. enabled—The debug rule is activated, and trace action is taken on the data path.
 
        [RegularExpression("^(defaultValue|disabled|enabled)$")]
        public string AdminSt
        {
            get
            {
            	return this.adminSt;
            }

		    // Validation runs before anything changes, so a rejected value throws
		    // ValidationException and leaves both the field and the dirty bit as they were. The
		    // match is case-sensitive: "enabled" passes but "Enabled" throws.
		    // RegularExpressionAttribute accepts null and empty strings.
		    set
		    {
			    Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "AdminSt" });
                dirtyMask0 |= FLD_MASK0_ADMINST;
                this.adminSt = value;
		    }
        }
	
 
/// Specifies the bridge domain encapsulation.
 
        public string BdEncap
        {
            // Read-only from this class, it is written out only under WriteXmlOption.All.
            // BdEncapMeta gives its shape, for example "vlan-10" or "unknown".
            get
            {
            	return this.bdEncap;
            }
        }
	
 
/// The externally set action to the object. The possible values are blank, import-issue, nop, setup, setup-label, setup-qdepth-poll, setup-span, and setup-ver-poll.
 
        protected internal string ChildAction
        {
            // Read-only and visible only inside the assembly or to subclasses, it is filled by
            // LoadFromXml and written only under WriteXmlOption.All.
            get
            {
            	return this.childAction;
            }
        }
	
        /// <summary>
        /// Kept as a string, not a bool. CountOnSpineMeta lists defaultValue, false, no, true and
        /// yes as its values.
        /// </summary>
        public string CountOnSpine
        {
            get
            {
            	return this.countOnSpine;
            }
        }
	
        public string CtxEncap
        {
            get
            {
            	return this.ctxEncap;
            }
        }
	
 
/// A string of up to 16 characters for the Context (VRF), in addition to standard naming rules. NOTE: Use the ctxName of a private network when a bridge domain is not configured.
 
        public string CtxName
        {
            get
            {
            	return this.ctxName;
            }
        }
	
 
/// A description of the debug filtering rule. Create a description that describes the use or application for the filtering rule.
 
        [RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
        public string Descr
        {
            get
            {
            	return this.descr;
            }

		    // Allows up to 128 characters from the listed set, including none at all. "web tier"
		    // passes, while "it's" throws because the apostrophe is not in the set, nor are double
		    // quotes, angle brackets, square brackets or '='.
		    set
		    {
			    Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Descr" });
                dirtyMask0 |= FLD_MASK0_DESCR;
                this.descr = value;
		    }
        }
	
 
/// Local ownership policies are managed object attributes that separate the asynchronous communication with external, RESTful clients into sets of properties managed by Calranex APIC and sets of properties managed by external, RESTful clients. Policies, not directly configured by users, can be governed from the control plane of the fabric controller.
 
        public string LcOwn
        {
            get
            {
            	return this.lcOwn;
            }
        }
	
 
/// The time when the object was modified.
 
        public string ModTs
        {
            get
            {
            	return this.modTs;
            }
        }
	
        public string MonPolDn
        {
            get
            {
            	return this.monPolDn;
            }
        }
	
 
/// A unique Debug To Endpoint Group Rule from Any Endpoint (DbgacAnyToEp) rule name. A rule name starts with the prefix acAnyToEp. For each rule name, you define the filter and action. Other characteristics allow users to enable or disable the rule and filter.
 
        [RegularExpression("^[\\-\\.:_a-zA-Z0-9]{1,64}$")]
        public string Name
        {
            get
            {
            	return this.name;
            }

		    // Allows 1 to 64 of letters, digits, '-', '.', ':' and '_', though null and empty
		    // still pass the attribute. The value feeds MakeRn. This setter does not touch dn or
		    // rn, so a dn loaded earlier keeps the old name.
		    set
		    {
			    Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Name" });
                dirtyMask0 |= FLD_MASK0_NAME;
                this.name = value;
		    }
        }
	
        [RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
        public string OwnerKey
        {
            get
            {
            	return this.ownerKey;
            }

		    // Uses the same character set and 128-character limit as Descr.
		    set
		    {
			    Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "OwnerKey" });
                dirtyMask0 |= FLD_MASK0_OWNERKEY;
                this.ownerKey = value;
		    }
        }
	
        [RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,64}$")]
        public string OwnerTag
        {
            get
            {
            	return this.ownerTag;
            }

		    // Uses the same character set as OwnerKey, capped at 64 characters.
		    set
		    {
			    Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "OwnerTag" });
                dirtyMask0 |= FLD_MASK0_OWNERTAG;
                this.ownerTag = value;
		    }
        }
	
 
/// A number that is used by the Application Policy Infrastructure Controller (APIC) to identify the debug rule.
 
        public ushort Uid
        {
            // Zero until LoadFromXml reads a valid uid attribute.
            get
            {
            	return this.uid;
            }
        }
	
 
/// Indicates if the endpoint group rules have to use the bridge domain encapsulation, the context encapsulation, or both. The possible values are bd, both, ctx, and defaultValue.
 
        public string UseEncap
        {
            // UseEncapMeta lists bd, both, ctx and defaultValue as its values.
            get
            {
            	return this.useEncap;
            }
        }


        /// <summary>
        /// Add an child Managed Object to the Managed Object
        /// </summary>
        /// <param name="mo">The child Managed Object</param>
        public void AddChild(ManagedObject mo)
        {
            // Appends to the same child list that LoadFromXml fills, with no duplicate check, so
            // adding the same object twice lists it twice.
            this.child.Add((AciBase)mo);
        }
         
        /// <summary>
        /// Uses "dbgacAnyToEp" as the element name, the same XML name that Meta carries.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "dbgacAnyToEp", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // When nothing is dirty a Dirty write emits no element at all, not even an empty one,
            // so callers see nothing for unchanged objects.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;

            w.WriteStartElement(localName);


            // Every attribute uses one of two tests. Writable ones and dn, rn, status and extras
            // are skipped only under Dirty when their bit is clear. Read-only ones are written
            // only under All, so an option that is neither All nor Dirty writes the first group
            // and skips the second.
            if(option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_ADMINST) != 0)
            {
                w.WriteAttributeString("adminSt", this.adminSt);
            }

            if(option == WriteXmlOption.All )
            {
                w.WriteAttributeString("bdEncap", this.bdEncap);
            }

            if(option == WriteXmlOption.All )
            {
                w.WriteAttributeString("childAction", this.childAction);
            }

            if(option == WriteXmlOption.All )
            {
                w.WriteAttributeString("countOnSpine", this.countOnSpine);
            }

            if(option == WriteXmlOption.All )
            {
                w.WriteAttributeString("ctxEncap", this.ctxEncap);
            }

            if(option == WriteXmlOption.All )
            {
                w.WriteAttributeString("ctxName", this.ctxName);
            }

            if(option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_DESCR) != 0)
            {
                w.WriteAttributeString("descr", this.descr);
            }

            // Tested against bit 0, which no setter here sets, so under Dirty only MarkDirty or
            // base-class code can make dn appear.
            if(option != WriteXmlOption.Dirty || (this.dirtyMask0 & 1) != 0)
            {
            w.WriteAttributeString("dn", this.dn);
            }

            if(option == WriteXmlOption.All )
            {
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }

            if(option == WriteXmlOption.All )
            {
                w.WriteAttributeString("modTs", this.modTs);
            }

            if(option == WriteXmlOption.All )
            {
                w.WriteAttributeString("monPolDn", this.monPolDn);
            }

            if(option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_NAME) != 0)
            {
                w.WriteAttributeString("name", this.name);
            }

            if(option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_OWNERKEY) != 0)
            {
                w.WriteAttributeString("ownerKey", this.ownerKey);
            }

            if(option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_OWNERTAG) != 0)
            {
                w.WriteAttributeString("ownerTag", this.ownerTag);
            }

            if(option != WriteXmlOption.Dirty || (this.dirtyMask0 & 2) != 0)
            {
            		// When rn is empty but dn is set, rn is derived from dn by deleting everything
            		// up to the last '/' that lies outside square brackets. The balancing group d
            		// counts open brackets, and (?(d)(?!)) rejects a cut inside one. So
            		// "uni/tn-a/acAnyToEp-r1" gives "acAnyToEp-r1", while
            		// "uni/x-[a/b]/acAnyToEp-r1" ignores the slash inside the brackets. A dn with
            		// no such slash is left unchanged.
            		w.WriteAttributeString("rn", (String.IsNullOrEmpty(this.rn) && !String.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }

            if(option != WriteXmlOption.Dirty || (this.dirtyMask0 & 4) != 0)
            {
                // Tested against bit 2; StatusMeta allows up to three comma-separated values such
                // as "created,modified".
                w.WriteAttributeString("status", this.status);
            }

            // When an unparsable uid was kept in xtraProperty under the key Uid, the typed uid is
            // skipped here, so the extras loop below writes it instead and the element does not
            // carry the attribute twice.
            if(option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
            {
                w.WriteAttributeString("uid", XmlConvert.ToString(this.uid));
            }

            if(option == WriteXmlOption.All )
            {
                w.WriteAttributeString("useEncap", this.useEncap);
            }

            // The extra attributes share bit 3 as a group, so under Dirty they are written all
            // together or not at all, with the first letter of each key lowered again.
            if(option != WriteXmlOption.Dirty || (this.dirtyMask0 & 8) != 0)
            {
                foreach (var k in this.xtraProperty.Keys)
                {
                        w.WriteAttributeString(Utils.FirstCharLower(k), this.xtraProperty[k]);
                }
            }

            // Children are written after every attribute and before the end tag, since XmlWriter
            // does not allow attributes once child content has started.
            childWriteXml(w, option);

            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Read before MoveToNextAttribute moves the reader onto an attribute node, after which
            // IsEmptyElement no longer describes the element.
            bool isEmptyElement = r.IsEmptyElement;
            // Children created below receive the same handle.
            this.SetHandle(Acihandle);

            // Values are stored straight into the fields, skipping the setters, so no regular
            // expression is checked and no dirty bit is set. A freshly loaded object therefore
            // writes nothing under Dirty until something changes.
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "adminSt":
                        this.adminSt = r.Value.ToString();
                        break;

                        case "bdEncap":
                        this.bdEncap = r.Value.ToString();
                        break;

                        case "childAction":
                        this.childAction = r.Value.ToString();
                        break;

                        case "countOnSpine":
                        this.countOnSpine = r.Value.ToString();
                        break;

                        case "ctxEncap":
                        this.ctxEncap = r.Value.ToString();
                        break;

                        case "ctxName":
                        this.ctxName = r.Value.ToString();
                        break;

                        case "descr":
                        this.descr = r.Value.ToString();
                        break;

                        case "dn":
                        this.dn = r.Value;
                        break;

                        case "lcOwn":
                        this.lcOwn = r.Value.ToString();
                        break;

                        case "modTs":
                        this.modTs = r.Value.ToString();
                        break;

                        case "monPolDn":
                        this.monPolDn = r.Value.ToString();
                        break;

                        case "name":
                        this.name = r.Value.ToString();
                        break;

                        case "ownerKey":
                        this.ownerKey = r.Value.ToString();
                        break;

                        case "ownerTag":
                        this.ownerTag = r.Value.ToString();
                        break;

                        case "rn":
                        // The rn fallback can use dn only if the dn attribute came earlier in the
                        // element; if rn comes first, dn is still null and the empty value is
                        // kept.
                        this.rn = (String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;

                        case "status":
                        this.status = r.Value.ToString();
                        break;

                        case "uid":
                        // A value that is not a valid ushort, such as "70000" or "abc", throws
                        // here, and the catch below keeps the raw text as an extra attribute
                        // instead.
                        this.uid = XmlConvert.ToUInt16(r.Value);
                        break;

                        case "useEncap":
                        this.useEncap = r.Value.ToString();
                        break;

                        default:
                            // Unknown attributes are kept with an upper-cased first character and
                            // written back out on save.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Reached when a case throws, for example a bad uid or a repeated unknown
                    // attribute that makes Add fail on a duplicate key. The indexer overwrites, so
                    // the last value read wins.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // A self-closing element has no children or end tag, so reading further would consume
            // the siblings that follow.
            if (isEmptyElement)
            {
                return;
            }

            // The first EndElement seen here is taken as this element's own end tag, so each
            // child's LoadFromXml must leave the reader on or past its own end tag. Text,
            // whitespace and comments are skipped.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }

                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }

                // The child is added before it loads, so it sits in the list even if its own
                // loading throws partway through.
                AciBase ch = ClassFactory.CreateObject(r.Name);
                this.child.Add(ch);
                ch.LoadFromXml(r, Acihandle);

            }
        }

			public override string MakeRn()
			{
				// Follows the "acAnyToEp-{name}" pattern in Meta: name "r1" gives "acAnyToEp-r1",
				// and a null name gives "acAnyToEp-".
				return string.Format("acAnyToEp-{0}", this.name);
			}

			public string MakePDn()
			{
				// Returns the fixed text "None" and ignores the object's state.
				return string.Format("None");
			}


		/// <summary>
		/// Holds the same three privilege strings that Meta is given.
		/// </summary>
		public static string[] AccessPrivilege = new string[] { "admin","tenant-connectivity-mgmt","tenant-connectivity-util"};

		
		/// <summary>
		/// Lists the same three values the AdminSt setter's regular expression accepts.
		/// </summary>
		public static readonly AciPropertyMeta AdminStMeta =
            new AciPropertyMeta("AdminSt", "adminSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 
            	null, null, 
            	null, 
                 new string[] { "defaultValue", "disabled", "enabled" }
,
                 new string[] { "0-4294967295" }
            );

		
		public static readonly AciPropertyMeta BdEncapMeta =
            new AciPropertyMeta("BdEncap", "bdEncap", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 
            	null, null, 
            	@"(unknown)|(vlan-[1-9][0-9]*)|(vxlan-[1-9][0-9]*)|(nvgre-[1-9][0-9]*)", 
                new string[] { },
                 new string[] { "0-4294967295" }
            );

		
		public static readonly AciPropertyMeta CountOnSpineMeta =
            new AciPropertyMeta("CountOnSpine", "countOnSpine", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 
            	null, null, 
            	null, 
                 new string[] { "defaultValue", "false", "no", "true", "yes" }
,
                 new string[] { "0-4294967295" }
            );

		
		public static readonly AciPropertyMeta CtxEncapMeta =
            new AciPropertyMeta("CtxEncap", "ctxEncap", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 
            	null, null, 
            	@"(unknown)|(vlan-[1-9][0-9]*)|(vxlan-[1-9][0-9]*)|(nvgre-[1-9][0-9]*)", 
                new string[] { },
                 new string[] { "0-4294967295" }
            );

		
		/// <summary>
		/// Matches 0 to 16 of the name characters Name allows, which is a tighter limit than Name's
		/// 64.
		/// </summary>
		public static readonly AciPropertyMeta CtxNameMeta =
            new AciPropertyMeta("CtxName", "ctxName", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 
            	null, null, 
            	@"[\-\.:_a-zA-Z0-9]{0,16}", 
                new string[] { },
                 new string[] { "0-4294967295" }
            );

		
		public static readonly AciPropertyMeta DescrMeta =
            new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 
            	null, null, 
            	@"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", 
                new string[] { },
                 new string[] { "0-4294967295" }
            );

		
		public static readonly AciPropertyMeta DnMeta =
            new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, 
            	null, 
                new string[] { },
                 new string[] { "0-4294967295" }
            );

		
		public static readonly AciPropertyMeta LcOwnMeta =
            new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 
            	null, null, 
            	null, 
                 new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }
,
                 new string[] { "0-4294967295" }
            );

		
		/// <summary>
		/// Describes a timestamp as year-month-day, a 'T', hour:minute:second, optional
		/// milliseconds and an optional +hh:mm offset, or one of the values defaultValue or never.
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta =
            new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 
            	null, null, 
            	@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", 
                 new string[] { "defaultValue", "never" }
,
                 new string[] { "0-4294967295" }
            );

		
		public static readonly AciPropertyMeta MonPolDnMeta =
            new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, 
            	null, 
                new string[] { },
                 new string[] { "0-4294967295" }
            );

		
		/// <summary>
		/// The only property with Naming access, which matches name being the sole variable part of
		/// the rn that MakeRn builds.
		/// </summary>
		public static readonly AciPropertyMeta NameMeta =
            new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 
            	null, null, 
            	@"[\-\.:_a-zA-Z0-9]{1,64}", 
                new string[] { },
                 new string[] { "0-4294967295" }
            );

		
		public static readonly AciPropertyMeta OwnerKeyMeta =
            new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 
            	null, null, 
            	@"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", 
                new string[] { },
                 new string[] { "0-4294967295" }
            );

		
		public static readonly AciPropertyMeta OwnerTagMeta =
            new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 
            	null, null, 
            	@"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", 
                new string[] { },
                 new string[] { "0-4294967295" }
            );

		
		public static readonly AciPropertyMeta RnMeta =
            new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, 
            	null, 
                new string[] { },
                 new string[] { "0-4294967295" }
            );

		
		public static readonly AciPropertyMeta StatusMeta =
            new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 
            	null, null, 
            	@"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", 
                new string[] { },
                 new string[] { "0-4294967295" }
            );

		
		/// <summary>
		/// The only property typed ushort, matching the uid field and its XmlConvert handling.
		/// </summary>
		public static readonly AciPropertyMeta UidMeta =
            new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 
            	null, null, 
            	null, 
                new string[] { },
                 new string[] { "0-4294967295" }
            );

		
		public static readonly AciPropertyMeta UseEncapMeta =
            new AciPropertyMeta("UseEncap", "useEncap", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 
            	null, null, 
            	null, 
                 new string[] { "bd", "both", "ctx", "defaultValue" }
,
                 new string[] { "0-4294967295" }
            );



        /// <summary>
        /// The property array holds 17 metas, including Dn, Rn and Status, which have no field in
        /// this class, while ChildAction has no meta. The rn pattern here must stay in step with
        /// MakeRn.
        /// </summary>
        public readonly static AciMoMeta Meta = new AciMoMeta("DbgacAnyToEp", "dbgacAnyToEp", "acAnyToEp-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] {"DbgacFilter","DbgacFromEpSummary","DbgacFromEpgSummary","DbgacRsToEp","DbgacRsToEpIp","DbgacToEpSummary","DbgacToEpgSummary","FaultCounts","FaultDelegate","FaultInst","HealthInst" }, new string[] {"admin","tenant-connectivity-mgmt","tenant-connectivity-util" }, 
                                                                            new AciPropertyMeta[] {AdminStMeta,BdEncapMeta,CountOnSpineMeta,CtxEncapMeta,CtxNameMeta,DescrMeta,DnMeta,LcOwnMeta,ModTsMeta,MonPolDnMeta,NameMeta,OwnerKeyMeta,OwnerTagMeta,RnMeta,StatusMeta,UidMeta,UseEncapMeta});
    }
}
