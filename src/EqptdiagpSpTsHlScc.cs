/*
 * Models one diagnostic policy object as a managed object with validated writable fields,
 * read-only fields, and XML reading and writing. Each writable setter checks its value against the
 * property's regex attribute and then ORs one bit into dirtyMask0. In Dirty mode, WriteXml reads
 * that mask to emit only the changed attributes, and MarkDirty sets every bit at once. LoadFromXml
 * fills fields straight from attributes, bypassing both validation and dirty tracking. It keeps
 * unknown or unparsable attributes in xtraProperty and builds child objects through ClassFactory.
 * Static metadata records each property's XML name, access type, pattern and allowed values, and
 * MakeRn builds the relative name from Name.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Text.RegularExpressions;


namespace Calranex.Aci {
    public class EqptdiagpSpTsHlScc : ManagedObject {

        public EqptdiagpSpTsHlScc() : base () {
        }

        /// <summary>
        /// pMo.AddManagedObject dereferences pMo, so a null parent fails here. The link runs both
        /// ways: the parent is recorded on this object and this object joins the parent's children.
        /// </summary>
        public EqptdiagpSpTsHlScc(ManagedObject pMo) : base () {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }


        /// <summary>
        /// Holds the same five roles that are passed to the class metadata in Meta.
        /// </summary>
        public static string[] AccessPrivilege = new string[]{"admin", "fabric-connectivity-mgmt", "fabric-equipment", "fabric-protocol-ops", "ops"};

        /// <summary>
        /// Field bits start at 0x10 because WriteXml uses the low bits 0x1, 0x2, 0x4 and 0x8 for
        /// dn, rn, status and the extra properties. FLD_MASK0 covers those four bits plus the eight
        /// field bits, twelve in all.
        /// </summary>
        const uint FLD_MASK0_ADMINST = 0x10;
        const uint FLD_MASK0_DESCR = 0x20;
        const uint FLD_MASK0_DIAGSBM = 0x40;
        const uint FLD_MASK0_FREQ = 0x80;
        const uint FLD_MASK0_FULLBM = 0x100;
        const uint FLD_MASK0_NAME = 0x200;
        const uint FLD_MASK0_OWNERKEY = 0x400;
        const uint FLD_MASK0_OWNERTAG = 0x800;
        const uint FLD_MASK0 = 0xFFF;

        public override void MarkDirty() {
            // With all twelve bits set, the next Dirty-mode WriteXml emits dn, rn, status, the
            // extra properties and every writable field.
            dirtyMask0 = FLD_MASK0;
        }

		/// <summary>
		/// Read-only here: only LoadFromXml sets it, and WriteXml emits it only with
		/// WriteXmlOption.All.
		/// </summary>
		private string actnFailBm;
        public string ActnFailBm{
			get {
			    return actnFailBm;
			}
		}

		private string adminSt;
        [global::System.ComponentModel.DataAnnotations.RegularExpressionAttribute("^(defaultValue|start|stop|suspend)$")]
        public string AdminSt{
			get {
			    return adminSt;
			}
            set {
                // Validation runs before the mask and field change, so a value that fails the
                // pattern throws a ValidationException and leaves both untouched. The pattern is
                // case-sensitive: "start" passes, "Start" fails. RegularExpressionAttribute treats
                // null and empty strings as valid, so those are accepted.
                global::System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new global::System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) { MemberName = "AdminSt" });
                this.dirtyMask0 = this.dirtyMask0 | FLD_MASK0_ADMINST;
                adminSt = value;
			}
		}

		private string childAction;
        protected internal string ChildAction{
			get {
			    return childAction;
			}
		}

		private string descr;
        /// <summary>
        /// Allows up to 128 characters from the listed set; characters such as = &lt; &gt; [ ] and
        /// quotes are rejected, so "a=b" fails.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RegularExpressionAttribute("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
        public string Descr{
			get {
			    return descr;
			}
            set {
                global::System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new global::System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) { MemberName = "Descr" });
                this.dirtyMask0 = this.dirtyMask0 | FLD_MASK0_DESCR;
                descr = value;
			}
		}

		private string diagsBm;
        /// <summary>
        /// Allows up to five comma-terminated tokens plus one optional final token. "cpu,sys-mem"
        /// matches as "cpu," then "sys-mem", and a trailing comma as in "cpu," also matches. Seven
        /// tokens fail.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RegularExpressionAttribute("^((defaultValue|none|sys-mem|cpu|peripherals|internal-conn),){0,5}(defaultValue|none|sys-mem|cpu|peripherals|internal-conn){0,1}$")]
        public string DiagsBm{
			get {
			    return diagsBm;
			}
            set {
                global::System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new global::System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) { MemberName = "DiagsBm" });
                this.dirtyMask0 = this.dirtyMask0 | FLD_MASK0_DIAGSBM;
                diagsBm = value;
			}
		}

		private string freq;
        /// <summary>
        /// The value takes the form days:hh:mm:ss with an optional fraction, for example
        /// "1:02:30:00". The days part may be empty, as in ":00:10:00", and the fraction may be a
        /// bare "." with no digits.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RegularExpressionAttribute(@"^([0-9]*:(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])(\.([0-9]{3})?)|defaultValue|every10mins|every12hrs|every1day|every1hr|every1week|every2hrs|every30mins|every4hrs|every4weeks|every5mins|every8hrs|one-shot)$")]
        public string Freq{
			get {
			    return freq;
			}
            set {
                // A named value such as "every1hr" is accepted, as are day-prefixed times.
                // "1:24:00:00" is rejected because the hour must be 00 to 23.
                global::System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new global::System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) { MemberName = "Freq" });
                this.dirtyMask0 = this.dirtyMask0 | FLD_MASK0_FREQ;
                freq = value;
			}
		}

		private string fullBm;
        /// <summary>
        /// Uses the same token list and limits as DiagsBm.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RegularExpressionAttribute("^((defaultValue|none|sys-mem|cpu|peripherals|internal-conn),){0,5}(defaultValue|none|sys-mem|cpu|peripherals|internal-conn){0,1}$")]
        public string FullBm{
			get {
			    return fullBm;
			}
            set {
                global::System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new global::System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) { MemberName = "FullBm" });
                this.dirtyMask0 = this.dirtyMask0 | FLD_MASK0_FULLBM;
                fullBm = value;
			}
		}

		private string lcOwn;
        public string LcOwn{
			get {
			    return lcOwn;
			}
		}

		private string modTs;
        public string ModTs{
			get {
			    return modTs;
			}
		}

		private string name;
        /// <summary>
        /// Requires 1 to 64 characters of letters, digits, hyphen, dot, colon or underscore, but
        /// the validator skips empty strings. Name is the naming property and feeds MakeRn.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RegularExpressionAttribute("^[\\-\\.:_a-zA-Z0-9]{1,64}$")]
        public string Name{
			get {
			    return name;
			}
            set {
                global::System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new global::System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) { MemberName = "Name" });
                this.dirtyMask0 = this.dirtyMask0 | FLD_MASK0_NAME;
                name = value;
			}
		}

		private string ownerKey;
        /// <summary>
        /// Uses the same character set as Descr; OwnerTag below uses it too but is capped at 64
        /// characters.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RegularExpressionAttribute("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
        public string OwnerKey{
			get {
			    return ownerKey;
			}
            set {
                global::System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new global::System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) { MemberName = "OwnerKey" });
                this.dirtyMask0 = this.dirtyMask0 | FLD_MASK0_OWNERKEY;
                ownerKey = value;
			}
		}

		private string ownerTag;
        [global::System.ComponentModel.DataAnnotations.RegularExpressionAttribute("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,64}$")]
        public string OwnerTag{
			get {
			    return ownerTag;
			}
            set {
                global::System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new global::System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) { MemberName = "OwnerTag" });
                this.dirtyMask0 = this.dirtyMask0 | FLD_MASK0_OWNERTAG;
                ownerTag = value;
			}
		}

		/// <summary>
		/// Filled by LoadFromXml through XmlConvert.ToUInt16, so only values from 0 to 65535 land
		/// here.
		/// </summary>
		private ushort uid;
        public ushort Uid{
			get {
			    return uid;
			}
		}


		// Add ManagedObject into child list
		public void AddChild(ManagedObject mo)
		{
			// Only appends the child; unlike the parent-taking constructor, it does not record
			// this object as the child's parent.
			child.Add(mo);
		}

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            // The element name matches the XML name given in Meta.
            WriteXml(w, "eqptdiagpSpTsHlScc", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // When nothing is dirty in Dirty mode, no element is written at all, so the children
            // are skipped as well.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;

            w.WriteStartElement(localName);
            // Read-only attributes appear only with All. Writable ones appear under any option
            // other than Dirty, or under Dirty when their bit is set.
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("actnFailBm", actnFailBm);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_ADMINST) != 0) {
                w.WriteAttributeString("adminSt", adminSt);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DESCR) != 0) {
                w.WriteAttributeString("descr", descr);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DIAGSBM) != 0) {
                w.WriteAttributeString("diagsBm", diagsBm);
            }
            // Bit 0x1 of dirtyMask0 stands for dn.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x1) != 0) {
                w.WriteAttributeString("dn", dn);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_FREQ) != 0) {
                w.WriteAttributeString("freq", freq);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_FULLBM) != 0) {
                w.WriteAttributeString("fullBm", fullBm);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lcOwn", lcOwn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", modTs);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0) {
                w.WriteAttributeString("name", name);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_OWNERKEY) != 0) {
                w.WriteAttributeString("ownerKey", ownerKey);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_OWNERTAG) != 0) {
                w.WriteAttributeString("ownerTag", ownerTag);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x2) != 0) {
                // When rn is empty but dn is set, rn is taken from dn. The balancing groups count
                // brackets, and the pattern removes the longest prefix ending in a slash outside
                // any brackets. For example, "a/b/spHlSccDiags-[x/y]" yields "spHlSccDiags-[x/y]".
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x4) != 0) {
                w.WriteAttributeString("status", status);
            }
            // When a uid that failed to parse was stored as an extra property, that text is
            // written by the loop below instead, so the uid attribute is not written twice.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) {
                w.WriteAttributeString("uid", System.Xml.XmlConvert.ToString(uid));
            }

            // Extra keys were stored with a capitalised first letter and are lowered again here.
            // For example, "fooBar" is loaded as "FooBar" and written back as "fooBar".
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x8) != 0)
                foreach(string attr in xtraProperty.Keys) {
                    w.WriteAttributeString(Utils.FirstCharLower(attr), xtraProperty[attr]);
                }

            // Children come after every attribute because no more attributes can be added to an
            // element once its content has started.
            childWriteXml(w, option);

			w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
                    // IsEmptyElement must be read while the reader is still on the element node.
                    // After MoveToNextAttribute it describes the attribute instead.
                    bool skipRead = r.IsEmptyElement;

                    // The same handle is passed to every child loaded below.
                    SetHandle(Acihandle);

            while (r.MoveToNextAttribute()) {
                try {
                    // Fields are assigned directly rather than through the setters, so loaded
                    // values are neither validated nor marked dirty.
                    switch (r.Name) {
                        case "actnFailBm":
                            actnFailBm = r.Value;
                            break;
                        case "adminSt":
                            adminSt = r.Value;
                            break;
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "descr":
                            descr = r.Value;
                            break;
                        case "diagsBm":
                            diagsBm = r.Value;
                            break;
                        case "dn":
                            dn = r.Value;
                            break;
                        case "freq":
                            freq = r.Value;
                            break;
                        case "fullBm":
                            fullBm = r.Value;
                            break;
                        case "lcOwn":
                            lcOwn = r.Value;
                            break;
                        case "modTs":
                            modTs = r.Value;
                            break;
                        case "name":
                            name = r.Value;
                            break;
                        case "ownerKey":
                            ownerKey = r.Value;
                            break;
                        case "ownerTag":
                            ownerTag = r.Value;
                            break;
                        case "rn":
                            // The fallback to dn works only if the dn attribute came earlier in
                            // the element's attribute order; otherwise the empty value is kept.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        case "uid":
                            // ToUInt16 throws on text that is not a number or on values above
                            // 65535, and the catch below then keeps the raw text.
                            uid = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        default:
                            // Add throws when the same key arrives twice; the catch then
                            // overwrites the entry through the indexer, so the last value wins.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch {
                    // A value that fails to parse, such as a uid outside 0 to 65535, is kept as an
                    // extra property.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            if (skipRead)
                return;

            // The reader starts on the last attribute, and each Read advances through the
            // element's content. This loop relies on each child's LoadFromXml reading through the
            // child's own end tag. Otherwise that end tag would stop the loop early, before this
            // element's end.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement)
                    break;
                // Text, whitespace and comments between children are skipped.
                if (r.NodeType != XmlNodeType.Element)
                    continue;

                // The element name chooses the type of object that ClassFactory creates. The child
                // is added to the list before it is loaded, so it stays in the list even if its
                // load throws.
                AciBase ch = ClassFactory.CreateObject(r.Name);
				child.Add(ch);
				ch.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Each entry gives the class name, XML name, type, access type and pattern of a property,
        /// along with its allowed named values. The patterns repeat the setter attributes without
        /// anchors. The ReadOnly entries match the properties that have no setter.
        /// </summary>
        public static readonly AciPropertyMeta ActnFailBmMeta = new AciPropertyMeta("ActnFailBm", "actnFailBm", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|none|sys-mem|cpu|peripherals|internal-conn),){0,5}(defaultValue|none|sys-mem|cpu|peripherals|internal-conn){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta AdminStMeta = new AciPropertyMeta("AdminSt", "adminSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"defaultValue", "start", "stop", "suspend"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DiagsBmMeta = new AciPropertyMeta("DiagsBm", "diagsBm", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((defaultValue|none|sys-mem|cpu|peripherals|internal-conn),){0,5}(defaultValue|none|sys-mem|cpu|peripherals|internal-conn){0,1}", new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Dn and Rn are the only entries with numeric arguments in these positions; the other
        /// entries pass null.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta FreqMeta = new AciPropertyMeta("Freq", "freq", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[0-9]*:(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])(\.([0-9]{3})?)", new string[] {"defaultValue", "every10mins", "every12hrs", "every1day", "every1hr", "every1week", "every2hrs", "every30mins", "every4hrs", "every4weeks", "every5mins", "every8hrs", "one-shot"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta FullBmMeta = new AciPropertyMeta("FullBm", "fullBm", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((defaultValue|none|sys-mem|cpu|peripherals|internal-conn),){0,5}(defaultValue|none|sys-mem|cpu|peripherals|internal-conn){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
        /// <summary>
        /// Name is the only property marked Naming, matching its use in the relative-name template
        /// of Meta and in MakeRn.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,64}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// This is the only property typed as ushort, matching the XmlConvert conversions in
        /// LoadFromXml and WriteXml.
        /// </summary>
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// The relative-name template "spHlSccDiags-{name}" is the same one MakeRn fills in. The
        /// privilege list repeats AccessPrivilege.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("EqptdiagpSpTsHlScc", "eqptdiagpSpTsHlScc", "spHlSccDiags-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] {"FaultDelegate"}, new string[] {"admin", "fabric-connectivity-mgmt", "fabric-equipment", "fabric-protocol-ops", "ops"}, new AciPropertyMeta[] {ActnFailBmMeta, AdminStMeta, DescrMeta, DiagsBmMeta, DnMeta, FreqMeta, FullBmMeta, LcOwnMeta, ModTsMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, RnMeta, StatusMeta, UidMeta});


        private static Dictionary<string, int> propertyIndex = null;

        public override string MakeRn() {
            // Fills the template with the current name: "diag1" gives "spHlSccDiags-diag1", and a
            // null name gives "spHlSccDiags-".
            return string.Format("spHlSccDiags-{0}" , name);
        }

        public string MakePDn() {
            return string.Format("None" );

        }    }
}
