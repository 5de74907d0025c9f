/*
 * Represents an admin-level managed object whose relative name is built from its name and whose
 * parent path is trigcont/state. Static AciPropertyMeta fields and Meta record each attribute's
 * XML name, access kind, pattern and allowed values. Writable properties validate their input and
 * set a bit in dirtyMask0, and WriteXml in Dirty mode uses those bits to emit only changed
 * attributes. Read-only properties are filled only by LoadFromXml, which keeps unknown or
 * unparsable attributes in xtraProperty and then builds child objects through ClassFactory,
 * handing the reader to each of them in turn.
 */
using System;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;
namespace Calranex.Aci
{
    public class ConfigImportJobTrig : ManagedObject
    {
        /// <summary>
        /// Backing fields. adminState, descr, name, ownerKey, ownerTag and scheduler change through
        /// validated setters; the rest change only through LoadFromXml.
        /// </summary>
        private string adminState;
        private string childAction;
        private string descr;
        private string lcOwn;
        private string modTs;
        private string name;
        private string ownerKey;
        private string ownerTag;
        private string policyName;
        private string scheduler;
        private string seqNum;
        /// <summary>
        /// uid is the only non-string field: it is parsed with XmlConvert.ToUInt16 on load and
        /// formatted with XmlConvert.ToString on write, so values above 65535 cannot be held.
        /// </summary>
        private ushort uid;
        /// <summary>
        /// One dirty bit per writable property, bits 4 through 9 (16 up to 512). Bits 0 to 3 are
        /// tested in WriteXml as literals: 1 for dn, 2 for rn, 4 for status and 8 for the extra
        /// properties.
        /// </summary>
        private const uint FLD_MASK0_ADMINSTATE = 16u;
        private const uint FLD_MASK0_DESCR = 32u;
        private const uint FLD_MASK0_NAME = 64u;
        private const uint FLD_MASK0_OWNERKEY = 128u;
        private const uint FLD_MASK0_OWNERTAG = 256u;
        private const uint FLD_MASK0_SCHEDULER = 512u;
        /// <summary>
        /// 1023 is 1+2+4+...+512, all ten bits 0 to 9, so it covers the six property bits and the
        /// four literal bits.
        /// </summary>
        private const uint FLD_MASK0 = 1023u;
        public ConfigImportJobTrig():base()
        {
        }
    
        /// <summary>
        /// Unlike AddChild, which only appends to a child list, this constructor both records pMo
        /// as the parent and registers this object in pMo's children.
        /// </summary>
        public ConfigImportJobTrig(ManagedObject pMo):this()
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
    
        /// <summary>
        /// Sets every bit in FLD_MASK0, so a later Dirty write emits dn, rn, status, the extra
        /// properties and all six writable attributes; for example, 1023 &amp; FLD_MASK0_SCHEDULER
        /// is 512, not 0.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }
    
        /// <summary>
        /// Privilege names for this class, the same single entry that is passed to Meta below.
        /// </summary>
        public static string[] AccessPrivilege = { "admin" };
        /// <summary>
        /// DN adminState
        /// Access privilege : admin
        /// Recursive attribute : no
        /// APIC Release Version : 1.0(2j)
        /// </summary>
        public static readonly AciPropertyMeta AdminStateMeta = new AciPropertyMeta(
            "AdminState", // CLiName
            "adminState",   // XmlAttributeName
            typeof(string),     // CLiType
            _VersionMeta.Version102j, // MinVer
            AciPropertyMeta.AccessType.ReadWrite,   // Access Access
                null,        // MoMinValue
                null,        // MoMaxValue
            null,
                new string[] { "defaultValue", "trigger", "trigger-immediate", "triggered", "untriggered" },
                new string[] {  "0-4294967295" }
            );
        /// <summary>
        /// DN descr
        /// Access privilege : admin
        /// Recursive attribute : no
        /// APIC Release Version : 1.0(2j)
        /// </summary>
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta(
            "Descr", // CLiName
            "descr",   // XmlAttributeName
            typeof(string),     // CLiType
            _VersionMeta.Version102j, // MinVer
            AciPropertyMeta.AccessType.ReadWrite,   // Access Access
                null,        // MoMinValue
                null,        // MoMaxValue
            "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}",
                new string[] {  },
                new string[] {  "0-4294967295" }
            );
        /// <summary>
        /// Dn  (configimptrig-{name})
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta(
            "Dn", // CLiName
            "dn",   // XmlAttributeName
            typeof(string),     // CLiType
            _VersionMeta.Version102j, // MinVer
            AciPropertyMeta.AccessType.ReadOnly,   // Access Access
                0,        // MoMinValue
                256,        // MoMaxValue
            null,
                new string[] {  },
                new string[] {  "0-4294967295" }
            );
        /// <summary>
        /// DN lcOwn
        /// Access privilege : nw-svc-pol
        /// Recursive attribute : yes
        /// APIC Release Version : 1.0(2j)
        /// </summary>
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta(
            "LcOwn", // CLiName
            "lcOwn",   // XmlAttributeName
            typeof(string),     // CLiType
            _VersionMeta.Version102j, // MinVer
            AciPropertyMeta.AccessType.ReadOnly,   // Access Access
                null,        // MoMinValue
                null,        // MoMaxValue
            null,
                new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" },
                new string[] {  "0-4294967295" }
            );
        /// <summary>
        /// DN modTs
        /// Access privilege : nw-svc-pol
        /// Recursive attribute : yes
        /// APIC Release Version : 1.0(2j)
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta(
            "ModTs", // CLiName
            "modTs",   // XmlAttributeName
            typeof(string),     // CLiType
            _VersionMeta.Version102j, // MinVer
            AciPropertyMeta.AccessType.ReadOnly,   // Access Access
            null,        // MoMinValue
                null,        // MoMaxValue
            "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?",
                new string[] { "defaultValue", "never" },
                new string[] {  "0-4294967295" }
            );
        /// <summary>
        /// DN name
        /// Access privilege : nw-svc-pol
        /// Recursive attribute : yes
        /// APIC Release Version : 1.0(2j)
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta(
            "Name", // CLiName
            "name",   // XmlAttributeName
            typeof(string),     // CLiType
            _VersionMeta.Version102j, // MinVer
            AciPropertyMeta.AccessType.Naming,   // Access Access
                null,        // MoMinValue
                null,        // MoMaxValue
            "[\\-\\.:_a-zA-Z0-9]{1,64}",
                new string[] {  },
                new string[] {  "0-4294967295" }
            );
        /// <summary>
        /// DN ownerKey
        /// Access privilege : nw-svc-pol
        /// Recursive attribute : yes
        /// APIC Release Version : 1.0(2j)
        /// </summary>
        public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta(
            "OwnerKey", // CLiName
            "ownerKey",   // XmlAttributeName
            typeof(string),     // CLiType
            _VersionMeta.Version102j, // MinVer
            AciPropertyMeta.AccessType.ReadWrite,   // Access Access
                null,        // MoMinValue
                null,        // MoMaxValue
            "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}",
                new string[] {  },
                new string[] {  "0-4294967295" }
            );
        /// <summary>
        /// DN ownerTag
        /// Access privilege : nw-svc-pol
        /// Recursive attribute : yes
        /// APIC Release Version : 1.0(2j)
        /// </summary>
        public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta(
            "OwnerTag", // CLiName
            "ownerTag",   // XmlAttributeName
            typeof(string),     // CLiType
            _VersionMeta.Version102j, // MinVer
            AciPropertyMeta.AccessType.ReadWrite,   // Access Access
                null,        // MoMinValue
                null,        // MoMaxValue
            "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,64}",
                new string[] {  },
                new string[] {  "0-4294967295" }
            );
        /// <summary>
        /// DN policyName
        /// Access privilege : nw-svc-pol
        /// Recursive attribute : yes
        /// APIC Release Version : 1.0(2j)
        /// </summary>
        public static readonly AciPropertyMeta PolicyNameMeta = new AciPropertyMeta(
            "PolicyName", // CLiName
            "policyName",   // XmlAttributeName
            typeof(string),     // CLiType
            _VersionMeta.Version102j, // MinVer
            AciPropertyMeta.AccessType.ReadOnly,   // Access Access
                null,        // MoMinValue
                null,        // MoMaxValue
            "[\\-\\.:_a-zA-Z0-9]{0,16}",
                new string[] {  },
                new string[] {  "0-4294967295" }
            );
        /// <summary>
        /// Rn (configimptrig-{name})
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta(
            "Rn", // CLiName
            "rn",   // XmlAttributeName
            typeof(string),     // CLiType
            _VersionMeta.Version102j, // MinVer
            AciPropertyMeta.AccessType.ReadOnly,   // Access Access
                0,        // MoMinValue
                256,        // MoMaxValue
            null,
                new string[] {  },
                new string[] {  "0-4294967295" }
            );
        /// <summary>
        /// DN scheduler
        /// Access privilege : admin
        /// Recursive attribute : no
        /// APIC Release Version : 1.0(2j)
        /// </summary>
        public static readonly AciPropertyMeta SchedulerMeta = new AciPropertyMeta(
            "Scheduler", // CLiName
            "scheduler",   // XmlAttributeName
            typeof(string),     // CLiType
            _VersionMeta.Version102j, // MinVer
            AciPropertyMeta.AccessType.ReadWrite,   // Access Access
                null,        // MoMinValue
                null,        // MoMaxValue
            "[\\-\\.:_a-zA-Z0-9]{0,16}",
                new string[] {  },
                new string[] {  "0-4294967295" }
            );
        /// <summary>
        /// DN seqNum
        /// Access privilege : nw-svc-pol
        /// Recursive attribute : yes
        /// APIC Release Version : 1.0(2j)
        /// </summary>
        public static readonly AciPropertyMeta SeqNumMeta = new AciPropertyMeta(
            "SeqNum", // CLiName
            "seqNum",   // XmlAttributeName
            typeof(string),     // CLiType
            _VersionMeta.Version102j, // MinVer
            AciPropertyMeta.AccessType.ReadOnly,   // Access Access
                null,        // MoMinValue
                null,        // MoMaxValue
            null,
                new string[] {  "defaultValue" },
                new string[] {  "0-4294967295" }
            );
        /// <summary>
        /// DN status
        /// Access privilege : nw-svc-pol,power
        /// Recursive attribute : no
        /// APIC Release Version : 1.0(2j)
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta(
            "Status", // CLiName
            "status",   // XmlAttributeName
            typeof(string),     // CLiType
            _VersionMeta.Version102j, // MinVer
            AciPropertyMeta.AccessType.ReadWrite,   // Access Access
                null,        // MoMinValue
                null,        // MoMaxValue
            "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
                new string[] {  },
                new string[] {  "0-4294967295" }
            );
        /// <summary>
        /// DN uid
        /// Access privilege : nw-svc-pol
        /// Recursive attribute : yes
        /// APIC Release Version : 1.0(2j)
        /// </summary>
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta(
            "Uid", // CLiName
            "uid",   // XmlAttributeName
            typeof(ushort),     // CLiType
            _VersionMeta.Version102j, // MinVer
            AciPropertyMeta.AccessType.ReadOnly,   // Access Access
                null,        // MoMinValue
                null,        // MoMaxValue
            null,
                new string[] {  },
                new string[] {  "0-4294967295" }
            );
        /// <summary>
        /// Combines the property metas into one class description. The XML tag matches WriteXml's
        /// default element name and the RnFormat matches MakeRn, and the fourteen property entries
        /// are listed alphabetically by CLI name.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta(
            "ConfigImportJobTrig",  // ClassName
            "configImportJobTrig",  // XmlTagName
            "configimptrig-{name}",     // RnFormat
            _VersionMeta.Version102j, // MinVer
            AciMoMeta.AccessType.InputOutput,
            new string[] { "FaultDelegate", "TrigRtTriggerable", "TrigTriggeredWindow" },
            new string[] { "admin" },
            new AciPropertyMeta[]{ 
                AdminStateMeta,
                DescrMeta,
                DnMeta,
                LcOwnMeta,
                ModTsMeta,
                NameMeta,
                OwnerKeyMeta,
                OwnerTagMeta,
                PolicyNameMeta,
                RnMeta,
                SchedulerMeta,
                SeqNumMeta,
                StatusMeta,
                UidMeta
                
                
            }
    
        );
        public override string MakeRn() {
            // For name "job1" the result is "configimptrig-job1"; a null name gives
            // "configimptrig-" because string.Format renders null as an empty string.
            return string.Format("configimptrig-{0}", name);
        }
        
        public string MakePDn() {
            // Always returns the fixed path "trigcont/state"; with no format items, string.Format
            // returns the text unchanged.
            return string.Format("trigcont/state");
        }
        
        [RegularExpression("^(defaultValue|trigger|trigger-immediate|triggered|untriggered)$")]
        public string AdminState 
        { 
            get
            {
                return this.adminState;
            }
            set
            {
                // Only the five listed values pass; anything else throws ValidationException
                // before the field or the dirty bit changes. RegularExpressionAttribute lets null
                // and empty strings through.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "AdminState" });
                this.adminState = value;
                // OR-ing keeps the bits already set by other setters, so several edits add up in
                // the mask.
                dirtyMask0 |= FLD_MASK0_ADMINSTATE;
            }
        }
        
        /// <summary>
        /// Has no setter: childAction is filled only by LoadFromXml and is written only with
        /// WriteXmlOption.All.
        /// </summary>
        protected internal string ChildAction 
        { 
            get
            {
                return this.childAction;
            }
        }
        
        [RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
        public string Descr 
        { 
            get
            {
                return this.descr;
            }
            set
            {
                // Up to 128 characters from the listed punctuation, letters and digits; a
                // 129-character text throws, and descr keeps its old value.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Descr" });
                this.descr = value;
                dirtyMask0 |= FLD_MASK0_DESCR;
            }
        }
        
        public string LcOwn 
        { 
            get
            {
                return this.lcOwn;
            }
        }
        
        public string ModTs 
        { 
            get
            {
                return this.modTs;
            }
        }
        
        [RegularExpression("^[\\-\\.:_a-zA-Z0-9]{1,64}$")]
        public string Name 
        { 
            get
            {
                return this.name;
            }
            set
            {
                // Validated against 1 to 64 letters, digits, '-', '.', ':' or '_'; name also feeds
                // MakeRn, so changing it changes what MakeRn returns.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Name" });
                this.name = value;
                dirtyMask0 |= FLD_MASK0_NAME;
            }
        }
        
        [RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
        public string OwnerKey 
        { 
            get
            {
                return this.ownerKey;
            }
            set
            {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "OwnerKey" });
                this.ownerKey = value;
                dirtyMask0 |= FLD_MASK0_OWNERKEY;
            }
        }
        
        [RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,64}$")]
        public string OwnerTag 
        { 
            get
            {
                return this.ownerTag;
            }
            set
            {
                // Same character set as OwnerKey and Descr, but capped at 64 characters.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "OwnerTag" });
                this.ownerTag = value;
                dirtyMask0 |= FLD_MASK0_OWNERTAG;
            }
        }
        
        /// <summary>
        /// Like LcOwn, ModTs, SeqNum and Uid, this has no setter; all five are filled by
        /// LoadFromXml and written only with WriteXmlOption.All.
        /// </summary>
        public string PolicyName 
        { 
            get
            {
                return this.policyName;
            }
        }
        
        [RegularExpression("^[\\-\\.:_a-zA-Z0-9]{0,16}$")]
        public string Scheduler 
        { 
            get
            {
                return this.scheduler;
            }
            set
            {
                // Limited to 0 to 16 letters, digits, '-', '.', ':' or '_'.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Scheduler" });
                this.scheduler = value;
                dirtyMask0 |= FLD_MASK0_SCHEDULER;
            }
        }
        
        public string SeqNum 
        { 
            get
            {
                return this.seqNum;
            }
        }
        
        public ushort Uid 
        { 
            get
            {
                return this.uid;
            }
        }
        
    /// <summary>
    /// Appends mo to the inherited child list only; it neither records this object as mo's parent
    /// nor checks for duplicates.
    /// </summary>
    public void AddChild(ManagedObject mo)
    {
      this.child.Add(mo);
    }
    
    
      public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
      {
         // Uses the tag configImportJobTrig, the same as Meta's XmlTagName.
         WriteXml(w, "configImportJobTrig", option);
      }
    
    
      public override void WriteXml(XmlWriter w, String localName, WriteXmlOption option = WriteXmlOption.All)
      {
            // In Dirty mode an unchanged object writes nothing, not even an empty element, and its
            // children are not visited.
            if ( option == WriteXmlOption.Dirty && !this.IsDirty())
            {
                return;
            }
          w.WriteStartElement(localName);
            // Writable attributes follow one rule: they are written for any option other than
            // Dirty, and in Dirty mode only when their bit is set. With dirtyMask0 at 32, only
            // descr of these passes, since 32 & 32 is 32 and 32 & 16 is 0.
            if (option != WriteXmlOption.Dirty || (( dirtyMask0 & FLD_MASK0_ADMINSTATE) != 0))
            {
               w.WriteAttributeString("adminState",adminState);
            }

            // Read-only attributes such as childAction are written only with All, so a Dirty write
            // never includes fields that only LoadFromXml sets.
            if (option == WriteXmlOption.All)
            {
               w.WriteAttributeString("childAction",childAction);
            }

            if (option != WriteXmlOption.Dirty || (( dirtyMask0 & FLD_MASK0_DESCR) != 0))
            {
               w.WriteAttributeString("descr",descr);
            }

            // dn uses the literal bit 1, which lies inside FLD_MASK0, so MarkDirty also puts dn
            // into a Dirty write.
            if (option != WriteXmlOption.Dirty || (( dirtyMask0 & 1u) != 0))
            {
               w.WriteAttributeString("dn",dn);
            }

            if (option == WriteXmlOption.All)
            {
               w.WriteAttributeString("lcOwn",lcOwn);
            }

            if (option == WriteXmlOption.All)
            {
               w.WriteAttributeString("modTs",modTs);
            }

            if (option != WriteXmlOption.Dirty || (( dirtyMask0 & FLD_MASK0_NAME) != 0))
            {
               w.WriteAttributeString("name",name);
            }

            if (option != WriteXmlOption.Dirty || (( dirtyMask0 & FLD_MASK0_OWNERKEY) != 0))
            {
               w.WriteAttributeString("ownerKey",ownerKey);
            }

            if (option != WriteXmlOption.Dirty || (( dirtyMask0 & FLD_MASK0_OWNERTAG) != 0))
            {
               w.WriteAttributeString("ownerTag",ownerTag);
            }

            if (option == WriteXmlOption.All)
            {
               w.WriteAttributeString("policyName",policyName);
            }

            if (option != WriteXmlOption.Dirty || (( dirtyMask0 & 2u) != 0))
            {
               // When rn is empty but dn is set, the written rn is derived from dn. The
               // balancing-group pattern removes the longest prefix that ends in a '/' outside
               // square brackets, so dn "uni/x[a/b]/configimptrig-job1" yields
               // "configimptrig-job1". Otherwise rn is written as it is.
               w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/",""):rn);
            }

            if (option != WriteXmlOption.Dirty || (( dirtyMask0 & FLD_MASK0_SCHEDULER) != 0))
            {
               w.WriteAttributeString("scheduler",scheduler);
            }

            if (option == WriteXmlOption.All)
            {
               w.WriteAttributeString("seqNum",seqNum);
            }

            if (option != WriteXmlOption.Dirty || (( dirtyMask0 & 4u) != 0))
            {
               // status uses the literal bit 4 and, like the other writable attributes, is written
               // for every option except Dirty, where it needs that bit.
               w.WriteAttributeString("status",status);
            }

            // uid is left out when xtraProperty already has a "Uid" entry, so the loop below is
            // then the only source of a uid attribute; the catch in LoadFromXml is where such an
            // entry can come from.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
            {
               w.WriteAttributeString("uid", XmlConvert.ToString(uid));
            }
            if (option != WriteXmlOption.Dirty || (( dirtyMask0 & 8u) != 0))
            {
                // Each extra property is written back under its key with Utils.FirstCharLower
                // applied, the counterpart of the Utils.FirstCharUpper used when LoadFromXml
                // stored it.
                foreach (String key in xtraProperty.Keys)
                {
                    w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
                }
            }

            // Children are written after every attribute and before the end tag, and the same
            // option is passed on to them.
            childWriteXml(w, option);
          w.WriteEndElement();
      }
    
    
      public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle=null)
      {
                    // IsEmptyElement describes the element node, so it is read before the reader
                    // moves onto the attributes.
                    bool isEmptyElement = r.IsEmptyElement;
                    SetHandle( Acihandle);
                    while(r.MoveToNextAttribute())
                    {
                        // Each attribute has its own try, so one bad value does not stop the
                        // remaining attributes from loading.
                        try{
                             if (r.Name == "adminState")
                            {
                                this.adminState = (r.Value);
                            }
                            else if (r.Name == "childAction")
                            {
                                this.childAction = (r.Value);
                            }
                            else if (r.Name == "descr")
                            {
                                this.descr = (r.Value);
                            }
                            else if (r.Name == "dn")
                            {
                                this.dn = (r.Value);
                            }
                            else if (r.Name == "lcOwn")
                            {
                                this.lcOwn = (r.Value);
                            }
                            else if (r.Name == "modTs")
                            {
                                this.modTs = (r.Value);
                            }
                            else if (r.Name == "name")
                            {
                                this.name = (r.Value);
                            }
                            else if (r.Name == "ownerKey")
                            {
                                this.ownerKey = (r.Value);
                            }
                            else if (r.Name == "ownerTag")
                            {
                                this.ownerTag = (r.Value);
                            }
                            else if (r.Name == "policyName")
                            {
                                this.policyName = (r.Value);
                            }
                            else if (r.Name == "rn")
                            {
                                // The derivation from dn works only if dn appeared earlier in
                                // attribute order; if an empty rn comes first, dn still holds
                                // whatever it held before, and with a null dn the empty text is
                                // stored.
                                this.rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/",""):r.Value);
                            }
                            else if (r.Name == "scheduler")
                            {
                                this.scheduler = (r.Value);
                            }
                            else if (r.Name == "seqNum")
                            {
                                this.seqNum = (r.Value);
                            }
                            else if (r.Name == "status")
                            {
                                this.status = (r.Value);
                            }
                            else if (r.Name == "uid")
                            {
                                // XmlConvert.ToUInt16 throws for text such as "70000" (above
                                // 65535) or "abc"; the catch then keeps the text in xtraProperty,
                                // and uid keeps its previous value.
                                this.uid = XmlConvert.ToUInt16(r.Value);
                            }
                            else {
                                // Unknown attributes are kept rather than dropped, keyed by
                                // Utils.FirstCharUpper of the name, and WriteXml writes them back.
                                this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            }
                        }
                        catch (System.Exception)
                        {
                            // The indexer overwrites, so this also covers Add throwing on a key
                            // that already exists, for example when the same object loads twice.
                            this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                        }
                    }
                    // An empty element has no content; returning here keeps the loop below from
                    // reading into the nodes that follow.
                    if (isEmptyElement) return;
            while (r.Read())
            {
                // Each child's LoadFromXml advances through its own subtree, and the Read below
                // then moves past it, so an EndElement seen here belongs to this element and ends
                // the load.
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }
                switch (r.Name)
                {

                    default:
                                        // Every child element, whatever its name, becomes an
                                        // object from ClassFactory.CreateObject cast to AciBase.
                                        // It is added to child before it loads, and it receives
                                        // the same handle and the same reader, which it advances
                                        // through its subtree.
                                        AciBase ch = (AciBase)ClassFactory.CreateObject(r.Name);
                                        child.Add(ch);
                                        ch.LoadFromXml(r, Acihandle);
                    // No Skip is needed here, unlike in the method classes: the child's
                    // LoadFromXml has already moved through its subtree, so the next Read
                    // continues after it.
                    break;
                }
            }
        }
    }

}
