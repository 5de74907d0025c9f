/*
 * Models one managed object of class eqptdiagpSpTsHlSc. It stores the object's attributes as
 * strings plus a ushort uid, checks each writable attribute against a regular expression before
 * storing it, and records edits as bits in the inherited dirtyMask0. LoadFromXml fills the fields
 * from an element's attributes and then builds child objects recursively through ClassFactory.
 * WriteXml does the reverse: it writes every attribute, or under the Dirty option only those whose
 * mask bit is set, and then the children. Static AciPropertyMeta and AciMoMeta entries describe
 * each attribute's XML name, type, access mode and allowed values.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci
{
    public class EqptdiagpSpTsHlSc : ManagedObject
    {
        /// <summary>
        /// actnFailBm, childAction, lcOwn, modTs and uid have no setters, so only LoadFromXml
        /// assigns them, and WriteXml writes them only under WriteXmlOption.All.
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
        /// <summary>
        /// Filled by XmlConvert.ToUInt16 in LoadFromXml, so text outside 0 to 65535 or non-numeric
        /// text never reaches this field.
        /// </summary>
        private ushort uid;
        /// <summary>
        /// Each writable property owns one bit, from 4 to 11. Bits 0 to 3 are used without names in
        /// WriteXml for dn, rn, status and the extra properties.
        /// </summary>
        private const uint FLD_MASK0_ADMINST = 1 << 4;
        private const uint FLD_MASK0_DESCR = 1 << 5;
        private const uint FLD_MASK0_DIAGSBM = 1 << 6;
        private const uint FLD_MASK0_FREQ = 1 << 7;
        private const uint FLD_MASK0_FULLBM = 1 << 8;
        private const uint FLD_MASK0_NAME = 1 << 9;
        private const uint FLD_MASK0_OWNERKEY = 1 << 10;
        private const uint FLD_MASK0_OWNERTAG = 1 << 11;
        /// <summary>
        /// Combines all twelve bits, 0 through 11, so after MarkDirty a Dirty write emits every
        /// attribute that a Dirty write can emit.
        /// </summary>
        private const uint FLD_MASK0 = FLD_MASK0_ADMINST | FLD_MASK0_DESCR | FLD_MASK0_DIAGSBM | FLD_MASK0_FREQ | FLD_MASK0_FULLBM | FLD_MASK0_NAME | FLD_MASK0_OWNERKEY | FLD_MASK0_OWNERTAG | 1 << 0 | 1 << 1 | 1 << 2 | 1 << 3;
        private static Dictionary<String, int> propertyIndex;
        /// <summary>
        /// The pattern accepts a comma-separated list of up to six tokens from the fixed set, such
        /// as "cpu,sys-mem". The same pattern is used by DiagsBmMeta and FullBmMeta.
        /// </summary>
        public static readonly AciPropertyMeta ActnFailBmMeta =
            new AciPropertyMeta("ActnFailBm", "actnFailBm", typeof(string),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,
            @"((defaultValue|none|sys-mem|cpu|peripherals|internal-conn),){0,5}(defaultValue|none|sys-mem|cpu|peripherals|internal-conn){0,1}", new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// AdminSt accepts only the four listed words. The setter's RegularExpression attribute
        /// enforces the same set.
        /// </summary>
        public static readonly AciPropertyMeta AdminStMeta =
            new AciPropertyMeta("AdminSt", "adminSt", typeof(string),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null,
            null, new string[] {"defaultValue", "start", "stop", "suspend"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DescrMeta =
            new AciPropertyMeta("Descr", "descr", typeof(string),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null,
            @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DiagsBmMeta =
            new AciPropertyMeta("DiagsBm", "diagsBm", typeof(string),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null,
            @"((defaultValue|none|sys-mem|cpu|peripherals|internal-conn),){0,5}(defaultValue|none|sys-mem|cpu|peripherals|internal-conn){0,1}", new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The dn and rn metas are ReadOnly and, unlike the other entries, pass 0 and 256 in the
        /// two slots that are null elsewhere.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta =
            new AciPropertyMeta("Dn", "dn", typeof(string),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256,
            null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Freq takes either a duration that matches the pattern or one of the named values. The
        /// setter's attribute joins both forms into one alternation.
        /// </summary>
        public static readonly AciPropertyMeta FreqMeta =
            new AciPropertyMeta("Freq", "freq", typeof(string),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null,
            @"[0-9]*:(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])(\.([0-9]{3})?)", new string[] {"defaultValue", "every10mins", "every12hrs", "every1day", "every1hr", "every1week", "every2hrs", "every30mins", "every4hrs", "every4weeks", "every5mins", "every8hrs", "one-shot"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta FullBmMeta =
            new AciPropertyMeta("FullBm", "fullBm", typeof(string),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null,
            @"((defaultValue|none|sys-mem|cpu|peripherals|internal-conn),){0,5}(defaultValue|none|sys-mem|cpu|peripherals|internal-conn){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta =
            new AciPropertyMeta("LcOwn", "lcOwn", typeof(string),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,
            null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});
        /// <summary>
        /// A timestamp such as "2000-01-31T23:59:59.000+05:30" fits this pattern, and "never" is
        /// also listed as a value.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta =
            new AciPropertyMeta("ModTs", "modTs", typeof(string),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,
            @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
        /// <summary>
        /// Name is the only property marked Naming, and MakeRn builds the relative name from it.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta =
            new AciPropertyMeta("Name", "name", typeof(string),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null,
            @"[\-\.:_a-zA-Z0-9]{1,64}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta OwnerKeyMeta =
            new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null,
            @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta OwnerTagMeta =
            new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null,
            @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta =
            new AciPropertyMeta("Rn", "rn", typeof(string),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256,
            null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Status takes up to three comma-separated words from created, modified and deleted.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta =
            new AciPropertyMeta("Status", "status", typeof(string),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null,
            @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UidMeta =
            new AciPropertyMeta("Uid", "uid", typeof(ushort),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,
            null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// "spHlScDiags-{name}" is the same relative-name format that MakeRn returns. The meta
        /// lists all fifteen property metas and the same five privileges as AccessPrivilege.
        /// </summary>
        public static readonly AciMoMeta Meta =
            new AciMoMeta("EqptdiagpSpTsHlSc", "eqptdiagpSpTsHlSc", "spHlScDiags-{name}", _VersionMeta.Version102j,
            AciMoMeta.AccessType.InputOutput, new string[] {"FaultDelegate"},
            new string[] { "admin", "fabric-connectivity-mgmt", "fabric-equipment", "fabric-protocol-ops", "ops"}, new AciPropertyMeta[] {ActnFailBmMeta, AdminStMeta, DescrMeta, DiagsBmMeta, DnMeta, FreqMeta, FullBmMeta, LcOwnMeta, ModTsMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, RnMeta, StatusMeta, UidMeta});
        public static string[] AccessPrivilege = new [] {"admin", "fabric-connectivity-mgmt", "fabric-equipment", "fabric-protocol-ops", "ops"};
        /// <summary>
        /// Builds a detached object that has no parent and is not registered anywhere.
        /// </summary>
        public EqptdiagpSpTsHlSc()
        {
        }

        /// <summary>
        /// Sets the parent link first and then adds this object to the parent's children, so the
        /// parent's list and this object's parent reference agree once construction ends.
        /// </summary>
        public EqptdiagpSpTsHlSc(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Sets every bit in FLD_MASK0 and replaces the current mask rather than adding to it, so a
        /// Dirty write afterwards behaves like a full write of the mask-controlled attributes.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Read-only. The value comes only from the actnFailBm XML attribute.
        /// </summary>
        public string ActnFailBm
        {
            get
            {
                return this.actnFailBm;
            }
            
        }

        [RegularExpression("^(defaultValue|start|stop|suspend)$")]
        public string AdminSt
        {
            get
            {
                return this.adminSt;
            }

            set
            {
                // Validation runs before the mask bit and the field change. If ValidationException
                // is thrown for a value such as "pause", neither the dirty bit nor the stored
                // value changes. The same order is used by every setter in this class.
                Validator.ValidateProperty((object)value, new ValidationContext(this, null, null) {MemberName = "AdminSt"});
                dirtyMask0 |= FLD_MASK0_ADMINST;
                this.adminSt = value;
            }
        }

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
                Validator.ValidateProperty((object)value, new ValidationContext(this, null, null) {MemberName = "Descr"});
                dirtyMask0 |= FLD_MASK0_DESCR;
                this.descr = value;
            }
        }

        /// <summary>
        /// Accepts a comma-separated list of at most six known tokens, for example
        /// "cpu,peripherals". A seventh token fails the {0,5} repetition plus the one final token.
        /// </summary>
        [RegularExpression("^((defaultValue|none|sys-mem|cpu|peripherals|internal-conn),){0,5}(defaultValue|none|sys-mem|cpu|peripherals|internal-conn){0,1}$")]
        public string DiagsBm
        {
            get
            {
                return this.diagsBm;
            }

            set
            {
                Validator.ValidateProperty((object)value, new ValidationContext(this, null, null) {MemberName = "DiagsBm"});
                dirtyMask0 |= FLD_MASK0_DIAGSBM;
                this.diagsBm = value;
            }
        }

        /// <summary>
        /// Either a duration is given, such as "0:01:00:00.000" (which matches with the optional
        /// milliseconds), or a named value such as "every1hr". Both pass this check.
        /// </summary>
        [RegularExpression(@"^([0-9]*:(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])(\.([0-9]{3})?)|defaultValue|every10mins|every12hrs|every1day|every1hr|every1week|every2hrs|every30mins|every4hrs|every4weeks|every5mins|every8hrs|one-shot)$")]
        public string Freq
        {
            get
            {
                return this.freq;
            }

            set
            {
                Validator.ValidateProperty((object)value, new ValidationContext(this, null, null) {MemberName = "Freq"});
                dirtyMask0 |= FLD_MASK0_FREQ;
                this.freq = value;
            }
        }

        [RegularExpression("^((defaultValue|none|sys-mem|cpu|peripherals|internal-conn),){0,5}(defaultValue|none|sys-mem|cpu|peripherals|internal-conn){0,1}$")]
        public string FullBm
        {
            get
            {
                return this.fullBm;
            }

            set
            {
                Validator.ValidateProperty((object)value, new ValidationContext(this, null, null) {MemberName = "FullBm"});
                dirtyMask0 |= FLD_MASK0_FULLBM;
                this.fullBm = value;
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

        /// <summary>
        /// Up to 64 letters, digits, '-', '.', ':' or '_'. This value becomes the suffix of
        /// MakeRn's result.
        /// </summary>
        [RegularExpression("^[\\-\\.:_a-zA-Z0-9]{1,64}$")]
        public string Name
        {
            get
            {
                return this.name;
            }

            set
            {
                Validator.ValidateProperty((object)value, new ValidationContext(this, null, null) {MemberName = "Name"});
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

            set
            {
                Validator.ValidateProperty((object)value, new ValidationContext(this, null, null) {MemberName = "OwnerKey"});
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

            set
            {
                Validator.ValidateProperty((object)value, new ValidationContext(this, null, null) {MemberName = "OwnerTag"});
                dirtyMask0 |= FLD_MASK0_OWNERTAG;
                this.ownerTag = value;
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
        /// Appends directly to the inherited child collection without setting the child's parent,
        /// unlike the parent-taking constructor.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }
        /// <summary>
        /// Method implements the functionality to serialize this object to XML.
        /// </summary>
        /// <param name="w">This is parameter of type XmlWriter.It denotes the reference to XmlWriter object to which serialization is being done.</param>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Uses the class's own XML element name as the local name.
            WriteXml(w, "eqptdiagpSpTsHlSc", option);
        }
        
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Under Dirty, an object with no pending changes writes nothing at all, not even an
            // empty element, and its children are skipped too.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            // Read-only attributes are written only under All, because no setter can make them
            // dirty.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("actnFailBm", this.actnFailBm);
            }
            // !option.Equals(Dirty) means every option except Dirty writes the attribute. Under
            // Dirty it is written only when its own bit is set.
            if (!option.Equals(WriteXmlOption.Dirty) || (dirtyMask0 & FLD_MASK0_ADMINST) != 0)
            {
                w.WriteAttributeString("adminSt", this.adminSt);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (!option.Equals(WriteXmlOption.Dirty) || (dirtyMask0 & FLD_MASK0_DESCR) != 0)
            {
                w.WriteAttributeString("descr", this.descr);
            }
            if (!option.Equals(WriteXmlOption.Dirty) || (dirtyMask0 & FLD_MASK0_DIAGSBM) != 0)
            {
                w.WriteAttributeString("diagsBm", this.diagsBm);
            }
            // Bit 0 gates dn, and bit 1 below gates rn. These bits have no named constant but are
            // included in FLD_MASK0.
            if (!option.Equals(WriteXmlOption.Dirty) || (dirtyMask0 & 1 << 0) != 0)
            {
                w.WriteAttributeString("dn", dn);
            }
            if (!option.Equals(WriteXmlOption.Dirty) || (dirtyMask0 & FLD_MASK0_FREQ) != 0)
            {
                w.WriteAttributeString("freq", this.freq);
            }
            if (!option.Equals(WriteXmlOption.Dirty) || (dirtyMask0 & FLD_MASK0_FULLBM) != 0)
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
            if (!option.Equals(WriteXmlOption.Dirty) || (dirtyMask0 & FLD_MASK0_NAME) != 0)
            {
                w.WriteAttributeString("name", this.name);
            }
            if (!option.Equals(WriteXmlOption.Dirty) || (dirtyMask0 & FLD_MASK0_OWNERKEY) != 0)
            {
                w.WriteAttributeString("ownerKey", this.ownerKey);
            }
            if (!option.Equals(WriteXmlOption.Dirty) || (dirtyMask0 & FLD_MASK0_OWNERTAG) != 0)
            {
                w.WriteAttributeString("ownerTag", this.ownerTag);
            }
            if (!option.Equals(WriteXmlOption.Dirty) || (dirtyMask0 & 1 << 1) != 0)
            {
                // When rn is empty and dn is not, rn is derived from dn. The regex removes
                // everything up to the last '/' that lies outside square brackets. Example: dn
                // "uni/a/spHlScDiags-x" gives "spHlScDiags-x", and dn "uni/b-[p/q]" gives
                // "b-[p/q]", because the '/' inside the brackets is skipped by the balancing group
                // d.
                w.WriteAttributeString("rn", String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (!option.Equals(WriteXmlOption.Dirty) || (dirtyMask0 & 1 << 2) != 0)
            {
                w.WriteAttributeString("status", status);
            }
            // Skipped when the extra properties hold a "Uid" key. LoadFromXml puts one there when
            // the uid text cannot be converted, and that raw text is then written by the
            // extra-property loop instead.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
            {
                w.WriteAttributeString("uid", XmlConvert.ToString(this.uid));
            }
            // Bit 3 gates the whole set of unmapped attributes kept from loading. Their stored
            // names are passed through Utils.FirstCharLower when written.
            if (!option.Equals(WriteXmlOption.Dirty) || (dirtyMask0 & 1 << 3) != 0)
            {
                foreach(string s in xtraProperty.Keys)
                {
                    w.WriteAttributeString(Utils.FirstCharLower(s), xtraProperty[s]);
                }
            }
            // Children are written after all attributes and before the end tag, so they nest
            // inside this element.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null)
        {
            // Read before the reader moves onto attribute nodes, because after that the element's
            // emptiness can no longer be read from the reader.
            bool empty = r.IsEmptyElement;
            SetHandle(Acihandle);
            // Attributes are handled in document order. Known names go to fields, and any other
            // name goes to the extra properties.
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
                            dn = r.Value;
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
                            // This derivation depends on order: it works only if dn appeared
                            // earlier among the attributes. If rn="" comes before dn, rn stays
                            // empty. WriteXml applies the same derivation again at write time.
                            rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        case "uid":
                            // Throws for text such as "abc" or "70000". The catch below then keeps
                            // the raw text under "Uid", and uid keeps its earlier value.
                            this.uid = XmlConvert.ToUInt16(r.Value);
                            break;

                        default:
                            // An unknown attribute is kept with its first character raised through
                            // Utils.FirstCharUpper, so WriteXml can write it back again.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    // Any exception from a case above, such as a failed uid conversion or a
                    // failing Add, ends here. Indexer assignment stores the raw value under the
                    // raised name, so loading continues with the next attribute instead of
                    // stopping.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no child content, and reading further would consume the
            // nodes that follow it.
            if (empty)
            {
                return;
            }
            // Reads until this element's own end tag. Each child's LoadFromXml consumes its whole
            // subtree, so the next EndElement seen here belongs to this element.
            while (r.Read())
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
                // The element name picks the class to create. The object is added to child before
                // it loads, so it is listed even if its own loading throws partway through.
                AciBase obj = ClassFactory.CreateObject(r.Name);
                child.Add(obj);
                obj.LoadFromXml(r, Acihandle);
            }
        }



        /// <summary>
        /// Example: Name "hl1" gives "spHlScDiags-hl1". No other field takes part.
        /// </summary>
        public override string MakeRn()
        {
            return $"spHlScDiags-{name}";
        }

        /// <summary>
        /// Always returns the literal text "None", whatever state the object is in.
        /// </summary>
        public string MakePDn()
        {
            return String.Format($"None");
        }


    }
}
