using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Xml;

namespace Calranex.Aci
{
    ///<summary>
    /// A provider for a group of contracts
    /// 
    /// This class has the following properties:-
    ///   
    ///     Descr
    ///     
    ///         Access : ReadWrite
    ///         Description : The description for the Contract label
    ///         
    ///         The allowed value is a string of length 0-128, including all  ascii printable symbols except ' , ` "
    ///         
    ///     Dn
    ///     
    ///         Access : ReadOnly
    ///         Description : DN for the contract label provider  ssociated with the contract
    ///         Unique id to identify instances of the managed  object in the same context
    ///         
    ///         The allowed value is any string, with maximum length 256
    ///         
    ///     LcOwn
    ///     
    ///         Access : ReadOnly
    ///         Description : A value that identifies the managed  object (MO) as an object that is managed by the user or by a policy, or a value that identifies the object as one that existed in the system by default.
    ///         
    ///         The allowed values are:-
    ///         
    ///         defaultValue 	: Value assigned by default based on platform and configuration settings.
    ///         
    ///         implicit 	: If the property value had not been explicitly assigned, the CLI would have set the value to object class default or a value derived from the platform and configuration.  When this  value is set as the primary value, the associated MO is ignored by the system to describe the default.
    ///         
    ///         local 	: Object is created from CLI, a UI user, or the middle management system  (MMS), but not by a policy directly. .
    ///         
    ///         policy 	: Object is created from some general policy. .
    ///         
    ///         replica 	: Statically created to maintain consistency with the original.
    ///         
    ///         resolveOnBehalf 	: Object is dynamically derived from some parent object. Operational
    ///         
    ///     ModTs
    ///     
    ///         Access : ReadOnly
    ///         Description : A property that contains the timestamp of when the system created the managed object. This property displays when the object is created the first time.  This property does not take into account back-ups and restores.
    ///         This property is useful for debugging network-wide issues.
    ///         
    ///         Allowed values are defaultValue or never. It can also be in the format YYYY-MM-DDTHH:MM:SS.SSS+HH:MM, where Y is year, M is month, D is day, T is time which is, HH is hour, MM is minute, SS is second, and SSS is millisecond more significant.  The time zone information optionally available in the timestamp is    HH:MM, where HH is hour and MM is minute for the time offset to UTC time.
    ///         
    ///     Name
    ///     
    ///         Access : ReadWrite
    ///         Description : The name of the  contract label profile.
    ///         
    ///         The allowed value is a string of length 1-64 with characters  from the following set 0-9 a-z A-Z '-' '_' '.' ':' space
    ///         
    ///     OwnerKey
    ///     
    ///         Access : ReadWrite
    ///         Description : The key for enabling clients to own their data for entity correlation.
    ///         
    ///         The allowed value is a string of length 0-128, including all  ascii printable symbols except ' , ` "
    ///         
    ///     OwnerTag
    ///     
    ///         Access : ReadWrite
    ///         Description : A tag for enabling clients to add their own data.  For example, to indicate who created this object.
    ///         
    ///         The allowed value is a string of length 0-64, including all  ascii printable symbols except ' , ` "
    ///         
    ///     Rn
    ///     
    ///         Access : ReadOnly
    ///         Description : Name for the child managed object
    ///         The most significant property in a group that forms the  filter criteria for a query
    ///         
    ///         The allowed value is any string, with maximum length 256
    ///         
    ///     Status
    ///     
    ///         Access : ReadWrite
    ///         Description : The versioning info for a MO
    ///         
    ///     Tag
    ///     
    ///         Access : ReadWrite
    ///         Description : The html code for the color to use in the color picker control
    ///         This is an internal property and will not affect the managed state of the object.	
    ///         
    ///         The allowed values are:-
    /// 
    ///         alice-blue
    ///         
    ///         antique-white
    ///         
    ///         aqua
    ///         
    ///         aquamarine
    ///         
    ///         azure
    ///         
    ///         beige
    ///         
    ///         bisque
    ///         
    ///         black
    ///         
    ///         blanched-almond
    ///         
    ///         blue
    ///         
    ///         blue-violet
    ///         
    ///         brown
    ///         
    ///         burlywood
    ///         
    ///         cadet-blue
    ///         
    ///         chartreuse
    ///         
    ///         chocolate
    ///         
    ///         coral
    ///         
    ///         cornflower-blue
    ///         
    ///         cornsilk
    ///         
    ///         crimson
    ///         
    ///         cyan
    ///         
    ///         dark-blue
    ///         
    ///         dark-cyan
    ///         
    ///         dark-goldenrod
    ///         
    ///         dark-gray
    ///         
    ///         dark-green
    ///         
    ///         dark-khaki
    ///         
    ///         dark-magenta
    ///         
    ///         dark-olive-green
    ///         
    ///         dark-orange
    ///         
    ///         dark-orchid
    ///         
    ///         dark-red
    ///         
    ///         dark-salmon
    ///         
    ///         dark-sea-green
    ///         
    ///         dark-slate-blue
    ///         
    ///         dark-slate-gray
    ///         
    ///         dark-turquoise
    ///         
    ///         dark-violet
    ///         
    ///         deep-pink
    ///         
    ///         deep-sky-blue
    ///         
    ///         dim-gray
    ///         
    ///         dodger-blue
    ///         
    ///         fire-brick
    ///         
    ///         floral-white
    ///         
    ///         forest-green
    ///         
    ///         fuchsia
    ///         
    ///         gainsboro
    ///         
    ///         ghost-white
    ///         
    ///         gold
    ///         
    ///         goldenrod
    ///         
    ///         gray
    ///         
    ///         green
    ///         
    ///         green-yellow
    ///         
    ///         honeydew
    ///         
    ///         hot-pink
    ///         
    ///         indian-red
    ///         
    ///         indigo
    ///         
    ///         ivory
    ///         
    ///         khaki
    ///         
    ///         lavender
    ///         
    ///         lavender-blush
    ///         
    ///         lawn-green
    ///         
    ///         lemon-chiffon
    ///         
    ///         light-blue
    ///         
    ///         light-coral
    ///         
    ///         light-cyan
    ///         
    ///         light-goldenrod-yellow
    ///         
    ///         light-gray
    ///         
    ///         light-green
    ///         
    ///         light-pink
    ///         
    ///         light-salmon
    ///         
    ///         light-sea-green
    ///         
    ///         light-sky-blue
    ///         
    ///         light-slate-gray
    ///         
    ///         light-steel-blue
    ///         
    ///         light-yellow
    ///         
    ///         lime
    ///         
    ///         lime-green
    ///         
    ///         linen
    ///         
    ///         magenta
    ///         
    ///         maroon
    ///         
    ///         medium-aquamarine
    ///         
    ///         medium-blue
    ///         
    ///         medium-orchid
    ///         
    ///         medium-purple
    ///         
    ///         medium-sea-green
    ///         
    ///         medium-slate-blue
    ///         
    ///         medium-spring-green
    ///         
    ///         medium-turquoise
    ///         
    ///         medium-violet-red
    ///         
    ///         midnight-blue
    ///         
    ///         mint-cream
    ///         
    ///         misty-rose
    ///         
    ///         moccasin
    ///         
    ///         navajo-white
    ///         
    ///         navy
    ///         
    ///         old-lace
    ///         
    ///         olive
    ///         
    ///         olive-drab
    ///         
    ///         orange
    ///         
    ///         orange-red
    ///         
    ///         orchid
    ///         
    ///         pale-goldenrod
    ///         
    ///         pale-green
    ///         
    ///         pale-turquoise
    ///         
    ///         pale-violet-red
    ///         
    ///         papaya-whip
    ///         
    ///         peachpuff
    ///         
    ///         peru
    ///         
    ///         pink
    ///         
    ///         plum
    ///         
    ///         powder-blue
    ///         
    ///         purple
    ///         
    ///         red
    ///         
    ///         rosy-brown
    ///         
    ///         royal-blue
    ///         
    ///         saddle-brown
    ///         
    ///         salmon
    ///         
    ///         sandy-brown
    ///         
    ///         sea-green
    ///         
    ///         seashell
    ///         
    ///         sienna
    ///         
    ///         silver
    ///         
    ///         sky-blue
    ///         
    ///         slate-blue
    ///         
    ///         slate-gray
    ///         
    ///         snow
    ///         
    ///         spring-green
    ///         
    ///         steel-blue
    ///         
    ///         tan
    ///         
    ///         teal
    ///         
    ///         thistle
    ///         
    ///         tomato
    ///         
    ///         turquoise
    ///         
    ///         violet
    ///         
    ///         wheat
    ///         
    ///         white
    ///         
    ///         white-smoke
    ///         
    ///         yellow
    ///         
    ///         yellow-green
    ///         
    ///     Uid
    ///     
    ///         Access : ReadOnly
    ///         Description : A property that contains unique identity of a tenant resource.
    ///         The UID is system generated, and is immutable. UID facilitates external systems to correlate to a specific  resource using this value.	
    ///         
    ///         The allowed value is an unsigned long integer, in the range 0 to 65535
    ///         The maximum value is defined by the constant UInt16.MaxValue
    /// </summary>
    public partial class VzProvCtrctLbl : ManagedObject
    {
        /// <summary>
        /// Each writable property owns one bit of dirtyMask0, from 16 (bit 4) to 256 (bit 8). The
        /// low bits 1, 2, 4 and 8 are checked in WriteXml for dn, rn, status and the extra
        /// properties, so new bits must start at 512.
        /// </summary>
        private const uint FLD_MASK0_DESCR = 16u;
        private const uint FLD_MASK0_NAME = 32u;
        private const uint FLD_MASK0_OWNERKEY = 64u;
        private const uint FLD_MASK0_OWNERTAG = 128u;
        private const uint FLD_MASK0_TAG = 256u;
        /// <summary>
        /// Union of bits 0 through 8 (511 = 2^9 - 1), so MarkDirty flags every attribute this class
        /// writes, including dn, rn, status and the extra properties.
        /// </summary>
        private const uint FLD_MASK0 = 511u;

        public VzProvCtrctLbl()
        {
        }

        /// <summary>
        /// Links both ways: the parent is recorded here, and this object is added to the parent's
        /// children. pMo must not be null, since it is dereferenced.
        /// </summary>
        public VzProvCtrctLbl(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Replaces the mask rather than OR-ing into it, so a later WriteXml with the Dirty option
        /// writes every dirty-tracked attribute.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        private string childAction;
        /// <summary>
        /// Filled only by LoadFromXml and written only with the All option. No setter exists, so
        /// callers cannot send it.
        /// </summary>
        protected internal string ChildAction
        {
            get { return childAction; }
        }

        public static string[] AccessPrivilege = new string[]{"admin","tenant-security"};

        /// <summary>
        /// The pattern mirrors the RegularExpression attribute on Descr but without its anchors.
        /// Keep the two in step when the allowed set changes.
        /// </summary>
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {  }, new string[] {"0-4294967295"});
        private string descr;
        /// <summary>
        /// The attribute's ^ and $ anchors make the whole value match, up to 128 characters. An
        /// empty string passes. The quote characters and backtick are outside the class, so they
        /// are rejected.
        /// </summary>
        [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]        public string Descr
        {
            get { return descr; }
            set
            {
                // Validation runs before the dirty bit and the field are touched. An invalid value
                // throws and leaves both unchanged.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null){MemberName = "Descr"});
                dirtyMask0 |= FLD_MASK0_DESCR;
                descr = value;
            }
        }

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","implicit","local","policy","replica","resolveOnBehalf"}, new string[] {"0-4294967295"});
        private string lcOwn;
        /// <summary>
        /// Read-only here. It is set only from the lcOwn attribute in LoadFromXml, and never
        /// written in Dirty mode.
        /// </summary>
        public string LcOwn
        {
            get { return lcOwn; }
        }

        /// <summary>
        /// The fractional seconds and the offset are optional. The offset accepts only '+', so a
        /// negative offset such as -05:00 does not match this pattern.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never"}, new string[] {"0-4294967295"});
        private string modTs;
        public string ModTs
        {
            get { return modTs; }
        }

        /// <summary>
        /// Naming property: MakeRn inserts it into the relative name, for example name "web" gives
        /// "pCtrctLbl-web".
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,64}", new string[] {  }, new string[] {"0-4294967295"});
        private string name;
        /// <summary>
        /// At least one character is required, so an empty name fails validation. The maximum
        /// length is 64.
        /// </summary>
        [RegularExpression(@"^[\-\.:_a-zA-Z0-9]{1,64}$")]        public string Name
        {
            get { return name; }
            set
            {
                // Same order as the other setters: validate, then mark dirty, then store.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null){MemberName = "Name"});
                dirtyMask0 |= FLD_MASK0_NAME;
                name = value;
            }
        }

        public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {  }, new string[] {"0-4294967295"});
        private string ownerKey;
        [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]        public string OwnerKey
        {
            get { return ownerKey; }
            set
            {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null){MemberName = "OwnerKey"});
                dirtyMask0 |= FLD_MASK0_OWNERKEY;
                ownerKey = value;
            }
        }

        public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", new string[] {  }, new string[] {"0-4294967295"});
        private string ownerTag;
        [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}$")]        public string OwnerTag
        {
            get { return ownerTag; }
            set
            {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null){MemberName = "OwnerTag"});
                dirtyMask0 |= FLD_MASK0_OWNERTAG;
                ownerTag = value;
            }
        }

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TagMeta = new AciPropertyMeta("Tag", "tag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"alice-blue","antique-white","aqua","aquamarine","azure","beige","bisque","black","blanched-almond","blue","blue-violet","brown","burlywood","cadet-blue","chartreuse","chocolate","coral","cornflower-blue","cornsilk","crimson","cyan","dark-blue","dark-cyan","dark-goldenrod","dark-gray","dark-green","dark-khaki","dark-magenta","dark-olive-green","dark-orange","dark-orchid","dark-red","dark-salmon","dark-sea-green","dark-slate-blue","dark-slate-gray","dark-turquoise","dark-violet","deep-pink","deep-sky-blue","dim-gray","dodger-blue","fire-brick","floral-white","forest-green","fuchsia","gainsboro","ghost-white","gold","goldenrod","gray","green","green-yellow","honeydew","hot-pink","indian-red","indigo","ivory","khaki","lavender","lavender-blush","lawn-green","lemon-chiffon","light-blue","light-coral","light-cyan","light-goldenrod-yellow","light-gray","light-green","light-pink","light-salmon","light-sea-green","light-sky-blue","light-slate-gray","light-steel-blue","light-yellow","lime","lime-green","linen","magenta","maroon","medium-aquamarine","medium-blue","medium-orchid","medium-purple","medium-sea-green","medium-slate-blue","medium-spring-green","medium-turquoise","medium-violet-red","midnight-blue","mint-cream","misty-rose","moccasin","navajo-white","navy","old-lace","olive","olive-drab","orange","orange-red","orchid","pale-goldenrod","pale-green","pale-turquoise","pale-violet-red","papaya-whip","peachpuff","peru","pink","plum","powder-blue","purple","red","rosy-brown","royal-blue","saddle-brown","salmon","sandy-brown","sea-green","seashell","sienna","silver","sky-blue","slate-blue","slate-gray","snow","spring-green","steel-blue","tan","teal","thistle","tomato","turquoise","violet","wheat","white","white-smoke","yellow","yellow-green"}, new string[] {"0-4294967295"});
        private string tag;
        /// <summary>
        /// The anchored alternation permits only the listed color names, matched exactly and
        /// case-sensitively.
        /// </summary>
        [RegularExpression(@"^(alice-blue|antique-white|aqua|aquamarine|azure|beige|bisque|black|blanched-almond|blue|blue-violet|brown|burlywood|cadet-blue|chartreuse|chocolate|coral|cornflower-blue|cornsilk|crimson|cyan|dark-blue|dark-cyan|dark-goldenrod|dark-gray|dark-green|dark-khaki|dark-magenta|dark-olive-green|dark-orange|dark-orchid|dark-red|dark-salmon|dark-sea-green|dark-slate-blue|dark-slate-gray|dark-turquoise|dark-violet|deep-pink|deep-sky-blue|dim-gray|dodger-blue|fire-brick|floral-white|forest-green|fuchsia|gainsboro|ghost-white|gold|goldenrod|gray|green|green-yellow|honeydew|hot-pink|indian-red|indigo|ivory|khaki|lavender|lavender-blush|lawn-green|lemon-chiffon|light-blue|light-coral|light-cyan|light-goldenrod-yellow|light-gray|light-green|light-pink|light-salmon|light-sea-green|light-sky-blue|light-slate-gray|light-steel-blue|light-yellow|lime|lime-green|linen|magenta|maroon|medium-aquamarine|medium-blue|medium-orchid|medium-purple|medium-sea-green|medium-slate-blue|medium-spring-green|medium-turquoise|medium-violet-red|midnight-blue|mint-cream|misty-rose|moccasin|navajo-white|navy|old-lace|olive|olive-drab|orange|orange-red|orchid|pale-goldenrod|pale-green|pale-turquoise|pale-violet-red|papaya-whip|peachpuff|peru|pink|plum|powder-blue|purple|red|rosy-brown|royal-blue|saddle-brown|salmon|sandy-brown|sea-green|seashell|sienna|silver|sky-blue|slate-blue|slate-gray|snow|spring-green|steel-blue|tan|teal|thistle|tomato|turquoise|violet|wheat|white|white-smoke|yellow|yellow-green)$")]        public string Tag
        {
            get { return tag; }
            set
            {
                // The validator checks only the RegularExpression attribute, so the value list in
                // TagMeta is not consulted here.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null){MemberName = "Tag"});
                dirtyMask0 |= FLD_MASK0_TAG;
                tag = value;
            }
        }

        /// <summary>
        /// Parsed with XmlConvert.ToUInt16 in LoadFromXml, so values above 65535 or non-numeric
        /// text fail the conversion.
        /// </summary>
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        private ushort uid;
        public ushort Uid
        {
            get { return uid; }
        }

        /// <summary>
        /// Appends without checking for duplicates or setting the child's parent; compare with the
        /// constructor that takes a parent.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }


        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
        {
            this.WriteXml(w, "vzProvCtrctLbl", option);
        }

        /// <summary>
        /// In Dirty mode an object with nothing dirty writes no element at all, and its children
        /// are skipped too, because childWriteXml is never reached.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
        {
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            // Read-only values such as childAction, lcOwn, modTs and uid go out only with the All
            // option, never in a Dirty write.
            if (option == WriteXmlOption.All)
            {        
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DESCR) != 0)
            {        
                w.WriteAttributeString("descr", this.descr);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1u) != 0)
            {        
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.All)
            {        
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }
            if (option == WriteXmlOption.All)
            {        
                w.WriteAttributeString("modTs", this.modTs);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0)
            {        
                w.WriteAttributeString("name", this.name);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_OWNERKEY) != 0)
            {        
                w.WriteAttributeString("ownerKey", this.ownerKey);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_OWNERTAG) != 0)
            {        
                w.WriteAttributeString("ownerTag", this.ownerTag);
            }
            // When rn is empty but dn is set, rn is taken from dn by removing everything up to the
            // last '/'. For example, dn "uni/tn-a/pCtrctLbl-x" gives "pCtrctLbl-x".
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 2u) != 0)
            {        
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && ! string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 4u) != 0)
            {        
                w.WriteAttributeString("status", this.status);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_TAG) != 0)
            {        
                w.WriteAttributeString("tag", this.tag);
            }
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
            {        
                w.WriteAttributeString("uid", XmlConvert.ToString(this.uid));
            }
            // Bit 8u gates every extra attribute together, so in Dirty mode they are written all
            // or none. Their keys are lower-cased back to attribute form.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 8u) != 0)
            {
                foreach (string key in xtraProperty.Keys)
                {
                    w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
                }
            }
            // Children are written inside this element, so the call must come after all attributes
            // and before the end element.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Attributes are copied straight into fields, bypassing the setters. Loaded values are
        /// therefore neither validated nor marked dirty.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null)
        {
            // Read before moving to the attributes, because once the reader sits on an attribute
            // node IsEmptyElement no longer describes the element.
            bool isEmptyElement = r.IsEmptyElement;
            this.SetHandle(Acihandle);
            for (int attCount = r.AttributeCount; attCount > 0; attCount--)
            {
                r.MoveToNextAttribute();
                try
                {
                    switch (r.Name)
                    {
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
                        case "name":             
                            this.name = r.Value;
                            break;
                        case "ownerKey":             
                            this.ownerKey = r.Value;
                            break;
                        case "ownerTag":             
                            this.ownerTag = r.Value;
                            break;
                        // The fallback to dn works only if the dn attribute came earlier in the
                        // element. Otherwise dn is still unset and the empty value is kept.
                        case "rn":             
                            this.rn = string.IsNullOrEmpty(r.Value) && ! string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":             
                            this.status = r.Value;
                            break;
                        case "tag":             
                            this.tag = r.Value;
                            break;
                        case "uid":             
                            // A value that cannot be parsed throws, and the catch below stores the
                            // raw text as an extra property instead of failing the load.
                            this.uid = XmlConvert.ToUInt16(r.Value);
                            break;
                        // Unknown attribute names are kept under an upper-cased first letter, so
                        // WriteXml can emit them again.
                        default:
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            if (isEmptyElement)
            {
                return;
            }
            // Each child's LoadFromXml reads up to its own end tag, so the first EndElement seen
            // here belongs to this element.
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
                // The element name picks the class. The child is added before loading, so it is in
                // the list even if its load throws.
                AciBase c = ClassFactory.CreateObject(r.Name);
                child.Add(c);
                c.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Must produce the same form as the "pCtrctLbl-{name}" pattern in Meta.
        /// </summary>
        public override string MakeRn()
        {
            return string.Format("pCtrctLbl-{0}",name);
        }

        public string MakePDn()
        {
            return string.Format("None");
        }
        /// <summary>
        /// Declared after the property metas, which it lists. Static fields initialize in text
        /// order, so moving it above them would capture nulls.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("VzProvCtrctLbl", "vzProvCtrctLbl", "pCtrctLbl-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] {"FaultDelegate"}, new string[] {"admin","tenant-security"}, new AciPropertyMeta[]{DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, RnMeta, StatusMeta, TagMeta, UidMeta});
    }
}
