/*
 * Holds the attribute values of one managed object, mostly strings plus an unsigned id and a block
 * count, and converts it to and from XML. LoadFromXml copies the element's attributes into private
 * fields and keeps unknown or unparsable ones in xtraProperty. It then creates a child object
 * through ClassFactory for each nested element and lets that child read itself. WriteXml reverses
 * this: it writes every attribute only for WriteXmlOption.All and hands nested objects to
 * childWriteXml. The static AciPropertyMeta fields and the Meta descriptor describe the same
 * properties, but neither load nor write checks values against them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci {
    using System.Runtime.CompilerServices;
    using Microsoft.CSharp.RuntimeBinder;
    
    
    /// <summary>
    /// The dn, rn, status, child, xtraProperty and dirtyMask0 members used below are inherited
    /// rather than declared here.
    /// </summary>
    public class EqptSpromSup : ManagedObject {
        
        /// <summary>
        /// These backing fields are private and have getters only, so in the code shown they change
        /// only when LoadFromXml copies attribute text into them.
        /// </summary>
        private string acc;
        
        private string cap;
        
        private string childAction;
        
        private string descr;
        
        private string errRsn;
        
        /// <summary>
        /// Parsed with XmlConvert.ToUInt32, so text such as "-1" or "abc" throws inside the load
        /// loop and leaves this field at its previous value.
        /// </summary>
        private uint id;
        
        private string mfgTm;
        
        private string modTs;
        
        private string model;
        
        private string monPolDn;
        
        /// <summary>
        /// A ushort, so an attribute above 65535 throws OverflowException during load and the raw
        /// text goes to xtraProperty instead.
        /// </summary>
        private ushort numBlk;
        
        private string operSt;
        
        private string rev;
        
        private string ser;
        
        private string type;
        
        private string vendor;
        
        /// <summary>
        /// The value MarkDirty copies into dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 15;
        
        public string Acc {
            get {
                return this.acc;
            }
        }
        
        public string Cap {
            get {
                return this.cap;
            }
        }
        
        protected internal string ChildAction {
            get {
                return this.childAction;
            }
        }
        
        public string Descr {
            get {
                return this.descr;
            }
        }
        
        public string ErrRsn {
            get {
                return this.errRsn;
            }
        }
        
        public uint Id {
            get {
                return this.id;
            }
        }
        
        public string MfgTm {
            get {
                return this.mfgTm;
            }
        }
        
        public string ModTs {
            get {
                return this.modTs;
            }
        }
        
        public string Model {
            get {
                return this.model;
            }
        }
        
        public string MonPolDn {
            get {
                return this.monPolDn;
            }
        }
        
        public ushort NumBlk {
            get {
                return this.numBlk;
            }
        }
        
        public string OperSt {
            get {
                return this.operSt;
            }
        }
        
        public string Rev {
            get {
                return this.rev;
            }
        }
        
        public string Ser {
            get {
                return this.ser;
            }
        }
        
        public string Type {
            get {
                return this.type;
            }
        }
        
        public string Vendor {
            get {
                return this.vendor;
            }
        }
        
        /// <summary>
        /// Lists the same three privilege names as the Meta descriptor below, but in a separate
        /// array, so changing one does not change the other.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {
                "access-equipment",
                "admin",
                "fabric-equipment"};
        
        /// <summary>
        /// Each AciPropertyMeta pairs a property name with its XML attribute name and CLR type, and
        /// records the access mode, an optional pattern, a list of named values and a list of range
        /// strings, exactly as given in the arguments.
        /// </summary>
        public static readonly AciPropertyMeta AccMeta = new AciPropertyMeta("Acc", "acc", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    "read-only",
                    "read-write"}, new string[] {
                    "0-4294967295"});
        
        public static readonly AciPropertyMeta CapMeta = new AciPropertyMeta("Cap", "cap", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    "defaultValue",
                    "unspecified"}, new string[] {
                    "0-4294967295"});
        
        /// <summary>
        /// The only writable property besides Status; its pattern accepts up to 128 characters
        /// drawn from letters, digits, space and the listed punctuation.
        /// </summary>
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[0], new string[] {
                    "0-4294967295"});
        
        /// <summary>
        /// Dn has no backing field in this class; it describes the inherited dn that LoadFromXml
        /// and WriteXml read and write.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[0], new string[] {
                    "0-4294967295"});
        
        public static readonly AciPropertyMeta ErrRsnMeta = new AciPropertyMeta("ErrRsn", "errRsn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    "accessfail",
                    "cksumfail",
                    "defaultValue",
                    "none",
                    "unknown"}, new string[] {
                    "0-4294967295"});
        
        /// <summary>
        /// Unlike the other properties, whose range string is "0-4294967295", Id records "1-100";
        /// LoadFromXml does not apply this range.
        /// </summary>
        public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                    "1-100"});
        
        /// <summary>
        /// The pattern describes a year-month-day date, a "T", hours, minutes and seconds, an
        /// optional three-digit fraction and an optional "+hh:mm" offset.
        /// </summary>
        public static readonly AciPropertyMeta MfgTmMeta = new AciPropertyMeta("MfgTm", "mfgTm", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {
                    "defaultValue",
                    "not-applicable"}, new string[] {
                    "0-4294967295"});
        
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {
                    "defaultValue",
                    "never"}, new string[] {
                    "0-4294967295"});
        
        public static readonly AciPropertyMeta ModelMeta = new AciPropertyMeta("Model", "model", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[0], new string[] {
                    "0-4294967295"});
        
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[0], new string[] {
                    "0-4294967295"});
        
        public static readonly AciPropertyMeta NumBlkMeta = new AciPropertyMeta("NumBlk", "numBlk", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                    "0-4294967295"});
        
        public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta("OperSt", "operSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    "absent",
                    "defaultValue",
                    "fail",
                    "mismatch",
                    "ok",
                    "shut",
                    "unknown"}, new string[] {
                    "0-4294967295"});
        
        public static readonly AciPropertyMeta RevMeta = new AciPropertyMeta("Rev", "rev", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[0], new string[] {
                    "0-4294967295"});
        
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[0], new string[] {
                    "0-4294967295"});
        
        public static readonly AciPropertyMeta SerMeta = new AciPropertyMeta("Ser", "ser", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                    "0-4294967295"});
        
        /// <summary>
        /// The pattern accepts up to three comma-separated words from created, modified and
        /// deleted, for example "created,modified", and also the empty string.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[0], new string[] {
                    "0-4294967295"});
        
        public static readonly AciPropertyMeta TypeMeta = new AciPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    "dimm",
                    "flash",
                    "sprom",
                    "unk"}, new string[] {
                    "0-4294967295"});
        
        public static readonly AciPropertyMeta VendorMeta = new AciPropertyMeta("Vendor", "vendor", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[0], new string[] {
                    "0-4294967295"});
        
        /// <summary>
        /// Static field initializers run in textual order, so every property meta referenced here
        /// must be declared above Meta; otherwise the array would capture null entries. The array
        /// holds 18 entries, and ChildAction has none.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("EqptSpromSup", "eqptSpromSup", "spsup", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {
                    "EqptSpCmnBlk",
                    "EqptSpPd",
                    "EqptSpSd",
                    "EqptSpSensorBlk",
                    "EqptSpromSupBlk",
                    "FaultCounts",
                    "FaultInst",
                    "HealthInst"}, new string[] {
                    "access-equipment",
                    "admin",
                    "fabric-equipment"}, new AciPropertyMeta[] {
                    EqptSpromSup.AccMeta,
                    EqptSpromSup.CapMeta,
                    EqptSpromSup.DescrMeta,
                    EqptSpromSup.DnMeta,
                    EqptSpromSup.ErrRsnMeta,
                    EqptSpromSup.IdMeta,
                    EqptSpromSup.MfgTmMeta,
                    EqptSpromSup.ModTsMeta,
                    EqptSpromSup.ModelMeta,
                    EqptSpromSup.MonPolDnMeta,
                    EqptSpromSup.NumBlkMeta,
                    EqptSpromSup.OperStMeta,
                    EqptSpromSup.RevMeta,
                    EqptSpromSup.RnMeta,
                    EqptSpromSup.SerMeta,
                    EqptSpromSup.StatusMeta,
                    EqptSpromSup.TypeMeta,
                    EqptSpromSup.VendorMeta});
        
        private static Dictionary<string, int> propertyIndex;
        
        /// <summary>
        /// Leaves every string field null and id and numBlk zero until LoadFromXml fills them.
        /// </summary>
        public EqptSpromSup() {
        }
        
        /// <summary>
        /// pMo must not be null, because AddManagedObject is called on it; the parent link is set
        /// before the parent records this object as its child.
        /// </summary>
        public EqptSpromSup(ManagedObject pMo) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        
        /// <summary>
        /// Assigns the mask outright instead of OR-ing it in, so any earlier bits in dirtyMask0 are
        /// replaced.
        /// </summary>
        public override void MarkDirty() {
            this.dirtyMask0 = EqptSpromSup.FLD_MASK0;
        }
        
        /// <summary>
        /// The cast throws InvalidCastException if mo is not an AciBase, and in that case nothing
        /// is added.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add(((AciBase)(mo)));
        }
        
        /// <summary>
        /// Supplies the default element name and passes the caller's option through unchanged.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            this.WriteXml(w, "eqptSpromSup", option);
        }
        
        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // For Dirty, a clean object writes nothing at all, not even an empty element or its
            // children.
            if (((option == WriteXmlOption.Dirty) 
                        && (this.IsDirty() == false))) {
                return;
            }
            w.WriteStartElement(localName);
            // Each attribute is written only for All, so Dirty or any other option produces a bare
            // start and end element around whatever childWriteXml emits.
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("acc", this.acc);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("cap", this.cap);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("descr", this.descr);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("dn", this.dn);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("errRsn", this.errRsn);
            }
            if ((option == WriteXmlOption.All)) {
                // XmlConvert formats the number culture-independently, matching the
                // XmlConvert.ToUInt32 parse in LoadFromXml.
                w.WriteAttributeString("id", System.Xml.XmlConvert.ToString(this.id));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("mfgTm", this.mfgTm);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("model", this.model);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("monPolDn", this.monPolDn);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("numBlk", System.Xml.XmlConvert.ToString(this.numBlk));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("operSt", this.operSt);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("rev", this.rev);
            }
            if ((option == WriteXmlOption.All)) {
                // When rn is empty but dn is set, the regex strips dn up to its last slash that
                // lies outside square brackets. The balancing group d counts open brackets and
                // must be back to zero at that slash. For "a/b[c/d]/e" the result is "e". "x[y/z]"
                // has no such slash, so it comes back unchanged.
                w.WriteAttributeString("rn", ((string.IsNullOrEmpty(this.rn) 
                                && (string.IsNullOrEmpty(this.dn) == false)) 
                            ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("ser", this.ser);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("status", this.status);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("type", this.type);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("vendor", this.vendor);
            }
            // Children are written after the attributes and before the end element, because
            // attributes must come before any child content in XML.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null) {
            // Read before moving through the attributes, because once the reader sits on an
            // attribute node IsEmptyElement no longer describes the element.
            bool rv = r.IsEmptyElement;
            this.SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        case "acc":
                            this.acc = r.Value;
                            break;
                        case "cap":
                            this.cap = r.Value;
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
                        case "errRsn":
                            this.errRsn = r.Value;
                            break;
                        case "id":
                            // Throws for text outside the uint range; the catch below then keeps
                            // the raw value.
                            this.id = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "mfgTm":
                            this.mfgTm = r.Value;
                            break;
                        case "modTs":
                            this.modTs = r.Value;
                            break;
                        case "model":
                            this.model = r.Value;
                            break;
                        case "monPolDn":
                            this.monPolDn = r.Value;
                            break;
                        case "numBlk":
                            this.numBlk = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "operSt":
                            this.operSt = r.Value;
                            break;
                        case "rev":
                            this.rev = r.Value;
                            break;
                        case "rn":
                            // Uses dn as it stands at this moment, so the fallback only takes
                            // effect when the dn attribute comes before rn in the element.
                            // Otherwise dn may still be null and rn keeps the empty attribute
                            // value.
                            this.rn = ((string.IsNullOrEmpty(r.Value) 
                                        && (string.IsNullOrEmpty(this.dn) == false)) 
                                    ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value);
                            break;
                        case "ser":
                            this.ser = r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "type":
                            this.type = r.Value;
                            break;
                        case "vendor":
                            this.vendor = r.Value;
                            break;
                        default:
                            // Unrecognised attribute names are stored with their first character
                            // upper-cased, for example "fooBar" becomes "FooBar".
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception) {
                    // Reached when any assignment above throws, such as a rejected number. The
                    // indexer stores or overwrites the raw text under the same upper-cased key,
                    // and the loop continues with the next attribute.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no content or end tag, so reading further would consume
            // the parent's following nodes.
            if (rv) {
                return;
            }
            // Each child's LoadFromXml reads through its own end tag. That lets this loop keep
            // reading siblings until the first EndElement it sees, which closes this object. Text,
            // comments and whitespace are skipped.
            while (r.Read()) {
                if ((r.NodeType == System.Xml.XmlNodeType.EndElement)) {
                    return;
                }
                if ((r.NodeType != System.Xml.XmlNodeType.Element)) {
                    continue;
                }
                AciBase schild;
                // The element name decides the type created. The child is added to the list before
                // loading, so it is present even if its own load throws midway.
                schild = ((AciBase)(ClassFactory.CreateObject(r.Name)));
                this.child.Add(schild);
                schild.LoadFromXml(r, Acihandle);
            }
        }
        
        /// <summary>
        /// Returns the constant "None" whatever the object's dn or parent; string.Format with no
        /// arguments returns its format text.
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }
    }
}
