using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.IO;
using System.ComponentModel.DataAnnotations;
using System.Text.RegularExpressions;
using System.Dynamic;

namespace Calranex.Aci {
    /// <summary>
    /// DhcpOption definition
    /// 
    /// Meta Information for ClassId : dhcpOption
    /// 
    /// </summary>
    public class DhcpOption : ManagedObject {

        /// <summary>
        /// Fields start at their type defaults, with id 0 and uid 0, and no dirty bits are set.
        /// </summary>
        public DhcpOption() {
            
        }

        /// <summary>
        /// Sets the parent first, then registers with it. pMo must not be null.
        /// </summary>
        public DhcpOption(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// 127 is 0x7F, which sets the seven flag bits used by WriteXml: 1 to 8 for dn, rn, status
        /// and the extra attributes, then 16 for data, 32 for id and 64 for name.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = 127;
        }

        private string childAction;
        private string data;
        private byte id;
        private string lcOwn;
        private string modTs;
        private string name;
        private ushort uid;

        protected internal string ChildAction {
            get {
                return childAction;
            }
        }

        #region key : Data, Length : 256, Min : 0, Max : 256 / Regex : [ !#$%\(\)\*\+,\-\./:;\?@_\{\|\}~a-zA-Z0-9]{0,256}
        /// <summary>
        ///Property "data".
        ///
        /// Meta Info : 
        /// (defined in DhcpOption.Meta)
        /// Category : MO Property
        /// Flags : [ Access Type ] = ReadWrite, [ Named ] = False, [ Config ] = True, [ Reset ] = False, [ Export ] = False, [ Constant ]  = False, [ Resolver ]  = False, [ Deployment ]  = False, 
        /// Access Constraint : 
        /// // Value Constraint //
        /// Range :- Min : 0-4294967295 Max : 
        /// String Length :- Min : 0-4294967295 Max : 
        /// Regex :- "[ !#$%\(\)\*\+,\-\./:;\?@_\{\|\}~a-zA-Z0-9]{0,256}"
        /// // Value Default // 
        /// Default :- ""
        /// // Value Type // 
        /// Type :- String
        /// / / Deployment Query Target Filter Key /
        /// Value Constraints :-
        /// 
        /// </summary>
        [RegularExpression("^[ !#$%\\(\\)\\*\\+,\\-\\./:;\\?@_\\{\\|\\}~a-zA-Z0-9]{0,256}$" )]
        public string Data {
            get {
                return data;
            }
            set {
                // The allowed set here has no '&' and no '\', unlike the other text fields, and
                // the limit is 256 characters. Null passes.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) {MemberName="Data"});
                // Bit 16 makes a Dirty write emit data.
                dirtyMask0 |= (uint) 16;
                data = value;
            }
        }
        #endregion

        #region key : Dn, Length : 256, Min : 0, Max : 256 / Regex : None
        /// <summary>
        ///Property "dn".
        ///
        /// Meta Info : 
        /// (defined in DhcpOption.Meta)
        /// Category : MO Property
        /// Flags : [ Access Type ] = ReadOnly, [ Named ] = False, [ Config ] = True, [ Reset ] = False, [ Export ] = True, [ Constant ]  = False, [ Resolver ]  = False, [ Deployment ]  = True, 
        /// Access Constraint : 
        /// // Value Constraint //
        /// Range :- Min : 0-4294967295 Max : 
        /// String Length :- Min : 0 Max : 256
        /// Regex :- None
        /// 
        /// / / Deployment Query Target Filter Key /
        /// Value Constraints :-
        /// Target Path :-
        /// "DhcpOption","DhcpNodeGrp"
        /// </summary>
        #endregion

        #region key : Id, Length : 16, Min : 0, Max : 16 / Regex : None
        /// <summary>
        ///Property "id".
        ///
        /// Meta Info : 
        /// (defined in DhcpOption.Meta)
        /// Category : MO Property
        /// Flags : [ Access Type ] = ReadWrite, [ Named ] = False, [ Config ] = True, [ Reset ] = False, [ Export ] = False, [ Constant ]  = False, [ Resolver ]  = False, [ Deployment ]  = False, 
        /// Access Constraint : 
        /// // Value Constraint //
        /// Range :- Min : 0-4294967295 Max : 
        /// String Length :- Min : 0 Max : 16
        /// Regex : None
        /// // Value Default // 
        /// Default :- "0"
        /// // Value Type // 
        /// Type :- Unsigned_Char
        /// / / Deployment Query Target Filter Key /
        /// Value Constraints :-
        /// 
        /// </summary>
        public byte Id {
            get {
                return id;
            }
            set {
                // The setter has no validation step. Every byte value, 0 to 255, is accepted and
                // marks bit 32.
                dirtyMask0 |= (uint) 32;
                id = value;
            }
        }
        #endregion

        #region key : LcOwn, Length : 32, Min : 0, Max : 32 / Regex : None
        /// <summary>
        ///Property "lcOwn".
        ///
        /// Meta Info : 
        /// (defined in DhcpOption.Meta)
        /// Category : MO Property
        /// Flags : [ Access Type ] = ReadOnly, [ Named ] = False, [ Config ] = True, [ Reset ] = False, [ Export ] = False, [ Constant ]  = False, [ Resolver ]  = False, [ Deployment ]  = False, 
        /// Access Constraint : 
        /// // Value Constraint //
        /// Range :- Min : 0-4294967295 Max : 
        /// String Length :- Min : 0 Max : 32
        /// Regex : None
        /// // Value Default // 
        /// Default :- "local"
        /// // Value Type // 
        /// Type :- Enumeration
        /// Allowed Values :- 
        /// "0-4294967295" : "defaultValue" <br />
        /// "implicit" : "implicit"<br />
        /// "local" : "local"<br />
        /// "policy" : "policy"<br />
        /// "replica" : "replica"<br />
        /// "resolveOnBehalf" : "resolveOnBehalf"<br />
        /// 
        /// / / Deployment Query Target Filter Key /
        /// Value Constraints :-
        /// 
        /// </summary>
        public string LcOwn {
            get {
                return lcOwn;
            }
        }
        #endregion

        #region key : ModTs, Length : 32, Min : 0, Max : 32 / Regex : ([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?
        /// <summary>
        ///Property "modTs".
        ///
        /// Meta Info : 
        /// (defined in DhcpOption.Meta)
        /// Category : MO Property
        /// Flags : [ Access Type ] = ReadOnly, [ Named ] = False, [ Config ] = True, [ Reset ] = False, [ Export ] = False, [ Constant ]  = False, [ Resolver ]  = False, [ Deployment ]  = False, 
        /// Access Constraint : 
        /// // Value Constraint //
        /// Range :- Min : 0-4294967295 Max : 
        /// String Length :- Min : 0 Max : 32
        /// Regex :- "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?"
        /// // Value Default // 
        /// Default :- "never"
        /// // Value Type // 
        /// Type :- Enumeration
        /// Allowed Values :- 
        /// "0-4294967295" : "defaultValue" <br />
        /// "0-4294967295" : "never"<br />
        /// 
        /// / / Deployment Query Target Filter Key /
        /// Value Constraints :-
        /// 
        /// </summary>
        public string ModTs {
            get {
                return modTs;
            }
        }
        #endregion

        #region key : Name, Length : 64, Min : 1, Max : 64 / Regex : 
        /// <summary>
        ///Property "name".
        ///
        /// Meta Info : 
        /// (defined in DhcpOption.Meta)
        /// Category : MO Property
        /// Flags : [ Access Type ] = ReadWrite, [ Named ] = True, [ Config ] = True, [ Reset ] = False, [ Export ] = False, [ Constant ]  = False, [ Resolver ]  = False, [ Deployment ]  = False, 
        /// Access Constraint : 
        /// // Value Constraint //
        /// Range :- Min : 0-4294967295 Max : 
        /// String Length :- Min : 1 Max : 64
        /// Regex :- None
        /// 
        /// / / Deployment Query Target Filter Key /
        /// Value Constraints :-
        /// 
        /// </summary>
        [StringLength(64, MinimumLength=1)]
        public string Name {
            get {
                return name;
            }
            set {
                // Only the length is checked, 1 to 64 characters, with no character pattern. An
                // empty string throws and null passes.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) {MemberName="Name"});
                // Bit 64 is the highest bit in the 127 mask set by MarkDirty.
                dirtyMask0 |= (uint) 64;
                name = value;
            }
        }
        #endregion

        #region key : Rn, Length : 256, Min : 0, Max : 256 / Regex : None
        /// <summary>
        ///Property "rn".
        ///
        /// Meta Info : 
        /// (defined in DhcpOption.Meta)
        /// Category : MO Property
        /// Flags : [ Access Type ] = ReadOnly, [ Named ] = False, [ Config ] = True, [ Reset ] = False, [ Export ] = True, [ Constant ]  = False, [ Resolver ]  = False, [ Deployment ]  = False, 
        /// Access Constraint : 
        /// // Value Constraint //
        /// Range :- Min : 0-4294967295 Max : 
        /// String Length :- Min : 0 Max : 256
        /// Regex :- None
        /// 
        /// / / Deployment Query Target Filter Key /
        /// Value Constraints :-
        /// 
        /// </summary>
        #endregion

        #region key : Status, Length : 16, Min : 0, Max : 16 / Regex : ((created|modified|deleted),){0,2}(created|modified|deleted){0,1}
        /// <summary>
        ///Property "status".
        ///
        /// Meta Info : 
        /// (defined in DhcpOption.Meta)
        /// Category : MO Property
        /// Flags : [ Access Type ] = ReadWrite, [ Named ] = False, [ Config ] = True, [ Reset ] = False, [ Export ] = False, [ Constant ]  = False, [ Resolver ]  = False, [ Deployment ]  = False, 
        /// Access Constraint : 
        /// // Value Constraint //
        /// Range :- Min : 0-4294967295 Max : 
        /// String Length :- Min : 0 Max : 16
        /// Regex :- "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}"
        /// 
        ///  Access Constraint (Regex) Description : "Some versions of management agent software will reject the request due to such field in the request when specified"
        /// / / Deployment Query Target Filter Key /
        /// Value Constraints :-
        /// 
        /// </summary>
        #endregion

        #region key : Uid, Length : 16, Min : 0, Max : 16 / Regex : None
        /// <summary>
        ///Property "uid".
        ///
        /// Meta Info : 
        /// (defined in DhcpOption.Meta)
        /// Category : MO Property
        /// Flags : [ Access Type ] = ReadOnly, [ Named ] = False, [ Config ] = True, [ Reset ] = False, [ Export ] = False, [ Constant ]  = False, [ Resolver ]  = False, [ Deployment ]  = False, 
        /// Access Constraint : 
        /// // Value Constraint //
        /// Range :- Min : 0-4294967295 Max : 
        /// String Length :- Min : 0 Max : 16
        /// Regex : None
        /// // Value Default // 
        /// Default :- "0"
        /// // Value Type // 
        /// Type :- Unsigned_Short
        /// / / Deployment Query Target Filter Key /
        /// Value Constraints :-
        /// 
        /// </summary>
        public ushort Uid {
            get {
                return uid;
            }
        }
        #endregion


        #region Add Child Managed Object
        
        public void AddChild(ManagedObject mo) {
            // The cast throws if mo is not an AciBase. The child's parent link is not set here.
            child.Add((AciBase)mo);
        }
        #endregion


        #region write xml

        /// <summary>

        /// Write the object attributes and child objects xml without the class tag.
        /// </summary>
        /// <param name="w">XmlWriter</param>
        /// <param name="option">WriteXmlOption.All or WriteXmlOption.Dirty</param>
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All) {
            this.WriteXml(w, "dhcpOption", option);
        }

        /// <summary>
        /// Write the object attributes and child objects xml with the localName.
        /// </summary>
        /// <param name="w">XmlWriter</param>
        /// <param name="localName">Tag name</param>
        /// <param name="option">WriteXmlOption.All or WriteXmlOption.Dirty</param>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) {
            // With Dirty, an unchanged option writes nothing, and its children are skipped with
            // it.
            if(option == WriteXmlOption.Dirty && !this.IsDirty())
                return;
            
            w.WriteStartElement(localName);
        
            // childAction, lcOwn, modTs and uid have no dirty bit and appear only with All.
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if(option != WriteXmlOption.Dirty || (this.dirtyMask0 & ((uint) 16)) != 0) {
                w.WriteAttributeString("data", this.data);
            }
            if(option != WriteXmlOption.Dirty || (this.dirtyMask0 & ((uint) 1)) != 0) {
                w.WriteAttributeString("dn", this.dn);
            }
            if((option != WriteXmlOption.Dirty || (this.dirtyMask0 & ((uint) 32)) != 0) && !xtraProperty.ContainsKey("Id")) {
                // XmlConvert writes the byte as plain decimal text, for example 51 becomes "51".
                w.WriteAttributeString("id", System.Xml.XmlConvert.ToString(this.id));
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if(option != WriteXmlOption.Dirty || (this.dirtyMask0 & ((uint) 64)) != 0) {
                w.WriteAttributeString("name", this.name);
            }
            if(option != WriteXmlOption.Dirty || (this.dirtyMask0 & ((uint) 2)) != 0) {
                // An empty rn is derived from the last segment of dn. For example, ".../opt-dns"
                // gives "opt-dns".
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            if(option != WriteXmlOption.Dirty || (this.dirtyMask0 & ((uint) 4)) != 0) {
                w.WriteAttributeString("status", this.status);
            }
            if(option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) {
                w.WriteAttributeString("uid", System.Xml.XmlConvert.ToString(this.uid));
            }
            // Bit 8 controls all extra attributes as a single group.
            if(option != WriteXmlOption.Dirty || (this.dirtyMask0 & ((uint) 8)) != 0) {
                foreach (string key in this.xtraProperty.Keys) {
                    w.WriteAttributeString(Utils.FirstCharLower(key), this.xtraProperty[key]);
                }
            }
            
            // Children follow the attributes, because no attribute may be written after child
            // content.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        #endregion


        #region read xml
        /// <summary>
        /// Read the object attributes and child objects xml with the first tag read.
        /// </summary>
        /// <param name="r">XmlReader</param>
        /// <param name="Acihandle">AciHandle which received the response</param>
        public override void LoadFromXml(XmlReader r, AciHandle  Acihandle= null) {
            // Captured before the attribute loop moves the reader off the element node.
            bool isEmpty = r.IsEmptyElement; 
            
            SetHandle(Acihandle);
            
            // Fields are assigned directly, so no validation runs and no dirty bits are set.
            while (r.MoveToNextAttribute()) {
            
                try {
            
                    switch (r.Name) {
            
                    case "childAction":
                        this.childAction = (r.Value);
                        break;
            
                    case "data":
                        this.data = (r.Value);
                        break;
            
                    case "dn":
                        this.dn = (r.Value);
                        break;
            
                    case "id":
                        // A value above 255, a negative value or non-numeric text throws. The
                        // catch then stores the raw text under "Id" and leaves id unchanged.
                        this.id = System.Xml.XmlConvert.ToByte(r.Value);
                        break;
            
                    case "lcOwn":
                        this.lcOwn = (r.Value);
                        break;
            
                    case "modTs":
                        this.modTs = (r.Value);
                        break;
            
                    case "name":
                        this.name = (r.Value);
                        break;
            
                    case "rn":
                        // dn must come before rn in the attribute list for an empty rn to be
                        // derived.
                        this.rn = string.IsNullOrEmpty((r.Value)) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : (r.Value);
                        break;
            
                    case "status":
                        this.status = (r.Value);
                        break;
            
                    case "uid":
                        this.uid = System.Xml.XmlConvert.ToUInt16(r.Value);
                        break;
            
                    default:
                        // Unknown attributes are kept with the first character upper-cased and
                        // written back in lower-case form.
                        this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
            
                    }
                } catch {
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
        
            }
            // A self-closing element has no end tag, so the child loop must not run.
            if(isEmpty) return;
            while (r.Read()) {
                // Child calls consume their own end tags, so the first end tag reached here is
                // this element's own.
                if(r.NodeType == XmlNodeType.EndElement) return;
        
                if(r.NodeType != XmlNodeType.Element) continue;
            
                // The element name selects the child type. Non-element nodes were skipped just
                // above.
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                 child.LoadFromXml(r, Acihandle);
            
            }
        }

        #endregion


        #region MonRn
        /// <summary>
        /// Calculate the name of this MO
        /// </summary>
        public override string MakeRn() {
            // Example: name "dns" gives "opt-dns". This matches the "opt-{name}" template in Meta.
            return string.Format("opt-{0}", name);
        }

        #endregion


        #region Make FDn
        /// <summary>
        /// Calculate the distinguished name of this MO.
        /// Top level parent object will call this function recursively to get complete DN of this MO.
        /// </summary>
        /// <returns>Distinguished Name of this object</returns>
        public string MakePDn() {
            return String.Format("None");
        }

        #endregion

        private static Dictionary<string, int> propertyIndex;

        public static string[] AccessPrivilege = new string[] {
            "access-protocol-l3",
            "admin",
            "tenant-protocol-l3",
        };

        public static readonly AciPropertyMeta DataMeta = new AciPropertyMeta("Data", "data", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%\(\)\*\+,\-\./:;\?@_\{\|\}~a-zA-Z0-9]{0,256}", new string[] { }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(System.Byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf", }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never", }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 1, 64, null, new string[] { }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(System.UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});

        /// <summary>
        /// The empty child class list means no child types are declared for this class, although
        /// LoadFromXml still adds whatever child elements it reads.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("DhcpOption", "dhcpOption", "opt-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] { }, new string[] {"access-protocol-l3", "admin", "tenant-protocol-l3", }, new AciPropertyMeta[] { DataMeta, DnMeta, IdMeta, LcOwnMeta, ModTsMeta, NameMeta, RnMeta, StatusMeta, UidMeta, });
    }

}
