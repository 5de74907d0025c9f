/*
 * Holds one read-only eqptSpCmnBlk node of the Aci object tree and converts it to and from XML.
 * LoadFromXml copies the element's attributes into private fields. Unknown or unparsable
 * attributes go into xtraProperty, and each nested element is built through ClassFactory and
 * appended to the inherited child list. WriteXml runs the other way: it emits every field as an
 * attribute only under WriteXmlOption.All, then passes the same option to childWriteXml for the
 * children. The static meta fields describe the same attributes. The getters have no setters, so
 * within this class only LoadFromXml changes the field values.
 */
namespace Calranex.Aci {
    using System.Text.RegularExpressions;
    
    
    
    /// <summary>
    /// A class representing the EqptSpCmnBlk managed object.
    /// </summary>
    public class EqptSpCmnBlk : ManagedObject {
        /// <summary>
        /// Backing fields, one per XML attribute. Any attribute missing from the loaded element
        /// leaves its field at the type default: null for strings, 0 for numbers.
        /// </summary>
        private string childAction;
        private ushort cksum;
        private string clei;
        private ushort count;
        private ushort engBits;
        private ushort hwRevMaj;
        private ushort hwRevMin;
        private ushort len;
        private ushort major;
        private ushort mfgBits;
        private string mfgDev;
        private ushort minor;
        private string modTs;
        private string oem;
        private string pRev;
        private string pdNum;
        private string prtNum;
        /// <summary>
        /// This is the only signed numeric field, and it is parsed with ToInt16. A value such as
        /// "-5" loads here, while the same text in any ushort field overflows and ends up in
        /// xtraProperty instead.
        /// </summary>
        private short pwrCon;
        private string ramFl;
        private string serNum;
        private ushort sig;
        private ushort size;
        private string vdrId;
        private ushort ver;
        /// <summary>
        /// MarkDirty copies this value into dirtyMask0; 15 is binary 1111, the low four bits set.
        /// </summary>
        private const uint FLD_MASK0 = 15u;
        
        /// <summary>
        /// These are the same three privilege names that Meta passes for this class.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {
                "access-equipment",
                "admin",
                "fabric-equipment"};
        
        /// <summary>
        /// Each AciPropertyMeta gives a display name, the XML attribute name, the CLR type, a
        /// version marker and an access type, followed by two numbers, an optional pattern, a
        /// string array and a range list. String properties pass 0 and 512 for the numbers (Dn and
        /// Rn pass 0 and 256), and numeric ones pass null.
        /// </summary>
        public static readonly AciPropertyMeta CksumMeta = new AciPropertyMeta("Cksum", "cksum", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {
                    "0-4294967295"});
        
        public static readonly AciPropertyMeta CleiMeta = new AciPropertyMeta("Clei", "clei", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] {}, new string[] {
                    "0-4294967295"});
        
        public static readonly AciPropertyMeta CountMeta = new AciPropertyMeta("Count", "count", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {
                    "0-4294967295"});
        
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {
                    "0-4294967295"});
        
        public static readonly AciPropertyMeta EngBitsMeta = new AciPropertyMeta("EngBits", "engBits", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {
                    "0-4294967295"});
        
        public static readonly AciPropertyMeta HwRevMajMeta = new AciPropertyMeta("HwRevMaj", "hwRevMaj", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {
                    "0-4294967295"});
        
        public static readonly AciPropertyMeta HwRevMinMeta = new AciPropertyMeta("HwRevMin", "hwRevMin", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {
                    "0-4294967295"});
        
        public static readonly AciPropertyMeta LenMeta = new AciPropertyMeta("Len", "len", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {
                    "0-4294967295"});
        
        public static readonly AciPropertyMeta MajorMeta = new AciPropertyMeta("Major", "major", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {
                    "0-4294967295"});
        
        public static readonly AciPropertyMeta MfgBitsMeta = new AciPropertyMeta("MfgBits", "mfgBits", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {
                    "0-4294967295"});
        
        public static readonly AciPropertyMeta MfgDevMeta = new AciPropertyMeta("MfgDev", "mfgDev", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] {}, new string[] {
                    "0-4294967295"});
        
        public static readonly AciPropertyMeta MinorMeta = new AciPropertyMeta("Minor", "minor", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {
                    "0-4294967295"});
        
        /// <summary>
        /// The pattern expects a four-digit year, month 01–12, day 00–31, a T, hour 00–23, minutes
        /// and seconds 00–59, then an optional three-digit fraction and an optional offset written
        /// only with a plus sign.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {
                        "defaultValue",
                        "never"}, new string[] {
                    "0-4294967295"});
        
        public static readonly AciPropertyMeta OemMeta = new AciPropertyMeta("Oem", "oem", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] {}, new string[] {
                    "0-4294967295"});
        
        public static readonly AciPropertyMeta PRevMeta = new AciPropertyMeta("PRev", "pRev", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] {}, new string[] {
                    "0-4294967295"});
        
        public static readonly AciPropertyMeta PdNumMeta = new AciPropertyMeta("PdNum", "pdNum", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] {}, new string[] {
                    "0-4294967295"});
        
        public static readonly AciPropertyMeta PrtNumMeta = new AciPropertyMeta("PrtNum", "prtNum", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] {}, new string[] {
                    "0-4294967295"});
        
        public static readonly AciPropertyMeta PwrConMeta = new AciPropertyMeta("PwrCon", "pwrCon", typeof(short), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {
                    "0-4294967295"});
        
        public static readonly AciPropertyMeta RamFlMeta = new AciPropertyMeta("RamFl", "ramFl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] {}, new string[] {
                    "0-4294967295"});
        
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {
                    "0-4294967295"});
        
        public static readonly AciPropertyMeta SerNumMeta = new AciPropertyMeta("SerNum", "serNum", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] {}, new string[] {
                    "0-4294967295"});
        
        public static readonly AciPropertyMeta SigMeta = new AciPropertyMeta("Sig", "sig", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {
                    "0-4294967295"});
        
        public static readonly AciPropertyMeta SizeMeta = new AciPropertyMeta("Size", "size", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {
                    "0-4294967295"});
        
        /// <summary>
        /// Status is the only ReadWrite entry here. Its pattern allows up to three of created,
        /// modified and deleted separated by commas, so "created,deleted" matches, and so does an
        /// empty string.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {
                    "0-4294967295"});
        
        public static readonly AciPropertyMeta VdrIdMeta = new AciPropertyMeta("VdrId", "vdrId", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] {}, new string[] {
                    "0-4294967295"});
        
        public static readonly AciPropertyMeta VerMeta = new AciPropertyMeta("Ver", "ver", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {
                    "0-4294967295"});
        
        /// <summary>
        /// Describes the whole class: its name, XML element name, the spcmn value, OutputOnly
        /// access, the privileges and all 26 property metas. childAction is read and written by the
        /// XML methods but has no entry in this list.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("EqptSpCmnBlk", "eqptSpCmnBlk", "spcmn", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {
                    "access-equipment",
                    "admin",
                    "fabric-equipment"}, new AciPropertyMeta[] {
                    CksumMeta, 
                    CleiMeta, 
                    CountMeta, 
                    DnMeta, 
                    EngBitsMeta, 
                    HwRevMajMeta, 
                    HwRevMinMeta, 
                    LenMeta, 
                    MajorMeta, 
                    MfgBitsMeta, 
                    MfgDevMeta, 
                    MinorMeta, 
                    ModTsMeta, 
                    OemMeta, 
                    PRevMeta, 
                    PdNumMeta, 
                    PrtNumMeta, 
                    PwrConMeta, 
                    RamFlMeta, 
                    RnMeta, 
                    SerNumMeta, 
                    SigMeta, 
                    SizeMeta, 
                    StatusMeta, 
                    VdrIdMeta, 
                    VerMeta});
        
        /// <summary>
        /// Creates a parentless object with every field at its default.
        /// </summary>
        public EqptSpCmnBlk() {
        }
        
        /// <summary>
        /// Links the two objects both ways. The parent is recorded on this object first, and only
        /// then is this object registered with pMo.
        /// </summary>
        public EqptSpCmnBlk(ManagedObject pMo) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        
        /// <summary>
        /// Called to mark the mo as dirty
        /// </summary>
        public override void MarkDirty() {
            // This assigns the mask rather than OR-ing into it, so any bit above the low four is
            // cleared.
            this.dirtyMask0 = FLD_MASK0;
        }
        
        /// <summary>
        /// A property to represent the ChildAction property value
        /// </summary>
        protected internal string ChildAction {
            // Unlike the other getters, this one is protected internal, visible only inside the
            // assembly and to subclasses.
            get {
                return this.childAction;
            }
        }
        
        /// <summary>
        /// A property to represent the Cksum property value
        /// </summary>
        public ushort Cksum {
            // Each getter returns the last loaded value. For a numeric attribute that never
            // appeared this is 0, which cannot be told apart from a loaded 0.
            get {
                return this.cksum;
            }
        }
        
        /// <summary>
        /// A property to represent the Clei property value
        /// </summary>
        public string Clei {
            get {
                return this.clei;
            }
        }
        
        /// <summary>
        /// A property to represent the Count property value
        /// </summary>
        public ushort Count {
            get {
                return this.count;
            }
        }
        
        /// <summary>
        /// A property to represent the EngBits property value
        /// </summary>
        public ushort EngBits {
            get {
                return this.engBits;
            }
        }
        
        /// <summary>
        /// A property to represent the HwRevMaj property value
        /// </summary>
        public ushort HwRevMaj {
            get {
                return this.hwRevMaj;
            }
        }
        
        /// <summary>
        /// A property to represent the HwRevMin property value
        /// </summary>
        public ushort HwRevMin {
            get {
                return this.hwRevMin;
            }
        }
        
        /// <summary>
        /// A property to represent the Len property value
        /// </summary>
        public ushort Len {
            get {
                return this.len;
            }
        }
        
        /// <summary>
        /// A property to represent the Major property value
        /// </summary>
        public ushort Major {
            get {
                return this.major;
            }
        }
        
        /// <summary>
        /// A property to represent the MfgBits property value
        /// </summary>
        public ushort MfgBits {
            get {
                return this.mfgBits;
            }
        }
        
        /// <summary>
        /// A property to represent the MfgDev property value
        /// </summary>
        public string MfgDev {
            get {
                return this.mfgDev;
            }
        }
        
        /// <summary>
        /// A property to represent the Minor property value
        /// </summary>
        public ushort Minor {
            get {
                return this.minor;
            }
        }
        
        /// <summary>
        /// A property to represent the ModTs property value
        /// </summary>
        public string ModTs {
            get {
                return this.modTs;
            }
        }
        
        /// <summary>
        /// A property to represent the Oem property value
        /// </summary>
        public string Oem {
            get {
                return this.oem;
            }
        }
        
        /// <summary>
        /// A property to represent the PRev property value
        /// </summary>
        public string PRev {
            get {
                return this.pRev;
            }
        }
        
        /// <summary>
        /// A property to represent the PdNum property value
        /// </summary>
        public string PdNum {
            get {
                return this.pdNum;
            }
        }
        
        /// <summary>
        /// A property to represent the PrtNum property value
        /// </summary>
        public string PrtNum {
            get {
                return this.prtNum;
            }
        }
        
        /// <summary>
        /// A property to represent the PwrCon property value
        /// </summary>
        public short PwrCon {
            get {
                return this.pwrCon;
            }
        }
        
        /// <summary>
        /// A property to represent the RamFl property value
        /// </summary>
        public string RamFl {
            get {
                return this.ramFl;
            }
        }
        
        /// <summary>
        /// A property to represent the SerNum property value
        /// </summary>
        public string SerNum {
            get {
                return this.serNum;
            }
        }
        
        /// <summary>
        /// A property to represent the Sig property value
        /// </summary>
        public ushort Sig {
            get {
                return this.sig;
            }
        }
        
        /// <summary>
        /// A property to represent the Size property value
        /// </summary>
        public ushort Size {
            get {
                return this.size;
            }
        }
        
        /// <summary>
        /// A property to represent the VdrId property value
        /// </summary>
        public string VdrId {
            get {
                return this.vdrId;
            }
        }
        
        /// <summary>
        /// A property to represent the Ver property value
        /// </summary>
        public ushort Ver {
            get {
                return this.ver;
            }
        }
        
        /// <summary>
        /// A method to add the child managed objects
        /// </summary>
        public void AddChild(ManagedObject mo) {
            // The cast throws InvalidCastException when mo is not an AciBase, so nothing is added
            // in that case.
            this.child.Add(((AciBase)(mo)));
        }
        
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option=WriteXmlOption.All) {
            // Uses the fixed element name eqptSpCmnBlk and delegates to the overload that takes a
            // name.
            this.WriteXml(w, "eqptSpCmnBlk", option);
        }
        
        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) {
            // Under Dirty, an object that reports itself clean writes nothing at all: no element
            // and none of its children.
            if (((option == WriteXmlOption.Dirty) 
                        && (this.IsDirty() == false))) {
                return;
            }
            w.WriteStartElement(localName);
            // Every attribute below sits behind the same All test. Under Dirty, or any other
            // option, only the bare element and its children are written.
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if ((option == WriteXmlOption.All)) {
                // XmlConvert formats numbers independently of the current culture, so the output
                // matches what ToUInt16 reads back in LoadFromXml.
                w.WriteAttributeString("cksum", System.Xml.XmlConvert.ToString(this.cksum));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("clei", this.clei);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("count", System.Xml.XmlConvert.ToString(this.count));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("dn", this.dn);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("engBits", System.Xml.XmlConvert.ToString(this.engBits));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("hwRevMaj", System.Xml.XmlConvert.ToString(this.hwRevMaj));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("hwRevMin", System.Xml.XmlConvert.ToString(this.hwRevMin));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("len", System.Xml.XmlConvert.ToString(this.len));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("major", System.Xml.XmlConvert.ToString(this.major));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("mfgBits", System.Xml.XmlConvert.ToString(this.mfgBits));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("mfgDev", this.mfgDev);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("minor", System.Xml.XmlConvert.ToString(this.minor));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("oem", this.oem);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("pRev", this.pRev);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("pdNum", this.pdNum);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("prtNum", this.prtNum);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("pwrCon", System.Xml.XmlConvert.ToString(this.pwrCon));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("ramFl", this.ramFl);
            }
            if ((option == WriteXmlOption.All)) {
                // When rn is empty but dn is set, rn is derived from dn. The regex counts bracket
                // depth with a balancing group and removes everything up to the last slash outside
                // brackets. For example, "a/b/spcmn" gives "spcmn", and "a/b-[c/d]" gives
                // "b-[c/d]" because the slash inside the brackets is skipped.
                w.WriteAttributeString("rn", (((string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn))) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("serNum", this.serNum);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("sig", System.Xml.XmlConvert.ToString(this.sig));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("size", System.Xml.XmlConvert.ToString(this.size));
            }
            if ((option == WriteXmlOption.All)) {
                // Status is written like the other attributes, even though its meta entry is the
                // only ReadWrite one.
                w.WriteAttributeString("status", this.status);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("vdrId", this.vdrId);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("ver", System.Xml.XmlConvert.ToString(this.ver));
            }
            // Children are written after all attributes and before the end tag. XmlWriter rejects
            // attributes once child content has started, so this order is required.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle=null) {
            // The empty flag is read before moving onto the attributes. Once the reader is
            // positioned on an attribute, IsEmptyElement reports false, so reading it later would
            // miss a self-closing tag.
            bool empty=r.IsEmptyElement;
            // The handle is set before anything is parsed, and the same handle is passed down to
            // every child loaded below.
            this.SetHandle(Acihandle);
            // Attributes are handled in document order, and each one is converted inside its own
            // try. A single bad value therefore does not stop the rest from loading.
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "cksum":
                            // A value outside 0–65535, such as "70000", makes ToUInt16 throw
                            // OverflowException. The catch then stores the raw text in
                            // xtraProperty, and cksum keeps its previous value.
                            this.cksum = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "clei":
                            this.clei = r.Value;
                            break;
                        case "count":
                            this.count = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "engBits":
                            this.engBits = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "hwRevMaj":
                            this.hwRevMaj = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "hwRevMin":
                            this.hwRevMin = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "len":
                            this.len = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "major":
                            this.major = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "mfgBits":
                            this.mfgBits = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "mfgDev":
                            this.mfgDev = r.Value;
                            break;
                        case "minor":
                            this.minor = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "modTs":
                            this.modTs = r.Value;
                            break;
                        case "oem":
                            this.oem = r.Value;
                            break;
                        case "pRev":
                            this.pRev = r.Value;
                            break;
                        case "pdNum":
                            this.pdNum = r.Value;
                            break;
                        case "prtNum":
                            this.prtNum = r.Value;
                            break;
                        case "pwrCon":
                            this.pwrCon = System.Xml.XmlConvert.ToInt16(r.Value);
                            break;
                        case "ramFl":
                            this.ramFl = r.Value;
                            break;
                        case "rn":
                            // The fallback only sees a dn that came earlier in the attribute list.
                            // If rn appears before dn, this.dn still holds its previous value, so
                            // the fallback may not apply.
                            this.rn = ((string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn))) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "serNum":
                            this.serNum = r.Value;
                            break;
                        case "sig":
                            this.sig = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "size":
                            this.size = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "vdrId":
                            this.vdrId = r.Value;
                            break;
                        case "ver":
                            this.ver = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        default:
                            // Attributes this class does not know are kept in xtraProperty, with
                            // the first character of the name upper-cased, for example "fooBar"
                            // becomes "FooBar".
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch {
                    // If the conversion or the Add call throws, the raw text is still recorded
                    // under the same key by assignment, and loading moves on to the next
                    // attribute.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children or end tag, so reading further would consume
            // the parent's nodes.
            if (empty)
                return;
            // Reads past the attributes into the element body, stopping at this element's end tag
            // or at the end of input.
            while (r.Read()) {
                // Returning here leaves the reader on this element's end tag.
                if ((r.NodeType == System.Xml.XmlNodeType.EndElement)) {
                    return;
                }
                // Text, whitespace and other node types between children are skipped.
                if ((r.NodeType != System.Xml.XmlNodeType.Element)) {
                    continue;
                }
                // The child type is chosen from the element name. If the factory returns something
                // that is not an AciBase, the cast throws and loading stops.
                AciBase child = ((AciBase)(ClassFactory.CreateObject(r.Name)));
                // The child is added before it loads, so it is in the list even if its own
                // LoadFromXml throws partway.
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }

        public string MakePDn() {
            // The format string has no placeholders, so the result is always the literal "None".
            return string.Format("None");
        }
    }
}
