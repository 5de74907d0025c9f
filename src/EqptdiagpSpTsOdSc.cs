/*
 * Models one named object under "uni/fabric" whose relative name is "spOdScDiags-" followed by its
 * name, and moves it to and from XML. Writable properties pass through setters that check them
 * against a regular expression and then set a bit in dirtyMask0. WriteXml reads those bits to send
 * either every attribute or only the changed ones. LoadFromXml fills the backing fields straight
 * from attributes without touching the mask, keeps attributes it does not know in xtraProperty,
 * and builds child objects for nested elements.
 */
#pragma warning disable 1591
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci {
    public class EqptdiagpSpTsOdSc : ManagedObject {

        /// <summary>
        /// Every property is held as the raw attribute text, with no parsing; uid is the only one
        /// converted, to a UInt16, and that happens in LoadFromXml.
        /// </summary>
        private String actnFailBm;
        private String adminSt;
        private String childAction;
        private String descr;
        private String diagsBm;
        private String freq;
        private String fullBm;
        private String inclDisruptive;
        private String lcOwn;
        private String modTs;
        private String monPolDn;
        private String name;
        private String ownerKey;
        private String ownerTag;
        private String triggerTS;
        private UInt16 uid;

        public EqptdiagpSpTsOdSc() : base() {

        }
        /// <summary>
        /// Links both ways: the parent is recorded here and this object is added to the parent's
        /// children. A null pMo throws a NullReferenceException at the AddManagedObject call.
        /// </summary>
        public EqptdiagpSpTsOdSc(ManagedObject pMo)
            : base() {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);

        }

/// <summary>
/// Sets all twelve mask bits, so a following WriteXml with WriteXmlOption.Dirty writes every
/// writable attribute plus dn, rn, status and the extra properties, just as if each one had been
/// assigned.
/// </summary>
public override void MarkDirty() {
    dirtyMask0 = FLD_MASK0;
}
        /// <summary>
        /// Bits 0 to 3 are used in WriteXml for dn (0x01), rn (0x02), status (0x04) and the extra
        /// properties (0x08), so this class's own fields start at bit 4; AdminSt is 0x10 and
        /// OwnerTag, at bit 11, is 0x800.
        /// </summary>
        private const UInt32 FLD_MASK0_ADMINST = (UInt32) 1 << 4;
        private const UInt32 FLD_MASK0_DESCR = (UInt32) 1 << 5;
        private const UInt32 FLD_MASK0_DIAGSBM = (UInt32) 1 << 6;
        private const UInt32 FLD_MASK0_FULLBM = (UInt32) 1 << 7;
        private const UInt32 FLD_MASK0_INCLDISRUPTIVE = (UInt32) 1 << 8;
        private const UInt32 FLD_MASK0_NAME = (UInt32) 1 << 9;
        private const UInt32 FLD_MASK0_OWNERKEY = (UInt32) 1 << 10;
        private const UInt32 FLD_MASK0_OWNERTAG = (UInt32) 1 << 11;
        /// <summary>
        /// Covers bits 0 through 11, the four shared bits plus the eight writable fields above.
        /// </summary>
        private const UInt32 FLD_MASK0 = (UInt32) 0x00000fff;

        /// <summary>
        /// Holds the same four privilege names as the list passed to Meta below; the two arrays are
        /// separate, so changing one does not change the other.
        /// </summary>
        public static String[] AccessPrivilege = new String[] { "admin", "fabric-connectivity-mgmt", "fabric-equipment", "ops" };
        /// <summary>
        /// The pattern allows a comma-separated list of up to six of the named tokens, such as
        /// "cpu,sys-mem"; the empty string also matches, because every part of the pattern is
        /// optional.
        /// </summary>
        public static readonly AciPropertyMeta ActnFailBmMeta = new AciPropertyMeta("ActnFailBm", "actnFailBm", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|none|sys-mem|cpu|peripherals|internal-conn),){0,5}(defaultValue|none|sys-mem|cpu|peripherals|internal-conn){0,1}", new String[] { }, new String[] {"0-4294967295"});
        public static readonly AciPropertyMeta AdminStMeta = new AciPropertyMeta("AdminSt", "adminSt", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new String[] { "defaultValue", "start", "stop", "suspend" }, new String[] {"0-4294967295"});
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new String[] { }, new String[] {"0-4294967295"});
        public static readonly AciPropertyMeta DiagsBmMeta = new AciPropertyMeta("DiagsBm", "diagsBm", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((defaultValue|none|sys-mem|cpu|peripherals|internal-conn),){0,5}(defaultValue|none|sys-mem|cpu|peripherals|internal-conn){0,1}", new String[] { }, new String[] {"0-4294967295"});
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,  new String[] {},new String[] { "0-4294967295" });
        /// <summary>
        /// Freq carries both a duration-like pattern and a list of named values, so either form
        /// appears to be acceptable; the property is read-only and has no setter here.
        /// </summary>
        public static readonly AciPropertyMeta FreqMeta = new AciPropertyMeta("Freq", "freq", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"[0-9]*:(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])(\.([0-9]{3})?)", new String[] { "defaultValue", "every10mins", "every12hrs", "every1day", "every1hr", "every1week", "every2hrs", "every30mins", "every4hrs", "every4weeks", "every5mins", "every8hrs", "one-shot" }, new String[] {"0-4294967295"});
        public static readonly AciPropertyMeta FullBmMeta = new AciPropertyMeta("FullBm", "fullBm", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((defaultValue|none|sys-mem|cpu|peripherals|internal-conn),){0,5}(defaultValue|none|sys-mem|cpu|peripherals|internal-conn){0,1}", new String[] { }, new String[] {"0-4294967295"});
        public static readonly AciPropertyMeta InclDisruptiveMeta = new AciPropertyMeta("InclDisruptive", "inclDisruptive", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new String[] { "defaultValue", "false", "no", "true", "yes" }, new String[] {"0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new String[] {"0-4294967295"});
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new String[] { "defaultValue", "never" }, new String[] {"0-4294967295"});
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,  new String[] {},new String[] { "0-4294967295" });
        /// <summary>
        /// Name is the only Naming property and is the value inserted into the "spOdScDiags-{name}"
        /// template; its pattern requires one to sixty-four characters.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,64}", new String[] { }, new String[] {"0-4294967295"});
        public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new String[] { }, new String[] {"0-4294967295"});
        public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", new String[] { }, new String[] {"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,  new String[] {},new String[] { "0-4294967295" });
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new String[] { }, new String[] {"0-4294967295"});
        /// <summary>
        /// Unlike every other property, TriggerTS is tagged with Version103n instead of
        /// Version102j.
        /// </summary>
        public static readonly AciPropertyMeta TriggerTSMeta = new AciPropertyMeta("TriggerTS", "triggerTS", typeof(String), _VersionMeta.Version103n, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new String[] { }, new String[] {"0-4294967295"});
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] { }, new String[] {"0-4294967295"});

        /// <summary>
        /// Gathers the class name, XML element name, relative-name template, child class names,
        /// privileges and all eighteen property descriptions.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("EqptdiagpSpTsOdSc", "eqptdiagpSpTsOdSc", "spOdScDiags-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] { "EqptdiagpRsSupCOdDiag", "FaultCounts", "FaultDelegate", "HealthInst" }, new string[] {"admin", "fabric-connectivity-mgmt", "fabric-equipment", "ops" }, 
            new AciPropertyMeta[] { ActnFailBmMeta,  AdminStMeta, DescrMeta, DiagsBmMeta, DnMeta, FreqMeta, FullBmMeta, InclDisruptiveMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, RnMeta, StatusMeta, TriggerTSMeta, UidMeta }
        );

        /// <summary>
        /// The attribute is enforced only through Validator.ValidateProperty in the setter.
        /// RegularExpressionAttribute treats null and the empty string as valid, so both get
        /// through.
        /// </summary>
        [RegularExpression("^(defaultValue|start|stop|suspend)$")]
        public String AdminSt {
            get {
                return this.adminSt;
            }
            set {
                // Validation runs before the mask and the field are changed, so a rejected value
                // throws ValidationException and leaves the old value and the dirty bits
                // untouched.
                Validator.ValidateProperty(value, new ValidationContext(this){MemberName="AdminSt"});
                dirtyMask0 |= FLD_MASK0_ADMINST;
                this.adminSt = value;
            }
        }


        [RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
        public String Descr {
            get {
                return this.descr;
            }
            set {
                Validator.ValidateProperty(value, new ValidationContext(this){MemberName="Descr"});
                dirtyMask0 |= FLD_MASK0_DESCR;
                this.descr = value;
            }
        }


        /// <summary>
        /// Accepts the same token lists as its meta pattern; for example, "cpu,peripherals" passes,
        /// while "cpu;peripherals" throws.
        /// </summary>
        [RegularExpression("^((defaultValue|none|sys-mem|cpu|peripherals|internal-conn),){0,5}(defaultValue|none|sys-mem|cpu|peripherals|internal-conn){0,1}$")]
        public String DiagsBm {
            get {
                return this.diagsBm;
            }
            set {
                Validator.ValidateProperty(value, new ValidationContext(this){MemberName="DiagsBm"});
                dirtyMask0 |= FLD_MASK0_DIAGSBM;
                this.diagsBm = value;
            }
        }


        [RegularExpression("^((defaultValue|none|sys-mem|cpu|peripherals|internal-conn),){0,5}(defaultValue|none|sys-mem|cpu|peripherals|internal-conn){0,1}$")]
        public String FullBm {
            get {
                return this.fullBm;
            }
            set {
                Validator.ValidateProperty(value, new ValidationContext(this){MemberName="FullBm"});
                dirtyMask0 |= FLD_MASK0_FULLBM;
                this.fullBm = value;
            }
        }


        [RegularExpression("^(defaultValue|false|no|true|yes)$")]
        public String InclDisruptive {
            get {
                return this.inclDisruptive;
            }
            set {
                Validator.ValidateProperty(value, new ValidationContext(this){MemberName="InclDisruptive"});
                dirtyMask0 |= FLD_MASK0_INCLDISRUPTIVE;
                this.inclDisruptive = value;
            }
        }


        /// <summary>
        /// Assigning a name does not update rn or dn; MakeRn is the method that builds the relative
        /// name from it.
        /// </summary>
        [RegularExpression("^[\\-\\.:_a-zA-Z0-9]{1,64}$")]
        public String Name {
            get {
                return this.name;
            }
            set {
                Validator.ValidateProperty(value, new ValidationContext(this){MemberName="Name"});
                // After this runs, a Dirty write includes name, but it does not include rn,
                // because rn has its own bit.
                dirtyMask0 |= FLD_MASK0_NAME;
                this.name = value;
            }
        }


        [RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
        public String OwnerKey {
            get {
                return this.ownerKey;
            }
            set {
                Validator.ValidateProperty(value, new ValidationContext(this){MemberName="OwnerKey"});
                dirtyMask0 |= FLD_MASK0_OWNERKEY;
                this.ownerKey = value;
            }
        }


        [RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,64}$")]
        public String OwnerTag {
            get {
                return this.ownerTag;
            }
            set {
                Validator.ValidateProperty(value, new ValidationContext(this){MemberName="OwnerTag"});
                dirtyMask0 |= FLD_MASK0_OWNERTAG;
                this.ownerTag = value;
            }
        }


        /// <summary>
        /// The getter-only properties below can be filled only by LoadFromXml, and WriteXml emits
        /// them only when called with WriteXmlOption.All.
        /// </summary>
        public String ActnFailBm {
            get {
                return this.actnFailBm;
            }
        }


        /// <summary>
        /// Exposed only to derived types and this assembly, and WriteXml writes it only when called
        /// with WriteXmlOption.All.
        /// </summary>
        protected internal String ChildAction {
            get {
                return this.childAction;
            }
        }


        public String Freq {
            get {
                return this.freq;
            }
        }


        public String LcOwn {
            get {
                return this.lcOwn;
            }
        }


        public String ModTs {
            get {
                return this.modTs;
            }
        }


        public String MonPolDn {
            get {
                return this.monPolDn;
            }
        }


        public String TriggerTS {
            get {
                return this.triggerTS;
            }
        }


        /// <summary>
        /// Holds 0 until LoadFromXml reads a uid attribute that parses as a UInt16.
        /// </summary>
        public UInt16 Uid {
            get {
                return this.uid;
            }
        }

        /// <summary>
        /// Appends to the child list without setting the child's parent, unlike the constructor
        /// that takes a parent.
        /// </summary>
        public void AddChild(ManagedObject mo) {
                child.Add(mo);
        }

        /// <summary>
        /// Writes the object under its own element name, "eqptdiagpSpTsOdSc".
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w,"eqptdiagpSpTsOdSc", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // A Dirty write of an object with no changes writes nothing, not even an empty
            // element, and skips its children too.
            if ( (option == WriteXmlOption.Dirty) && !IsDirty() ) {
                return;
            }
            w.WriteStartElement(localName);
            // The read-only attributes use this test, so they are written only for All. The
            // writable ones use the test "not Dirty, or this bit is set", so any option other than
            // All and Dirty writes the writable attributes and leaves out the read-only ones.
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("actnFailBm", this.actnFailBm);
            }
            // For example, when only Descr has been set, a Dirty write finds only 0x20 in the mask
            // and emits a single descr attribute, together with any dirty children.
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_ADMINST) != 0)) {
                w.WriteAttributeString("adminSt", this.adminSt);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_DESCR) != 0)) {
                w.WriteAttributeString("descr", this.descr);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_DIAGSBM) != 0)) {
                w.WriteAttributeString("diagsBm", this.diagsBm);
            }
            // dn has no setter here, so bit 0x01 is set by MarkDirty or by some other code.
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & (UInt32) 0x01) != 0)) {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("freq", this.freq);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_FULLBM) != 0)) {
                w.WriteAttributeString("fullBm", this.fullBm);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_INCLDISRUPTIVE) != 0)) {
                w.WriteAttributeString("inclDisruptive", this.inclDisruptive);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("monPolDn", this.monPolDn);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_NAME) != 0)) {
                w.WriteAttributeString("name", this.name);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_OWNERKEY) != 0)) {
                w.WriteAttributeString("ownerKey", this.ownerKey);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_OWNERTAG) != 0)) {
                w.WriteAttributeString("ownerTag", this.ownerTag);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & (UInt32) 0x02) != 0)) {
                // When rn is empty but dn is set, rn is taken as the text after the last slash of
                // dn. For example, "uni/fabric/spOdScDiags-x" gives "spOdScDiags-x".
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            // status is written under the same rule as the writable fields, using bit 0x04.
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & (UInt32) 0x04) != 0)) {
                w.WriteAttributeString("status", this.status);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("triggerTS", this.triggerTS);
            }
            // When a uid value that would not parse was stored as an extra property, it is written
            // by the loop below under the name "uid", and skipping this line avoids a second uid
            // attribute.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) {
                w.WriteAttributeString("uid", XmlConvert.ToString(this.uid));
            }
            // Extra properties are written with their first letter lowered again, which undoes the
            // raising done in LoadFromXml, so an unknown attribute such as "fooBar" returns under
            // its original name.
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & (UInt32) 0x08) != 0)) {
                foreach (KeyValuePair<string, string> entry in xtraProperty) {
                    w.WriteAttributeString(Utils.FirstCharLower(entry.Key), entry.Value);
                }
            }
            // Children are written after all the attributes and before the end tag, with the same
            // option, so a Dirty write recurses with the same filtering.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// The reader must be positioned on this object's element. Values are stored in the fields
        /// directly, bypassing the setters, so loaded data is not validated and no dirty bits are
        /// set.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {

            // Captured before moving through the attributes, because IsEmptyElement refers to the
            // element node and stops giving its answer once the reader sits on an attribute.
            bool isEmptyElement = r.IsEmptyElement;
            SetHandle(Acihandle);

            while ( r.MoveToNextAttribute() ) {
               try {             
                  switch (r.Name) {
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

                     case "inclDisruptive":
                        this.inclDisruptive = r.Value;
                        break;

                     case "lcOwn":
                        this.lcOwn = r.Value;
                        break;

                     case "modTs":
                        this.modTs = r.Value;
                        break;

                     case "monPolDn":
                        this.monPolDn = r.Value;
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
                        // rn is derived from dn only when dn has already been read, which means dn
                        // must appear before rn in the element; otherwise an empty rn stays empty.
                        // Square brackets hide slashes, so "uni/tn-a/x-[a/b]" yields "x-[a/b]".
                        this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;

                     case "status":
                        this.status = r.Value;
                        break;

                     case "triggerTS":
                        this.triggerTS = r.Value;
                        break;

                     case "uid":
                        // A value outside 0 to 65535, such as "70000", or text that is not a
                        // number, throws here, and the catch below stores the raw text under "Uid"
                        // in place of the field.
                        this.uid = XmlConvert.ToUInt16( r.Value );
                        break;

                     default:
                        // Unknown attributes are kept with their first letter raised, so that
                        // WriteXml can send them back.
                        xtraProperty.Add( Utils.FirstCharUpper( r.Name ), r.Value);
                        break;
                  }
               }
               catch {
                 // This also catches the ArgumentException that Add throws when an unknown
                 // attribute name appears twice. The indexer overwrites the entry, so the later
                 // value wins.
                 xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
               }
            }

            // A self-closing element has no children and no end tag, so reading any further would
            // consume the nodes that follow it.
            if (isEmptyElement) {
                return;
            }

            // Each child's LoadFromXml consumes that child's subtree through its own end tag. The
            // next EndElement seen here is therefore this element's own, and reading stops there.
            while ( r.Read() ) {
                if ( r.NodeType == XmlNodeType.EndElement ) {
                    return;
                }
                // Text, whitespace and comment nodes between children are skipped.
                if ( r.NodeType != XmlNodeType.Element ) {
                    continue;
                }

                // The child is added to the list before it is loaded, so if loading throws
                // partway, the partly filled object stays in the list.
                AciBase obj = (AciBase) ClassFactory.CreateObject(r.Name);
                this.child.Add(obj);
                obj.LoadFromXml(r, Acihandle);

            }

        }

        /// <summary>
        /// With name "diag1" this gives "spOdScDiags-diag1"; a null name gives "spOdScDiags-",
        /// because string.Format writes null as empty.
        /// </summary>
        public override String MakeRn() {
            return string.Format("spOdScDiags-{0}", name);
        }

        /// <summary>
        /// Returns the same parent path whatever the object's state is, and does not depend on name
        /// or dn.
        /// </summary>
        public String MakePDn() {


            return string.Format("uni/fabric");


        }

    }
}
#pragma warning restore 1591
