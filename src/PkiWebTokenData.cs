/*
 * Models one pkiWebTokenData node of a managed-object tree, holding web token settings as strings
 * plus a numeric uid, and converts it to and from XML. LoadFromXml fills every field straight from
 * attributes without validation, keeps unknown or unparseable attributes in xtraProperty, and
 * recursively builds child objects through ClassFactory. The public setters validate against the
 * regex attributes and set one bit each in dirtyMask0, and WriteXml with the Dirty option emits
 * only attributes whose bits are set, while All also emits the read-only ones. The static
 * AciPropertyMeta and AciMoMeta fields describe the same properties as metadata.
 */
using System;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;
using System.Xml;

namespace Calranex.Aci {
    /// <summary>
    /// Fields declared here cover only this class's own attributes; dn, rn, status, dirtyMask0,
    /// child and xtraProperty come from the ManagedObject base.
    /// </summary>
    public class PkiWebTokenData : ManagedObject {
        /// <summary>
        /// Leaves every field null and uid at 0, with no parent link; LoadFromXml or the setters
        /// fill it afterwards.
        /// </summary>
        public  PkiWebTokenData() { } 

        /// <summary>
        /// The parent is recorded on this object first, then this object is added to the parent, so
        /// both sides know of the link once the constructor returns.
        /// </summary>
        public PkiWebTokenData(ManagedObject pMo) {
                SetParentManagedObject(pMo);
                pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Backing fields hold attribute text exactly as read or set; only uid is parsed into a
        /// number, and the numeric timeouts stay strings so that the literal "defaultValue" their
        /// patterns allow can be stored.
        /// </summary>
        private string childAction;
        private string descr;
        private string hashSecret;
        private string initializationVector;
        private string key;
        private string lcOwn;
        private string maximumValidityPeriod;
        private string modTs;
        private string name;
        private string ownerKey;
        private string ownerTag;
        private string sessionRecordFlags;
        private string siteFingerprint;
        private string uiIdleTimeoutSeconds;
        private ushort uid;
        private string webtokenTimeoutSeconds;
        /// <summary>
        /// Each writable property owns one bit of dirtyMask0, from 0x10 up to 0x800; the low bits
        /// 0x01, 0x02, 0x04 and 0x08 are tested as literals in WriteXml for dn, rn, status and the
        /// extra properties.
        /// </summary>
        private const uint FLD_MASK0_DESCR = 0x10U;
        private const uint FLD_MASK0_MAXIMUMVALIDITYPERIOD = 0x20U;
        private const uint FLD_MASK0_NAME = 0x40U;
        private const uint FLD_MASK0_OWNERKEY = 0x80U;
        private const uint FLD_MASK0_OWNERTAG = 0x100U;
        private const uint FLD_MASK0_SESSIONRECORDFLAGS = 0x200U;
        private const uint FLD_MASK0_UIIDLETIMEOUTSECONDS = 0x400U;
        private const uint FLD_MASK0_WEBTOKENTIMEOUTSECONDS = 0x800U;
        /// <summary>
        /// 0xfff is all twelve bits, 0x01 through 0x800, so it marks every writable attribute and
        /// the four low-bit groups at once.
        /// </summary>
        private const uint FLD_MASK0 = 0xfffU;
        /// <summary>
        /// Same two privilege names as the second string array passed to Meta at the end of the
        /// class.
        /// </summary>
        public static string [] AccessPrivilege = new string[]{"aaa","admin"};
    

        /// <summary>
        /// Overwrites rather than ORs the mask, so afterwards a Dirty write emits dn, rn, status,
        /// the extra properties and every writable attribute, whatever bits were set before.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Read-only outside the assembly; it is filled only by LoadFromXml and written back only
        /// under WriteXmlOption.All.
        /// </summary>
        protected internal string ChildAction {
                get {
                        return childAction;
                }
        }

        /// <summary>
        /// Up to 128 characters from the listed set; quotes, angle brackets, '=', square brackets,
        /// '^' and backtick are rejected, so "a&lt;b" throws while "Token policy (lab)" passes.
        /// </summary>
        [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
        public string Descr {
                get {
                        return descr;
                }
                set {
                        // ValidateProperty finds the attributes through MemberName, so that string
                        // must equal the property name. Validation runs before the mask and field
                        // are touched, so a rejected value throws ValidationException and leaves
                        // both the old value and the dirty bit unchanged; every setter below
                        // follows this order.
                        Validator.ValidateProperty(value, new ValidationContext(this, null, null)
                        {
                        MemberName = "Descr"
                        });
                        // The bit is set even when the new value equals the old one, so Descr
                        // still appears in a Dirty write.
                        dirtyMask0 |= FLD_MASK0_DESCR;
                        descr = value;
                }
        }

        /// <summary>
        /// No setter: hashSecret, like initializationVector, key, lcOwn, modTs, siteFingerprint and
        /// uid, is filled only by LoadFromXml and written only under WriteXmlOption.All.
        /// </summary>
        public string HashSecret {
                get {
                        return hashSecret;
                }
        }

        public string InitializationVector {
                get {
                        return initializationVector;
                }
        }

        public string Key {
                get {
                        return key;
                }
        }

        public string LcOwn {
                get {
                        return lcOwn;
                }
        }

        /// <summary>
        /// The pattern is checked against the string value; a null or empty value passes, since
        /// the pattern skips those, and so does "defaultValue", which the meta below allows.
        /// </summary>
        [RegularExpression(@"^([4-9]|1[0-9]|2[0-4]|defaultValue)$")]
        public string MaximumValidityPeriod {
                get {
                        return maximumValidityPeriod;
                }
                set {
                        // Worked values: "4", "12" and "24" pass; "3", "25" and "04" throw,
                        // because the pattern is anchored and no alternative allows a leading
                        // zero.
                        Validator.ValidateProperty(value, new ValidationContext(this, null, null)
                        {
                        MemberName = "MaximumValidityPeriod"
                        });
                        dirtyMask0 |= FLD_MASK0_MAXIMUMVALIDITYPERIOD;
                        maximumValidityPeriod = value;
                }
        }

        public string ModTs {
                get {
                        return modTs;
                }
        }

        /// <summary>
        /// Only letters, digits, '-', '.', ':' and '_' up to 64 characters, so "web-token_1" passes
        /// and "web token" throws on the space.
        /// </summary>
        [RegularExpression(@"^[\-\.:_a-zA-Z0-9]{0,64}$")]
        public string Name {
                get {
                        return name;
                }
                set {
                        Validator.ValidateProperty(value, new ValidationContext(this, null, null)
                        {
                        MemberName = "Name"
                        });
                        dirtyMask0 |= FLD_MASK0_NAME;
                        name = value;
                }
        }

        /// <summary>
        /// Same character set and 128-character limit as Descr.
        /// </summary>
        [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
        public string OwnerKey {
                get {
                        return ownerKey;
                }
                set {
                        Validator.ValidateProperty(value, new ValidationContext(this, null, null)
                        {
                        MemberName = "OwnerKey"
                        });
                        dirtyMask0 |= FLD_MASK0_OWNERKEY;
                        ownerKey = value;
                }
        }

        /// <summary>
        /// Same character set as OwnerKey but capped at 64 characters, so a 65-character value
        /// OwnerKey would accept throws here.
        /// </summary>
        [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}$")]
        public string OwnerTag {
                get {
                        return ownerTag;
                }
                set {
                        Validator.ValidateProperty(value, new ValidationContext(this, null, null)
                        {
                        MemberName = "OwnerTag"
                        });
                        dirtyMask0 |= FLD_MASK0_OWNERTAG;
                        ownerTag = value;
                }
        }

        /// <summary>
        /// Up to three comma-terminated tokens followed by one optional final token:
        /// "login,logout,refresh,login" and "" pass, "login," passes with its trailing comma,
        /// repeats such as "login,login" pass, and a fifth token or an unknown word like "logon"
        /// throws.
        /// </summary>
        [RegularExpression(@"^((login|logout|refresh|defaultValue),){0,3}(login|logout|refresh|defaultValue){0,1}$")]
        public string SessionRecordFlags {
                get {
                        return sessionRecordFlags;
                }
                set {
                        Validator.ValidateProperty(value, new ValidationContext(this, null, null)
                        {
                        MemberName = "SessionRecordFlags"
                        });
                        dirtyMask0 |= FLD_MASK0_SESSIONRECORDFLAGS;
                        sessionRecordFlags = value;
                }
        }

        public string SiteFingerprint {
                get {
                        return siteFingerprint;
                }
        }

        /// <summary>
        /// Same string-against-number check as MaximumValidityPeriod: "60" through "65525" pass,
        /// "59" or other non-numeric text throws.
        /// </summary>
        [RegularExpression(@"^([6-9][0-9]|[1-9][0-9]{2,3}|[1-5][0-9]{4}|6[0-4][0-9]{3}|65[0-4][0-9]{2}|655[0-1][0-9]|6552[0-5]|defaultValue)$")]
        public string UiIdleTimeoutSeconds {
                get {
                        return uiIdleTimeoutSeconds;
                }
                set {
                        // Out-of-range numbers fail as text, not by parsing: "65526" matches no
                        // alternative, since the last one is 6552[0-5].
                        Validator.ValidateProperty(value, new ValidationContext(this, null, null)
                        {
                        MemberName = "UiIdleTimeoutSeconds"
                        });
                        dirtyMask0 |= FLD_MASK0_UIIDLETIMEOUTSECONDS;
                        uiIdleTimeoutSeconds = value;
                }
        }

        /// <summary>
        /// Being ushort, uid cannot hold text; LoadFromXml parses it, and text that fails the parse
        /// is kept in xtraProperty under "Uid" instead of here.
        /// </summary>
        public ushort Uid {
                get {
                        return uid;
                }
        }

        /// <summary>
        /// Accepts "300" to "9600" as 300-999, 1000-8999, 9000-9599 and then 9600 exactly, so "299"
        /// and "9601" both throw.
        /// </summary>
        [RegularExpression(@"^([3-9][0-9]{2}|[1-8][0-9]{3}|9[0-5][0-9]{2}|9600|defaultValue)$")]
        public string WebtokenTimeoutSeconds {
                get {
                        return webtokenTimeoutSeconds;
                }
                set {
                        Validator.ValidateProperty(value, new ValidationContext(this, null, null)
                        {
                        MemberName = "WebtokenTimeoutSeconds"
                        });
                        dirtyMask0 |= FLD_MASK0_WEBTOKENTIMEOUTSECONDS;
                        webtokenTimeoutSeconds = value;
                }
        }

        /// <summary>
        /// Only appends to the child list; unlike the parent constructor it does not call
        /// SetParentManagedObject on the added object.
        /// </summary>
        public void AddChild(ManagedObject mo) {
                child.Add(mo);
        }

        /// <summary>
        /// Writes under the element name "pkiWebTokenData"; the overload below lets a caller write
        /// the same content under another name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
                WriteXml(w, "pkiWebTokenData", option);
        }

        /// <summary>
        /// Attributes come out in alphabetical order of their XML names. All writes every
        /// attribute, Dirty writes only those whose mask bit is set, and an option that is neither
        /// writes the writable ones but none of the read-only ones.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // With Dirty, an object whose IsDirty is false writes nothing at all, not even an
            // empty element.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DESCR) != 0)
            {
                w.WriteAttributeString("descr", this.descr);
            }
            // 0x01 is the dn bit; MarkDirty sets it together with every other bit.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x01) != 0)
            {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("hashSecret", this.hashSecret);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("initializationVector", this.initializationVector);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("key", this.key);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_MAXIMUMVALIDITYPERIOD) != 0)
            {
                w.WriteAttributeString("maximumValidityPeriod", this.maximumValidityPeriod);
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
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x02) != 0)
            {
                // When rn is empty but dn is set, rn is derived by cutting everything up to the
                // last '/' outside square brackets; the balancing group d counts open brackets and
                // (?(d)(?!)) rejects a cut inside them. Example: "uni/userext/pkiext/webtokendata"
                // gives "webtokendata", and "uni/tn-[a/b]" gives "tn-[a/b]".
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_SESSIONRECORDFLAGS) != 0)
            {
                w.WriteAttributeString("sessionRecordFlags", this.sessionRecordFlags);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("siteFingerprint", this.siteFingerprint);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x04) != 0)
            {
                w.WriteAttributeString("status", this.status);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_UIIDLETIMEOUTSECONDS) != 0)
            {
                w.WriteAttributeString("uiIdleTimeoutSeconds", this.uiIdleTimeoutSeconds);
            }
            // Skipped when xtraProperty has a "Uid" key, as it does after an unparseable uid in
            // LoadFromXml; the extra-property loop then writes that raw text, so the attribute is
            // not written twice.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
            {
                w.WriteAttributeString("uid", XmlConvert.ToString(this.uid));
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_WEBTOKENTIMEOUTSECONDS) != 0)
            {
                w.WriteAttributeString("webtokenTimeoutSeconds", this.webtokenTimeoutSeconds);
            }
            // All extra properties share the single 0x08 bit, so under Dirty either all of them
            // are written or none.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x08) != 0)
            {
                foreach (string k in this.xtraProperty.Keys)
                {
                    // Keys were stored through Utils.FirstCharUpper when loading and pass through
                    // Utils.FirstCharLower here for the attribute name.
                    w.WriteAttributeString(Utils.FirstCharLower(k), this.xtraProperty[k]);
                }
            }

            // Children are written only after every attribute, because XmlWriter accepts no
            // attributes once element content has started; the end tag closes this element after
            // them.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Attribute values go into the fields directly, so no regex check runs and no dirty bit is
        /// set while loading.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Read before moving to the attributes, because IsEmptyElement reports false once the
            // reader sits on an attribute; a self-closing element must not enter the child loop
            // below.
            bool isEmptyElement = r.IsEmptyElement;
            // The same handle is later passed to each child's LoadFromXml.
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                // Any exception inside the switch, such as a failed uid parse or a failed Add of
                // an extra property, is caught, so one bad attribute does not abort the load.
                try {
                    switch (r.Name) {
                    case "childAction":
                            childAction = r.Value;
                            break;
                    case "descr":
                            descr = r.Value;
                            break;
                    case "dn":
                            dn = r.Value;
                            break;
                    case "hashSecret":
                            hashSecret = r.Value;
                            break;
                    case "initializationVector":
                            initializationVector = r.Value;
                            break;
                    case "key":
                            key = r.Value;
                            break;
                    case "lcOwn":
                            lcOwn = r.Value;
                            break;
                    case "maximumValidityPeriod":
                            maximumValidityPeriod = r.Value;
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
                            // Uses the same bracket-aware cut as WriteXml; it only derives from
                            // the loaded dn when dn came earlier in the attribute order, and when
                            // dn is still null or empty the empty value is kept.
                            rn = string.IsNullOrEmpty(r.Value)&& !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                    case "sessionRecordFlags":
                            sessionRecordFlags = r.Value;
                            break;
                    case "siteFingerprint":
                            siteFingerprint = r.Value;
                            break;
                    case "status":
                            status = r.Value;
                            break;
                    case "uiIdleTimeoutSeconds":
                            uiIdleTimeoutSeconds = r.Value;
                            break;
                    case "uid":
                            // XmlConvert.ToUInt16 throws on text such as "-1", "70000" or "abc";
                            // the catch then keeps that text in xtraProperty under "Uid", which
                            // WriteXml checks before writing uid.
                            uid = XmlConvert.ToUInt16(r.Value);
                            break;
                    case "webtokenTimeoutSeconds":
                            webtokenTimeoutSeconds = r.Value;
                            break;
                    default:
                            // Unknown attributes go into xtraProperty under the name passed
                            // through Utils.FirstCharUpper; if Add throws, for instance on a
                            // repeated name, the catch stores the value through the indexer
                            // instead.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch {
                    // Indexer assignment overwrites, so for a repeated or failing attribute the
                    // last value read wins.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children or end tag to consume, so returning here
            // leaves the reader on its last attribute.
            if (isEmptyElement) return;
            // Reads until this element's own end tag; text, whitespace and comments are skipped
            // and each child element becomes an object.
            while(r.Read()) {
                // The first EndElement seen here is this element's own when each child's
                // LoadFromXml consumes its own end tag, as this method does.
                if (r.NodeType == XmlNodeType.EndElement) {
                        return;
                }
                if (r.NodeType != XmlNodeType.Element) {
                        continue;
                }
                // ClassFactory chooses the type from the element name; the object is added to
                // child before loading, so it stays there even if its own load throws.
                AciBase childObject = ClassFactory.CreateObject(r.Name);
                child.Add(childObject);
                childObject.LoadFromXml(r, Acihandle);
            }
    }

        /// <summary>
        /// Returns the fixed parent DN "uni/userext/pkiext"; string.Format with no placeholders
        /// returns the text unchanged, so no field of this object affects it.
        /// </summary>
        public string MakePDn() {
                return string.Format("uni/userext/pkiext");
        }
        /// <summary>
        /// Each property meta pairs the C# and XML names with the type and access kind; the
        /// patterns here are those on the properties without the ^ and $ anchors.
        /// </summary>
        public static readonly AciPropertyMeta DescrMeta           = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new string [] {"0-4294967295"});
        public static readonly AciPropertyMeta DnMeta              = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0U, 256, null, new string[] {}, new string [] {"0-4294967295"});
        public static readonly AciPropertyMeta HashSecretMeta      = new AciPropertyMeta("HashSecret", "hashSecret", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x18U, 24, null, new string[] {}, new string [] {"0-4294967295"});
        public static readonly AciPropertyMeta InitializationVectorMeta = new AciPropertyMeta("InitializationVector", "initializationVector", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x18U, 24, null, new string[] {}, new string [] {"0-4294967295"});
        public static readonly AciPropertyMeta KeyMeta             = new AciPropertyMeta("Key", "key", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x18U, 24, null, new string[] {}, new string [] {"0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta           = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string [] {"0-4294967295"});
        /// <summary>
        /// The range "4-24" with the constant "defaultValue" matches what the anchored pattern on
        /// MaximumValidityPeriod accepts, as do "60-65525" and "300-9600" for the two timeout
        /// properties.
        /// </summary>
        public static readonly AciPropertyMeta MaximumValidityPeriodMeta = new AciPropertyMeta("MaximumValidityPeriod", "maximumValidityPeriod", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"defaultValue"}, new string [] {"4-24"});
        public static readonly AciPropertyMeta ModTsMeta           = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string [] {"0-4294967295"});
        public static readonly AciPropertyMeta NameMeta            = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.CreateOnly, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[] {}, new string [] {"0-4294967295"});
        public static readonly AciPropertyMeta OwnerKeyMeta        = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new string [] {"0-4294967295"});
        public static readonly AciPropertyMeta OwnerTagMeta        = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", new string[] {}, new string [] {"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta              = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0U, 256, null, new string[] {}, new string [] {"0-4294967295"});
        public static readonly AciPropertyMeta SessionRecordFlagsMeta = new AciPropertyMeta("SessionRecordFlags", "sessionRecordFlags", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((login|logout|refresh|defaultValue),){0,3}(login|logout|refresh|defaultValue){0,1}", new string[] {}, new string [] {"0-4294967295"});
        public static readonly AciPropertyMeta SiteFingerprintMeta = new AciPropertyMeta("SiteFingerprint", "siteFingerprint", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0U, 512, null, new string[] {}, new string [] {"0-4294967295"});
        /// <summary>
        /// Status has a meta here though its field is not declared in this class; the pattern
        /// allows up to three of created, modified and deleted, comma separated.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta          = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string [] {"0-4294967295"});
        public static readonly AciPropertyMeta UiIdleTimeoutSecondsMeta = new AciPropertyMeta("UiIdleTimeoutSeconds", "uiIdleTimeoutSeconds", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"defaultValue"}, new string [] {"60-65525"});
        /// <summary>
        /// Uid is the only property typed ushort; every other meta here is typeof(string).
        /// </summary>
        public static readonly AciPropertyMeta UidMeta             = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string [] {"0-4294967295"});
        public static readonly AciPropertyMeta WebtokenTimeoutSecondsMeta = new AciPropertyMeta("WebtokenTimeoutSeconds", "webtokenTimeoutSeconds", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"defaultValue"}, new string [] {"300-9600"});

        /// <summary>
        /// Lists the property metas in the same alphabetical order WriteXml uses, including Dn, Rn
        /// and Status from the base; the second string array repeats AccessPrivilege.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("PkiWebTokenData", "pkiWebTokenData", "webtokendata", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] {"FaultDelegate", "PkiRtWebtokenRel"}, new string[] {"aaa", "admin"}, new AciPropertyMeta[] { PkiWebTokenData.DescrMeta, PkiWebTokenData.DnMeta, PkiWebTokenData.HashSecretMeta, PkiWebTokenData.InitializationVectorMeta, PkiWebTokenData.KeyMeta, PkiWebTokenData.LcOwnMeta, PkiWebTokenData.MaximumValidityPeriodMeta, PkiWebTokenData.ModTsMeta, PkiWebTokenData.NameMeta, PkiWebTokenData.OwnerKeyMeta, PkiWebTokenData.OwnerTagMeta, PkiWebTokenData.RnMeta, PkiWebTokenData.SessionRecordFlagsMeta, PkiWebTokenData.SiteFingerprintMeta, PkiWebTokenData.StatusMeta, PkiWebTokenData.UiIdleTimeoutSecondsMeta, PkiWebTokenData.UidMeta, PkiWebTokenData.WebtokenTimeoutSecondsMeta }); 
    }
}
