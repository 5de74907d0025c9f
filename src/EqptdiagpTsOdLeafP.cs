/*
 * Models one managed object, named "odLpDiags-{name}" under the fixed parent "uni/infra", whose
 * fields describe a diagnostics test setup and its results, and moves it to and from XML. Static
 * AciPropertyMeta constants record each attribute's wire name, type, access kind and allowed
 * pattern or values. Meta gathers them with the class's child class names and the same privilege
 * list held in AccessPrivilege. Writable properties check a new value against their
 * RegularExpression attribute and then set a bit in dirtyMask0, and WriteXml reads those bits so
 * that a Dirty write sends only flagged attributes. LoadFromXml fills fields straight from a
 * reader without validation or dirty bits and builds child objects recursively, while MakeRn and
 * MakePDn derive the naming strings.
 */
using System;
using System.Xml;
using System.Collections.Generic;
using Calranex.Aci;
using System.ComponentModel.DataAnnotations;
using System.Text.RegularExpressions;

namespace Calranex.Aci {
     /// <summary>
     /// <p> 
     /// Class: eqptdiagpTsOdLeafP
     /// </p><p>
     /// A class that represents the persistent class EqptdiagpTsOdLeafP.
     /// </p>
     /// </summary>
     /// 
     


    public class EqptdiagpTsOdLeafP : ManagedObject {

        #region PropertyConstants

        /// <summary>
        /// Constants holding property names
        /// </summary>
        
        // Identifies the privilege(s) required to read and/or modify the MO.
        public static string[] AccessPrivilege = new string[] { "access-connectivity-l1", "access-equipment", "admin", "ops" };

        // <summary>
        // Property constant for ActnFailBm
        // </summary>
        public static readonly AciPropertyMeta ActnFailBmMeta = new AciPropertyMeta("ActnFailBm", "actnFailBm", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|none|port),){0,2}(defaultValue|none|port){0,1}",
                                                new string[0], new string[] { "0-4294967295" });
        // <summary>
        // Property constant for AdminSt
        // </summary>
        public static readonly AciPropertyMeta AdminStMeta = new AciPropertyMeta("AdminSt", "adminSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null,
                                                new string[] { "defaultValue", "start", "stop", "suspend" }, new string[] { "0-4294967295" });
        // <summary>
        // Property constant for Descr
        // </summary>
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}",
                                                new string[0], new string[] { "0-4294967295" });
        // <summary>
        // Property constant for DiagsBm
        // </summary>
        public static readonly AciPropertyMeta DiagsBmMeta = new AciPropertyMeta("DiagsBm", "diagsBm", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((defaultValue|none|port),){0,2}(defaultValue|none|port){0,1}",
                                                new string[0], new string[] { "0-4294967295" });
        // <summary>
        // Property constant for Dn
        // </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0u, 256u, null,
                                                new string[0], new string[] { "0-4294967295" });
        // <summary>
        // Property constant for Freq
        // </summary>
        public static readonly AciPropertyMeta FreqMeta = new AciPropertyMeta("Freq", "freq", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"[0-9]*:(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])(\.([0-9]{3})?)",
                                                new string[] { "defaultValue", "every10mins", "every12hrs", "every1day", "every1hr", "every1week", "every2hrs", "every30mins", "every4hrs", "every4weeks", "every5mins", "every8hrs", "one-shot" }, new string[] { "0-4294967295" });
        // <summary>
        // Property constant for FullBm
        // </summary>
        public static readonly AciPropertyMeta FullBmMeta = new AciPropertyMeta("FullBm", "fullBm", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((defaultValue|none|port),){0,2}(defaultValue|none|port){0,1}",
                                                new string[0], new string[] { "0-4294967295" });
        // <summary>
        // Property constant for InclDisruptive
        // </summary>
        public static readonly AciPropertyMeta InclDisruptiveMeta = new AciPropertyMeta("InclDisruptive", "inclDisruptive", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null,
                                                new string[] { "defaultValue", "false", "no", "true", "yes" }, new string[] { "0-4294967295" });
        // <summary>
        // Property constant for LcOwn
        // </summary>
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
                                                new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
        // <summary>
        // Property constant for ModTs
        // </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
                                                new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
        // <summary>
        // Property constant for MonPolDn
        // </summary>
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0u, 256u, null,
                                                new string[0], new string[] { "0-4294967295" });
        // <summary>
        // Property constant for Name
        // </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,64}",
                                                new string[0], new string[] { "0-4294967295" });
        // <summary>
        // Property constant for OwnerKey
        // </summary>
        public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}",
                                                new string[0], new string[] { "0-4294967295" });
        // <summary>
        // Property constant for OwnerTag
        // </summary>
        public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}",
                                                new string[0], new string[] { "0-4294967295" });
        // <summary>
        // Property constant for Rn
        // </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0u, 256u, null,
                                                new string[0], new string[] { "0-4294967295" });
        // <summary>
        // Property constant for Status
        // </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
                                                new string[0], new string[] { "0-4294967295" });
        // <summary>
        // Property constant for TriggerTS
        // </summary>
        public static readonly AciPropertyMeta TriggerTSMeta = new AciPropertyMeta("TriggerTS", "triggerTS", typeof(string), _VersionMeta.Version103n, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
                                                new string[0], new string[] { "0-4294967295" });
        // <summary>
        // Property constant for Uid
        // </summary>
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
                                                new string[0], new string[] { "0-4294967295" });

        #endregion

        #region MetaClassConstants

        /// <summary>
        /// <p>The Metadata information for the managed object</p>
        /// <p>
        /// Reference to the metadata object for the managed object class.
        /// </p>
        /// </summary>
        
        public static readonly AciMoMeta Meta = new AciMoMeta("EqptdiagpTsOdLeafP", "eqptdiagpTsOdLeafP", "odLpDiags-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] { "EqptdiagpRsLpOdDiag", "FaultCounts", "FaultDelegate", "HealthInst" }, new string[] { "access-connectivity-l1", "access-equipment", "admin", "ops" }, new AciPropertyMeta[] { ActnFailBmMeta, AdminStMeta, DescrMeta, DiagsBmMeta, DnMeta, FreqMeta, FullBmMeta, InclDisruptiveMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, RnMeta, StatusMeta, TriggerTSMeta, UidMeta});

        #endregion

        #region Constructor

        /// <summary>
        /// Leaves every field at its default with no parent; name is null, so MakeRn gives
        /// "odLpDiags-" until Name is set.
        /// </summary>
        public EqptdiagpTsOdLeafP() {
        }

        /// <summary>
        /// Links both ways: the parent is recorded on this object, then this object joins the
        /// parent's children. pMo must not be null, since AddManagedObject is called on it.
        /// </summary>
        public EqptdiagpTsOdLeafP(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        #endregion

        #region FieldMasks

        /// <summary>
        /// Each writable property owns one bit, from 0x10 up to 0x800. WriteXml reads the four
        /// lower bits as dn (0x01), rn (0x02), status (0x04) and extra attributes (0x08), and no
        /// setter in this class sets those.
        /// </summary>
        private const uint FLD_MASK0_ADMINST = 0x10u;
        private const uint FLD_MASK0_DESCR = 0x20u;
        private const uint FLD_MASK0_DIAGSBM = 0x40u;
        private const uint FLD_MASK0_FULLBM = 0x80u;
        private const uint FLD_MASK0_INCLDISRUPTIVE = 0x100u;
        private const uint FLD_MASK0_NAME = 0x200u;
        private const uint FLD_MASK0_OWNERKEY = 0x400u;
        private const uint FLD_MASK0_OWNERTAG = 0x800u;
        /// <summary>
        /// Union of all twelve bits, 0x001 through 0x800, so MarkDirty flags every tracked
        /// attribute at once.
        /// </summary>
        private const uint FLD_MASK0 = 0x0fffu;

        #endregion

        /// <summary>
        /// Overwrites rather than ORs the mask, so after this call a Dirty write emits dn, rn,
        /// status, the extra attributes and all eight writable attributes, whatever was set before.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 =FLD_MASK0;
        }

        private static Dictionary<string, int> propertyIndex;

        #region Properties

        /// <summary>
        /// Backing fields. The read-only ones are filled only by LoadFromXml, since their
        /// properties have no setters, and those values never pass the regular-expression checks.
        /// </summary>
        private string actnFailBm;
        private string adminSt;
        private string childAction;
        private string descr;
        private string diagsBm;
        private string freq;
        private string fullBm;
        private string inclDisruptive;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        private string name;
        private string ownerKey;
        private string ownerTag;
        private string triggerTS;
        private ushort uid;

        /// <summary>
        ///  Identifies the bit vector of various diags tests that failed to be applied successfully.
        /// </summary>
        public string ActnFailBm {
            get {
                return this.actnFailBm;
            }
        }

        /// <summary>
        /// Only one of the four listed words is accepted, with nothing around it.
        /// Validator.ValidateProperty throws a ValidationException for any other value before the
        /// dirty bit or the field changes, so a rejected value leaves the object untouched.
        /// </summary>
        [RegularExpression("^(defaultValue|start|stop|suspend)$")]
        public string AdminSt {
            get {
                return this.adminSt;
            }
            set {
                // Validation runs first, so a throwing value neither marks the attribute dirty nor
                // replaces the stored one; a valid value ORs in 0x10 and keeps the other bits.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName="AdminSt"});dirtyMask0 |= FLD_MASK0_ADMINST; this.adminSt = value;
            }
        }

        /// <summary>
        /// Filled only from the childAction attribute on load and written back only under
        /// WriteXmlOption.All.
        /// </summary>
        protected internal string ChildAction {
            get {
                return this.childAction;
            }
        }

        /// <summary>
        /// Allows up to 128 characters from letters, digits, space and the listed punctuation;
        /// quotes, angle brackets, square brackets, '=', '^' and the backquote are rejected.
        /// </summary>
        [RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
        public string Descr {
            get {
                return this.descr;
            }
            set {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName="Descr"});dirtyMask0 |= FLD_MASK0_DESCR; this.descr = value;
            }
        }

         /// <summary>
         ///  Identifies the the diags tests to be performed on the server as a bit vector.
         /// </summary>
        [RegularExpression("^((defaultValue|none|port),){0,2}(defaultValue|none|port){0,1}$")]
        public string DiagsBm {
            get {
                return this.diagsBm;
            }
            set {
                // Accepts up to three comma-separated tokens from defaultValue, none and port,
                // such as "none,port"; the empty string also matches. A valid value sets bit 0x40.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName="DiagsBm"});dirtyMask0 |= FLD_MASK0_DIAGSBM; this.diagsBm = value;
            }
        }

        /// <summary>
        /// Read-only; FreqMeta allows a named schedule such as "every1hr" or a days-and-time
        /// duration such as "0:12:00:00.000", with hours 00 to 23.
        /// </summary>
        public string Freq {
            get {
                return this.freq;
            }
        }

         /// <summary>
         ///  Identifies the the diags tests to be performed on the server as a bit vector.
         /// </summary>
        [RegularExpression("^((defaultValue|none|port),){0,2}(defaultValue|none|port){0,1}$")]
        public string FullBm {
            get {
                return this.fullBm;
            }
            set {
                // Same token rules as DiagsBm but sets bit 0x80, so the two bitmaps are tracked
                // apart in Dirty writes.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName="FullBm"});dirtyMask0 |= FLD_MASK0_FULLBM; this.fullBm = value;
            }
        }

        /// <summary>
        /// Accepts "true", "yes", "false", "no" or "defaultValue" and stores the word as given, so
        /// "yes" and "true" are kept and written back unchanged rather than merged.
        /// </summary>
        [RegularExpression("^(defaultValue|false|no|true|yes)$")]
        public string InclDisruptive {
            get {
                return this.inclDisruptive;
            }
            set {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName="InclDisruptive"});dirtyMask0 |= FLD_MASK0_INCLDISRUPTIVE; this.inclDisruptive = value;
            }
        }

        /// <summary>
        /// Like ModTs and MonPolDn, this is only loaded and then written under All; LcOwnMeta lists
        /// its allowed words.
        /// </summary>
        public string LcOwn {
            get {
                return this.lcOwn;
            }
        }

        /// <summary>
        /// ModTsMeta allows "never" or a date and time with optional milliseconds and a '+hh:mm'
        /// offset.
        /// </summary>
        public string ModTs {
            get {
                return this.modTs;
            }
        }

        public string MonPolDn {
            get {
                return this.monPolDn;
            }
        }

        /// <summary>
        ///  The name of a diagnostics policy. You can use alphanumeric characters, underscore (_), ,hyphen(-) and dot(.).
        /// </summary>
        [RegularExpression("^[\\-\\.:_a-zA-Z0-9]{1,64}$")]
        public string Name {
            get {
                return this.name;
            }
            set {
                // The pattern needs one to 64 letters, digits, '-', '.', ':' or '_', but
                // RegularExpressionAttribute counts null and the empty string as valid, so those
                // pass. NameMeta marks this as the naming attribute that MakeRn uses, and a valid
                // value sets bit 0x200.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName="Name"});dirtyMask0 |= FLD_MASK0_NAME; this.name = value;
            }
        }

         /// <summary>
         ///  A tag for correlating different System Management.
         ///  Software objects with the current diags policy. By default, the tag is an empty string, although it can be set to any value by an external system.
         /// </summary>
        [RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
        public string OwnerKey {
            get {
                return this.ownerKey;
            }
            set {
                // Same character set and 128-character limit as Descr; sets bit 0x400.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName="OwnerKey"});dirtyMask0 |= FLD_MASK0_OWNERKEY; this.ownerKey = value;
            }
        }

         /// <summary>
         ///  A tag for defining ownership of this feature instance. This tag is administrator-defined and can be used to correlate this instance with other system management software instances. By default, the tag is an empty string, although it can be set to any value by an external system.
         /// </summary>
        [RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,64}$")]
        public string OwnerTag {
            get {
                return this.ownerTag;
            }
            set {
                // Same character set as OwnerKey but capped at 64 characters; sets bit 0x800.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName="OwnerTag"});dirtyMask0 |= FLD_MASK0_OWNERTAG; this.ownerTag = value;
            }
        }

         /// <summary>
         ///  Represents when the diags were last triggered by the last clock tick.
         /// </summary>
        public string TriggerTS {
            // Its metadata carries Version103n, while every other property here uses Version102j.
            get {
                return this.triggerTS;
            }
        }

         /// <summary>
         ///  The unique identifier of the policy instance.
         /// </summary>
        public ushort Uid {
            // Parsed with XmlConvert.ToUInt16 on load, so it holds 0 to 65535. Non-numeric or
            // out-of-range text leaves it unchanged and lands in xtraProperty instead.
            get {
                return this.uid;
            }
        }
        #endregion

        #region WriteXmlMethods
 
        /// <summary>
        /// Only appends to the child list; unlike the parent-taking constructor, it does not record
        /// this object as the child's parent.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add(mo);
        }

        /// <summary>
        /// Uses the element name "eqptdiagpTsOdLeafP", the same as Meta's second name.
        /// </summary>
        public override void WriteXml(XmlWriter w, Calranex.Aci.WriteXmlOption option = Calranex.Aci.WriteXmlOption.All)
        {
            WriteXml(w, "eqptdiagpTsOdLeafP", option);
        }

        /// <summary>
        /// With All, every attribute is written. With Dirty, only attributes whose dirtyMask0 bits
        /// are set are written, and read-only ones never. Any other option writes dn, rn, status,
        /// the extras and the writable attributes but no read-only ones. Null writable values go
        /// out as empty strings; read-only values go out as they stand.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, Calranex.Aci.WriteXmlOption option = Calranex.Aci.WriteXmlOption.All)
        {
            // A clean object in Dirty mode writes no element at all, not even an empty one, so its
            // children are skipped too.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }

            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("actnFailBm", this.actnFailBm);
            }
            // Example: on a new object where only Descr and Name were set, dirtyMask0 is 0x220, so
            // a Dirty write emits just descr and name among the attributes.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_ADMINST)!=0)
                w.WriteAttributeString("adminSt", (this.adminSt!=null)? this.adminSt: "");
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DESCR)!=0)
                w.WriteAttributeString("descr", (this.descr!=null)? this.descr: "");
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DIAGSBM)!=0)
                w.WriteAttributeString("diagsBm", (this.diagsBm!=null)? this.diagsBm: "");
            // dn hangs on bit 0x01, which in this class only MarkDirty sets.
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 0x01)!=0))
                w.WriteAttributeString("dn", (this.dn!=null)? this.dn: "");
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("freq", this.freq);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_FULLBM)!=0)
                w.WriteAttributeString("fullBm", (this.fullBm!=null)? this.fullBm: "");
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_INCLDISRUPTIVE)!=0)
                w.WriteAttributeString("inclDisruptive", (this.inclDisruptive!=null)? this.inclDisruptive: "");
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("monPolDn", this.monPolDn);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME)!=0)
                w.WriteAttributeString("name", (this.name!=null)? this.name: "");
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_OWNERKEY)!=0)
                w.WriteAttributeString("ownerKey", (this.ownerKey!=null)? this.ownerKey: "");
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_OWNERTAG)!=0)
                w.WriteAttributeString("ownerTag", (this.ownerTag!=null)? this.ownerTag: "");
            // When rn is empty but dn is known, the regex strips everything up to the last '/'
            // outside square brackets, tracking bracket depth with the balancing group d. For
            // example, "uni/infra/odLpDiags-diag1" yields "odLpDiags-diag1" and "a/b[c/d]" yields
            // "b[c/d]"; the rn field itself stays unchanged.
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 0x02)!=0))
                w.WriteAttributeString("rn", (string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn))? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""): rn);
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 0x04)!=0))
                w.WriteAttributeString("status", (this.status!=null)? this.status: "");
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("triggerTS", this.triggerTS);
            }
            // Skipped when LoadFromXml stored an unparseable uid in xtraProperty under "Uid". The
            // raw text then goes out once through the extra-attribute loop rather than as a second
            // uid attribute.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
            {
                w.WriteAttributeString("uid", XmlConvert.ToString(this.uid));
            }
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 0x08)!=0))
            {
		// Keys get their first letter lowered by Utils.FirstCharLower, undoing the raising done on
		// load, so each extra goes out under its original attribute name.
		foreach (string key in xtraProperty.Keys) {
		    w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
		}
            }

            // Children come after the attributes because XmlWriter allows no attribute once child
            // content has begun. They get the same option, so in Dirty mode each child decides for
            // itself whether to appear.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        #endregion //WriteXmlMethods

        #region LoadXmlMethods

        /// <summary>
        /// Expects the reader on this object's start element. Attributes are copied straight into
        /// fields, bypassing validation and dirty bits, so this method does not mark the object
        /// dirty. Each child element then becomes an object from ClassFactory and loads itself
        /// recursively until this element's end tag.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Read before moving to the attributes, since IsEmptyElement is false once the reader
            // sits on an attribute; it tells whether child elements can follow.
            var empty = r.IsEmptyElement;
            // The same handle is passed to every child loaded in the loop below.
            this.SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                // Any exception inside a case, such as a failed uid parse or a failing Add, falls
                // to the catch, and the loop goes on to the next attribute.
                try {
                switch(r.Name){ 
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
                    // rn is derived only if the dn attribute came earlier in the element, since dn
                    // is read from the field as loaded so far. For dn "uni/infra/odLpDiags-diag1",
                    // an empty rn becomes "odLpDiags-diag1".
                    this.rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn))? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""): r.Value;
                break;
                case "status":
                    this.status = r.Value;
                break;
                case "triggerTS":
                    this.triggerTS = r.Value;
                break;
                case "uid":
                    // Text such as "abc" throws FormatException and "70000" throws
                    // OverflowException; both leave uid at its previous value.
                    this.uid = XmlConvert.ToUInt16(r.Value);
                break;
                default:
                    // Unknown attributes are kept with an uppercased first letter so that WriteXml
                    // can write them back out.
                    this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                break;
                }
                } catch (Exception) {
                    // Assigning through the indexer stores the raw text under the same uppercased
                    // key, so the value read is kept and WriteXml writes it back among the extras.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // An element like <eqptdiagpTsOdLeafP name="x"/> has no children and no end tag, so
            // reading on would consume the parent's following nodes.
            if(empty) return;
            // Loop through the list of xml nodes and and create corresponding managed objects.
            while(r.Read()) {
                // Each child's own LoadFromXml consumes its end tag, so the first EndElement seen
                // here belongs to this element.
                if(r.NodeType == XmlNodeType.EndElement)
                {
                    break;
                }
                // Text, whitespace and comments between children are skipped.
                if(r.NodeType != XmlNodeType.Element) continue;
                // The element name picks the class. The child is added before it loads, so it
                // stays in the list even if its load throws.
                AciBase obj = ClassFactory.CreateObject(r.Name);
                this.child.Add(obj);
                obj.LoadFromXml(r, Acihandle);
            }
        }

         #endregion //LoadXmlMethods

        #region NameFunctions

        /// <summary>
        /// Uses the current name field: "diag1" gives "odLpDiags-diag1", and a null name gives
        /// "odLpDiags-".
        /// </summary>
        public override string MakeRn() {
            return string.Format("odLpDiags-{0}", this.name);
        }

        /// <summary>
        /// Returns the fixed "uni/infra" whatever the object's state; the dn-to-rn regex above
        /// splits "uni/infra/odLpDiags-diag1" into this parent and the rn.
        /// </summary>
        public string MakePDn() {
            string dn = "";
            dn = string.Format(@"uni/infra");
            return dn;
        }

        #endregion //NameFunctions

    }
}
