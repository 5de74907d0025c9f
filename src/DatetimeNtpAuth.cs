/*
 * Holds one entry that is only read from XML and written back, with getters and no setters.
 * LoadFromXml copies known attributes into fields and keeps unknown ones in the inherited
 * extra-property map. It then builds each child element through the class factory by its element
 * name and lets the child parse itself from the same reader. In full mode WriteXml emits every
 * attribute and then the children. In dirty mode it emits a bare element with the dirty children,
 * or nothing when the object is clean. The static meta fields describe each property's access,
 * pattern and named values, and the relative-name template that MakeRn follows.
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
    /// Field values change only through LoadFromXml, since every property has only a getter. The
    /// Meta field marks the class as output-only to match.
    /// </summary>
    public class DatetimeNtpAuth : ManagedObject
    {
        /// <summary>
        /// Creates an object with no parent. Its string fields stay null until LoadFromXml assigns
        /// them.
        /// </summary>
        public DatetimeNtpAuth():
                base()
        {
        }

        /// <summary>
        /// Links both ways: the new object first records pMo as its parent, then pMo adds it to its
        /// own collection. pMo must not be null, since its AddManagedObject is called.
        /// </summary>
        public DatetimeNtpAuth(ManagedObject pMo):
            base()
        {
                this.SetParentManagedObject(pMo);
                pMo.AddManagedObject(this);
        }
        
        /// <summary>
        /// Assigns the mask rather than OR-ing into it, so the result is always 15. WriteXml tests
        /// only the option for each attribute, so the mask affects a dirty-mode write only through
        /// the IsDirty check.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }
        

        private string childAction;
        private string descr;
        private string encryptedKey;
        private string id;
        private string key;
        private string lcOwn;
        private string modTs;
        private string name;
        private string trusted;

        /// <summary>
        /// Covers the four low bits 1, 2, 4 and 8. This class declares no named per-field bit.
        /// </summary>
        private const uint FLD_MASK0 = 15u;

        /// <summary>
        /// Visible only to derived types and this assembly. It holds whatever childAction text the
        /// last load read.
        /// </summary>
        protected internal string ChildAction { get { return this.childAction; } }

        public string Descr { get { return this.descr; } }

        public string EncryptedKey { get { return this.encryptedKey; } }

        public string Id { get { return this.id; } }

        public string Key { get { return this.key; } }

        public string LcOwn { get { return this.lcOwn; } }

        public string ModTs { get { return this.modTs; } }

        public string Name { get { return this.name; } }

        public string Trusted { get { return this.trusted; } }

        /// <summary>
        /// Appends straight to the inherited child list without setting mo's parent. The cast
        /// throws InvalidCastException when mo is not an AciBase.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((AciBase)mo);
        }

        #region AciBase implementation

        /// <summary>
        /// Uses the element name datetimeNtpAuth, which is the same XML name the Meta field
        /// declares.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            this.WriteXml(w, "datetimeNtpAuth", option);

        }

        /// <summary>
        /// In dirty mode a clean object writes nothing, not even its start tag, and a dirty one
        /// writes an element without attributes. In full mode the attributes go out in a fixed
        /// alphabetical order, followed by the children, which receive the same option.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            if ((option == WriteXmlOption.Dirty) && !IsDirty()) {
                return;
            }

            w.WriteStartElement(localName);
                if (option != WriteXmlOption.Dirty) {
                    w.WriteAttributeString("childAction", this.childAction);
                }
                if (option != WriteXmlOption.Dirty) {
                    w.WriteAttributeString("descr", this.descr);
                }
                if (option != WriteXmlOption.Dirty) {
                    w.WriteAttributeString("dn", this.dn);
                }
                if (option != WriteXmlOption.Dirty) {
                    w.WriteAttributeString("encryptedKey", this.encryptedKey);
                }
                if (option != WriteXmlOption.Dirty) {
                    w.WriteAttributeString("id", this.id);
                }
                if (option != WriteXmlOption.Dirty) {
                    w.WriteAttributeString("key", this.key);
                }
                if (option != WriteXmlOption.Dirty) {
                    w.WriteAttributeString("lcOwn", this.lcOwn);
                }
                if (option != WriteXmlOption.Dirty) {
                    w.WriteAttributeString("modTs", this.modTs);
                }
                if (option != WriteXmlOption.Dirty) {
                    w.WriteAttributeString("name", this.name);
                }
                if (option != WriteXmlOption.Dirty) {
                    // When no rn is stored but a dn is, rn is derived by removing everything up to
                    // the last slash outside square brackets. The balancing group d counts open
                    // brackets, and the conditional rejects a cut made inside them. For dn
                    // sys/time/auth-5 this gives auth-5; for a/x-[b/c] it gives x-[b/c].
                    w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
                }
                if (option != WriteXmlOption.Dirty) {
                    w.WriteAttributeString("status", this.status);
                }
                if (option != WriteXmlOption.Dirty) {
                    w.WriteAttributeString("trusted", this.trusted);
                }

                // ChildMo
                this.childWriteXml(w, option);
            w.WriteEndElement();
        } //End of WriteXml function

        /// <summary>
        /// Reads attributes first, then child elements. Acihandle is stored before any value is
        /// read and is handed to every child.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Must be captured before moving onto the attributes, because on an attribute node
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
                        case "encryptedKey":
                            this.encryptedKey = r.Value;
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
                            // Uses the same derivation as WriteXml, but attributes arrive in
                            // document order, so dn is seen only if it came before rn. Otherwise
                            // an empty rn is stored as it was read.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "trusted":
                            this.trusted = r.Value;
                            break;
                        default:
                            // Attributes this class does not know are kept as extra properties
                            // under their name with the first letter upper-cased.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    } //End of switch
                } catch (Exception) {
                    // If storing a value throws, the raw attribute is kept as an extra property
                    // instead.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            } //End of while

            // An empty element has no children and no end tag to consume, so reading stops after
            // its attributes.
            if (isEmpty) {
                return;
            }

            // Each child's own LoadFromXml consumes its subtree, so the next end tag seen here
            // belongs to this element.
            while (r.Read()) {
                // End of current Mo
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                // Start of child object
                if (r.NodeType != XmlNodeType.Element) {
                    // Skips text, whitespace and comment nodes between child elements.
                    continue;
                }
                // The element name picks the class. The child is added to the list before it
                // loads, so it stays listed even if its load throws.
                AciBase ch = (AciBase)ClassFactory.CreateObject(r.Name);
                child.Add(ch);
                ch.LoadFromXml(r, Acihandle);
            }
        }

        #endregion

        #region Meta Functions

        /// <summary>
        /// Fills the auth-{id} template declared in Meta: id 5 gives auth-5, and a null id gives
        /// auth-, because string.Format writes null as empty.
        /// </summary>
        public override string MakeRn() {
            return string.Format("auth-{0}", id);
        }

        /// <summary>
        /// Returns the fixed parent name sys/time, whatever the object's state. A format string
        /// with no placeholders comes back unchanged.
        /// </summary>
        public string MakePDn() {
            return string.Format("sys/time");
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
        /// The pattern is the descr character set without anchors, up to 128 characters. The
        /// trailing range 0-4294967295 recurs in every entry here except IdMeta.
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

        public static readonly AciPropertyMeta EncryptedKeyMeta =
                    new AciPropertyMeta("EncryptedKey", "encryptedKey", typeof(string), 
                        _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 
                        (uint)0, 512, null, new string[]{}, 
                        new[] {"0-4294967295"}
                    );

        /// <summary>
        /// Id is the naming property, with range 1 to 65535 and the named value defaultValue.
        /// MakeRn places it after auth-.
        /// </summary>
        public static readonly AciPropertyMeta IdMeta =
                    new AciPropertyMeta("Id", "id", typeof(string), 
                        _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 
                        null, null, null, new[] { "defaultValue" }, 
                        new[] {"1-65535"}
                    );

        public static readonly AciPropertyMeta KeyMeta =
                    new AciPropertyMeta("Key", "key", typeof(string), 
                        _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 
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
        /// Accepts a four-digit year, month 01-12, day 00-31, hour 00-23, and minutes and seconds
        /// 00-59. An optional three-digit fraction and an optional +hh:mm offset may follow. The
        /// named value never is also listed.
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
        /// Matches up to three of created, modified and deleted joined by commas, such as
        /// created,modified. The empty string matches as well.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta =
                    new AciPropertyMeta("Status", "status", typeof(string), 
                        _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 
                        null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, 
                        new[] {"0-4294967295"}
                    );

        /// <summary>
        /// Lists the named values the XML may carry, but LoadFromXml stores the raw text without
        /// checking it against them.
        /// </summary>
        public static readonly AciPropertyMeta TrustedMeta =
                    new AciPropertyMeta("Trusted", "trusted", typeof(string), 
                        _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 
                        null, null, null, new[] { "defaultValue", "false", "no", "true", "yes" }, 
                        new[] {"0-4294967295"}
                    );

        /// <summary>
        /// Declares the element name, the auth-{id} template used by MakeRn, output-only access,
        /// one allowed parent class, the required privileges, and all eleven property metas in
        /// alphabetical order.
        /// </summary>
        public static readonly AciMoMeta Meta =
                    new AciMoMeta ("DatetimeNtpAuth", 
                        "datetimeNtpAuth",	// XML element name
                        "auth-{id}", 
                        _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, 
                        new string[]{"DatetimeRtNtpProviderToNtpAuth"}, // Allowed Parent MO list include TARGET classes which auto-gen RS/RsTo relationships
                        new string[]{
                    "admin", 
                    "fabric-protocol-mgmt"
                    }, // Required Privileges
                        new [] {DescrMeta, DnMeta, EncryptedKeyMeta, IdMeta, KeyMeta, LcOwnMeta, ModTsMeta, NameMeta, RnMeta, StatusMeta, TrustedMeta}
                    );

        # endregion Meta
    }
}
