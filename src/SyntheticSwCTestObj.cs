/*
 * Models one managed object of the class syntheticSwCTestObj for a tree that is read from and
 * written to XML. Static metadata describes the class and each of its properties, while instance
 * fields hold the values. Setters of writable properties first run any validation attribute on the
 * property, then set one bit in the inherited dirtyMask0. WriteXml turns the fields into
 * attributes of one element, choosing which ones by the WriteXmlOption and those bits, and then
 * writes the children. LoadFromXml does the reverse: it assigns fields straight from attributes,
 * with no validation and no dirty bits, keeps unknown or unparsable attributes in xtraProperty,
 * and builds children through ClassFactory, so text it cannot parse is still written back under
 * the same attribute name.
 */
using System;
using System.Text.RegularExpressions;
using System.Xml;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.CompilerServices;
using Microsoft.CSharp.RuntimeBinder;

namespace Calranex.Aci {
    /// <summary>
    /// Several members come from ManagedObject or its bases: dirtyMask0, dn, rn, status, child and
    /// xtraProperty. The bit layout below must stay apart from the literal bits that WriteXml tests
    /// for dn (1), rn (2), status (4) and extra properties (8).
    /// </summary>
    public class SyntheticSwCTestObj : ManagedObject {
        /// <summary>
        /// Creates an object with no parent and no values set; LoadFromXml or the setters fill it
        /// afterwards.
        /// </summary>
        public SyntheticSwCTestObj() {
        }
        
        /// <summary>
        /// Links the two objects both ways: the parent is recorded on this object first, then this
        /// object is added to pMo's children. A null pMo throws on the AddManagedObject call at the
        /// latest.
        /// </summary>
        public SyntheticSwCTestObj(ManagedObject pMo) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        
        /// <summary>
        /// Sets every bit under FLD_MASK0, including the dn, rn, status and extra-property bits. A
        /// later WriteXml with WriteXmlOption.Dirty then writes all attributes it would write for a
        /// dirty field. It replaces the mask rather than adding to it.
        /// </summary>
        public override void MarkDirty() {
            this.dirtyMask0 = FLD_MASK0;
        }
        
        /// <summary>
        /// Holds the same single privilege that Meta is given below.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {
                "admin"};
        /// <summary>
        /// Descr's pattern is the same one the RegularExpression attribute on the Descr property
        /// checks, less the ^ and $ anchors.
        /// </summary>
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}", new string[0], new string[] {
                        "0-4294967295"});
        /// <summary>
        /// Read-only: no setter exists here, so dn only arrives through LoadFromXml or base
        /// members.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, ((uint)0), ((uint)256), null, new string[0], new string[] {
                        "0-4294967295"});
        public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[0], new string[] {
                        "0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                            "defaultValue",
                            "implicit",
                            "local",
                            "policy",
                            "replica",
                            "resolveOnBehalf"}, new string[] {
                        "0-4294967295"});
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {
                            "defaultValue",
                            "never"}, new string[] {
                        "0-4294967295"});
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, ((uint)0), ((uint)256), null, new string[0], new string[] {
                        "0-4294967295"});
        /// <summary>
        /// Naming access; the name value is what MakeRn places after "secc-". The pattern matches
        /// the one on the Name setter.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, "[\\-\\.:_a-zA-Z0-9]{1,16}", new string[0], new string[] {
                        "0-4294967295"});
        public static readonly AciPropertyMeta ObjDnMeta = new AciPropertyMeta("ObjDn", "objDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, ((uint)0), ((uint)256), null, new string[0], new string[] {
                        "0-4294967295"});
        public static readonly AciPropertyMeta PropBmp64Meta = new AciPropertyMeta("PropBmp64", "propBmp64", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((defaultValue|nobit|bit32|bit16|bit4|bit0|bit5|bit1|bit63|bit2|bit64|bit31|bit15|bit3),){0,13}(defaultValue|nobit|bit32|bit16|bit4|bit0|bit5|bit1|bit63|bit2|bit64|bit31|bit15|bit3){0,1}", new string[0], new string[] {
                        "0-4294967295"});
        public static readonly AciPropertyMeta PropBmp8Meta = new AciPropertyMeta("PropBmp8", "propBmp8", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((defaultValue|nobit|bit0|bit4|bit1|bit5|bit2|bit6|bit3|bit7),){0,9}(defaultValue|nobit|bit0|bit4|bit1|bit5|bit2|bit6|bit3|bit7){0,1}", new string[0], new string[] {
                        "0-4294967295"});
        public static readonly AciPropertyMeta PropDateMeta = new AciPropertyMeta("PropDate", "propDate", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[0], new string[] {
                        "0-4294967295"});
        public static readonly AciPropertyMeta PropEnum16Meta = new AciPropertyMeta("PropEnum16", "propEnum16", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {
                            "defaultValue",
                            "first",
                            "generic",
                            "last",
                            "second",
                            "third"}, new string[] {
                        "0-4294967295"});
        /// <summary>
        /// The 0 and 512 here match the StringLength bounds on the PropString property;
        /// SwCTestOnlyMeta below repeats them.
        /// </summary>
        public static readonly AciPropertyMeta PropStringMeta = new AciPropertyMeta("PropString", "propString", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, ((uint)0), ((uint)512), null, new string[0], new string[] {
                        "0-4294967295"});
        public static readonly AciPropertyMeta PropUByteMeta = new AciPropertyMeta("PropUByte", "propUByte", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[0], new string[] {
                        "0-4294967295"});
        public static readonly AciPropertyMeta PropUint32Meta = new AciPropertyMeta("PropUint32", "propUint32", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[0], new string[] {
                        "0-4294967295"});
        public static readonly AciPropertyMeta PropUint64Meta = new AciPropertyMeta("PropUint64", "propUint64", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[0], new string[] {
                        "0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, ((uint)0), ((uint)256), null, new string[0], new string[] {
                        "0-4294967295"});
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[0], new string[] {
                        "0-4294967295"});
        public static readonly AciPropertyMeta SwCTestOnlyMeta = new AciPropertyMeta("SwCTestOnly", "swCTestOnly", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, ((uint)0), ((uint)512), null, new string[0], new string[] {
                        "0-4294967295"});
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                        "0-4294967295"});
        
        /// <summary>
        /// Ties the class name to the XML element name "syntheticSwCTestObj", which is also the
        /// default in WriteXml. It also gives the rn format "secc-{name}" that MakeRn follows, the
        /// child class names, the privilege and the full list of property metas declared above.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("SyntheticSwCTestObj", "syntheticSwCTestObj", "secc-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] {
                        "FaultCounts",
                        "FaultDelegate",
                        "FaultInst",
                        "HealthInst",
                        "SyntheticRsToObj",
                        "SyntheticRtToObj",
                        "SyntheticSwCTestObj"}, new string[] {
                        "admin"}, new AciPropertyMeta[] {
                        DescrMeta,
                        DnMeta,
                        IdMeta,
                        LcOwnMeta,
                        ModTsMeta,
                        MonPolDnMeta,
                        NameMeta,
                        ObjDnMeta,
                        PropBmp64Meta,
                        PropBmp8Meta,
                        PropDateMeta,
                        PropEnum16Meta,
                        PropStringMeta,
                        PropUByteMeta,
                        PropUint32Meta,
                        PropUint64Meta,
                        RnMeta,
                        StatusMeta,
                        SwCTestOnlyMeta,
                        UidMeta});
        
        /// <summary>
        /// Set only from the childAction attribute in LoadFromXml, exposed read-only through
        /// ChildAction, and written back only under WriteXmlOption.All.
        /// </summary>
        private string childAction;
        
        private string descr;
        
        private ulong id;
        
        private string lcOwn;
        
        private string modTs;
        
        private string monPolDn;
        
        private string name;
        
        private string objDn;
        
        private string propBmp64;
        
        private string propBmp8;
        
        private string propDate;
        
        private string propEnum16;
        
        private string propString;
        
        private byte propUByte;
        
        private uint propUint32;
        
        private ulong propUint64;
        
        private string swCTestOnly;
        
        /// <summary>
        /// Filled only by LoadFromXml; its "uid" attribute is written only under
        /// WriteXmlOption.All.
        /// </summary>
        private ushort uid;
        
        /// <summary>
        /// Each writable property owns one bit, from 16 through 65536. Bits 1, 2, 4 and 8 are used
        /// as literals in WriteXml for dn, rn, status and extra properties, so new constants must
        /// not reuse them.
        /// </summary>
        private const uint FLD_MASK0_DESCR = 16U;
        
        private const uint FLD_MASK0_ID = 32U;
        
        private const uint FLD_MASK0_NAME = 64U;
        
        private const uint FLD_MASK0_OBJDN = 128U;
        
        private const uint FLD_MASK0_PROPBMP64 = 256U;
        
        private const uint FLD_MASK0_PROPBMP8 = 512U;
        
        private const uint FLD_MASK0_PROPDATE = 1024U;
        
        private const uint FLD_MASK0_PROPENUM16 = 2048U;
        
        private const uint FLD_MASK0_PROPSTRING = 4096U;
        
        private const uint FLD_MASK0_PROPUBYTE = 8192U;
        
        private const uint FLD_MASK0_PROPUINT32 = 16384U;
        
        private const uint FLD_MASK0_PROPUINT64 = 32768U;
        
        private const uint FLD_MASK0_SWCTESTONLY = 65536U;
        
        /// <summary>
        /// 131071 is 2^17 − 1: the seventeen bits 1 through 65536, which are the four literal bits,
        /// the gap bits up to 8 and the thirteen property constants. MarkDirty assigns exactly this
        /// value.
        /// </summary>
        private const uint FLD_MASK0 = 131071U;
        
        protected internal string ChildAction {
            get {
                return this.childAction;
            }
        }
        
        /// <summary>
        /// Validator.ValidateProperty throws ValidationException before the mask or the field
        /// change, so a rejected value leaves both as they were. A null value passes, because
        /// RegularExpressionAttribute accepts null.
        /// </summary>
        [RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
        public string Descr {
            get {
                return this.descr;
            }
            set {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) {
                            MemberName = "Descr"});
                this.dirtyMask0 = (this.dirtyMask0 | FLD_MASK0_DESCR);
                this.descr = value;
            }
        }
        
        /// <summary>
        /// Takes any ulong without a check and marks the field dirty even when the value is
        /// unchanged.
        /// </summary>
        public ulong Id {
            get {
                return this.id;
            }
            set {
                this.dirtyMask0 = (this.dirtyMask0 | FLD_MASK0_ID);
                this.id = value;
            }
        }
        
        /// <summary>
        /// Getter only; the value comes from the lcOwn attribute in LoadFromXml and is written only
        /// under WriteXmlOption.All.
        /// </summary>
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
        
        public string MonPolDn {
            get {
                return this.monPolDn;
            }
        }
        
        /// <summary>
        /// For example, "node-1" passes. "a/b" is rejected because '/' is not in the character
        /// class, and a 17-character name exceeds {1,16}. MakeRn builds the rn from this value, so
        /// changing it changes the rn.
        /// </summary>
        [RegularExpression("^[\\-\\.:_a-zA-Z0-9]{1,16}$")]
        public string Name {
            get {
                return this.name;
            }
            set {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) {
                            MemberName = "Name"});
                this.dirtyMask0 = (this.dirtyMask0 | FLD_MASK0_NAME);
                this.name = value;
            }
        }
        
        public string ObjDn {
            get {
                return this.objDn;
            }
            set {
                this.dirtyMask0 = (this.dirtyMask0 | FLD_MASK0_OBJDN);
                this.objDn = value;
            }
        }
        
        /// <summary>
        /// Accepts a comma-separated list of up to fourteen tokens: thirteen repeats that each end
        /// in a comma, plus one optional final token, e.g. "bit0,bit5,nobit". "bit0," also matches
        /// because the final token may be absent. Repeats such as "bit0,bit0" are not rejected.
        /// </summary>
        [RegularExpression("^((defaultValue|nobit|bit32|bit16|bit4|bit0|bit5|bit1|bit63|bit2|bit64|bit31|bit15|bit3)," +
            "){0,13}(defaultValue|nobit|bit32|bit16|bit4|bit0|bit5|bit1|bit63|bit2|bit64|bit" +
            "31|bit15|bit3){0,1}$")]
        public string PropBmp64 {
            get {
                return this.propBmp64;
            }
            set {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) {
                            MemberName = "PropBmp64"});
                this.dirtyMask0 = (this.dirtyMask0 | FLD_MASK0_PROPBMP64);
                this.propBmp64 = value;
            }
        }
        
        /// <summary>
        /// Same shape as PropBmp64 with the eight-bit token set: up to ten tokens, e.g.
        /// "bit0,bit7".
        /// </summary>
        [RegularExpression("^((defaultValue|nobit|bit0|bit4|bit1|bit5|bit2|bit6|bit3|bit7)," +
            "){0,9}(defaultValue|nobit|bit0|bit4|bit1|bit5|bit2|bit6|bit3|bit7){0,1}$")]
        public string PropBmp8 {
            get {
                return this.propBmp8;
            }
            set {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) {
                            MemberName = "PropBmp8"});
                this.dirtyMask0 = (this.dirtyMask0 | FLD_MASK0_PROPBMP8);
                this.propBmp8 = value;
            }
        }
        
        public string PropDate {
            get {
                return this.propDate;
            }
            set {
                this.dirtyMask0 = (this.dirtyMask0 | FLD_MASK0_PROPDATE);
                this.propDate = value;
            }
        }
        
        /// <summary>
        /// Exactly one of the six words must be given; a list such as "first,second" fails the
        /// anchored pattern.
        /// </summary>
        [RegularExpression("^(defaultValue|first|generic|last|second|third)$")]
        public string PropEnum16 {
            get {
                return this.propEnum16;
            }
            set {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) {
                            MemberName = "PropEnum16"});
                this.dirtyMask0 = (this.dirtyMask0 | FLD_MASK0_PROPENUM16);
                this.propEnum16 = value;
            }
        }
        
        /// <summary>
        /// Allows 0 to 512 characters; null passes, because StringLengthAttribute accepts null.
        /// </summary>
        [StringLength(512, MinimumLength=0)]
        public string PropString {
            get {
                return this.propString;
            }
            set {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) {
                            MemberName = "PropString"});
                this.dirtyMask0 = (this.dirtyMask0 | FLD_MASK0_PROPSTRING);
                this.propString = value;
            }
        }
        
        /// <summary>
        /// The byte type alone bounds the value to 0–255; no further check is made. The same holds
        /// for the two unsigned setters below.
        /// </summary>
        public byte PropUByte {
            get {
                return this.propUByte;
            }
            set {
                this.dirtyMask0 = (this.dirtyMask0 | FLD_MASK0_PROPUBYTE);
                this.propUByte = value;
            }
        }
        
        public uint PropUint32 {
            get {
                return this.propUint32;
            }
            set {
                this.dirtyMask0 = (this.dirtyMask0 | FLD_MASK0_PROPUINT32);
                this.propUint32 = value;
            }
        }
        
        public ulong PropUint64 {
            get {
                return this.propUint64;
            }
            set {
                this.dirtyMask0 = (this.dirtyMask0 | FLD_MASK0_PROPUINT64);
                this.propUint64 = value;
            }
        }
        
        /// <summary>
        /// Same length rule as PropString: 0 to 512 characters, null allowed.
        /// </summary>
        [StringLength(512, MinimumLength=0)]
        public string SwCTestOnly {
            get {
                return this.swCTestOnly;
            }
            set {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) {
                            MemberName = "SwCTestOnly"});
                this.dirtyMask0 = (this.dirtyMask0 | FLD_MASK0_SWCTESTONLY);
                this.swCTestOnly = value;
            }
        }
        
        public ushort Uid {
            get {
                return this.uid;
            }
        }
        
        /// <summary>
        /// Appends straight to the inherited child list without setting the child's parent, unlike
        /// the constructor taking pMo. The cast throws InvalidCastException when mo is not an
        /// AciBase.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add(((AciBase)(mo)));
        }
        
        /// <summary>
        /// Uses the element name that Meta declares for this class.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All) {
            this.WriteXml(w, "syntheticSwCTestObj", option);
        }
        
        /// <summary>
        /// Under Dirty, an object with no dirty bits writes nothing at all, not even an empty
        /// element.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) {
            if ((option == WriteXmlOption.Dirty) 
                        && (this.IsDirty() == false)) {
                return;
            }
            w.WriteStartElement(localName);
            // childAction, lcOwn, modTs, monPolDn and uid have no setters and are written only
            // under WriteXmlOption.All. Any option other than Dirty writes the remaining
            // attributes regardless of bits.
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (((option != WriteXmlOption.Dirty) 
                        || ((this.dirtyMask0 & FLD_MASK0_DESCR) != 0))) {
                w.WriteAttributeString("descr", this.descr);
            }
            // dn has no constant of its own; bit 1 stands for it.
            if (((option != WriteXmlOption.Dirty) 
                        || ((this.dirtyMask0 & 1) != 0))) {
                w.WriteAttributeString("dn", this.dn);
            }
            if (((option != WriteXmlOption.Dirty) 
                        || ((this.dirtyMask0 & FLD_MASK0_ID) != 0))) {
                // When LoadFromXml stored an unparsable id under the extra key "Id", the typed
                // value is skipped. The raw text is then written as "id" by the extra-property
                // loop, so the element never gets two id attributes. The same check guards
                // propUByte, propUint32, propUint64 and uid below.
                if (!xtraProperty.ContainsKey("Id")) w.WriteAttributeString("id", XmlConvert.ToString(this.id));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("monPolDn", this.monPolDn);
            }
            if (((option != WriteXmlOption.Dirty) 
                        || ((this.dirtyMask0 & FLD_MASK0_NAME) != 0))) {
                w.WriteAttributeString("name", this.name);
            }
            if (((option != WriteXmlOption.Dirty) 
                        || ((this.dirtyMask0 & FLD_MASK0_OBJDN) != 0))) {
                w.WriteAttributeString("objDn", this.objDn);
            }
            if (((option != WriteXmlOption.Dirty) 
                        || ((this.dirtyMask0 & FLD_MASK0_PROPBMP64) != 0))) {
                w.WriteAttributeString("propBmp64", this.propBmp64);
            }
            if (((option != WriteXmlOption.Dirty) 
                        || ((this.dirtyMask0 & FLD_MASK0_PROPBMP8) != 0))) {
                w.WriteAttributeString("propBmp8", this.propBmp8);
            }
            if (((option != WriteXmlOption.Dirty) 
                        || ((this.dirtyMask0 & FLD_MASK0_PROPDATE) != 0))) {
                w.WriteAttributeString("propDate", this.propDate);
            }
            if (((option != WriteXmlOption.Dirty) 
                        || ((this.dirtyMask0 & FLD_MASK0_PROPENUM16) != 0))) {
                w.WriteAttributeString("propEnum16", this.propEnum16);
            }
            if (((option != WriteXmlOption.Dirty) 
                        || ((this.dirtyMask0 & FLD_MASK0_PROPSTRING) != 0))) {
                w.WriteAttributeString("propString", this.propString);
            }
            if (((option != WriteXmlOption.Dirty) 
                        || ((this.dirtyMask0 & FLD_MASK0_PROPUBYTE) != 0))) {
                if (!xtraProperty.ContainsKey("PropUByte")) w.WriteAttributeString("propUByte", XmlConvert.ToString(this.propUByte));
            }
            if (((option != WriteXmlOption.Dirty) 
                        || ((this.dirtyMask0 & FLD_MASK0_PROPUINT32) != 0))) {
                if (!xtraProperty.ContainsKey("PropUint32")) w.WriteAttributeString("propUint32", XmlConvert.ToString(this.propUint32));
            }
            if (((option != WriteXmlOption.Dirty) 
                        || ((this.dirtyMask0 & FLD_MASK0_PROPUINT64) != 0))) {
                if (!xtraProperty.ContainsKey("PropUint64")) w.WriteAttributeString("propUint64", XmlConvert.ToString(this.propUint64));
            }
            // rn uses literal bit 2.
            if (((option != WriteXmlOption.Dirty) 
                        || ((this.dirtyMask0 & 2) != 0))) {
                // When rn is empty but dn is set, the regex deletes everything up to the last '/'
                // that is not inside square brackets. It uses .NET balancing groups to count
                // brackets. For example, dn "uni/tn-[a/b]/secc-x" yields "secc-x", since the slash
                // inside the brackets is skipped.
                w.WriteAttributeString("rn", ((string.IsNullOrEmpty(this.rn) 
                                && !string.IsNullOrEmpty(this.dn)) 
                                    ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn));
            }
            // status uses literal bit 4.
            if (((option != WriteXmlOption.Dirty) 
                        || ((this.dirtyMask0 & 4) != 0))) {
                w.WriteAttributeString("status", this.status);
            }
            if (((option != WriteXmlOption.Dirty) 
                        || ((this.dirtyMask0 & FLD_MASK0_SWCTESTONLY) != 0))) {
                w.WriteAttributeString("swCTestOnly", this.swCTestOnly);
            }
            if ((option == WriteXmlOption.All) && !xtraProperty.ContainsKey("Uid")) {
                w.WriteAttributeString("uid", XmlConvert.ToString(this.uid));
            }
            // Extra properties share literal bit 8. Keys are stored with an upper-case first
            // letter and lowered here, so "FooBar" is written as "fooBar".
            if (((option != WriteXmlOption.Dirty) 
                        || ((this.dirtyMask0 & 8) != 0))) {
                foreach (string key in this.xtraProperty.Keys) {
                    w.WriteAttributeString(Utils.FirstCharLower(key), this.xtraProperty[key]);
                }
            }
            // Children go after every attribute, because XmlWriter closes the start tag once child
            // content begins and cannot add attributes after that.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        /// <summary>
        /// Expects r to be positioned on this object's start element. On return, the reader is on
        /// this element's end tag, or still on the element itself when it was empty.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null) {
            // Read before moving to the attributes, because IsEmptyElement reports false once the
            // reader sits on an attribute node.
            bool wasEmpty = r.IsEmptyElement;
            // The handle is set before any child is created, and the same handle is passed to
            // every child.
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
                        // A value that XmlConvert cannot parse, or that overflows a ulong, throws
                        // here and is caught below.
                        case "id":
                            this.id = XmlConvert.ToUInt64(r.Value);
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
                        case "objDn":
                            this.objDn = r.Value;
                            break;
                        case "propBmp64":
                            this.propBmp64 = r.Value;
                            break;
                        case "propBmp8":
                            this.propBmp8 = r.Value;
                            break;
                        case "propDate":
                            this.propDate = r.Value;
                            break;
                        case "propEnum16":
                            this.propEnum16 = r.Value;
                            break;
                        case "propString":
                            this.propString = r.Value;
                            break;
                        case "propUByte":
                            this.propUByte = XmlConvert.ToByte(r.Value);
                            break;
                        case "propUint32":
                            this.propUint32 = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "propUint64":
                            this.propUint64 = XmlConvert.ToUInt64(r.Value);
                            break;
                        // Depends on dn having been read already. If the rn attribute comes before
                        // dn and is empty, the derivation uses whatever dn held before this call.
                        case "rn":
                            this.rn = ((string.IsNullOrEmpty(r.Value) 
                                        && !string.IsNullOrEmpty(this.dn)) 
                                            ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value);
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "swCTestOnly":
                            this.swCTestOnly = r.Value;
                            break;
                        case "uid":
                            this.uid = XmlConvert.ToUInt16(r.Value);
                            break;
                        // Attributes this class does not know are kept under a name with its first
                        // character upper-cased, and WriteXml lowers it again on output.
                        default:
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch {
                    // Catches both parse failures and a duplicate key from Add, for example when
                    // "foo" and "Foo" both map to "Foo". Assigning with the indexer overwrites
                    // instead of throwing. For id="abc", xtraProperty["Id"] becomes "abc", and
                    // WriteXml later writes id="abc" from that entry.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has no children and no end tag to consume.
            if (wasEmpty) {
                return;
            }
            // Each child element is loaded recursively. The recursion consumes up to that child's
            // own end tag, so the next EndElement seen here is this object's. Text, comments and
            // other node types are skipped.
            while (r.Read()) {
                if ((r.NodeType == XmlNodeType.EndElement)) {
                    return;
                }
                if ((r.NodeType != XmlNodeType.Element)) {
                    continue;
                }
                // The element name alone selects the class to create.
                AciBase tmpMo = ClassFactory.CreateObject(r.Name);
                child.Add(tmpMo);
                tmpMo.LoadFromXml(r, Acihandle);
            }
        }
        
        /// <summary>
        /// Follows Meta's "secc-{name}" format. For example, name "n1" gives "secc-n1", and a null
        /// name gives "secc-" because string.Format writes null as empty.
        /// </summary>
        public override string MakeRn() {
            return string.Format("secc-{0}", this.name);
        }
        
        /// <summary>
        /// With no format items, string.Format returns the literal "None" whatever the object's
        /// state.
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }
        
        private static Dictionary<string, int> propertyIndex;
    }
}
