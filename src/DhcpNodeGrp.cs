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
    /// DhcpNodeGrp definition
    /// 
    /// Meta Information for ClassId : dhcpNodeGrp
    /// 
    /// </summary>
    public class DhcpNodeGrp : ManagedObject {

        /// <summary>
        /// Leaves every field at its type default (null strings, zero uid) and no dirty bits set,
        /// so a Dirty write emits nothing until a setter runs or MarkDirty is called.
        /// </summary>
        public DhcpNodeGrp() {
            
        }

        /// <summary>
        /// Records the parent before registering with it, so the parent already sees this object's
        /// parent link when it adds the object. pMo must not be null.
        /// </summary>
        public DhcpNodeGrp(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// 511 is 0x1FF, which sets all nine flag bits used by WriteXml. Bits 1, 2, 4 and 8 cover
        /// dn, rn, status and the extra attributes; bits 16 to 256 cover descr, name, ownerKey,
        /// ownerTag and type. A new flag bit must also be added here.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = 511;
        }

        private string childAction;
        private string descr;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        private string name;
        private string ownerKey;
        private string ownerTag;
        private string type;
        private ushort uid;

        protected internal string ChildAction {
            get {
                return childAction;
            }
        }

        #region key : Descr, Length : 128, Min : 0, Max : 128 / Regex : [ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}
        /// <summary>
        ///Property "descr".
        ///
        /// Meta Info : 
        /// (defined in DhcpNodeGrp.Meta)
        /// Category : MO Property
        /// Flags : [ Access Type ] = ReadWrite, [ Named ] = False, [ Config ] = True, [ Reset ] = False, [ Export ] = False, [ Constant ]  = False, [ Resolver ]  = False, [ Deployment ]  = False, 
        /// Access Constraint : 
        /// // Value Constraint //
        /// Range :- Min :  0-4294967295  Max :  
        /// String Length :- Min :  0-4294967295  Max :  
        /// Regex :- "[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}"
        /// // Value Default // 
        /// Default :- ""
        /// // Value Type // 
        /// Type :- String
        /// / / Deployment Query Target Filter Key /
        /// Value Constraints :-
        /// 
        /// </summary>
        [RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$" )]
        public string Descr {
            get {
                return descr;
            }
            set {
                // Throws ValidationException before the dirty bit or the field changes, so a
                // rejected value leaves the object as it was. A null value passes, because the
                // regular expression attribute accepts null.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) {MemberName="Descr"});
                // Bit 16 makes a Dirty write emit descr.
                dirtyMask0 |= (uint) 16;
                descr = value;
            }
        }
        #endregion

        #region key : Dn, Length : 256, Min : 0, Max : 256 / Regex : None
        /// <summary>
        ///Property "dn".
        ///
        /// Meta Info : 
        /// (defined in DhcpNodeGrp.Meta)
        /// Category : MO Property
        /// Flags : [ Access Type ] = ReadOnly, [ Named ] = False, [ Config ] = True, [ Reset ] = False, [ Export ] = True, [ Constant ]  = False, [ Resolver ]  = False, [ Deployment ]  = True, 
        /// Access Constraint : 
        /// // Value Constraint //
        /// Range :- Min :  0-4294967295  Max :  
        /// String Length :- Min :  0 Max : 256
        /// Regex :- None
        /// 
        /// / / Deployment Query Target Filter Key /
        /// Value Constraints :-
        /// Target Path :-
        /// "DhcpOption","DhcpNodeGrp"
        /// </summary>
        #endregion

        #region key : LcOwn, Length : 32, Min : 0, Max : 32 / Regex : None
        /// <summary>
        ///Property "lcOwn".
        ///
        /// Meta Info : 
        /// (defined in DhcpNodeGrp.Meta)
        /// Category : MO Property
        /// Flags : [ Access Type ] = ReadOnly, [ Named ] = False, [ Config ] = True, [ Reset ] = False, [ Export ] = False, [ Constant ]  = False, [ Resolver ]  = False, [ Deployment ]  = False, 
        /// Access Constraint : 
        /// // Value Constraint //
        /// Range :- Min :  0-4294967295  Max :  
        /// String Length :- Min :  0 Max : 32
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
        /// (defined in DhcpNodeGrp.Meta)
        /// Category : MO Property
        /// Flags : [ Access Type ] = ReadOnly, [ Named ] = False, [ Config ] = True, [ Reset ] = False, [ Export ] = False, [ Constant ]  = False, [ Resolver ]  = False, [ Deployment ]  = False, 
        /// Access Constraint : 
        /// // Value Constraint //
        /// Range :- Min :  0-4294967295  Max :  
        /// String Length :- Min :  0 Max : 32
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

        #region key : MonPolDn, Length : 256, Min : 0, Max : 256 / Regex : None
        /// <summary>
        ///Property "monPolDn".
        ///
        /// Meta Info : 
        /// (defined in DhcpNodeGrp.Meta)
        /// Category : MO Property
        /// Flags : [ Access Type ] = ReadOnly, [ Named ] = False, [ Config ] = True, [ Reset ] = False, [ Export ] = False, [ Constant ]  = False, [ Resolver ]  = False, [ Deployment ]  = False, 
        /// Access Constraint : 
        /// // Value Constraint //
        /// Range :- Min :  0-4294967295  Max :  
        /// String Length :- Min :  0 Max : 256
        /// Regex : None
        /// 
        /// / / Deployment Query Target Filter Key /
        /// Value Constraints :-
        /// 
        /// </summary>
        public string MonPolDn {
            get {
                return monPolDn;
            }
        }
        #endregion

        #region key : Name, Length : 64, Min : 1, Max : 64 / Regex : [\-\.:_a-zA-Z0-9]{1,64}
        /// <summary>
        ///Property "name".
        ///
        /// Meta Info : 
        /// (defined in DhcpNodeGrp.Meta)
        /// Category : MO Property
        /// Flags : [ Access Type ] = ReadWrite, [ Named ] = True, [ Config ] = True, [ Reset ] = False, [ Export ] = False, [ Constant ]  = False, [ Resolver ]  = False, [ Deployment ]  = False, 
        /// Access Constraint : 
        /// // Value Constraint //
        /// Range :- Min :  0-4294967295  Max :  
        /// String Length :- Min :  1 Max : 64
        /// Regex :- "[\-\.:_a-zA-Z0-9]{1,64}"
        /// 
        /// / / Deployment Query Target Filter Key /
        /// Value Constraints :-
        /// 
        /// </summary>
        [RegularExpression("^[\\-\\.:_a-zA-Z0-9]{1,64}$" )]
        public string Name {
            get {
                return name;
            }
            set {
                // The pattern allows 1 to 64 characters from letters, digits and "-.:_". Name also
                // forms the rn through MakeRn, so it should be set before the DN is built.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) {MemberName="Name"});
                // Bit 32 makes a Dirty write emit name.
                dirtyMask0 |= (uint) 32;
                name = value;
            }
        }
        #endregion

        #region key : OwnerKey, Length : 128, Min : 0, Max : 128 / Regex : [ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}
        /// <summary>
        ///Property "ownerKey".
        ///
        /// Meta Info : 
        /// (defined in DhcpNodeGrp.Meta)
        /// Category : MO Property
        /// Flags : [ Access Type ] = ReadWrite, [ Named ] = False, [ Config ] = True, [ Reset ] = False, [ Export ] = False, [ Constant ]  = False, [ Resolver ]  = False, [ Deployment ]  = False, 
        /// Access Constraint : 
        /// // Value Constraint //
        /// Range :- Min :  0-4294967295  Max :  
        /// String Length :- Min :  0-4294967295  Max :  
        /// Regex :- "[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}"
        /// // Value Default // 
        /// Default :- ""
        /// // Value Type // 
        /// Type :- String
        /// / / Deployment Query Target Filter Key /
        /// Value Constraints :-
        /// 
        /// </summary>
        [RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$" )]
        public string OwnerKey {
            get {
                return ownerKey;
            }
            set {
                // Rejects characters outside the set allowed by the pattern, such as quotes and
                // '<', and values longer than 128 characters.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) {MemberName="OwnerKey"});
                // Bit 64 makes a Dirty write emit ownerKey.
                dirtyMask0 |= (uint) 64;
                ownerKey = value;
            }
        }
        #endregion

        #region key : OwnerTag, Length : 64, Min : 0, Max : 64 / Regex : [ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}
        /// <summary>
        ///Property "ownerTag".
        ///
        /// Meta Info : 
        /// (defined in DhcpNodeGrp.Meta)
        /// Category : MO Property
        /// Flags : [ Access Type ] = ReadWrite, [ Named ] = False, [ Config ] = True, [ Reset ] = False, [ Export ] = False, [ Constant ]  = False, [ Resolver ]  = False, [ Deployment ]  = False, 
        /// Access Constraint : 
        /// // Value Constraint //
        /// Range :- Min :  0-4294967295  Max :  
        /// String Length :- Min :  0-4294967295  Max :  
        /// Regex :- "[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}"
        /// // Value Default // 
        /// Default :- ""
        /// // Value Type // 
        /// Type :- String
        /// / / Deployment Query Target Filter Key /
        /// Value Constraints :-
        /// 
        /// </summary>
        [RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,64}$" )]
        public string OwnerTag {
            get {
                return ownerTag;
            }
            set {
                // Same character set as OwnerKey, but the limit is 64 characters.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) {MemberName="OwnerTag"});
                // Bit 128 makes a Dirty write emit ownerTag.
                dirtyMask0 |= (uint) 128;
                ownerTag = value;
            }
        }
        #endregion

        #region key : Rn, Length : 256, Min : 0, Max : 256 / Regex : None
        /// <summary>
        ///Property "rn".
        ///
        /// Meta Info : 
        /// (defined in DhcpNodeGrp.Meta)
        /// Category : MO Property
        /// Flags : [ Access Type ] = ReadOnly, [ Named ] = False, [ Config ] = True, [ Reset ] = False, [ Export ] = True, [ Constant ]  = False, [ Resolver ]  = False, [ Deployment ]  = False, 
        /// Access Constraint : 
        /// // Value Constraint //
        /// Range :- Min :  0-4294967295  Max :  
        /// String Length :- Min :  0 Max : 256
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
        /// (defined in DhcpNodeGrp.Meta)
        /// Category : MO Property
        /// Flags : [ Access Type ] = ReadWrite, [ Named ] = False, [ Config ] = True, [ Reset ] = False, [ Export ] = False, [ Constant ]  = False, [ Resolver ]  = False, [ Deployment ]  = False, 
        /// Access Constraint : 
        /// // Value Constraint //
        /// Range :- Min :  0-4294967295  Max :  
        /// String Length :- Min :  0 Max : 16
        /// Regex :- "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}"
        /// 
        ///  Access Constraint (Regex) Description : "Some versions of management agent software will reject the request due to such field in the request when specified"
        /// / / Deployment Query Target Filter Key /
        /// Value Constraints :-
        /// 
        /// </summary>
        #endregion

        #region key : Type, Length : 16, Min : 0, Max : 16 / Regex : None
        /// <summary>
        ///Property "type".
        ///
        /// Meta Info : 
        /// (defined in DhcpNodeGrp.Meta)
        /// Category : MO Property
        /// Flags : [ Access Type ] = ReadWrite, [ Named ] = False, [ Config ] = True, [ Reset ] = False, [ Export ] = False, [ Constant ]  = False, [ Resolver ]  = False, [ Deployment ]  = False, 
        /// Access Constraint : 
        /// // Value Constraint //
        /// Range :- Min :  0-4294967295  Max :  
        /// String Length :- Min :  0 Max : 16
        /// Regex : None
        /// // Value Default // 
        /// Default :- "ALL"
        /// // Value Type // 
        /// Type :- Enumeration
        /// Allowed Values :- 
        /// "ALL" : "ALL"<br />
        /// "range" : "range"<br />
        /// 
        /// / / Deployment Query Target Filter Key /
        /// Value Constraints :-
        /// 
        /// </summary>
        [RegularExpression("^(ALL|range)$" )]
        public string Type {
            get {
                return type;
            }
            set {
                // The match is case-sensitive and exact, so "all" or "Range" throws. Only "ALL"
                // and "range" are accepted.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) {MemberName="Type"});
                // Bit 256 is the highest bit in the 511 mask set by MarkDirty.
                dirtyMask0 |= (uint) 256;
                type = value;
            }
        }
        #endregion

        #region key : Uid, Length : 16, Min : 0, Max : 16 / Regex : None
        /// <summary>
        ///Property "uid".
        ///
        /// Meta Info : 
        /// (defined in DhcpNodeGrp.Meta)
        /// Category : MO Property
        /// Flags : [ Access Type ] = ReadOnly, [ Named ] = False, [ Config ] = True, [ Reset ] = False, [ Export ] = False, [ Constant ]  = False, [ Resolver ]  = False, [ Deployment ]  = False, 
        /// Access Constraint : 
        /// // Value Constraint //
        /// Range :- Min :  0-4294967295  Max :  
        /// String Length :- Min :  0 Max : 16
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
            // The cast throws InvalidCastException if mo is not an AciBase. Unlike the parent
            // constructor, this does not set the child's parent.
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
            // Uses the class's XML tag name "dhcpNodeGrp".
            this.WriteXml(w, "dhcpNodeGrp", option);
        }

        /// <summary>
        /// Write the object attributes and child objects xml with the localName.
        /// </summary>
        /// <param name="w">XmlWriter</param>
        /// <param name="localName">Tag name</param>
        /// <param name="option">WriteXmlOption.All or WriteXmlOption.Dirty</param>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) {
            // With Dirty, an object with no changes writes no element at all, not even an empty
            // tag. Its children are skipped too, because childWriteXml is never reached.
            if(option == WriteXmlOption.Dirty && !this.IsDirty())
                return;
            
            w.WriteStartElement(localName);
        
            // Read-only attributes (childAction, lcOwn, modTs, monPolDn, uid) have no dirty bit,
            // so they are written only with All and never in a Dirty change request.
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if(option != WriteXmlOption.Dirty || (this.dirtyMask0 & ((uint) 16)) != 0) {
                w.WriteAttributeString("descr", this.descr);
            }
            if(option != WriteXmlOption.Dirty || (this.dirtyMask0 & ((uint) 1)) != 0) {
                w.WriteAttributeString("dn", this.dn);
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("monPolDn", this.monPolDn);
            }
            if(option != WriteXmlOption.Dirty || (this.dirtyMask0 & ((uint) 32)) != 0) {
                w.WriteAttributeString("name", this.name);
            }
            if(option != WriteXmlOption.Dirty || (this.dirtyMask0 & ((uint) 64)) != 0) {
                w.WriteAttributeString("ownerKey", this.ownerKey);
            }
            if(option != WriteXmlOption.Dirty || (this.dirtyMask0 & ((uint) 128)) != 0) {
                w.WriteAttributeString("ownerTag", this.ownerTag);
            }
            if(option != WriteXmlOption.Dirty || (this.dirtyMask0 & ((uint) 2)) != 0) {
                // When rn is empty it is derived from dn by removing everything up to the last
                // '/'. For example, "uni/infra/dhcpndgrp-g1" becomes "dhcpndgrp-g1".
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            if(option != WriteXmlOption.Dirty || (this.dirtyMask0 & ((uint) 4)) != 0) {
                w.WriteAttributeString("status", this.status);
            }
            if(option != WriteXmlOption.Dirty || (this.dirtyMask0 & ((uint) 256)) != 0) {
                w.WriteAttributeString("type", this.type);
            }
            if(option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) {
                w.WriteAttributeString("uid", System.Xml.XmlConvert.ToString(this.uid));
            }
            // All extra attributes share bit 8, so in Dirty mode they are written together or not
            // at all.
            if(option != WriteXmlOption.Dirty || (this.dirtyMask0 & ((uint) 8)) != 0) {
                foreach (string key in this.xtraProperty.Keys) {
                    // Lowers the first character again, undoing the FirstCharUpper applied when
                    // the attribute was read.
                    w.WriteAttributeString(Utils.FirstCharLower(key), this.xtraProperty[key]);
                }
            }
            
            // Children go after all attributes, because XmlWriter accepts attributes only before
            // any child content of the element.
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
            // Read this before MoveToNextAttribute moves the reader onto attribute nodes, where
            // IsEmptyElement no longer describes the element.
            bool isEmpty = r.IsEmptyElement; 
            
            SetHandle(Acihandle);
            
            // Attribute values are assigned to the fields directly, bypassing the setters. Values
            // from the controller are therefore not validated and set no dirty bits.
            while (r.MoveToNextAttribute()) {
            
                try {
            
                    switch (r.Name) {
            
                    case "childAction":
                        this.childAction = (r.Value);
                        break;
            
                    case "descr":
                        this.descr = (r.Value);
                        break;
            
                    case "dn":
                        this.dn = (r.Value);
                        break;
            
                    case "lcOwn":
                        this.lcOwn = (r.Value);
                        break;
            
                    case "modTs":
                        this.modTs = (r.Value);
                        break;
            
                    case "monPolDn":
                        this.monPolDn = (r.Value);
                        break;
            
                    case "name":
                        this.name = (r.Value);
                        break;
            
                    case "ownerKey":
                        this.ownerKey = (r.Value);
                        break;
            
                    case "ownerTag":
                        this.ownerTag = (r.Value);
                        break;
            
                    case "rn":
                        // An empty rn is derived from dn only if dn has already been read. If the
                        // rn attribute comes before dn, rn stays empty.
                        this.rn = string.IsNullOrEmpty((r.Value)) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : (r.Value);
                        break;
            
                    case "status":
                        this.status = (r.Value);
                        break;
            
                    case "type":
                        this.type = (r.Value);
                        break;
            
                    case "uid":
                        // A value outside 0 to 65535, or a non-numeric one, throws here. The catch
                        // below then keeps the raw text under the key "Uid".
                        this.uid = System.Xml.XmlConvert.ToUInt16(r.Value);
                        break;
            
                    default:
                        // Unknown attributes are kept under their name with the first character
                        // upper-cased, so WriteXml can send them back.
                        this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
            
                    }
                } catch {
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
        
            }
            // A self-closing element has no children and no end tag, so reading further would
            // consume the following sibling's nodes.
            if(isEmpty) return;
            while (r.Read()) {
                // Each child's LoadFromXml consumes its own subtree, so the first end tag seen
                // here closes this element.
                if(r.NodeType == XmlNodeType.EndElement) return;
        
                if(r.NodeType != XmlNodeType.Element) continue;
            
                // Child element names pick the type through ClassFactory. Text, comments and
                // whitespace were skipped just above.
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
            // Example: name "g1" gives "dhcpndgrp-g1". A null name gives "dhcpndgrp-".
            return string.Format("dhcpndgrp-{0}", name);
        }

        #endregion


        #region Make FDn
        /// <summary>
        /// Calculate the distinguished name of this MO.
        /// Top level parent object will call this function recursively to get complete DN of this MO.
        /// </summary>
        /// <returns>Distinguished Name of this object</returns>
        public string MakePDn() {
            // Every node group is placed directly under "uni/infra", whatever its parent.
            return String.Format("uni/infra");
        }

        #endregion

        private static Dictionary<string, int> propertyIndex;

        /// <summary>
        /// This is the same privilege list that is passed to Meta below; the two should be kept in
        /// step.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {
            "access-connectivity-l1",
            "access-protocol-l2",
            "admin",
        };

        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] { }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf", }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never", }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,64}", new string[] { }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] { }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", new string[] { }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TypeMeta = new AciPropertyMeta("Type", "type", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"ALL", "range", }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(System.UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});

        /// <summary>
        /// The child class list names the types that may appear under this object. The rn template
        /// "dhcpndgrp-{name}" matches MakeRn.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("DhcpNodeGrp", "dhcpNodeGrp", "dhcpndgrp-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] {"DhcpRsRelayP", "FaultCounts", "FaultDelegate", "HealthInst", "InfraNodeBlk", "InfraSelectorIssues", }, new string[] {"access-connectivity-l1", "access-protocol-l2", "admin", }, new AciPropertyMeta[] { DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, RnMeta, StatusMeta, TypeMeta, UidMeta, });
    }

}
