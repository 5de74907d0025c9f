/*
 * Keeps one managed object whose fields are written to and read from the XML attributes of an
 * aaaConsoleAuth element, and turns nested elements into child objects. Public setters check each
 * value against a data-annotation rule and then set a bit in dirtyMask0, so a Dirty write sends
 * only changed attributes; MarkDirty sets every bit at once. LoadFromXml fills the fields straight
 * from attributes, with no validation and no dirty bits, and recurses into children through
 * ClassFactory. WriteXml writes the attributes first and then the children through childWriteXml.
 * Attributes with no matching field pass through xtraProperty in both directions, and static
 * metadata describes each property and the relative name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
    /// <summary>
    /// Only LoadFromXml sets the read-only fields childAction, lcOwn, modTs and uid; the other six
    /// fields can also be set through validated properties.
    /// </summary>
    public class AaaConsoleAuth : ManagedObject
    {
        public AaaConsoleAuth()
        {
        }
        /// <summary>
        /// Links the new object both ways: it records pMo as its parent, then adds itself to pMo's
        /// managed objects.
        /// </summary>
        public AaaConsoleAuth(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Lists the same two privileges as the Meta definition below, and every instance shares
        /// this one array.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {"aaa", "admin"};
        
        
        /// <summary>
        /// Assigns all ten bits of 0x3ff. A Dirty write after this sends descr, dn, name, ownerKey,
        /// ownerTag, providerGroup, realm, rn, status and the extra properties, but never the
        /// read-only four.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Getter for ChildAction property. 
        /// 
        /// </summary>
        protected internal string ChildAction
        {
            // Only LoadFromXml assigns childAction, and WriteXml writes it only with the All
            // option.
            get
            {
                return childAction;
            }
        }

        /// <summary>
        /// Setter and getter for Descr property.  Information about this managed
        /// object.
        /// </summary>
        /// <value>A string value
        ///
        /// Constraints:
        ///  Regular expression "[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}"
        /// </value>
        [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
        public string Descr
        {
            set
            {
                // ValidateProperty throws a ValidationException when the value breaks the
                // RegularExpression rule, so a rejected value changes neither the mask nor the
                // field. Example: "front desk" passes, while "a<b" fails because '<' is not in the
                // set, and any string over 128 characters fails as well.
                System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Descr" });
                // Setting the same value again still sets the bit, so the attribute goes out on
                // the next Dirty write.
                dirtyMask0 |= FLD_MASK0_DESCR;
                descr = value;
            }
            get
            {
                return descr;
            }
        }

        /// <summary>
        /// Getter for LcOwn property. 
        /// 
        ///
        /// Contraints:
        /// Allowed values are "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"
        /// </summary>
        public string LcOwn
        {
            // The value comes only from the lcOwn attribute in LoadFromXml and goes back out only
            // under the All option.
            get
            {
                return lcOwn;
            }
        }

        /// <summary>
        /// Getter for ModTs property. 
        /// 
        ///
        /// Contraints:
        /// Allowed values are "defaultValue", "never"
        ///
        /// Constraints
        ///    Regex: ([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?
        /// </summary>
        public string ModTs
        {
            // Holds the raw timestamp text as it was loaded; nothing here parses it or checks it
            // against the pattern in the summary.
            get
            {
                return modTs;
            }
        }

        /// <summary>
        /// Setter and getter for Name property.  The name of the authentication
        /// realm.
        /// </summary>
        /// <value>A string value
        ///
        /// Constraints:
        ///  Regular expression "[\-\.:_a-zA-Z0-9]{0,64}"
        /// </value>
        [RegularExpression(@"^[\-\.:_a-zA-Z0-9]{0,64}$")]
        public string Name
        {
            set
            {
                // Allows at most 64 letters, digits, '-', '.', ':' or '_'. "console-1" passes, and
                // "my realm" fails on the space.
                System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Name" });
                dirtyMask0 |= FLD_MASK0_NAME;
                name = value;
            }
            get
            {
                return name;
            }
        }

        /// <summary>
        /// Setter and getter for OwnerKey property.  The key used to uniquely
        /// identify/lock the object, it can be visible to all the users
        /// </summary>
        /// <value>A string value
        ///
        /// Constraints:
        ///  Regular expression "[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}"
        /// </value>
        [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
        public string OwnerKey
        {
            set
            {
                // Uses the same character set and 128-character limit as Descr; a failing value
                // throws before the field or the mask changes.
                System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "OwnerKey" });
                dirtyMask0 |= FLD_MASK0_OWNERKEY;
                ownerKey = value;
            }
            get
            {
                return ownerKey;
            }
        }

        /// <summary>
        /// Setter and getter for OwnerTag property.  A tag that can be used by UIs
        /// to persist some information.
        /// </summary>
        /// <value>A string value
        ///
        /// Constraints:
        ///  Regular expression "[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}"
        /// </value>
        [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}$")]
        public string OwnerTag
        {
            set
            {
                // Allows the same characters as OwnerKey but caps them at 64, so a 65-character
                // tag throws.
                System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "OwnerTag" });
                dirtyMask0 |= FLD_MASK0_OWNERTAG;
                ownerTag = value;
            }
            get
            {
                return ownerTag;
            }
        }

        /// <summary>
        /// Setter and getter for ProviderGroup property. 
        /// 
        /// </summary>
        /// <value>A string value
        ///
        /// Constraints:
        ///  MinLength 0
        ///  MaxLength 127
        /// 
        /// </value>
        [StringLength(127, MinimumLength = 0)]
        public string ProviderGroup
        {
            set
            {
                // StringLength checks only the length, so any characters pass; 127 characters are
                // accepted and 128 throw.
                System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "ProviderGroup" });
                dirtyMask0 |= FLD_MASK0_PROVIDERGROUP;
                providerGroup = value;
            }
            get
            {
                return providerGroup;
            }
        }

        /// <summary>
        /// Setter and getter for Realm property.  The authentication realm for AAAA
        /// scloped.
        /// </summary>
        /// <value>A string value
        ///
        /// Possible values:
        ///
        /// "defaultValue", "ldap", "local", "radius", "tacacs"
        ///
        ///
        /// Constraints:
        ///  Regular expression "(defaultValue|ldap|local|radius|tacacs)"
        /// </value>
        [RegularExpression(@"^(defaultValue|ldap|local|radius|tacacs)$")]
        public string Realm
        {
            set
            {
                // The anchored, case-sensitive pattern accepts only the exact words defaultValue,
                // ldap, local, radius or tacacs, so "LDAP" or "ldap2" throws.
                System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Realm" });
                dirtyMask0 |= FLD_MASK0_REALM;
                realm = value;
            }
            get
            {
                return realm;
            }
        }

        /// <summary>
        /// Getter for Uid property. 
        /// 
        /// </summary>
        public ushort Uid
        {
            // Filled from the uid attribute by XmlConvert.ToUInt16, so it ranges from 0 to 65535
            // and is 0 on a fresh object.
            get
            {
                return uid;
            }
        }

        /// <summary>
        /// Hides the base AddChild with new, so which method runs depends on the static type of the
        /// reference. A ManagedObject that is not an AciBase throws InvalidCastException at the
        /// cast.
        /// </summary>
        new public void AddChild(ManagedObject mo)
        {
            child.Add((AciBase)mo);
        }

        #region ___________ Serialization/Deserialization & Helper Methods __________

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Passes aaaConsoleAuth, the element name also given in Meta, so the two overloads
            // differ only in the tag.
            WriteXml(w, "aaaConsoleAuth", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode an unchanged object writes nothing at all, not even an empty element,
            // so its children are skipped too.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }

            w.WriteStartElement(localName);
            // childAction, lcOwn, modTs and uid are read-only and go out only with All. Any other
            // option writes dn, rn, status, the extra properties and the settable fields, and
            // Dirty filters these further by mask bit.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", childAction);
            }

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DESCR) != 0)
            {
                w.WriteAttributeString("descr", descr);
            }

            // As the checks below show, bits 0x1, 0x2, 0x4 and 0x8 stand for dn, rn, status and
            // the extra properties; the named constants cover the bits from 0x10 up.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x1) != 0)
            {
                w.WriteAttributeString("dn", dn);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lcOwn", lcOwn);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", modTs);
            }

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0)
            {
                w.WriteAttributeString("name", name);
            }

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_OWNERKEY) != 0)
            {
                w.WriteAttributeString("ownerKey", ownerKey);
            }

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_OWNERTAG) != 0)
            {
                w.WriteAttributeString("ownerTag", ownerTag);
            }

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_PROVIDERGROUP) != 0)
            {
                w.WriteAttributeString("providerGroup", providerGroup);
            }

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_REALM) != 0)
            {
                w.WriteAttributeString("realm", realm);
            }

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x2) != 0)
            {
                // When rn is empty but dn is set, rn is derived by stripping everything up to the
                // last slash outside square brackets. Balancing groups track the bracket depth,
                // and (?(d)(?!)) rejects a slash while a bracket is open. Example:
                // "uni/userext/authrealm/consoleauth" gives "consoleauth", and "uni/tn-[a/b]/x"
                // gives "x" instead of splitting at the inner slash.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x4) != 0)
            {
                w.WriteAttributeString("status", status);
            }

            // Skipped when xtraProperty already holds a "Uid" entry, which the loop below writes
            // instead, so uid is not written from two sources.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
            {
                w.WriteAttributeString("uid", XmlConvert.ToString(uid));
            }

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x8) != 0)
            {
                foreach (string s in xtraProperty.Keys)
                {
                    // Each key passes through Utils.FirstCharLower here, while LoadFromXml stores
                    // keys through Utils.FirstCharUpper.
                    w.WriteAttributeString(Utils.FirstCharLower(s), xtraProperty[s]);
                }
            }
            // Children go after all attributes and before the end tag, because XmlWriter accepts
            // attributes only while the start tag is still open.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // IsEmptyElement must be read now, while the reader sits on the element. Once
            // MoveToNextAttribute moves it onto an attribute, the property no longer describes the
            // element.
            bool empty = r.IsEmptyElement;
            // The handle is stored before attributes and children load, and the same handle is
            // passed down to every child.
            SetHandle(Acihandle);            
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Known attributes are assigned to fields directly, which bypasses the
                    // setters' validation and leaves dirtyMask0 unchanged, so loading does not
                    // mark these fields dirty.
                    switch (r.Name)
                    {
                        case "childAction":
                            childAction = r.Value;
                            break;

                        case "descr":
                            descr = r.Value;
                            break;

                        case "dn":
                            dn = r.Value;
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

                        case "providerGroup":
                            providerGroup = r.Value;
                            break;

                        case "realm":
                            realm = r.Value;
                            break;

                        case "rn":
                            // Uses dn only if the dn attribute came earlier in attribute order;
                            // WriteXml writes dn before rn, so its own output meets this.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;

                        case "status":
                            status = r.Value;
                            break;

                        case "uid":
                            // Throws for text that is not a whole number from 0 to 65535, and the
                            // catch below handles that.
                            uid = XmlConvert.ToUInt16(r.Value);
                            break;

                        default:
                            // Add throws when the key is already present, for example when the
                            // same object is loaded twice; the catch then overwrites the entry
                            // through the indexer.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // A value that fails to parse, such as a uid outside 0 to 65535 or not a
                    // number, goes into xtraProperty under its name instead of aborting the load.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // An empty element has no children and no end tag, so reading on would consume the
            // parent's next node.
            if (empty)
            {
                return;
            }

            // Whitespace, text and comments are skipped, and the first EndElement met here ends
            // the load; nested elements are handed to the child's LoadFromXml.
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

                // ClassFactory chooses the type from the element name. The child joins the list
                // before it loads, so it stays in the list even if its load throws partway.
                AciBase mo = (AciBase)ClassFactory.CreateObject(r.Name);

                child.Add(mo);
                mo.LoadFromXml(r, Acihandle);
            }

        }

        /// <summary>
        /// string.Format with no arguments returns the text unchanged; "consoleauth" matches the rn
        /// in Meta, so every instance has the same relative name.
        /// </summary>
        public override string MakeRn()
        {
            return string.Format("consoleauth");
        }

        /// <summary>
        /// Joined to MakeRn with a slash, this gives "uni/userext/authrealm/consoleauth", which the
        /// rn regex above reduces back to "consoleauth".
        /// </summary>
        public string MakePDn()
        {
            return string.Format("uni/userext/authrealm");
        }
        #endregion
        #region ___________ Property MetaData Definitions __________

        /// <summary>
        /// Descr, OwnerKey, OwnerTag, ProviderGroup, Realm and Status are ReadWrite, Name is
        /// CreateOnly and the rest are ReadOnly. Dn and Rn carry lengths from 0 to 256, and
        /// ProviderGroup carries lengths from 0 to 127.
        /// </summary>
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.CreateOnly, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ProviderGroupMeta = new AciPropertyMeta("ProviderGroup", "providerGroup", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0, 127, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RealmMeta = new AciPropertyMeta("Realm", "realm", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "defaultValue", "ldap", "local", "radius", "tacacs" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Ties together the class name, the element name aaaConsoleAuth, the relative name
        /// consoleauth, the privileges aaa and admin, and all twelve property metas.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("AaaConsoleAuth", "aaaConsoleAuth", "consoleauth", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] { "FaultDelegate" }, new string[] { "aaa", "admin" }, new AciPropertyMeta[] { DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, ProviderGroupMeta, RealmMeta, RnMeta, StatusMeta, UidMeta });
        #endregion

        #region ___________ Private Members __________



        /// <summary>
        /// Backing fields for this object; dn, rn, status, child, xtraProperty and dirtyMask0, used
        /// above, come from the base class.
        /// </summary>
        private string childAction;
        private string descr;
        private string lcOwn;
        private string modTs;
        private string name;
        private string ownerKey;
        private string ownerTag;
        private string providerGroup;
        private string realm;
        private ushort uid;

        /// <summary>
        /// Dirty bits for the six settable fields start at 0x10, because WriteXml uses 0x1 through
        /// 0x8 for dn, rn, status and the extra properties.
        /// </summary>
        private const uint FLD_MASK0_DESCR = 0x10;
        private const uint FLD_MASK0_NAME = 0x20;
        private const uint FLD_MASK0_OWNERKEY = 0x40;
        private const uint FLD_MASK0_OWNERTAG = 0x80;
        private const uint FLD_MASK0_PROVIDERGROUP = 0x100;
        private const uint FLD_MASK0_REALM = 0x200;
        /// <summary>
        /// 0x3ff sets bits 0x1 through 0x200, every bit that WriteXml tests, and MarkDirty copies
        /// it into dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 0x3ff;

        private static Dictionary<string, int> propertyIndex;


        #endregion

    }

}
