/*
 * Holds a named user-account record whose read-write fields can be set through validated
 * properties and written back selectively. Each setter checks its value against a
 * RegularExpression attribute (except Pwd), then sets that field's bit in dirtyMask0. In Dirty
 * mode, WriteXml writes only the attributes whose bits are set. LoadFromXml fills the fields
 * straight from XML attributes without touching the mask, parses uid as a 16-bit number, sends
 * unknown or failing attributes to xtraProperty, and loads children through ClassFactory.
 * MarkDirty sets every bit, so a following Dirty write covers every mask-gated attribute.
 */
using System;
using System.Text.RegularExpressions;
using System.Xml;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci {
    public class VmmUsrAccP : ManagedObject {
        /// <summary>
        /// Bits 4 to 9 belong to the settable fields. Bits 0, 1, 2 and 3 gate dn, rn, status and
        /// xtraProperty in WriteXml; they appear there as literals, and only MarkDirty sets them
        /// here.
        /// </summary>
        private const UInt32 FLD_MASK0_DESCR = 0b10000;
        private const UInt32 FLD_MASK0_NAME = 0b100000;
        private const UInt32 FLD_MASK0_OWNERKEY = 0b1000000;
        private const UInt32 FLD_MASK0_OWNERTAG = 0b10000000;
        private const UInt32 FLD_MASK0_PWD = 0b100000000;
        private const UInt32 FLD_MASK0_USR = 0b1000000000;

        /// <summary>
        /// Holds the same privileges as Meta.accessPrivilege. It is public and not readonly, so
        /// callers can replace it.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin", "vmm-policy", "vmm-security" };

        private  string childAction;  // protected object
        private  string descr;
        private  string lcOwn;
        private  string modTs;
        private  string name; // naming
        private  string ownerKey;
        private  string ownerTag;
        private  string pwd;
        /// <summary>
        /// Stored as ushort, so it holds 0 to 65535; LoadFromXml's XmlConvert.ToUInt16 throws on
        /// anything outside that or non-numeric.
        /// </summary>
        private  ushort uid;
        private  string usr;

        /// <summary>
        /// Ten bits (0b1111111111), covering all six named constants plus the four literal bits 0
        /// to 3. MarkDirty assigns it whole.
        /// </summary>
        private const UInt32 FLD_MASK0 = 0b1111111111;  //fld bitmask

        /// <summary>
        /// Used by Meta.propertyMeta. The same character class and the 0 to 128 length appear,
        /// anchored with ^ and $, on the Descr setter's RegularExpression attribute.
        /// </summary>
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta(

            name: "Descr", // c# variable name
            xmlAttribute: "descr", // xml attribute name
            type: (typeof(string)), // C# variable type
            minVersion: _VersionMeta.Version102j,
            access: AciPropertyMeta.AccessType.ReadWrite,
            minLength: null,
            maxLength: null,
            pattern: "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}",
            valueSet: new string[] { },
            range: new string[] { "0-4294967295" }
        );

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta(

            name: "Dn", // c# variable name
            xmlAttribute: "dn", // xml attribute name
            type: (typeof(string)), // C# variable type
            minVersion: _VersionMeta.Version102j,
            access: AciPropertyMeta.AccessType.ReadOnly,
            minLength: (0),
            maxLength: (256),
            pattern: null,
            valueSet: new string[] { },
            range: new string[] { "0-4294967295" }
        );

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta(

            name: "LcOwn", // c# variable name
            xmlAttribute: "lcOwn", // xml attribute name
            type: (typeof(string)), // C# variable type
            minVersion: _VersionMeta.Version102j,
            access: AciPropertyMeta.AccessType.ReadOnly,
            minLength: null,
            maxLength: null,
            pattern: null,
            valueSet: new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" },
            range: new string[] { "0-4294967295" }
        );

        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta(

            name: "ModTs", // c# variable name
            xmlAttribute: "modTs", // xml attribute name
            type: (typeof(string)), // C# variable type
            minVersion: _VersionMeta.Version102j,
            access: AciPropertyMeta.AccessType.ReadOnly,
            minLength: null,
            maxLength: null,
            pattern: "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?",
            valueSet: new string[] { "defaultValue", "never" },
            range: new string[] { "0-4294967295" }
        );

        /// <summary>
        /// As the Naming attribute, name keys rn ("usracc-{name}"), and the pattern requires 1 to
        /// 64 characters.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta(

            name: "Name", // c# variable name
            xmlAttribute: "name", // xml attribute name
            type: (typeof(string)), // C# variable type
            minVersion: _VersionMeta.Version102j,
            access: AciPropertyMeta.AccessType.Naming,
            minLength: null,
            maxLength: null,
            pattern: "[\\-\\.:_a-zA-Z0-9]{1,64}",
            valueSet: new string[] { },
            range: new string[] { "0-4294967295" }
        );

        public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta(

            name: "OwnerKey", // c# variable name
            xmlAttribute: "ownerKey", // xml attribute name
            type: (typeof(string)), // C# variable type
            minVersion: _VersionMeta.Version102j,
            access: AciPropertyMeta.AccessType.ReadWrite,
            minLength: null,
            maxLength: null,
            pattern: "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}",
            valueSet: new string[] { },
            range: new string[] { "0-4294967295" }
        );

        public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta(

            name: "OwnerTag", // c# variable name
            xmlAttribute: "ownerTag", // xml attribute name
            type: (typeof(string)), // C# variable type
            minVersion: _VersionMeta.Version102j,
            access: AciPropertyMeta.AccessType.ReadWrite,
            minLength: null,
            maxLength: null,
            pattern: "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,64}",
            valueSet: new string[] { },
            range: new string[] { "0-4294967295" }
        );

        /// <summary>
        /// The only ReadWrite string here with no pattern, and the Pwd setter likewise runs no
        /// validation.
        /// </summary>
        public static readonly AciPropertyMeta PwdMeta = new AciPropertyMeta(

            name: "Pwd", // c# variable name
            xmlAttribute: "pwd", // xml attribute name
            type: (typeof(string)), // C# variable type
            minVersion: _VersionMeta.Version102j,
            access: AciPropertyMeta.AccessType.ReadWrite,
            minLength: null,
            maxLength: null,
            pattern: null,
            valueSet: new string[] { },
            range: new string[] { "0-4294967295" }
        );

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta(

            name: "Rn", // c# variable name
            xmlAttribute: "rn", // xml attribute name
            type: (typeof(string)), // C# variable type
            minVersion: _VersionMeta.Version102j,
            access: AciPropertyMeta.AccessType.ReadOnly,
            minLength: (0),
            maxLength: (256),
            pattern: null,
            valueSet: new string[] { },
            range: new string[] { "0-4294967295" }
        );

        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta(

            name: "Status", // c# variable name
            xmlAttribute: "status", // xml attribute name
            type: (typeof(string)), // C# variable type
            minVersion: _VersionMeta.Version102j,
            access: AciPropertyMeta.AccessType.ReadWrite,
            minLength: null,
            maxLength: null,
            pattern: "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
            valueSet: new string[] { },
            range: new string[] { "0-4294967295" }
        );

        /// <summary>
        /// The metadata type is ushort, matching the uid field.
        /// </summary>
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta(

            name: "Uid", // c# variable name
            xmlAttribute: "uid", // xml attribute name
            type: (typeof(ushort)), // C# variable type
            minVersion: _VersionMeta.Version102j,
            access: AciPropertyMeta.AccessType.ReadOnly,
            minLength: null,
            maxLength: null,
            pattern: null,
            valueSet: new string[] { },
            range: new string[] { "0-4294967295" }
        );

        public static readonly AciPropertyMeta UsrMeta = new AciPropertyMeta(

            name: "Usr", // c# variable name
            xmlAttribute: "usr", // xml attribute name
            type: (typeof(string)), // C# variable type
            minVersion: _VersionMeta.Version102j,
            access: AciPropertyMeta.AccessType.ReadWrite,
            minLength: null,
            maxLength: null,
            pattern: "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}",
            valueSet: new string[] { },
            range: new string[] { "0-4294967295" }
        );


        /// <summary>
        /// After this call every mask-gated attribute passes its Dirty check in WriteXml. uid,
        /// lcOwn, modTs and childAction still stay All-only.
        /// </summary>
        public override void MarkDirty() {
            this.dirtyMask0 = FLD_MASK0;
        }

        // Constructor
        public VmmUsrAccP() {

        }

        /// <summary>
        /// Registers this object with pMo after recording pMo as its parent; a null pMo throws.
        /// </summary>
        public VmmUsrAccP(ManagedObject pMo) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Appends to the inherited child list directly, with no check against Meta.childClassId.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add(mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            this.WriteXml(w, "vmmUsrAccP", option);
        }

        /// <summary>
        /// In Dirty mode, each attribute is written only if its mask bit is set. For example, after
        /// setting only Descr the mask is 0b10000, so only descr is written, along with children,
        /// provided IsDirty reports the object dirty.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {


            // A Dirty write of an object that IsDirty reports as clean writes no element at all.
            if (option == WriteXmlOption.Dirty && !this.IsDirty()) {
                // if option is dirty and no dirty mask set, don't write anything
                return;
            }

            w.WriteStartElement(localName);

            {
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("childAction", this.childAction);
                }
            }

            {
                // Any option other than Dirty writes the attribute unconditionally; in Dirty mode,
                // bit 4 must have been set by the Descr setter or MarkDirty.
                if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DESCR) != 0) {
                    w.WriteAttributeString("descr", this.descr);
                }
            }

            {
                // Bit 0 has no named constant, and no setter here marks it, so dn goes out in
                // Dirty mode only after MarkDirty.
                if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0b1) != 0) {
                    w.WriteAttributeString("dn", this.dn);
                }
            }

            {
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("lcOwn", this.lcOwn);
                }
            }

            {
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("modTs", this.modTs);
                }
            }

            {
                if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0) {
                    w.WriteAttributeString("name", this.name);
                }
            }

            {
                if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_OWNERKEY) != 0) {
                    w.WriteAttributeString("ownerKey", this.ownerKey);
                }
            }

            {
                if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_OWNERTAG) != 0) {
                    w.WriteAttributeString("ownerTag", this.ownerTag);
                }
            }

            {
                // Written like the other fields, as plain text from the field.
                if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_PWD) != 0) {
                    w.WriteAttributeString("pwd", this.pwd);
                }
            }

            {
                // When rn is empty but dn is set, rn becomes the part of dn after its last '/'
                // outside square brackets. The balancing group counts '[' and ']'. For example,
                // "uni/p/usracc-[a/b]" gives "usracc-[a/b]". A dn with no such slash is returned
                // unchanged.
                string val = (string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn))
                    ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "")
                    : this.rn;
                if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0b10) != 0) {
                    w.WriteAttributeString("rn", val);
                }
            }

            {
                if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0b100) != 0) {
                    w.WriteAttributeString("status", this.status);
                }
            }

            {
                // Skipped when xtraProperty holds "Uid", which happens when LoadFromXml failed to
                // parse uid and kept the raw text. That text is then written by the xtraProperty
                // loop below instead of the default 0.
                if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) {
                    w.WriteAttributeString("uid", XmlConvert.ToString(this.uid));
                }
            }

            {
                if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_USR) != 0) {
                    w.WriteAttributeString("usr", this.usr);
                }
            }

            {
                // Bit 3 gates every extra attribute together. Keys are passed through
                // Utils.FirstCharLower to rebuild the attribute names stored by LoadFromXml.
                if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0b1000) != 0) {
                    foreach (string key in xtraProperty.Keys) {
                        w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
                    }
                }
            }

            // Children are written inside this element before it closes, using the same option.
            this.childWriteXml(w, option);

            w.WriteEndElement();
        }

        protected internal string ChildAction {
            get {
                return this.childAction;
            }
        }

        /// <summary>
        /// Validator.ValidateProperty reads this attribute. A null or empty value passes, since
        /// RegularExpressionAttribute treats both as valid.
        /// </summary>
        [System.ComponentModel.DataAnnotations.RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
        public string Descr {
            set {
                // Throws ValidationException on a mismatch. Because this runs before the mask and
                // the field change, a rejected value leaves both untouched.
                Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) { MemberName = "Descr" });
                dirtyMask0 |= FLD_MASK0_DESCR;
                this.descr = value;
            }
            get {
                return this.descr;
            }
        }

        public string LcOwn {
            get {
                return this.lcOwn;
            }
        }

        public string ModTs {
            get {
                return this.modTs;
            }
        }

        /// <summary>
        /// Anchored to 1 to 64 characters. A null or empty value still passes
        /// RegularExpressionAttribute, so MakeRn can then produce "usracc-".
        /// </summary>
        [System.ComponentModel.DataAnnotations.RegularExpression(@"^[\-\.:_a-zA-Z0-9]{1,64}$")]
        public string Name {
            set {
                Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) { MemberName = "Name" });
                // Bit 5 lets Dirty-mode WriteXml emit name.
                dirtyMask0 |= FLD_MASK0_NAME;
                this.name = value;
            }
            get {
                return this.name;
            }
        }

        [System.ComponentModel.DataAnnotations.RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
        public string OwnerKey {
            set {
                Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) { MemberName = "OwnerKey" });
                // Sets bit 6 only after validation succeeds.
                dirtyMask0 |= FLD_MASK0_OWNERKEY;
                this.ownerKey = value;
            }
            get {
                return this.ownerKey;
            }
        }

        /// <summary>
        /// Same character class as OwnerKey but capped at 64 characters, not 128.
        /// </summary>
        [System.ComponentModel.DataAnnotations.RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}$")]
        public string OwnerTag {
            set {
                Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) { MemberName = "OwnerTag" });
                dirtyMask0 |= FLD_MASK0_OWNERTAG;
                this.ownerTag = value;
            }
            get {
                return this.ownerTag;
            }
        }

        /// <summary>
        /// No validation runs, so any value, including null, is stored, and bit 8 is always set.
        /// </summary>
        public string Pwd {
            set {
                dirtyMask0 |= FLD_MASK0_PWD;
                this.pwd = value;
            }
            get {
                return this.pwd;
            }
        }

        /// <summary>
        /// Getter only; the value is either parsed from XML or left at 0.
        /// </summary>
        public ushort Uid {
            get {
                return this.uid;
            }
        }

        [System.ComponentModel.DataAnnotations.RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
        public string Usr {
            set {
                // A value longer than 128 characters or containing a character outside the class
                // throws here, and bit 9 is not set.
                Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) { MemberName = "Usr" });
                dirtyMask0 |= FLD_MASK0_USR;
                this.usr = value;
            }
            get {
                return this.usr;
            }
        }


        /// <summary>
        /// InputOutput access and two child classes. propertyMeta lists twelve entries in
        /// alphabetical order, leaving out childAction.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta(
            classId: ("VmmUsrAccP"),
            xmlTag: ("vmmUsrAccP"),
            rn: ("usracc-{name}"),
            minVersion: (_VersionMeta.Version102j),
            accessType: (AciMoMeta.AccessType.InputOutput),
            childClassId: (new string[] { "FaultDelegate", "VmmRtAcc" }),
            accessPrivilege: (new string[] { "admin", "vmm-policy", "vmm-security" }),
            propertyMeta: (new AciPropertyMeta[] {
				DescrMeta
				,DnMeta
				,LcOwnMeta
				,ModTsMeta
				,NameMeta
				,OwnerKeyMeta
				,OwnerTagMeta
				,PwdMeta
				,RnMeta
				,StatusMeta
				,UidMeta
				,UsrMeta
			})
        );

        /// <summary>
        /// Expects the reader on this class's start element. Values are stored without touching
        /// dirtyMask0, so a loaded object writes nothing gated in Dirty mode until setters or
        /// MarkDirty mark fields.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Must be read before moving to attributes, because on an attribute node
            // IsEmptyElement is false.
            bool isEmptyElement = r.IsEmptyElement;

            this.SetHandle(Acihandle);

            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        case "childAction": {
                                this.childAction = r.Value;
							}
							break;
                        case "descr": {
                                this.descr = r.Value;
							}
							break;
                        case "dn": {
                                this.dn = r.Value;
							}
							break;
                        case "lcOwn": {
                                this.lcOwn = r.Value;
							}
							break;
                        case "modTs": {
                                this.modTs = r.Value;
							}
							break;
                        case "name": {
                                this.name = r.Value;
							}
							break;
                        case "ownerKey": {
                                this.ownerKey = r.Value;
							}
							break;
                        case "ownerTag": {
                                this.ownerTag = r.Value;
							}
							break;
                        case "pwd": {
                                this.pwd = r.Value;
							}
							break;
                        // Derivation from dn works only if dn came earlier among the attributes;
                        // otherwise rn stays empty until WriteXml derives it.
                        case "rn": {
                                this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn)
                                    ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "")
                                    : r.Value;
							}
							break;
                        case "status": {
                                this.status = r.Value;
							}
							break;
                        // Non-numeric text or a value above 65535, e.g. "70000", makes ToUInt16
                        // throw. The catch then keeps the raw text in xtraProperty["Uid"], and uid
                        // stays as it was.
                        case "uid": {
                                this.uid = XmlConvert.ToUInt16(r.Value);
                                }
                            break;
                        case "usr": {
                                this.usr = r.Value;
							}
							break;
                        // Stores unknown attributes under Utils.FirstCharUpper of their name. If
                        // Add throws, for example on a repeated key, the catch overwrites the
                        // value instead.
                        default: {
                                this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							}
							break;
                    }
                } catch {
                    // Stores the raw value for any attribute whose case threw, so the text
                    // survives and WriteXml's xtraProperty loop can write it back.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            #region Load Child
            // An empty element has no end tag, so returning here keeps the loop below from reading
            // into the parent's nodes.
            if (isEmptyElement) {
                return;
            }
            // Each child consumes its own end tag inside its LoadFromXml, so the first EndElement
            // reached here closes this element. Non-element nodes are skipped.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }
                // The type comes from ClassFactory by element name. The child joins the list
                // before loading, so it stays even if loading throws.
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
            #endregion
        }

        /// <summary>
        /// For example, name "acc1" gives "usracc-acc1", which follows the "usracc-{name}" template
        /// in Meta.
        /// </summary>
        public override string MakeRn() {
            return String.Format("usracc-{0}", this.name);
        }

        /// <summary>
        /// Always returns the literal "None", regardless of the object's fields.
        /// </summary>
        public string MakePDn() {
            return String.Format("{0}",
            "None");
        }

    }

}
