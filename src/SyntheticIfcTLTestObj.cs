using System.ComponentModel.DataAnnotations;
namespace Calranex.Aci {
    /// <summary>
    /// Synthetic TO-TL interface ALL-TN-ALL Test Object
    /// </summary>
    public class SyntheticIfcTLTestObj : ManagedObject {
        
        /// <summary>
        /// The fields below are plain storage. Only properties with a setter update dirtyMask0, and
        /// LoadFromXml writes these fields directly.
        /// </summary>
        private string childAction;
        private string descr;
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
        /// Each property owns one bit of dirtyMask0. A new property needs an unused bit, and
        /// FLD_MASK0 must grow to include it, or MarkDirty will not cover it.
        /// </summary>
        private const uint FLD_MASK0_DESCR = 16u;
        private const uint FLD_MASK0_ID = 32u;
        private const uint FLD_MASK0_NAME = 64u;
        private const uint FLD_MASK0_OBJDN = 128u;
        private const uint FLD_MASK0_PRIKEY = 256u;
        private const uint FLD_MASK0_PROPBMP64 = 512u;
        private const uint FLD_MASK0_PROPBMP8 = 1024u;
        private const uint FLD_MASK0_PROPDATE = 2048u;
        private const uint FLD_MASK0_PROPENUM16 = 4096u;
        private const uint FLD_MASK0_PROPSTRING = 8192u;
        private const uint FLD_MASK0_PROPUBYTE = 16384u;
        private const uint FLD_MASK0_PROPUINT32 = 32768u;
        private const uint FLD_MASK0_PROPUINT64 = 65536u;
        /// <summary>
        /// FLD_MASK0 is 131071 (2^17 - 1), so bits 0 through 16 are all set. Bits 1, 2, 4 and 8 are
        /// tested directly in WriteXml for dn, rn, status and the extra properties. That is why
        /// this class's own fields start at 16.
        /// </summary>
        private const uint FLD_MASK0 = 131071u;
        
        public override void MarkDirty() {
            // Setting every bit makes a later Dirty write emit all the writable attributes, as if
            // each one had been assigned.
            dirtyMask0 = FLD_MASK0;
        }
        
        /// <summary>
        /// Read-only to callers; it is filled only by LoadFromXml and written out only with the All
        /// option.
        /// </summary>
        protected internal string ChildAction {
            get {
                return childAction;
            }
            
        }
        
        /// <summary>
        /// The MO description. You can show information on a particular part of the MIT or some details related to a managed object; for example, the purpose of an object, details of an object instance, or instructions to change a managed object.
        /// </summary>
        [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
        public string Descr {
            get {
                return descr;
            }
            set {
                // ValidateProperty throws ValidationException before the mask or field is touched.
                // A rejected value therefore leaves both the old value and the dirty state
                // unchanged.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null){MemberName = "Descr"});
                dirtyMask0 |= FLD_MASK0_DESCR;
                descr = value;
            }
        }
        
        public ulong Id {
            get {
                return id;
            }
            set {
                // There is no validation, so any ulong value is accepted and marked dirty.
                dirtyMask0 |= FLD_MASK0_ID;
                id = value;
            }
        }
        
        public string LcOwn {
            get {
                return lcOwn;
            }
            
        }
        
        /// <summary>
        /// Show the timestamp of the last modification that was made for the data that corresponds to the object instance; e.g., created, modified, deleted.
        /// </summary>
        public string ModTs {
            get {
                return modTs;
            }
            
        }
        
        public string MonPolDn {
            get {
                return monPolDn;
            }
            
        }
        
        /// <summary>
        /// The name of the managed object. A name is a case sensitive identifier that can only be set when the managed object is created, after which it is read-only. A name cannot be changed, and cannot be reused for several different instances. A name can only consist of 0-9,a-z,A-Z,-,_,:,. and have a max length of 16
        /// </summary>
        [RegularExpression(@"^[\-\.:_a-zA-Z0-9]{1,16}$")]
        public string Name {
            get {
                return name;
            }
            set {
                // Allowed characters are letters, digits, '-', '.', ':' and '_', with a length of
                // 1 to 16. The name also feeds MakeRn, so it becomes part of the relative name.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null){MemberName = "Name"});
                dirtyMask0 |= FLD_MASK0_NAME;
                name = value;
            }
        }
        
        public string ObjDn {
            get {
                return objDn;
            }
            set {
                // Not validated on set; the 0 to 256 length bound appears only in ObjDnMeta.
                dirtyMask0 |= FLD_MASK0_OBJDN;
                objDn = value;
            }
        }
        
        public string PriKey {
            get {
                return priKey;
            }
            set {
                dirtyMask0 |= FLD_MASK0_PRIKEY;
                priKey = value;
            }
        }
        
        [RegularExpression(@"^((defaultValue|nobit|bit32|bit16|bit4|bit0|bit5|bit1|bit63|bit2|bit64|bit31|bit15|bit3),){0,13}(defaultValue|nobit|bit32|bit16|bit4|bit0|bit5|bit1|bit63|bit2|bit64|bit31|bit15|bit3){0,1}$")]
        public string PropBmp64 {
            get {
                return propBmp64;
            }
            set {
                // Accepts a comma-separated list of up to 14 tokens, such as "bit0,bit63". The
                // setter accepts duplicates like "bit0,bit0", but a trailing comma is rejected
                // because the last token cannot be followed by one.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null){MemberName = "PropBmp64"});
                dirtyMask0 |= FLD_MASK0_PROPBMP64;
                propBmp64 = value;
            }
        }
        
        [RegularExpression(@"^((defaultValue|nobit|bit0|bit4|bit1|bit5|bit2|bit6|bit3|bit7),){0,9}(defaultValue|nobit|bit0|bit4|bit1|bit5|bit2|bit6|bit3|bit7){0,1}$")]
        public string PropBmp8 {
            get {
                return propBmp8;
            }
            set {
                // Same list format as PropBmp64 but limited to bit0 through bit7, defaultValue and
                // nobit, with at most 10 tokens.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null){MemberName = "PropBmp8"});
                dirtyMask0 |= FLD_MASK0_PROPBMP8;
                propBmp8 = value;
            }
        }
        
        public string PropDate {
            get {
                return propDate;
            }
            set {
                // Not validated on set; the timestamp pattern appears only in PropDateMeta, so any
                // string is stored.
                dirtyMask0 |= FLD_MASK0_PROPDATE;
                propDate = value;
            }
        }
        
        [RegularExpression(@"^(defaultValue|first|generic|last|second|third)$")]
        public string PropEnum16 {
            get {
                return propEnum16;
            }
            set {
                // Exactly one of the listed words; a comma-separated list is rejected here.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null){MemberName = "PropEnum16"});
                dirtyMask0 |= FLD_MASK0_PROPENUM16;
                propEnum16 = value;
            }
        }
        
        [StringLength(512, MinimumLength = 0)]
        public string PropString {
            get {
                return propString;
            }
            set {
                // Only the length is checked, from 0 to 512 characters; any characters are
                // allowed.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null){MemberName = "PropString"});
                dirtyMask0 |= FLD_MASK0_PROPSTRING;
                propString = value;
            }
        }
        
        public byte PropUByte {
            get {
                return propUByte;
            }
            set {
                dirtyMask0 |= FLD_MASK0_PROPUBYTE;
                propUByte = value;
            }
        }
        
        public uint PropUint32 {
            get {
                return propUint32;
            }
            set {
                dirtyMask0 |= FLD_MASK0_PROPUINT32;
                propUint32 = value;
            }
        }
        
        public ulong PropUint64 {
            get {
                return propUint64;
            }
            set {
                dirtyMask0 |= FLD_MASK0_PROPUINT64;
                propUint64 = value;
            }
        }
        
        /// <summary>
        /// A ushort, parsed with XmlConvert.ToUInt16. A loaded value above 65535 fails conversion
        /// and ends up in the extra properties instead.
        /// </summary>
        public ushort Uid {
            get {
                return uid;
            }
            
        }
        
        /// <summary>
        /// Add managed object as child
        /// </summary>
        /// <param name="mo">child managed object</param>
        public void AddChild(ManagedObject mo) {
            // The child goes straight into the list. Nothing here sets its parent or checks for
            // duplicates.
            child.Add(mo);
        }
        
        /// <summary>
        /// Write the contents of a managed object to the specified XmlWriter.
        /// </summary>
        /// <param name="w">Writer used to write to XML</param>
        /// <param name="option">Write options, enum WriteXmlOption</param>
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "syntheticIfcTLTestObj", option);
        }
        
        /// <summary>
        /// Write the content of a managed object to the specified XmlWriter and specified
        /// node name
        /// </summary>
        /// <param name="w">Writer used to write to XML</param>
        /// <param name="localName">node name</param>
        /// <param name="option">Write options, Enum WriteXmlOption</param>
        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // With the Dirty option, an object with no changes writes nothing at all, not even an
            // empty element or its children.
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
            // childAction, lcOwn, modTs, monPolDn and uid have no dirty bit. They are written only
            // for All, never for Dirty or any other option.
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", childAction);
            }
            // For any option other than Dirty this attribute is always written. Under Dirty it is
            // written only when its bit was set by the setter or by MarkDirty.
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_DESCR) != 0)) {
                w.WriteAttributeString("descr", descr);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 1u) != 0)) {
                w.WriteAttributeString("dn", dn);
            }
            if (((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_ID) != 0)) && !xtraProperty.ContainsKey("Id")) {
                // XmlConvert formats numbers culture-independently, so the text matches what
                // LoadFromXml parses back with XmlConvert.ToUInt64.
                w.WriteAttributeString("id", System.Xml.XmlConvert.ToString(id));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lcOwn", lcOwn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", modTs);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("monPolDn", monPolDn);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_NAME) != 0)) {
                w.WriteAttributeString("name", name);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_OBJDN) != 0)) {
                w.WriteAttributeString("objDn", objDn);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_PRIKEY) != 0)) {
                w.WriteAttributeString("priKey", priKey);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_PROPBMP64) != 0)) {
                w.WriteAttributeString("propBmp64", propBmp64);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_PROPBMP8) != 0)) {
                w.WriteAttributeString("propBmp8", propBmp8);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_PROPDATE) != 0)) {
                w.WriteAttributeString("propDate", propDate);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_PROPENUM16) != 0)) {
                w.WriteAttributeString("propEnum16", propEnum16);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_PROPSTRING) != 0)) {
                w.WriteAttributeString("propString", propString);
            }
            if (((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_PROPUBYTE) != 0)) && !xtraProperty.ContainsKey("PropUByte")) {
                w.WriteAttributeString("propUByte", System.Xml.XmlConvert.ToString(propUByte));
            }
            if (((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_PROPUINT32) != 0)) && !xtraProperty.ContainsKey("PropUint32")) {
                w.WriteAttributeString("propUint32", System.Xml.XmlConvert.ToString(propUint32));
            }
            if (((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_PROPUINT64) != 0)) && !xtraProperty.ContainsKey("PropUint64")) {
                w.WriteAttributeString("propUint64", System.Xml.XmlConvert.ToString(propUint64));
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 2u) != 0)) {
                // When rn is empty but dn is set, the written rn is derived from dn by dropping
                // everything up to the last slash. For example, dn "a/b/iectl-x" gives "iectl-x".
                w.WriteAttributeString("rn", ((string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn))
                            ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn));
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 4u) != 0)) {
                w.WriteAttributeString("status", status);
            }
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) {
                w.WriteAttributeString("uid", System.Xml.XmlConvert.ToString(uid));
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 8u) != 0)) {
                // Keys were stored with an upper-case first character on load. They are
                // lower-cased here so the attribute names match the wire form.
                foreach (string x in xtraProperty.Keys) {
                    w.WriteAttributeString(Utils.FirstCharLower(x), xtraProperty[x]);
                }
            }
            // Children are written inside this element before it is closed, and each child applies
            // the same option.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        /// <summary>
        /// Read a managed object from the specified XmlReader
        /// </summary>
        /// <param name="r">XmlReader object</param>
        public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null) {
            bool isEmptyTag = r.IsEmptyElement;
            SetHandle(Acihandle);
            // isEmptyTag is read before the attribute loop because MoveToNextAttribute moves the
            // reader onto attributes, where IsEmptyElement no longer describes this element.
            while (r.MoveToNextAttribute()) {
                // Fields are assigned directly rather than through the setters, so loaded values
                // skip validation and leave dirtyMask0 unchanged.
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
                        case "id": 
                            id = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "lcOwn": 
                            lcOwn = r.Value;
                            break;
                        case "modTs": 
                            modTs = r.Value;
                            break;
                        case "monPolDn": 
                            monPolDn = r.Value;
                            break;
                        case "name": 
                            name = r.Value;
                            break;
                        case "objDn": 
                            objDn = r.Value;
                            break;
                        case "priKey": 
                            priKey = r.Value;
                            break;
                        case "propBmp64": 
                            propBmp64 = r.Value;
                            break;
                        case "propBmp8": 
                            propBmp8 = r.Value;
                            break;
                        case "propDate": 
                            propDate = r.Value;
                            break;
                        case "propEnum16": 
                            propEnum16 = r.Value;
                            break;
                        case "propString": 
                            propString = r.Value;
                            break;
                        case "propUByte": 
                            propUByte = System.Xml.XmlConvert.ToByte(r.Value);
                            break;
                        case "propUint32": 
                            propUint32 = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "propUint64": 
                            propUint64 = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "rn": 
                            rn = ((string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn))
                                    ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value);
                            break;
                        case "status": 
                            status = r.Value;
                            break;
                        case "uid": 
                            uid = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        default: 
                            // Unknown attributes are kept with their first character upper-cased.
                            // WriteXml lower-cases them again, so "fooBar" round-trips through the
                            // key "FooBar".
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch {
                    // A value that fails to convert, such as "300" for propUByte, or any other
                    // exception from this attribute, is kept as an extra property under the
                    // upper-cased name instead of aborting the load. Fields assigned earlier keep
                    // their values.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
                
            if (! isEmptyTag) {
                // Each child's LoadFromXml consumes its own end tag. The first EndElement seen
                // here is therefore the one closing this object, which ends the load.
                while (r.Read()) {
                    if (r.NodeType == System.Xml.XmlNodeType.EndElement) {
                        return;
                    }
                    // Text, whitespace and comments between children are skipped; only elements
                    // become child objects.
                    if (r.NodeType != System.Xml.XmlNodeType.Element) {
                        continue;
                    }
                    // The element name picks the concrete child class; the child is added to the
                    // list before its own attributes and children are loaded.
                    AciBase ret = ClassFactory.CreateObject(r.Name);
                    child.Add(ret);
                    ret.LoadFromXml(r, Acihandle);
                }
            }
        }
        
        /// <summary>
        /// Creation of RelativeName
        /// </summary>
        public override string MakeRn() {
            // Produces the relative name from name. For example, name "t1" gives "iectl-t1", which
            // matches the "iectl-{name}" pattern in Meta.
            return string.Format("iectl-{0}", name);
        }
        
        /// <summary>
        /// Creation of DistinguishedName
        /// </summary>
        public string MakePDn() {
            // Returns the fixed parent name "synthuni"; it does not depend on any property.
            return string.Format("synthuni");
        }
        public SyntheticIfcTLTestObj() {
        }
        
        public SyntheticIfcTLTestObj(ManagedObject pMo) {
            // The parent is set before this object registers with it, so the parent's
            // AddManagedObject already sees this object's parent link.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        
        /// <summary>
        /// Authentication control for writing to managed object
        /// </summary>
        public static string[] AccessPrivilege = new string[] {
                "admin"};
        
        /// <summary>
        /// Managed Property Descr. The MO description. You can show information on a particular part of the MIT or some details related to a managed object; for example, the purpose of an object, details of an object instance, or instructions to change a managed object.
        /// The Access type is ReadWrite.
        /// </summary>
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {
                }, new string[] {"0-4294967295"}                 );
        
        /// <summary>
        /// Managed property Dn. 
        /// The Access type is ReadOnly.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)256, null, new string[] {
                }, new string[] {"0-4294967295"}                 );
        
        /// <summary>
        /// Managed Property Id.
        /// The Access type is ReadWrite.
        /// </summary>
        public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {
                }, new string[] {"0-4294967295"}                 );
        
        /// <summary>
        /// Managed Property LcOwn.
        /// The Access type is ReadOnly.
        /// </summary>
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                        "defaultValue", 
                        "implicit", 
                        "local", 
                        "policy", 
                        "replica", 
                        "resolveOnBehalf"}, new string[] {"0-4294967295"}                 );
        
        /// <summary>
        /// Managed Property ModTs.
        /// The Access type is ReadOnly.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {
                        "defaultValue", 
                        "never"}, new string[] {"0-4294967295"}                 );
        
        /// <summary>
        /// Managed property MonPolDn. 
        /// The Access type is ReadOnly.
        /// </summary>
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)256, null, new string[] {
                }, new string[] {"0-4294967295"}                 );
        
        /// <summary>
        /// Managed Property Name. The name of the managed object. A name is a case sensitive identifier that can only be set when the managed object is created, after which it is read-only. A name cannot be changed, and cannot be reused for several different instances. A name can only consist of 0-9,a-z,A-Z,-,_,:,. and have a max length of 16
        /// The Access type is Naming.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,16}", new string[] {
                }, new string[] {"0-4294967295"}                 );
        
        /// <summary>
        /// Managed property ObjDn. 
        /// The Access type is ReadWrite.
        /// </summary>
        public static readonly AciPropertyMeta ObjDnMeta = new AciPropertyMeta("ObjDn", "objDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, (uint)0, (uint)256, null, new string[] {
                }, new string[] {"0-4294967295"}                 );
        
        /// <summary>
        /// Managed property PriKey. 
        /// The Access type is ReadWrite.
        /// </summary>
        public static readonly AciPropertyMeta PriKeyMeta = new AciPropertyMeta("PriKey", "priKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, (uint)0, (uint)256, null, new string[] {
                }, new string[] {"0-4294967295"}                 );
        
        /// <summary>
        /// Managed Property PropBmp64.
        /// The Access type is ReadWrite.
        /// </summary>
        public static readonly AciPropertyMeta PropBmp64Meta = new AciPropertyMeta("PropBmp64", "propBmp64", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((defaultValue|nobit|bit32|bit16|bit4|bit0|bit5|bit1|bit63|bit2|bit64|bit31|bit15|bit3),){0,13}(defaultValue|nobit|bit32|bit16|bit4|bit0|bit5|bit1|bit63|bit2|bit64|bit31|bit15|bit3){0,1}", new string[] {
                }, new string[] {"0-4294967295"}                 );
        
        /// <summary>
        /// Managed Property PropBmp8.
        /// The Access type is ReadWrite.
        /// </summary>
        public static readonly AciPropertyMeta PropBmp8Meta = new AciPropertyMeta("PropBmp8", "propBmp8", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((defaultValue|nobit|bit0|bit4|bit1|bit5|bit2|bit6|bit3|bit7),){0,9}(defaultValue|nobit|bit0|bit4|bit1|bit5|bit2|bit6|bit3|bit7){0,1}", new string[] {
                }, new string[] {"0-4294967295"}                 );
        
        /// <summary>
        /// Managed Property PropDate.
        /// The Access type is ReadWrite.
        /// </summary>
        public static readonly AciPropertyMeta PropDateMeta = new AciPropertyMeta("PropDate", "propDate", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {
                }, new string[] {"0-4294967295"}                 );
        
        /// <summary>
        /// Managed Property PropEnum16.
        /// The Access type is ReadWrite.
        /// </summary>
        public static readonly AciPropertyMeta PropEnum16Meta = new AciPropertyMeta("PropEnum16", "propEnum16", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {
                        "defaultValue", 
                        "first", 
                        "generic", 
                        "last", 
                        "second", 
                        "third"}, new string[] {"0-4294967295"}                 );
        
        /// <summary>
        /// Managed property PropString. 
        /// The Access type is ReadWrite.
        /// </summary>
        public static readonly AciPropertyMeta PropStringMeta = new AciPropertyMeta("PropString", "propString", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, (uint)0, (uint)512, null, new string[] {
                }, new string[] {"0-4294967295"}                 );
        
        /// <summary>
        /// Managed Property PropUByte.
        /// The Access type is ReadWrite.
        /// </summary>
        public static readonly AciPropertyMeta PropUByteMeta = new AciPropertyMeta("PropUByte", "propUByte", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {
                }, new string[] {"0-4294967295"}                 );
        
        /// <summary>
        /// Managed Property PropUint32.
        /// The Access type is ReadWrite.
        /// </summary>
        public static readonly AciPropertyMeta PropUint32Meta = new AciPropertyMeta("PropUint32", "propUint32", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {
                }, new string[] {"0-4294967295"}                 );
        
        /// <summary>
        /// Managed Property PropUint64.
        /// The Access type is ReadWrite.
        /// </summary>
        public static readonly AciPropertyMeta PropUint64Meta = new AciPropertyMeta("PropUint64", "propUint64", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {
                }, new string[] {"0-4294967295"}                 );
        
        /// <summary>
        /// Managed property Rn. 
        /// The Access type is ReadOnly.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)256, null, new string[] {
                }, new string[] {"0-4294967295"}                 );
        
        /// <summary>
        /// Managed Property Status.
        /// The Access type is ReadWrite.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {
                }, new string[] {"0-4294967295"}                 );
        
        /// <summary>
        /// Managed Property Uid.
        /// The Access type is ReadOnly.
        /// </summary>
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                }, new string[] {"0-4294967295"}                 );
        
        /// <summary>
        /// Contains the meta information for the class syntheticIfcTLTestObj.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("SyntheticIfcTLTestObj", "syntheticIfcTLTestObj", "iectl-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] {
                "FaultCounts", 
                "FaultDelegate", 
                "FaultInst", 
                "HealthInst", 
                "SyntheticIfcCTestObj", 
                "SyntheticRtToObj", 
                "SyntheticSwCTestObj"}, new string[] {
                "admin"}, new AciPropertyMeta[] {DescrMeta, DnMeta, IdMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, ObjDnMeta, PriKeyMeta, PropBmp64Meta, PropBmp8Meta, PropDateMeta, PropEnum16Meta, PropStringMeta, PropUByteMeta, PropUint32Meta, PropUint64Meta, RnMeta, StatusMeta, UidMeta}
);
    }
}
