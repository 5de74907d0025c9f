/*
 * Holds one password-profile policy object whose settings are strings, checks each writable
 * property against a regular expression when it is assigned, and records the change as a bit in a
 * dirty mask. WriteXml turns the object into an element: it writes every attribute, or with the
 * Dirty option only those whose bit is set. LoadFromXml fills the fields straight from attributes,
 * without validation and without setting dirty bits. It keeps unknown or unparsable attributes in
 * xtraProperty and recurses into child elements built by ClassFactory. When the rn is missing it
 * is derived from the dn.
 */
using System;
using System.Collections.Generic;
using System.Resources;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci {
    public class AaaPwdProfile: ManagedObject {

        /// <summary>
        /// Holds the same two privilege names that Meta passes to AciMoMeta as its privilege list.
        /// </summary>
        public static string [] AccessPrivilege = { 
 "aaa", "admin" };
        /// <summary>
        /// Numeric settings are kept as strings so they can hold either digits or the named value
        /// defaultValue, as the setter patterns allow.
        /// </summary>
        private string changeCount;
        private string changeDuringInterval;
        private string changeInterval;
        private string childAction;
        private string descr;
        private string expirationWarnTime;
        private string historyCount;
        private string lcOwn;
        private string modTs;
        private string name;
        private string noChangeInterval;
        private string ownerKey;
        private string ownerTag;
        /// <summary>
        /// Parsed with XmlConvert.ToUInt16 during loading, so it stays 0 when the attribute is
        /// absent or fails to parse.
        /// </summary>
        private ushort uid;
        /// <summary>
        /// The bits start at 4 because WriteXml tests 0x1, 0x2, 0x4 and 0x8 for dn, rn, status and
        /// extra properties, so these field bits never overlap them.
        /// </summary>
        private const uint FLD_MASK0_CHANGECOUNT = (1u << 4);
        private const uint FLD_MASK0_CHANGEDURINGINTERVAL = (1u << 5);
        private const uint FLD_MASK0_CHANGEINTERVAL = (1u << 6);
        private const uint FLD_MASK0_DESCR = (1u << 7);
        private const uint FLD_MASK0_EXPIRATIONWARNTIME = (1u << 8);
        private const uint FLD_MASK0_HISTORYCOUNT = (1u << 9);
        private const uint FLD_MASK0_NAME = (1u << 10);
        private const uint FLD_MASK0_NOCHANGEINTERVAL = (1u << 11);
        private const uint FLD_MASK0_OWNERKEY = (1u << 12);
        private const uint FLD_MASK0_OWNERTAG = (1u << 13);
        /// <summary>
        /// Bits 4 through 13 combined give 0x3FF0, covering all ten writable fields of this class
        /// and none of the low bits.
        /// </summary>
        private const uint FLD_MASK0 = (FLD_MASK0_CHANGECOUNT | FLD_MASK0_CHANGEDURINGINTERVAL | FLD_MASK0_CHANGEINTERVAL | FLD_MASK0_DESCR | FLD_MASK0_EXPIRATIONWARNTIME | FLD_MASK0_HISTORYCOUNT | FLD_MASK0_NAME | FLD_MASK0_NOCHANGEINTERVAL | FLD_MASK0_OWNERKEY | FLD_MASK0_OWNERTAG);

        private static Dictionary<string, int> propertyIndex;

        public AaaPwdProfile() {
        }
        /// <summary>
        /// The parent is recorded before this object is registered with it; a null pMo throws a
        /// NullReferenceException at the AddManagedObject call.
        /// </summary>
        public AaaPwdProfile(ManagedObject pMo) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Marks every writable field dirty, so a Dirty write then emits all of them, but dn, rn,
        /// status and extra properties keep their previous bits.
        /// </summary>
        public override void MarkDirty() {
            this.dirtyMask0 |= FLD_MASK0;
        }

        public static readonly AciPropertyMeta ChangeCountMeta = new AciPropertyMeta("ChangeCount", "changeCount", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"defaultValue"}, new string[] {"0-10"});

        /// <summary>
        /// The pattern takes a number in range or the meta's named value, so "10" passes and
        /// "11" or "abc" fails; a null value is not checked and is accepted.
        /// </summary>
        [System.ComponentModel.DataAnnotations.RegularExpression(@"^([0-9]|10|defaultValue)$")]
        public string ChangeCount {
            get {
                return this.changeCount;
            }
            set {
                // Validation runs before the bit and the field change, so a rejected value throws
                // ValidationException and leaves both untouched; assigning the current value again
                // still marks the field dirty.
                System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this) {MemberName = "ChangeCount"});
                this.dirtyMask0 |= FLD_MASK0_CHANGECOUNT;
                this.changeCount = value;
            }
        }

        public static readonly AciPropertyMeta ChangeDuringIntervalMeta = new AciPropertyMeta("ChangeDuringInterval", "changeDuringInterval", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"defaultValue", "disable", "enable"}, new string[] {"0-4294967295"});

        /// <summary>
        /// Accepts only these three words; any number, such as "5", is rejected.
        /// </summary>
        [System.ComponentModel.DataAnnotations.RegularExpression("^(defaultValue|disable|enable)$")]
        public string ChangeDuringInterval {
            get {
                return this.changeDuringInterval;
            }
            set {
                System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this) {MemberName = "ChangeDuringInterval"});
                this.dirtyMask0 |= FLD_MASK0_CHANGEDURINGINTERVAL;
                this.changeDuringInterval = value;
            }
        }

        public static readonly AciPropertyMeta ChangeIntervalMeta = new AciPropertyMeta("ChangeInterval", "changeInterval", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"defaultValue"}, new string[] {"1-745"});

        /// <summary>
        /// The alternatives cover 1-9, 10-99, 100-699, 700-739 and 740-745, so "745" passes while
        /// "0" and "746" fail.
        /// </summary>
        [System.ComponentModel.DataAnnotations.RegularExpression(@"^([1-9]|[1-9][0-9]|[1-6][0-9]{2}|7[0-3][0-9]|74[0-5]|defaultValue)$")]
        public string ChangeInterval {
            get {
                return this.changeInterval;
            }
            set {
                System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this) {MemberName = "ChangeInterval"});
                this.dirtyMask0 |= FLD_MASK0_CHANGEINTERVAL;
                this.changeInterval = value;
            }
        }

        /// <summary>
        /// Has no setter: the value comes only from LoadFromXml, and WriteXml writes it back only
        /// with the All option.
        /// </summary>
        protected internal string ChildAction {
            get {
                return this.childAction;
            }
        }

        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Allows letters, digits, space and the listed punctuation, up to 128 characters; a double
        /// quote, apostrophe, &lt;, =, &gt;, [, ], ^ or backtick makes the assignment throw. An
        /// empty string passes because RegularExpressionAttribute treats it as valid.
        /// </summary>
        [System.ComponentModel.DataAnnotations.RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
        public string Descr {
            get {
                return this.descr;
            }
            set {
                System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this) {MemberName = "Descr"});
                this.dirtyMask0 |= FLD_MASK0_DESCR;
                this.descr = value;
            }
        }

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta ExpirationWarnTimeMeta = new AciPropertyMeta("ExpirationWarnTime", "expirationWarnTime", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"defaultValue"}, new string[] {"0-30"});

        /// <summary>
        /// The alternatives cover 0-9, 10-29 and 30, so "31" fails.
        /// </summary>
        [System.ComponentModel.DataAnnotations.RegularExpression(@"^([0-9]|[1-2][0-9]|30|defaultValue)$")]
        public string ExpirationWarnTime {
            get {
                return this.expirationWarnTime;
            }
            set {
                System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this) {MemberName = "ExpirationWarnTime"});
                this.dirtyMask0 |= FLD_MASK0_EXPIRATIONWARNTIME;
                this.expirationWarnTime = value;
            }
        }

        public static readonly AciPropertyMeta HistoryCountMeta = new AciPropertyMeta("HistoryCount", "historyCount", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"defaultValue"}, new string[] {"0-15"});

        /// <summary>
        /// The alternatives cover 0-9 and 10-15, so "16" fails.
        /// </summary>
        [System.ComponentModel.DataAnnotations.RegularExpression(@"^([0-9]|1[0-5]|defaultValue)$")]
        public string HistoryCount {
            get {
                return this.historyCount;
            }
            set {
                System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this) {MemberName = "HistoryCount"});
                this.dirtyMask0 |= FLD_MASK0_HISTORYCOUNT;
                this.historyCount = value;
            }
        }

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});

        /// <summary>
        /// Read-only here and filled only by LoadFromXml; WriteXml emits it only with the All
        /// option.
        /// </summary>
        public string LcOwn {
            get {
                return this.lcOwn;
            }
        }

        /// <summary>
        /// The pattern describes a timestamp such as 2000-01-31T23:59:59.123+05:30, where the
        /// milliseconds and the offset are optional and the offset is written only with a plus
        /// sign.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});

        public string ModTs {
            get {
                return this.modTs;
            }
        }

        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.CreateOnly, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Letters, digits, '-', '.', ':' and '_', up to 64 characters.
        /// </summary>
        [System.ComponentModel.DataAnnotations.RegularExpression(@"^[\-\.:_a-zA-Z0-9]{0,64}$")]
        public string Name {
            get {
                return this.name;
            }
            set {
                System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this) {MemberName = "Name"});
                this.dirtyMask0 |= FLD_MASK0_NAME;
                this.name = value;
            }
        }

        public static readonly AciPropertyMeta NoChangeIntervalMeta = new AciPropertyMeta("NoChangeInterval", "noChangeInterval", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"defaultValue"}, new string[] {"1-745"});

        /// <summary>
        /// Uses the same 1-745 pattern as ChangeInterval.
        /// </summary>
        [System.ComponentModel.DataAnnotations.RegularExpression(@"^([1-9]|[1-9][0-9]|[1-6][0-9]{2}|7[0-3][0-9]|74[0-5]|defaultValue)$")]
        public string NoChangeInterval {
            get {
                return this.noChangeInterval;
            }
            set {
                System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this) {MemberName = "NoChangeInterval"});
                this.dirtyMask0 |= FLD_MASK0_NOCHANGEINTERVAL;
                this.noChangeInterval = value;
            }
        }

        public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Same character set as Descr, up to 128 characters.
        /// </summary>
        [System.ComponentModel.DataAnnotations.RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
        public string OwnerKey {
            get {
                return this.ownerKey;
            }
            set {
                System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this) {MemberName = "OwnerKey"});
                this.dirtyMask0 |= FLD_MASK0_OWNERKEY;
                this.ownerKey = value;
            }
        }

        public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Same character set as Descr, but limited to 64 characters.
        /// </summary>
        [System.ComponentModel.DataAnnotations.RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}$")]
        public string OwnerTag {
            get {
                return this.ownerTag;
            }
            set {
                System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this) {MemberName = "OwnerTag"});
                this.dirtyMask0 |= FLD_MASK0_OWNERTAG;
                this.ownerTag = value;
            }
        }

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Allows up to three comma-separated words from created, modified and deleted, such as
        /// "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public ushort Uid {
            get {
                return this.uid;
            }
        }

        /// <summary>
        /// Combines all 16 property metas with the class names and privileges; ChildAction has no
        /// meta of its own.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("AaaPwdProfile", "aaaPwdProfile", "pwdprofile", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] {"FaultDelegate"}, new string[] {"aaa", "admin"}, new AciPropertyMeta[] {ChangeCountMeta, ChangeDuringIntervalMeta, ChangeIntervalMeta, DescrMeta, DnMeta, ExpirationWarnTimeMeta, HistoryCountMeta, LcOwnMeta, ModTsMeta, NameMeta, NoChangeIntervalMeta, OwnerKeyMeta, OwnerTagMeta, RnMeta, StatusMeta, UidMeta});

        /// <summary>
        /// Appends to the child list only; unlike the parent constructor, it does not call
        /// SetParentManagedObject on the child.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add(mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            this.WriteXml(w, "aaaPwdProfile", option);
        }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // With the Dirty option a clean object writes nothing at all, not even an empty
            // element.
            if (option == WriteXmlOption.Dirty && !this.IsDirty()) return;
            w.WriteStartElement(localName);
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_CHANGECOUNT) != 0) {
                w.WriteAttributeString("changeCount", this.changeCount);
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_CHANGEDURINGINTERVAL) != 0) {
                w.WriteAttributeString("changeDuringInterval", this.changeDuringInterval);
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_CHANGEINTERVAL) != 0) {
                w.WriteAttributeString("changeInterval", this.changeInterval);
            }
            // childAction, lcOwn, modTs and uid have no dirty bit and are written only with All. A
            // Dirty write therefore never sends them.
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_DESCR) != 0) {
                w.WriteAttributeString("descr", this.descr);
            }
            // Bits 0x1, 0x2, 0x4 and 0x8 are tested as literals for dn, rn, status and extra
            // properties, because they lie below this class's own field bits.
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x1) != 0) {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_EXPIRATIONWARNTIME) != 0) {
                w.WriteAttributeString("expirationWarnTime", this.expirationWarnTime);
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_HISTORYCOUNT) != 0) {
                w.WriteAttributeString("historyCount", this.historyCount);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_NAME) != 0) {
                w.WriteAttributeString("name", this.name);
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_NOCHANGEINTERVAL) != 0) {
                w.WriteAttributeString("noChangeInterval", this.noChangeInterval);
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_OWNERKEY) != 0) {
                w.WriteAttributeString("ownerKey", this.ownerKey);
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_OWNERTAG) != 0) {
                w.WriteAttributeString("ownerTag", this.ownerTag);
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x2) != 0) {
                // When rn is empty but dn is set, the pattern deletes everything up to the last
                // slash that is outside square brackets, using a balancing group to count
                // unmatched '['. For example, "uni/userext/pwdprofile" gives "pwdprofile" and
                // "uni/tn-a/x-[a/b]" gives "x-[a/b]". A dn with no such slash is left whole.
                w.WriteAttributeString("rn", String.IsNullOrEmpty(this.rn) && !String.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x4) != 0) {
                w.WriteAttributeString("status", this.status);
            }
            // A uid that failed to parse is kept as text under "Uid" in xtraProperty. For example,
            // "70000" overflows ushort, so the numeric 0 is skipped here and the loop below writes
            // uid="70000" instead, which also avoids a duplicate attribute.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) {
                w.WriteAttributeString("uid", XmlConvert.ToString(this.uid));
            }
            // Every extra property is written, with its name's first character lowered again, so
            // names stored as "Uid" go back out as "uid".
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x8) != 0) {
                foreach (string s in this.xtraProperty.Keys) {
                    w.WriteAttributeString(Utils.FirstCharLower(s), this.xtraProperty[s]);
                }
            }
            // Children are written before the end tag so they nest inside this element.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Read before moving to the attributes, because once the reader sits on an attribute
            // IsEmptyElement no longer describes the element.
            Boolean skipRead = r.IsEmptyElement;
            this.SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                try {
                    // Fields are assigned directly, not through the properties, so no pattern is
                    // checked and no dirty bit is set; a freshly loaded object counts as clean.
                    switch (r.Name) {
                    case "changeCount":
                        this.changeCount = r.Value;
                        break;
                    case "changeDuringInterval":
                        this.changeDuringInterval = r.Value;
                        break;
                    case "changeInterval":
                        this.changeInterval = r.Value;
                        break;
                    case "childAction":
                        this.childAction = r.Value;
                        break;
                    case "descr":
                        this.descr = r.Value;
                        break;
                    case "dn":
                        this.dn = r.Value;
                        break;
                    case "expirationWarnTime":
                        this.expirationWarnTime = r.Value;
                        break;
                    case "historyCount":
                        this.historyCount = r.Value;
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
                    case "noChangeInterval":
                        this.noChangeInterval = r.Value;
                        break;
                    case "ownerKey":
                        this.ownerKey = r.Value;
                        break;
                    case "ownerTag":
                        this.ownerTag = r.Value;
                        break;
                    case "rn":
                        // Deriving rn from dn works only if the dn attribute came earlier in the
                        // element; if rn comes first, dn is still null and the empty value is
                        // kept.
                        this.rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                    case "status":
                        this.status = r.Value;
                        break;
                    case "uid":
                        // A non-numeric or out-of-range value throws here. The catch below keeps
                        // the raw text, and uid stays at its previous value.
                        this.uid = XmlConvert.ToUInt16(r.Value);
                        break;
                    default:
                        // Dictionary.Add throws on a repeated key, for example when "foo" and
                        // "Foo" both become "Foo". The catch then overwrites the entry, so the
                        // later value wins.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                }
                catch {
                    // Any failure while handling an attribute stores its raw text under the
                    // capitalised name instead of aborting the load.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children and no end tag, so reading further would
            // consume the following sibling's content.
            if (skipRead) return;
            while (r.Read()) {
                // The first end tag reached closes this element, because each child's LoadFromXml
                // is called on the child's start tag. Text, whitespace and comments are skipped.
                if (r.NodeType == XmlNodeType.EndElement) return;
                if (r.NodeType != XmlNodeType.Element) continue;
                // The element name picks the class. The child is added to the list before it loads
                // its own attributes and subtree with the same handle.
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }
        /// <summary>
        /// Always the fixed "pwdprofile", matching the rn name given to Meta, so only one such
        /// object fits under a parent.
        /// </summary>
        public override string MakeRn() {
            return "pwdprofile";
        }
/// <summary>
/// A fixed parent dn. Joined with the rn by a slash it gives "uni/userext/pwdprofile", which the rn
/// derivation above reduces back to "pwdprofile".
/// </summary>
public  string MakePDn() {
            return string.Format("uni/userext");
        }

    }
}
