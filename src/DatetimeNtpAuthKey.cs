/*
 * Holds one key entry that can be both loaded from XML and edited. The descr, id, key, name and
 * trusted setters check each value against a DataAnnotations attribute, then set that field's bit
 * in the inherited dirty mask. WriteXml uses those bits in dirty mode to emit only the changed
 * attributes. Full mode emits every attribute, a numeric uid and any extra properties kept from
 * load. LoadFromXml fills fields without validation, parses uid as a 16-bit number, keeps unknown
 * or unparsable attributes as extra properties, and builds child objects by element name.
 */
using System;
using System.Text.RegularExpressions;
using System.Xml;
using System.Linq;
using System.Linq.Expressions;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using Calranex.Aci;

namespace Calranex.Aci
{
    /// <summary>
    /// lcOwn, modTs and uid have only getters and get values solely from LoadFromXml, matching
    /// their read-only metadata.
    /// </summary>
    public class DatetimeNtpAuthKey : ManagedObject
    {
        public DatetimeNtpAuthKey():
                base()
        {
        }

        /// <summary>
        /// Records pMo as the parent, then has pMo add this object. pMo must not be null, since its
        /// AddManagedObject is called.
        /// </summary>
        public DatetimeNtpAuthKey(ManagedObject pMo):
            base()
        {
                this.SetParentManagedObject(pMo);
                pMo.AddManagedObject(this);
        }
        
        /// <summary>
        /// Assigns 511, setting all nine low bits, including 16 through 256 for the five settable
        /// fields. A dirty write after this call includes descr, id, key, name and trusted.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }
        

        private string childAction;
        private string descr;
        private string id;
        private string key;
        private string lcOwn;
        private string modTs;
        private string name;
        private string trusted;
        /// <summary>
        /// Holds a 16-bit value, so a loaded uid above 65535 cannot be stored here and is kept as
        /// an extra property instead.
        /// </summary>
        private ushort uid;

        /// <summary>
        /// Gives one bit per settable field, from 16 upward. The setters only OR bits in, and
        /// nothing in this class clears them.
        /// </summary>
        private const uint FLD_MASK0_DESCR = 16u;
        private const uint FLD_MASK0_ID = 32u;
        private const uint FLD_MASK0_KEY = 64u;
        private const uint FLD_MASK0_NAME = 128u;
        private const uint FLD_MASK0_TRUSTED = 256u;
        /// <summary>
        /// 511 is 2 to the ninth minus 1: it covers bits 1 through 256, that is the five field bits
        /// above plus the four lower ones.
        /// </summary>
        private const uint FLD_MASK0 = 511u;

        protected internal string ChildAction { get { return this.childAction; } }

        /// <summary>
        /// The anchors make the whole value match. For example, key for srv passes, while a&lt;b
        /// fails because &lt; is not in the class. Null and empty pass, since
        /// RegularExpressionAttribute treats them as valid.
        /// </summary>
        [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
        public string Descr { get {
                return this.descr;
            }
            set {
                // Validation runs before the assignment, so a rejected value throws
                // ValidationException and leaves both the field and its dirty bit unchanged.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Descr" });
                this.descr = value;
                this.dirtyMask0 |= FLD_MASK0_DESCR;
            }
        }

        /// <summary>
        /// The pattern takes a number in range or the meta's named value. Any other non-numeric
        /// id fails validation and an empty id passes.
        /// </summary>
        [RegularExpression(@"^([1-9]|[1-9][0-9]{1,3}|[1-5][0-9]{4}|6[0-4][0-9]{3}|65[0-4][0-9]{2}|655[0-2][0-9]|6553[0-5]|defaultValue)$")]
        public string Id { get {
                return this.id;
            }
            set {
                // Example: 65535 passes through the 6553[0-5] branch, while 65536 and 0 match no
                // branch and throw.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Id" });
                this.id = value;
                this.dirtyMask0 |= FLD_MASK0_ID;
            }
        }

        /// <summary>
        /// Null passes, as does any string up to 512 characters; a 513-character key throws. Unlike
        /// descr and name, no character set is enforced.
        /// </summary>
        [StringLength(512, MinimumLength=0)]
        public string Key { get {
                return this.key;
            }
            set {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Key" });
                this.key = value;
                this.dirtyMask0 |= FLD_MASK0_KEY;
            }
        }

        public string LcOwn { get { return this.lcOwn; } }

        public string ModTs { get { return this.modTs; } }

        /// <summary>
        /// Allows up to 64 letters, digits, hyphens, dots, colons and underscores. srv-1.a passes;
        /// srv 1 fails on the space.
        /// </summary>
        [RegularExpression(@"^[\-\.:_a-zA-Z0-9]{0,64}$")]
        public string Name { get {
                return this.name;
            }
            set {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Name" });
                this.name = value;
                this.dirtyMask0 |= FLD_MASK0_NAME;
            }
        }

        /// <summary>
        /// The match is case-sensitive: true passes and True throws. An empty value passes, as with
        /// the other patterns.
        /// </summary>
        [RegularExpression(@"^(defaultValue|false|no|true|yes)$")]
        public string Trusted { get {
                return this.trusted;
            }
            set {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Trusted" });
                this.trusted = value;
                this.dirtyMask0 |= FLD_MASK0_TRUSTED;
            }
        }

        /// <summary>
        /// Stays 0 until a uid attribute that parses as a 16-bit number is loaded.
        /// </summary>
        public ushort Uid { get { return this.uid; } }

        /// <summary>
        /// Appends to the inherited child list without setting mo's parent. The cast throws
        /// InvalidCastException when mo is not an AciBase.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((AciBase)mo);
        }

        #region AciBase implementation

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            this.WriteXml(w, "datetimeNtpAuthKey", option);

        }

        /// <summary>
        /// In dirty mode each attribute is written only when its bit is set; childAction, lcOwn,
        /// modTs and uid have no bit and appear only in full mode. Example: after setting only
        /// Name, a dirty write emits name plus any attribute whose bit the mask already held.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            if ((option == WriteXmlOption.Dirty) && !IsDirty()) {
                return;
            }

            w.WriteStartElement(localName);
                if (option != WriteXmlOption.Dirty) {
                    w.WriteAttributeString("childAction", this.childAction);
                }
                if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DESCR) != 0) {
                    w.WriteAttributeString("descr", this.descr);
                }
                if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DN) != 0) {
                    w.WriteAttributeString("dn", this.dn);
                }
                if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_ID) != 0) {
                    w.WriteAttributeString("id", this.id);
                }
                if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_KEY) != 0) {
                    w.WriteAttributeString("key", this.key);
                }
                if (option != WriteXmlOption.Dirty) {
                    w.WriteAttributeString("lcOwn", this.lcOwn);
                }
                if (option != WriteXmlOption.Dirty) {
                    w.WriteAttributeString("modTs", this.modTs);
                }
                if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0) {
                    w.WriteAttributeString("name", this.name);
                }
                if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_RN) != 0) {
                    // When rn is empty, it is derived from dn as in the loader. For dn
                    // sys/time/ntpauth-3 the written rn is ntpauth-3.
                    w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
                }
                if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_STATUS) != 0) {
                    w.WriteAttributeString("status", this.status);
                }
                if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_TRUSTED) != 0) {
                    w.WriteAttributeString("trusted", this.trusted);
                }
                // Skipped when load kept a raw Uid extra property, so that uid is not written
                // twice. Example: a loaded uid of 70000 overflows ushort and is kept under Uid, so
                // the field's 0 is not written and the loop below writes the raw text.
                if (option != WriteXmlOption.Dirty && !xtraProperty.ContainsKey("Uid")) {
                    w.WriteAttributeString("uid", XmlConvert.ToString(this.uid));
                }
                // Writes each extra property under the name Utils.FirstCharLower gives for its
                // key. This includes a raw Uid left by a failed parse.
                if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_XTRAPROPERTY) != 0) {
                    foreach (string s in xtraProperty.Keys) {
                        w.WriteAttributeString(Utils.FirstCharLower(s), xtraProperty[s]);
                    }
                }

                // ChildMo
                this.childWriteXml(w, option);
            w.WriteEndElement();
        } //End of WriteXml function

        /// <summary>
        /// Unlike the setters, loading assigns fields directly, so values are not validated and no
        /// dirty bit is set.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Captured before moving onto the attributes, because on an attribute node
            // IsEmptyElement reports false.
            bool isEmpty = r.IsEmptyElement;
            this.SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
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
                        case "id":
                            this.id = r.Value;
                            break;
                        case "key":
                            this.key = r.Value;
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
                        case "rn":
                            // dn is used only if the dn attribute came earlier in document order.
                            // Otherwise an empty rn is stored as it was read.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "trusted":
                            this.trusted = r.Value;
                            break;
                        case "uid":
                            // XmlConvert.ToUInt16 throws on text that is not a number or lies
                            // outside 0 to 65535. In that case the field keeps its previous value.
                            this.uid = XmlConvert.ToUInt16(r.Value);
                            break;
                        default:
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    } //End of switch
                } catch (Exception) {
                    // Also receives a uid that failed to parse, so the raw text survives under the
                    // key Uid, which WriteXml checks before writing the numeric uid.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            } //End of while

            // An empty element has no children or end tag, so reading stops after the attributes.
            if (isEmpty) {
                return;
            }

            // Each child consumes its own subtree, so the next end tag seen here closes this
            // element. Non-element nodes are skipped.
            while (r.Read()) {
                // End of current Mo
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                // Start of child object
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }
                // The element name picks the class, and the child is listed before it loads.
                AciBase ch = (AciBase)ClassFactory.CreateObject(r.Name);
                child.Add(ch);
                ch.LoadFromXml(r, Acihandle);
            }
        }

        #endregion

        #region Meta Functions

        /// <summary>
        /// Fills the ntpauth-{id} template declared in Meta: id 3 gives ntpauth-3, and a null id
        /// gives ntpauth-.
        /// </summary>
        public override string MakeRn() {
            return string.Format("ntpauth-{0}", id);
        }

        /// <summary>
        /// Returns the literal text None, whatever the object's state.
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }

        /// <summary>
        /// Holds the same two privilege names that Meta lists as required.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {
                    "admin", 
                    "fabric-protocol-mgmt"
                    };

        #endregion Meta Functions

        #region Meta

        /// <summary>
        /// Same character set as the Descr property's pattern, which adds ^ and $ so the whole
        /// value must match.
        /// </summary>
        public static readonly AciPropertyMeta DescrMeta =
                    new AciPropertyMeta("Descr", "descr", typeof(string), 
                        _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 
                        null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[]{}, 
                        new[] {"0-4294967295"}
                    );

        public static readonly AciPropertyMeta DnMeta =
                    new AciPropertyMeta("Dn", "dn", typeof(string), 
                        _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 
                        (uint)0, 256, null, new string[]{}, 
                        new[] {"0-4294967295"}
                    );

        /// <summary>
        /// Range 1-65535 plus defaultValue, the same set the Id property's pattern accepts.
        /// </summary>
        public static readonly AciPropertyMeta IdMeta =
                    new AciPropertyMeta("Id", "id", typeof(string), 
                        _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 
                        null, null, null, new[] { "defaultValue" }, 
                        new[] {"1-65535"}
                    );

        /// <summary>
        /// Read-write here, backing the Key setter. The 512 among its arguments equals the
        /// StringLength limit on that property.
        /// </summary>
        public static readonly AciPropertyMeta KeyMeta =
                    new AciPropertyMeta("Key", "key", typeof(string), 
                        _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 
                        (uint)0, 512, null, new string[]{}, 
                        new[] {"0-4294967295"}
                    );

        public static readonly AciPropertyMeta LcOwnMeta =
                    new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), 
                        _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 
                        null, null, null, new[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, 
                        new[] {"0-4294967295"}
                    );

        /// <summary>
        /// Same timestamp pattern and named values as the other class's ModTs; the value is filled
        /// only from XML.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta =
                    new AciPropertyMeta("ModTs", "modTs", typeof(string), 
                        _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 
                        null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new[] { "defaultValue", "never" }, 
                        new[] {"0-4294967295"}
                    );

        public static readonly AciPropertyMeta NameMeta =
                    new AciPropertyMeta("Name", "name", typeof(string), 
                        _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 
                        null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[]{}, 
                        new[] {"0-4294967295"}
                    );

        public static readonly AciPropertyMeta RnMeta =
                    new AciPropertyMeta("Rn", "rn", typeof(string), 
                        _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 
                        (uint)0, 256, null, new string[]{}, 
                        new[] {"0-4294967295"}
                    );

        /// <summary>
        /// Matches up to three of created, modified and deleted joined by commas; the empty string
        /// also matches.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta =
                    new AciPropertyMeta("Status", "status", typeof(string), 
                        _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 
                        null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, 
                        new[] {"0-4294967295"}
                    );

        /// <summary>
        /// Read-write here, with the same five named values the Trusted setter's pattern allows.
        /// </summary>
        public static readonly AciPropertyMeta TrustedMeta =
                    new AciPropertyMeta("Trusted", "trusted", typeof(string), 
                        _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 
                        null, null, null, new[] { "defaultValue", "false", "no", "true", "yes" }, 
                        new[] {"0-4294967295"}
                    );

        /// <summary>
        /// The only non-string property: typed ushort to match the uid field, which is parsed with
        /// XmlConvert on load.
        /// </summary>
        public static readonly AciPropertyMeta UidMeta =
                    new AciPropertyMeta("Uid", "uid", typeof(ushort), 
                        _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 
                        null, null, null, new string[]{}, 
                        new[] {"0-4294967295"}
                    );

        /// <summary>
        /// Declares input-output access, the ntpauth-{id} template MakeRn follows, one allowed
        /// parent class, the required privileges, and eleven property metas in alphabetical order
        /// with UidMeta last.
        /// </summary>
        public static readonly AciMoMeta Meta =
                    new AciMoMeta ("DatetimeNtpAuthKey", 
                        "datetimeNtpAuthKey",	// XML element name
                        "ntpauth-{id}", 
                        _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, 
                        new string[]{"DatetimeRtNtpProvToNtpAuthKey"}, // Allowed Parent MO list include TARGET classes which auto-gen RS/RsTo relationships
                        new string[]{
                    "admin", 
                    "fabric-protocol-mgmt"
                    }, // Required Privileges
                        new [] {DescrMeta, DnMeta, IdMeta, KeyMeta, LcOwnMeta, ModTsMeta, NameMeta, RnMeta, StatusMeta, TrustedMeta, UidMeta}
                    );

        # endregion Meta
    }
}
