/*
 * Holds one managed object whose relative name is "sectl-" plus its name, keeps typed copies of
 * its attributes, and reads them from and writes them to an XML element. Public setters first
 * check the value against the property's attribute where one is present, then set a bit in the
 * inherited dirtyMask0. WriteXml with WriteXmlOption.Dirty uses those bits to emit only what
 * changed, and MarkDirty sets every bit at once. LoadFromXml fills the fields directly, with no
 * validation and no dirty bits, keeps unknown or unparsable attributes in xtraProperty, and builds
 * a child object through ClassFactory for each nested element. The static AciPropertyMeta and
 * AciMoMeta fields describe the same attributes: their XML names, types, access, bounds, patterns
 * and allowed children.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci {
    public class SyntheticSwTLTestObj : ManagedObject {

        /// <summary>
        /// The fields with no public setter (childAction, lcOwn, modTs, monPolDn and uid) are
        /// filled in this class only by LoadFromXml. WriteXml writes them only under
        /// WriteXmlOption.All.
        /// </summary>
        private string childAction;
        private string descr;
        /// <summary>
        /// LoadFromXml parses the numeric fields (id here and the propU* fields below) with
        /// XmlConvert. A value that does not fit, such as "256" for the byte field, throws there.
        /// The raw text is then kept in xtraProperty and the field keeps its prior value.
        /// </summary>
        private ulong id;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        private string name;
        private string objDn;
        private string priKey;
        private string propBmp64;
        private string propBmp8;
        private string propDate;
        private string propEnum16;
        private string propString;
        private byte propUByte;
        private uint propUint32;
        private ulong propUint64;
        private ushort uid;

        /// <summary>
        /// Each setter ORs one of these single-bit flags into dirtyMask0. They cover bits 4 to 16
        /// (16 is 1&lt;&lt;4, 65536 is 1&lt;&lt;16), leaving bits 0 to 3 (1, 2, 4, 8), which
        /// WriteXml tests for dn, rn, status and the extra properties.
        /// </summary>
        const uint FLD_MASK0_DESCR = 16u;
        const uint FLD_MASK0_ID = 32u;
        const uint FLD_MASK0_NAME = 64u;
        const uint FLD_MASK0_OBJDN = 128u;
        const uint FLD_MASK0_PRIKEY = 256u;
        const uint FLD_MASK0_PROPBMP64 = 512u;
        const uint FLD_MASK0_PROPBMP8 = 1024u;
        const uint FLD_MASK0_PROPDATE = 2048u;
        const uint FLD_MASK0_PROPENUM16 = 4096u;
        const uint FLD_MASK0_PROPSTRING = 8192u;
        const uint FLD_MASK0_PROPUBYTE = 16384u;
        const uint FLD_MASK0_PROPUINT32 = 32768u;
        const uint FLD_MASK0_PROPUINT64 = 65536u;
        /// <summary>
        /// 131071 is 2^17 − 1, so every bit from 0 to 16 is set: the 13 field flags plus the four
        /// low bits. A new flag at 131072 would also need this value widened, or MarkDirty would
        /// miss it.
        /// </summary>
        const uint FLD_MASK0 = 131071u;

        static Dictionary<string, int> propertyIndex = null;

        /// <summary>
        /// This is the same single privilege listed in Meta below. The two arrays are separate, so
        /// a change must be made in both.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin" };

        public SyntheticSwTLTestObj() {
        }

        /// <summary>
        /// Links both ways: first records pMo as this object's parent, then adds this object to pMo
        /// through AddManagedObject.
        /// </summary>
        public SyntheticSwTLTestObj(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            ((ManagedObject)pMo).AddManagedObject(this);
        }

        /// <summary>
        /// Assigns the full mask rather than OR-ing. The next WriteXml with WriteXmlOption.Dirty
        /// then writes every mask-gated attribute, including dn, rn, status and all extra
        /// properties. Attributes gated only on WriteXmlOption.All stay out.
        /// </summary>
        public override void MarkDirty() {
            this.dirtyMask0 = FLD_MASK0;
        }
        protected internal string ChildAction {
            get {
                return this.childAction;
            }
        }

        /// <summary>
        /// The setter runs Validator.ValidateProperty against this pattern before changing any
        /// state, so a ValidationException leaves both descr and its dirty bit untouched.
        /// RegularExpressionAttribute accepts null and the empty string without matching them, so
        /// both pass.
        /// </summary>
        [RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
        public string Descr {
            get {
                return this.descr;
            }

            set {
	    	    Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Descr"});
                this.dirtyMask0 |= FLD_MASK0_DESCR;
                this.descr = value;
            }
        }

        /// <summary>
        /// Accepts any ulong without checks and sets bit 32.
        /// </summary>
        public ulong Id {
            get {
                return this.id;
            }

            set {
                this.dirtyMask0 |= FLD_MASK0_ID;
                this.id = value;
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
        public string MonPolDn {
            get {
                return this.monPolDn;
            }
        }

        /// <summary>
        /// Name is the naming property that MakeRn builds on, limited to 1 to 16 characters. An
        /// empty string still passes, because RegularExpressionAttribute skips null and empty
        /// values; MakeRn would then give "sectl-".
        /// </summary>
        [RegularExpression("^[\\-\\.:_a-zA-Z0-9]{1,16}$")]
        public string Name {
            get {
                return this.name;
            }

            set {
	    	    Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Name"});
                this.dirtyMask0 |= FLD_MASK0_NAME;
                this.name = value;
            }
        }

        /// <summary>
        /// The setter does no checks. The 0 to 256 bounds appear only in ObjDnMeta.
        /// </summary>
        public string ObjDn {
            get {
                return this.objDn;
            }

            set {
                this.dirtyMask0 |= FLD_MASK0_OBJDN;
                this.objDn = value;
            }
        }

        /// <summary>
        /// As with ObjDn, any string is stored and bit 256 is set. The bounds are listed only in
        /// PriKeyMeta.
        /// </summary>
        public string PriKey {
            get {
                return this.priKey;
            }

            set {
                this.dirtyMask0 |= FLD_MASK0_PRIKEY;
                this.priKey = value;
            }
        }

        /// <summary>
        /// Accepts a comma-separated list of up to 14 tokens: up to 13 that each end in a comma,
        /// then an optional last one. For example, "bit0,bit63" matches as "bit0," followed by
        /// "bit63", and "bit0," and "" also match. Order is free, and repeats such as "bit0,bit0"
        /// are not rejected.
        /// </summary>
        [RegularExpression("^((defaultValue|nobit|bit32|bit16|bit4|bit0|bit5|bit1|bit63|bit2|bit64|bit31|bit15|bit3),){0,13}(defaultValue|nobit|bit32|bit16|bit4|bit0|bit5|bit1|bit63|bit2|bit64|bit31|bit15|bit3){0,1}$")]
        public string PropBmp64 {
            get {
                return this.propBmp64;
            }

            set {
	    	    Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "PropBmp64"});
                this.dirtyMask0 |= FLD_MASK0_PROPBMP64;
                this.propBmp64 = value;
            }
        }

        /// <summary>
        /// Follows the same list form as PropBmp64, with up to 10 tokens drawn from the eight-bit
        /// names.
        /// </summary>
        [RegularExpression("^((defaultValue|nobit|bit0|bit4|bit1|bit5|bit2|bit6|bit3|bit7),){0,9}(defaultValue|nobit|bit0|bit4|bit1|bit5|bit2|bit6|bit3|bit7){0,1}$")]
        public string PropBmp8 {
            get {
                return this.propBmp8;
            }

            set {
	    	    Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "PropBmp8"});
                this.dirtyMask0 |= FLD_MASK0_PROPBMP8;
                this.propBmp8 = value;
            }
        }

        /// <summary>
        /// Stores any string and sets bit 2048. The date pattern is held only in PropDateMeta.
        /// </summary>
        public string PropDate {
            get {
                return this.propDate;
            }

            set {
                this.dirtyMask0 |= FLD_MASK0_PROPDATE;
                this.propDate = value;
            }
        }

        /// <summary>
        /// Exactly one of the six words must appear, with no list form. Null passes, because the
        /// attribute skips it.
        /// </summary>
        [RegularExpression("^(defaultValue|first|generic|last|second|third)$")]
        public string PropEnum16 {
            get {
                return this.propEnum16;
            }

            set {
	    	    Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "PropEnum16"});
                this.dirtyMask0 |= FLD_MASK0_PROPENUM16;
                this.propEnum16 = value;
            }
        }

        /// <summary>
        /// StringLength counts characters (string.Length), not encoded bytes. A 513-character value
        /// throws ValidationException and leaves the field unchanged, while null passes.
        /// </summary>
        [StringLength(512, MinimumLength=0)]
        public string PropString {
            get {
                return this.propString;
            }

            set {
	    	    Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "PropString"});
                this.dirtyMask0 |= FLD_MASK0_PROPSTRING;
                this.propString = value;
            }
        }

        /// <summary>
        /// The numeric setters need no validation, because the C# type itself bounds the value (0
        /// to 255 here).
        /// </summary>
        public byte PropUByte {
            get {
                return this.propUByte;
            }

            set {
                this.dirtyMask0 |= FLD_MASK0_PROPUBYTE;
                this.propUByte = value;
            }
        }

        public uint PropUint32 {
            get {
                return this.propUint32;
            }

            set {
                this.dirtyMask0 |= FLD_MASK0_PROPUINT32;
                this.propUint32 = value;
            }
        }

        public ulong PropUint64 {
            get {
                return this.propUint64;
            }

            set {
                this.dirtyMask0 |= FLD_MASK0_PROPUINT64;
                this.propUint64 = value;
            }
        }
        /// <summary>
        /// Read-only from outside. It is set only by LoadFromXml, from the "uid" attribute.
        /// </summary>
        public ushort Uid {
            get {
                return this.uid;
            }
        }

        /// <summary>
        /// Adds straight to the inherited child collection without setting the child's parent,
        /// unlike the constructor that takes a parent. The cast throws InvalidCastException if mo
        /// is not an AciBase.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add((AciBase)mo);
        }
        /// <summary>
        /// Uses "syntheticSwTLTestObj", the same element name Meta carries as its second argument.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "syntheticSwTLTestObj", option);
        }

        /// <summary>
        /// WriteXmlOption.All writes every attribute. With Dirty, nothing is written when IsDirty()
        /// is false; otherwise only attributes whose dirtyMask0 bit is set are written. Any other
        /// option writes every mask-gated attribute but not the All-only ones.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // Returns before the start element is written, so nothing is emitted, children
            // included.
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }

            w.WriteStartElement(localName);

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option != WriteXmlOption.Dirty || ((this.dirtyMask0 & FLD_MASK0_DESCR) != 0)) {
                w.WriteAttributeString("descr", this.descr);
            }
            // Bit 0 (1u) is dn's flag. In this class it is set only by MarkDirty.
            if (option != WriteXmlOption.Dirty || ((this.dirtyMask0 & 1u) != 0)) {
                w.WriteAttributeString("dn", this.dn);
            }
            // Skipped when LoadFromXml kept raw id text under the key "Id" after a failed parse.
            // The extra-property loop below then writes that text as the attribute, so it appears
            // once, not twice.
            if ((option != WriteXmlOption.Dirty || ((this.dirtyMask0 & FLD_MASK0_ID) != 0)) && !xtraProperty.ContainsKey("Id")) {
                w.WriteAttributeString("id", XmlConvert.ToString(this.id));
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
            if (option != WriteXmlOption.Dirty || ((this.dirtyMask0 & FLD_MASK0_NAME) != 0)) {
                w.WriteAttributeString("name", this.name);
            }
            if (option != WriteXmlOption.Dirty || ((this.dirtyMask0 & FLD_MASK0_OBJDN) != 0)) {
                w.WriteAttributeString("objDn", this.objDn);
            }
            if (option != WriteXmlOption.Dirty || ((this.dirtyMask0 & FLD_MASK0_PRIKEY) != 0)) {
                w.WriteAttributeString("priKey", this.priKey);
            }
            if (option != WriteXmlOption.Dirty || ((this.dirtyMask0 & FLD_MASK0_PROPBMP64) != 0)) {
                w.WriteAttributeString("propBmp64", this.propBmp64);
            }
            if (option != WriteXmlOption.Dirty || ((this.dirtyMask0 & FLD_MASK0_PROPBMP8) != 0)) {
                w.WriteAttributeString("propBmp8", this.propBmp8);
            }
            if (option != WriteXmlOption.Dirty || ((this.dirtyMask0 & FLD_MASK0_PROPDATE) != 0)) {
                w.WriteAttributeString("propDate", this.propDate);
            }
            if (option != WriteXmlOption.Dirty || ((this.dirtyMask0 & FLD_MASK0_PROPENUM16) != 0)) {
                w.WriteAttributeString("propEnum16", this.propEnum16);
            }
            if (option != WriteXmlOption.Dirty || ((this.dirtyMask0 & FLD_MASK0_PROPSTRING) != 0)) {
                w.WriteAttributeString("propString", this.propString);
            }
            // The same rule applies to all three unsigned fields: a kept raw value under
            // "PropUByte", "PropUint32" or "PropUint64" takes precedence over the typed field.
            if ((option != WriteXmlOption.Dirty || ((this.dirtyMask0 & FLD_MASK0_PROPUBYTE) != 0)) && !xtraProperty.ContainsKey("PropUByte")) {
                w.WriteAttributeString("propUByte", XmlConvert.ToString(this.propUByte));
            }
            if ((option != WriteXmlOption.Dirty || ((this.dirtyMask0 & FLD_MASK0_PROPUINT32) != 0)) && !xtraProperty.ContainsKey("PropUint32")) {
                w.WriteAttributeString("propUint32", XmlConvert.ToString(this.propUint32));
            }
            if ((option != WriteXmlOption.Dirty || ((this.dirtyMask0 & FLD_MASK0_PROPUINT64) != 0)) && !xtraProperty.ContainsKey("PropUint64")) {
                w.WriteAttributeString("propUint64", XmlConvert.ToString(this.propUint64));
            }
            if (option != WriteXmlOption.Dirty || ((this.dirtyMask0 & 2u) != 0)) {
                // When rn is empty but dn is set, rn is derived by cutting dn up to the last "/"
                // that lies outside square brackets. The balancing group d counts open brackets,
                // and (?(d)(?!)) rejects a cut inside them. For example, "uni/tn-a/ap-[x/y]" gives
                // "ap-[x/y]" and "sys/sectl-t1" gives "sectl-t1". A dn with no such "/" comes back
                // unchanged.
                w.WriteAttributeString("rn", String.IsNullOrEmpty(this.rn) && !String.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            // Bit 2 (4u) is status's flag.
            if (option != WriteXmlOption.Dirty || ((this.dirtyMask0 & 4u) != 0)) {
                w.WriteAttributeString("status", this.status);
            }
            // Like the other read-only fields, uid is written only under All. It also yields to a
            // kept raw "Uid" value.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) {
                w.WriteAttributeString("uid", XmlConvert.ToString(this.uid));
            }

            // Bit 3 (8u) gates all extra properties together, so they are written all at once or
            // not at all. Each key is passed through Utils.FirstCharLower, and each value is cast
            // to string, which is the only type LoadFromXml stores.
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 8u) != 0) {
                foreach (string key in xtraProperty.Keys) {
                    w.WriteAttributeString(Utils.FirstCharLower(key), (string) this.xtraProperty[key]);
                }
            }

            // Comes after every attribute, because XmlWriter accepts no attributes once child
            // content has started.
            childWriteXml(w, option);

            w.WriteEndElement();
        }

        /// <summary>
        /// Expects r to be on this object's start element. It reads the attributes, then the nested
        /// elements up to the matching end tag. Fields are assigned directly, so no setter
        /// validation runs and dirtyMask0 is left as it was.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Read before moving to the attributes, because XmlReader reports false for
            // IsEmptyElement on an attribute node. Reading it later would send an empty element
            // into the child loop below, which would then read past this element.
            bool isEmptyElement = r.IsEmptyElement;
            SetHandle(Acihandle);

            while (r.MoveToNextAttribute()) {
                // A failure aborts only the current attribute. The catch stores the raw text with
                // the indexer, so it also overwrites. If the default branch's Add throws on a key
                // already present, the last value for that key wins.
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
                    case "priKey":
                        this.priKey = r.Value;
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
                    case "rn":
                        // Uses the same derivation as WriteXml, but it sees dn only if the dn
                        // attribute came earlier. If rn is empty and precedes dn, rn stays empty.
                        this.rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                    case "status":
                        this.status = r.Value;
                        break;
                    case "uid":
                        this.uid = XmlConvert.ToUInt16(r.Value);
                        break;
                    default:
                        // Kept under Utils.FirstCharUpper of the attribute name, the same key form
                        // WriteXml checks ("Id", "PropUByte", "Uid").
                        this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }

                } catch {
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // An empty element has neither children nor an end tag, so reading must stop here.
            if (isEmptyElement) {
                return;
            }

            // The EndElement that ends this loop is this element's own end tag, since each child's
            // LoadFromXml consumes its own subtree through its end tag. Text, whitespace and
            // comments are skipped.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    break;
                }

                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }

                // ClassFactory chooses the type from the element name. The child is added before
                // it is loaded, so it stays in the collection even if its loading throws.
                AciBase pp = ClassFactory.CreateObject(r.Name);
                child.Add(pp);
                pp.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// For a name of "t1", this gives "sectl-t1", the form Meta records as "sectl-{name}". A
        /// null name gives "sectl-".
        /// </summary>
        public override string MakeRn() {
            return String.Format("sectl-{0}", this.name);
        }
        /// <summary>
        /// The format string has no placeholders, so the result is always "sys".
        /// </summary>
        public string MakePDn() {
            return String.Format("sys");
        }

        /// <summary>
        /// Each AciPropertyMeta pairs the property name with its XML name, type, access, optional
        /// length bounds, pattern and allowed values. These patterns repeat the ones on the
        /// properties without the ^ and $ anchors, so a change must be made in both places.
        /// </summary>
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[0], new string[] {@"0-4294967295"} );
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[0], new string[] {@"0-4294967295"} );
        public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[0], new string[] {@"0-4294967295"} );
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {@"0-4294967295"} );
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {@"0-4294967295"} );
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[0], new string[] {@"0-4294967295"} );
        /// <summary>
        /// Naming access marks the single property that MakeRn puts into the relative name.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,16}", new string[0], new string[] {@"0-4294967295"} );
        public static readonly AciPropertyMeta ObjDnMeta = new AciPropertyMeta("ObjDn", "objDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0u, 256u, null, new string[0], new string[] {@"0-4294967295"} );
        public static readonly AciPropertyMeta PriKeyMeta = new AciPropertyMeta("PriKey", "priKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0u, 256u, null, new string[0], new string[] {@"0-4294967295"} );
        public static readonly AciPropertyMeta PropBmp64Meta = new AciPropertyMeta("PropBmp64", "propBmp64", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((defaultValue|nobit|bit32|bit16|bit4|bit0|bit5|bit1|bit63|bit2|bit64|bit31|bit15|bit3),){0,13}(defaultValue|nobit|bit32|bit16|bit4|bit0|bit5|bit1|bit63|bit2|bit64|bit31|bit15|bit3){0,1}", new string[0], new string[] {@"0-4294967295"} );
        public static readonly AciPropertyMeta PropBmp8Meta = new AciPropertyMeta("PropBmp8", "propBmp8", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((defaultValue|nobit|bit0|bit4|bit1|bit5|bit2|bit6|bit3|bit7),){0,9}(defaultValue|nobit|bit0|bit4|bit1|bit5|bit2|bit6|bit3|bit7){0,1}", new string[0], new string[] {@"0-4294967295"} );
        public static readonly AciPropertyMeta PropDateMeta = new AciPropertyMeta("PropDate", "propDate", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[0], new string[] {@"0-4294967295"} );
        public static readonly AciPropertyMeta PropEnum16Meta = new AciPropertyMeta("PropEnum16", "propEnum16", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"defaultValue", "first", "generic", "last", "second", "third"}, new string[] {@"0-4294967295"} );
        public static readonly AciPropertyMeta PropStringMeta = new AciPropertyMeta("PropString", "propString", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0u, 512u, null, new string[0], new string[] {@"0-4294967295"} );
        public static readonly AciPropertyMeta PropUByteMeta = new AciPropertyMeta("PropUByte", "propUByte", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[0], new string[] {@"0-4294967295"} );
        public static readonly AciPropertyMeta PropUint32Meta = new AciPropertyMeta("PropUint32", "propUint32", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[0], new string[] {@"0-4294967295"} );
        public static readonly AciPropertyMeta PropUint64Meta = new AciPropertyMeta("PropUint64", "propUint64", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[0], new string[] {@"0-4294967295"} );
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[0], new string[] {@"0-4294967295"} );
        /// <summary>
        /// Status lives in the base class and is written under bit 4u. Its pattern allows up to
        /// three comma-joined words, as in "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[0], new string[] {@"0-4294967295"} );
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {@"0-4294967295"} );

        /// <summary>
        /// The "sectl-{name}" format must stay in step with MakeRn. The string array names the
        /// classes accepted as children, and the property array lists every meta above, including
        /// Dn, Rn and Status from the base class, in ordinal name order.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("SyntheticSwTLTestObj", "syntheticSwTLTestObj", "sectl-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] {"FaultCounts", "FaultDelegate", "FaultInst", "HealthInst", "SyntheticIfcCTestObj", "SyntheticRtToObj", "SyntheticSwCTestObj"}, new string[] {"admin"}, new AciPropertyMeta[] {DescrMeta, DnMeta, IdMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, ObjDnMeta, PriKeyMeta, PropBmp64Meta, PropBmp8Meta, PropDateMeta, PropEnum16Meta, PropStringMeta, PropUByteMeta, PropUint32Meta, PropUint64Meta, RnMeta, StatusMeta, UidMeta }
        );
    }
}
