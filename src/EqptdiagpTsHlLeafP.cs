/*
 * Holds one managed object's attributes as strings, checks each writable attribute against a
 * regular expression when it is set, and records the change as a bit in dirtyMask0. WriteXml turns
 * the object into one XML element: with WriteXmlOption.All it writes every attribute, and with
 * Dirty it writes only the attributes whose bits are set, then its children. LoadFromXml works the
 * other way. It copies attributes straight into the fields, keeps unknown or unparsable ones in
 * xtraProperty, and then builds one child object for each nested element. The static
 * AciPropertyMeta and AciMoMeta fields describe the same attributes for code that works from
 * metadata.
 */
using System;
using System.Linq;
using System.Xml;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci
{
    /// <summary>
    /// This class defines the DME class eqptdiagpTsHlLeafP.
    /// </summary>
    public class EqptdiagpTsHlLeafP : ManagedObject
    {
        /// <summary>
        /// Each attribute is kept as the raw text that was read or set, except uid, which is parsed
        /// into a 16-bit unsigned number.
        /// </summary>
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
        /// Each writable attribute owns one bit of dirtyMask0, from bit 4 to bit 11. WriteXml tests
        /// bits 0 to 3 with literal numbers for dn, rn, status and the extra properties, so a new
        /// attribute would need bit 12 and a wider FLD_MASK0.
        /// </summary>
        private const uint FLD_MASK0_ADMINST = 1u << 4;
        private const uint FLD_MASK0_DESCR = 1u << 5;
        private const uint FLD_MASK0_DIAGSBM = 1u << 6;
        private const uint FLD_MASK0_FREQ = 1u << 7;
        private const uint FLD_MASK0_FULLBM = 1u << 8;
        private const uint FLD_MASK0_NAME = 1u << 9;
        private const uint FLD_MASK0_OWNERKEY = 1u << 10;
        private const uint FLD_MASK0_OWNERTAG = 1u << 11;
        /// <summary>
        /// 0xFFF sets bits 0 through 11, which covers the four low bits tested in WriteXml and all
        /// eight attribute bits.
        /// </summary>
        private const uint FLD_MASK0 = 0xFFFu;
        /// <summary>
        /// Holds the same five privilege names as the access list given to Meta at the end of the
        /// class; the two arrays are separate copies.
        /// </summary>
        public static string[] AccessPrivilege = { "access-connectivity-l1", "access-equipment", "access-protocol-ops", "admin", "ops" };
    
        public EqptdiagpTsHlLeafP() : base()
        {
        }

        /// <summary>
        /// Links the new object to pMo in both directions: it first records pMo as its parent, then
        /// pMo adds it to its own children.
        /// </summary>
        public EqptdiagpTsHlLeafP(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Assigns the mask rather than ORing into it, so a later Dirty write emits every attribute
        /// that Dirty mode can emit, including dn, rn, status and the extra properties.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }


        /// <summary>
        /// Property ActnFailBm.
        /// Actions that failed in the diagnostics session
        /// </summary>
        public string ActnFailBm
        {
            get
            {
                return  this.actnFailBm;
            }
        }

        /// <summary>
        /// There is no setter, so this value arrives only through LoadFromXml and is written back
        /// only under WriteXmlOption.All.
        /// </summary>
        public static readonly AciPropertyMeta ActnFailBmMeta = new AciPropertyMeta("ActnFailBm", "actnFailBm", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|none|port),){0,2}(defaultValue|none|port){0,1}", new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Property AdminSt.
        /// The diagnostics session's administrative status
        /// 
        /// Constraint:
        /// ((defaultValue){0,1}(,){0,1}(start){0,1}(,){0,1}(stop){0,1}(,){0,1}(suspend){0,1}){0,1}
        /// </summary>
        [RegularExpression(@"^(defaultValue|start|stop|suspend)$")]
        public string AdminSt
        {
            get
            {
                return  this.adminSt;
            }
            set 
            {
                // Validation runs before the dirty bit or the field changes. A value other than
                // defaultValue, start, stop or suspend throws a ValidationException and leaves
                // both unchanged.
                Validator.ValidateProperty(value, new ValidationContext(this) { MemberName = "AdminSt" });
                this.dirtyMask0 |= FLD_MASK0_ADMINST;
                this.adminSt = value;
            }
        }

        /// <summary>
        /// Lists the four allowed values instead of a pattern, the same values the
        /// RegularExpression attribute on AdminSt accepts.
        /// </summary>
        public static readonly AciPropertyMeta AdminStMeta = new AciPropertyMeta("AdminSt", "adminSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"defaultValue", "start", "stop", "suspend" }, new string[] { "0-4294967295" });

        /// <summary>
        /// Property ChildAction.
        /// Accessor property for managed object child action.
        /// </summary>
        internal protected string ChildAction
        {
            get
            {
                return this.childAction;
            }
        }

        /// <summary>
        /// Property Descr.
        /// Information about the diagnostics session or profile
        /// 
        /// Constraint:
        /// ([ !#$%&\(\)\*\+,\-\./:;\?@\\_\{|\}~a-zA-Z0-9]){0,128}
        /// </summary>
        [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
        public string Descr
        {
            get
            {
                return  this.descr;
            }
            set 
            {
                // The pattern allows zero characters, so an empty description passes. More than
                // 128 characters, or any character outside the set, is rejected before the mask
                // changes.
                Validator.ValidateProperty(value, new ValidationContext(this) { MemberName = "Descr" });
                this.dirtyMask0 |= FLD_MASK0_DESCR;
                this.descr = value;
            }
        }

        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Property DiagsBm.
        /// The diagnostic capabilities that are configured in the diagnostics profile
        /// 
        /// Constraint:
        /// ((((defaultValue){0,1}(,){0,1}(none|port){0,1}(,){0,1}){0,1}(defaultValue|none|port){0,1}){0,2}((defaultValue){0,1}(,){0,1}(none|port){0,1}(,){0,1}){0,1}(defaultValue|none|port){0,1}){0,1}
        /// </summary>
        [RegularExpression(@"^((defaultValue|none|port),){0,2}(defaultValue|none|port){0,1}$")]
        public string DiagsBm
        {
            get
            {
                return  this.diagsBm;
            }
            set 
            {
                // Accepts up to three comma-separated tokens from defaultValue, none and port. For
                // example, "port,none" matches as one repeated group plus a final token, and
                // "port," also matches because the final token is optional.
                Validator.ValidateProperty(value, new ValidationContext(this) { MemberName = "DiagsBm" });
                this.dirtyMask0 |= FLD_MASK0_DIAGSBM;
                this.diagsBm = value;
            }
        }

        public static readonly AciPropertyMeta DiagsBmMeta = new AciPropertyMeta("DiagsBm", "diagsBm", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((defaultValue|none|port),){0,2}(defaultValue|none|port){0,1}", new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Property Freq.
        /// The time interval between automatic diagnostics sessions, in days:hours:minutes:seconds format.
        /// 
        /// Constraint:
        /// ([0-9]){0,}:(((0|1)([0-9])):((0|1|2|3|4|5)([0-9])):((0|1|2|3|4|5)([0-9]))){1}(.(((0|1|2|3|4|5|6|7|8|9)){3}((,){1}((0|1|2|3|4|5|6|7|8|9)){3})?)?)?
        /// </summary>
        [RegularExpression(@"^([0-9]*:(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])(\.([0-9]{3})?)|defaultValue|every10mins|every12hrs|every1day|every1hr|every1week|every2hrs|every30mins|every4hrs|every4weeks|every5mins|every8hrs|one-shot)$")]
        public string Freq
        {
            get
            {
                return  this.freq;
            }
            set 
            {
                // The format is days:hh:mm:ss with hours 00 to 23 and an optional dot with three
                // digits, for example "7:00:00:00" or "0:12:30:00.500".
                Validator.ValidateProperty(value, new ValidationContext(this) { MemberName = "Freq" });
                // This line is reached only after validation, so named intervals such as
                // every5mins or one-shot are stored as the given text with no conversion to a
                // duration.
                this.dirtyMask0 |= FLD_MASK0_FREQ;
                this.freq = value;
            }
        }

        /// <summary>
        /// The pattern here covers only the time form; the named intervals accepted by the Freq
        /// attribute are listed separately as allowed values.
        /// </summary>
        public static readonly AciPropertyMeta FreqMeta = new AciPropertyMeta("Freq", "freq", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[0-9]*:(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])(\.([0-9]{3})?)", new string[] {"defaultValue", "every10mins", "every12hrs", "every1day", "every1hr", "every1week", "every2hrs", "every30mins", "every4hrs", "every4weeks", "every5mins", "every8hrs", "one-shot" }, new string[] { "0-4294967295" });

        /// <summary>
        /// Property FullBm.
        /// Options for ACI diagnostics tests
        /// 
        /// Constraint:
        /// ((((defaultValue){0,1}(,){0,1}(none|port){0,1}(,){0,1}){0,1}(defaultValue|none|port){0,1}){0,2}((defaultValue){0,1}(,){0,1}(none|port){0,1}(,){0,1}){0,1}(defaultValue|none|port){0,1}){0,1}
        /// </summary>
        [RegularExpression(@"^((defaultValue|none|port),){0,2}(defaultValue|none|port){0,1}$")]
        public string FullBm
        {
            get
            {
                return  this.fullBm;
            }
            set 
            {
                Validator.ValidateProperty(value, new ValidationContext(this) { MemberName = "FullBm" });
                this.dirtyMask0 |= FLD_MASK0_FULLBM;
                this.fullBm = value;
            }
        }

        public static readonly AciPropertyMeta FullBmMeta = new AciPropertyMeta("FullBm", "fullBm", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((defaultValue|none|port),){0,2}(defaultValue|none|port){0,1}", new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Property LcOwn.
        /// The properties of the local owner of the dignostics session (administrator, local partial object, or local inconsistent object)
        /// </summary>
        public string LcOwn
        {
            get
            {
                return  this.lcOwn;
            }
        }

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });

        /// <summary>
        /// Property ModTs.
        /// The time when the diagnostics session's attributes were last modified
        /// 
        /// Constraint:
        /// ([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?
        /// </summary>
        public string ModTs
        {
            get
            {
                return  this.modTs;
            }
        }

        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never" }, new string[] { "0-4294967295" });

        /// <summary>
        /// Property Name.
        /// The name of the diagonstics profile
        /// 
        /// Constraint:
        /// ([\-\.:_a-zA-Z0-9]){1,64}
        /// </summary>
        [RegularExpression(@"^[\-\.:_a-zA-Z0-9]{1,64}$")]
        public string Name
        {
            get
            {
                return  this.name;
            }
            set 
            {
                // This setter updates only the name field. The rn and dn fields are not rebuilt
                // here, even though MakeRn builds the relative name from this value.
                Validator.ValidateProperty(value, new ValidationContext(this) { MemberName = "Name" });
                this.dirtyMask0 |= FLD_MASK0_NAME;
                this.name = value;
            }
        }

        /// <summary>
        /// AccessType.Naming marks Name as the property that appears in the rn template
        /// "hlLpDiags-{name}" given to Meta.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,64}", new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Property OwnerKey.
        /// Key for object
        /// 
        /// Constraint:
        /// ([ !#$%&\(\)\*\+,\-\./:;\?@\\_\{|\}~a-zA-Z0-9]){0,128}
        /// </summary>
        [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
        public string OwnerKey
        {
            get
            {
                return  this.ownerKey;
            }
            set 
            {
                Validator.ValidateProperty(value, new ValidationContext(this) { MemberName = "OwnerKey" });
                this.dirtyMask0 |= FLD_MASK0_OWNERKEY;
                this.ownerKey = value;
            }
        }

        public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Property OwnerTag.
        /// Tag for object
        /// 
        /// Constraint:
        /// ([ !#$%&\(\)\*\+,\-\./:;\?@\\_\{|\}~a-zA-Z0-9]){0,64}
        /// </summary>
        [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}$")]
        public string OwnerTag
        {
            get
            {
                return  this.ownerTag;
            }
            set 
            {
                // Uses the same character set as OwnerKey but allows at most 64 characters instead
                // of 128.
                Validator.ValidateProperty(value, new ValidationContext(this) { MemberName = "OwnerTag" });
                this.dirtyMask0 |= FLD_MASK0_OWNERTAG;
                this.ownerTag = value;
            }
        }

        public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Status accepts up to three of created, modified and deleted, separated by commas.
        /// WriteXml writes it under bit 2 of the mask.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Property Uid.
        /// The system generated unique identifier of the filter that identifies one or more staged TCAM entries that belongs only to the diagnostics profile.
        /// </summary>
        public ushort Uid
        {
            // Read only. When LoadFromXml cannot parse the text as 0 to 65535, this value stays as
            // it was (0 on a new object) and the raw text goes into xtraProperty instead.
            get
            {
                return  this.uid;
            }
        }

        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
    
        
        /// <summary>
        /// Adds the child to the list directly and sets no parent link, unlike the constructor that
        /// takes pMo.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add(mo);
        }

        /// <summary>
        /// Creates an XML representation of the object using default element name.
        /// </summary>
        /// <param name="w">XML Writer.</param>
        /// <param name="option">Determines how to generate XML</param>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "eqptdiagpTsHlLeafP", option);
        }


        /// <summary>
        /// Creates an XML representation of the object using passed element name.
        /// </summary>
        /// <param name="w">XML writer.</param>
        /// <param name="localName">Local element name.</param>
        /// <param name="option">Determines how to generate XML</param>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode an object with no changes writes nothing, not even an empty element,
            // and childWriteXml is not reached for it.
            if (option == WriteXmlOption.Dirty && !IsDirty()) return;
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
            {
                // Read-only attributes such as this one are written only under All; every other
                // option leaves them out.
                w.WriteAttributeString("actnFailBm", this.actnFailBm);
            }
            // Writable attributes are written under every option except Dirty, which writes only
            // the attributes whose bit is set in dirtyMask0.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_ADMINST) != 0)
            {
                w.WriteAttributeString("adminSt", this.adminSt);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DESCR) != 0)
            {
                w.WriteAttributeString("descr", this.descr);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DIAGSBM) != 0)
            {
                w.WriteAttributeString("diagsBm", this.diagsBm);
            }
            // Bit 0 stands for dn. Bits 1, 2 and 3 below serve rn, status and the extra properties
            // in the same way, without named constants.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1) != 0)
            {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_FREQ) != 0)
            {
                w.WriteAttributeString("freq", this.freq);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_FULLBM) != 0)
            {
                w.WriteAttributeString("fullBm", this.fullBm);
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
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 2) != 0)
            {
                // When rn is empty, it is derived from dn. The pattern removes everything up to
                // the last slash outside square brackets. For example, "uni/a/hlLpDiags-p1" gives
                // "hlLpDiags-p1", and "uni/x-[a/b]" gives "x-[a/b]" because a slash at an open
                // bracket depth fails the (?(d)(?!)) check. A dn with no such slash comes back
                // unchanged.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 4) != 0)
            {
                w.WriteAttributeString("status", this.status);
            }
            // Skips uid when xtraProperty already has a "Uid" entry, which LoadFromXml creates
            // after a failed parse, so the value is not written twice. For example, uid="70000"
            // leaves the field at 0 and is written from the extra-property loop below instead.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
            {
                w.WriteAttributeString("uid", XmlConvert.ToString(this.uid));
            }
            // Bit 3 controls all extra properties as one group. Their names go through
            // Utils.FirstCharLower, the reverse direction of the Utils.FirstCharUpper call used
            // when loading.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 8) != 0)
            {
                foreach (string key in xtraProperty.Keys)
                {
                    w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
                }
            }
            // Children are written after all attributes, because XmlWriter accepts attributes only
            // before an element's content.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Loads the object and its children from XML.
        /// </summary>
        /// <param name="r">XML reader.</param>
        public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null)
        {
            // Records whether the element is empty before moving onto attributes, because
            // IsEmptyElement reports false once the reader is on an attribute node.
            var isEmpty = r.IsEmptyElement;           
            SetHandle(Acihandle);            
            while (r.MoveToNextAttribute())
            {
            try
                {
                // Values go straight into the fields, skipping validation and dirty bits, so
                // loading does not mark any attribute as changed.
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
                    case "rn":
                        // Deriving rn from dn only works when dn has already been read, which
                        // means dn must come before rn in the element's attribute order; otherwise
                        // rn stays as given.
                        this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                    case "status":
                        this.status = r.Value;
                        break;
                    case "uid":
                        // Text such as "abc" or "70000" makes XmlConvert.ToUInt16 throw, and the
                        // catch below then keeps the raw text as an extra property.
                        this.uid = XmlConvert.ToUInt16(r.Value);
                        break;
                    default:
                        // Attributes with no matching field are kept under their name with the
                        // first character upper-cased, and WriteXml writes them out again.
                        this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
            
            }
            catch
            {
                // The indexer overwrites any existing entry, so a failed parse or a failed Add
                // still leaves the latest raw value for this name.
                this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
            }
            // An empty element has no end tag and no children, so reading stops here with the
            // reader still on this element.
            if (isEmpty)
            {
                return;
            }
            while (r.Read())
            {
                // Each child's LoadFromXml reads its own subtree up to its own end tag, so the
                // first end tag seen here belongs to this element.
                if (r.NodeType == System.Xml.XmlNodeType.EndElement)
                    
                    return;
                // Text, whitespace and comment nodes between children are skipped; only elements
                // become objects.
                if (r.NodeType != System.Xml.XmlNodeType.Element)
                    continue;
                // The element name selects the class to build, and the new child is added to the
                // list before it loads its own attributes and children.
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }

        public override string MakeRn()
        {
            // Builds the relative name from the prefix and Name, for example "p1" gives
            // "hlLpDiags-p1". A null name gives "hlLpDiags-" because String.Format prints null as
            // empty.
            return String.Format("hlLpDiags-{0}", this.name);
        }


        public string MakePDn()
        {
            // Always returns the fixed text "None"; no parent name is computed from the object's
            // state.
            return String.Format("None");
        }
    
        /// <summary>
        /// Describes the class for metadata-driven code: its element name, the rn template matching
        /// MakeRn, the same privileges as AccessPrivilege, and the fifteen property descriptors
        /// declared above, including Dn, Rn and Status.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("EqptdiagpTsHlLeafP", "eqptdiagpTsHlLeafP", "hlLpDiags-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] { "FaultDelegate" }, new string[] { "access-connectivity-l1", "access-equipment", "access-protocol-ops", "admin", "ops" }, new AciPropertyMeta[] {ActnFailBmMeta, AdminStMeta, DescrMeta, DiagsBmMeta, DnMeta, FreqMeta, FullBmMeta, LcOwnMeta, ModTsMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, RnMeta, StatusMeta, UidMeta});    
    }
}
