using System;
using System.Text.RegularExpressions;
using System.Collections.Generic;
using System.Xml;
using System.Security.Cryptography.X509Certificates;
using System.Runtime.CompilerServices;
using Microsoft.CSharp.RuntimeBinder;
using System.ComponentModel.DataAnnotations;
using System.Web;
namespace Calranex.Aci
{
    // ***** .cs file L2extLIfP.cs *****
     	///<summary>
    /// Logical Interface definition.
    /// A managed object
    /// defined in [Calranex Application Centric Infrastructure L2-External Configuration Guide](../../L_L2-External-Connectivity/b_L2-External-Connectivity.html)
    /// definition located in [Calranex ACI manual managed object L2 External.L2-External](../../L_L2-External-Connectivity/b_L2-External-Connectivity/m-L2-External.html) in the Calranex ACI documentation.
/// 
    ///</summary>
    public class L2extLIfP :ManagedObject
    {
        private string childAction;
   private string descr;
   private string lcOwn;
   private string modTs;
   private string name;
   private string ownerKey;
   private string ownerTag;
   private string tag;
        private ushort uid;
        
        //  This array contains the list of privileges allowed to manage the Managed Object
        public static string[] AccessPrivilege = new string[]{"admin", "tenant-ext-connectivity-l2"};
        
        private const uint FLD_MASK0_DESCR = 0x00000010;
        private const uint FLD_MASK0_NAME = 0x00000020;
        private const uint FLD_MASK0_OWNERKEY = 0x00000040;
        private const uint FLD_MASK0_OWNERTAG = 0x00000080;
        private const uint FLD_MASK0_TAG = 0x00000100;
        /// <summary>
        /// Mask bits 0x1-0x8 are not named here: WriteXml uses 0x1 for dn, 0x2 for rn, 0x4 for
        /// status and 0x8 for the extra properties, so the named fields start at 0x10. FLD_MASK0 is
        /// the OR of every bit from 0x1 to 0x100, which is 0x1ff.
        /// </summary>
        private const uint FLD_MASK0 = 0x000001ff;
        static Dictionary<string, int> propertyIndex;
        public L2extLIfP() {
            
        }
        
        public L2extLIfP(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        //     This function is marking the whole provisioning to be committed to the switch
        public override void MarkDirty() {
            // This sets every change bit in the mask at once, so a following WriteXml with the
            // Dirty option writes all tracked attributes rather than only the ones set through
            // property setters.
            dirtyMask0 = FLD_MASK0;
        }
        
        /* property ChildAction 
         */
     	///<summary>
     	///Use this Property to access/update current value
     	/// This is the "CHILD-ACTION" property defined in ACI.
     	/// Supported child actions for an existing MO. May include one or more of the following: deleteAll, deleteNonPersistent.
     	/// </summary>
        ///<value>string</value>
     	///<remarks>
        /// This is the "CHILD-ACTION" property defined in ACI.
        /// Supported child actions for an existing MO. May include one or more of the following: deleteAll, deleteNonPersistent.
        ///        The value used to set this property is accessed through the property API "ChildAction".
     	///</remarks>
        protected internal string ChildAction {
             get {
                 return this.childAction; 
             }
            
        }
                
        /* property Descr 
         */
     	///<summary>
     	///Use this Property to access/update current value
     	/// This is the "DESCR" property defined in ACI.
     	/// Information about this object.
     	/// </summary>
        ///<value>string</value>
     	///<remarks>
        /// This is the "DESCR" property defined in ACI.
        /// Information about this object.
        ///        The value used to set this property is accessed through the property API "Descr".
     	///</remarks>
        ///		RegularExpression: ^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$
        #region proerty Descr validation
        [RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
        public string Descr {
             get {
                 return this.descr; 
             }
            set  {    
                // Validation runs before the mask and the field are touched, so a rejected value
                // throws and leaves both the old value and the dirty state unchanged. A null value
                // passes, because RegularExpressionAttribute treats null as valid, but the field
                // is still marked dirty.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Descr" });
                // OR-ing the bit in means that setting the same value twice, or setting it back to
                // its old value, still counts as a change for the Dirty write.
                this.dirtyMask0 |= FLD_MASK0_DESCR;
                this.descr = value;
            }
        }
            #endregion
                
        /* property LcOwn 
         */
     	///<summary>
     	///Use this Property to access/update current value
     	/// This is the "LC-OWN" property defined in ACI.
     	/// States where the configuration originated, which may be local, policy controller, DME policy controller, or other entities.
     	/// </summary>
        ///<value>string</value>
     	///<remarks>
        /// This is the "LC-OWN" property defined in ACI.
        /// States where the configuration originated, which may be local, policy controller, DME policy controller, or other entities.
        ///        The value used to set this property is accessed through the property API "LcOwn".
     	///</remarks>
        public string LcOwn {
             get {
                 return this.lcOwn; 
             }
            
        }
                
        /* property ModTs 
         */
     	///<summary>
     	///Use this Property to access/update current value
     	/// This is the "MOD-TS" property defined in ACI.
     	/// A timestamp for the last configuration modification event.
     	/// </summary>
        ///<value>string</value>
     	///<remarks>
        /// This is the "MOD-TS" property defined in ACI.
        /// A timestamp for the last configuration modification event.
        ///        The value used to set this property is accessed through the property API "ModTs".
     	///</remarks>
        public string ModTs {
             get {
                 return this.modTs; 
             }
            
        }
                
        /* property Name 
         */
     	///<summary>
     	///Use this Property to access/update current value
     	/// This is the "NAME" property defined in ACI.
     	/// This field is specified by the customer, identifying the name of the switch. Maximum size is 64 characters.
     	/// </summary>
        ///<value>string</value>
     	///<remarks>
        /// This is the "NAME" property defined in ACI.
        /// This field is specified by the customer, identifying the name of the switch. Maximum size is 64 characters.
        ///        The value used to set this property is accessed through the property API "Name".
        ///		A legal is "[\\-\\.:_a-zA-Z0-9]{1,64}"
     	///</remarks>
        ///		RegularExpression: ^[\-\.:_a-zA-Z0-9]{1,64}$
        #region proerty Name validation
        [RegularExpression("^[\\-\\.:_a-zA-Z0-9]{1,64}$")]
        public string Name {
             get {
                 return this.name; 
             }
            set  {    
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Name" });
                // Name is the naming property: MakeRn builds "lifp-{name}" from it, so changing it
                // after the object has a dn gives a relative name that no longer matches that dn.
                this.dirtyMask0 |= FLD_MASK0_NAME;
                this.name = value;
            }
        }
            #endregion
                
        /* property OwnerKey 
         */
     	///<summary>
     	///Use this Property to access/update current value
     	/// This is the "OWNER-KEY" property defined in ACI.
     	/// A key that controls which manager or module owns the configuration of this managed object. Ownership States: (blank-empty): Modifiable-empty key. Managed-Object-Users (MOU) can modify the config declarative attributes. For example, it can either be one of declarative attributes attributes or both. (Declarative attributes is what the MO does when it is instantiated.) (hexstring): Controlled key. Use of the given key is required to modify the declarative attributes. MOUs can only apply the key to declarative attributes (OWNER-TAG attribute in ownership ) if one or more declarative attributes exist. For example, MOUs cannot add the key without declarative attributes. Simultaneous Administration: If multiple modules simultaneously make attempts with no keys to own aset of declarative attributes, ownership is granted to the module that started earlier than the others. If two or more modules simultaneously make attempts with the same key to own a set of declarative attributes, admin resolvesthe conflict. The admin at multiple controlling managers makes simultaneous changes to an overlapping region of the MIT, the LC-OWN and OWNER attribute values determine whichwins, not the order of when changes were made. That is, if and admin is making changeswithout specifying an OWNER value using the SET (or POST, PUT, DELETE) method on theChassisP MIT MO, the *LC..* of the change applied to the database wins. For more details on the roles of managed objects as users and owners, refertoManaged Object Users and Owners.
     	/// </summary>
        ///<value>string</value>
     	///<remarks>
        /// This is the "OWNER-KEY" property defined in ACI.
        /// A key that controls which manager or module owns the configuration of this managed object. Ownership States: (blank-empty): Modifiable-empty key. Managed-Object-Users (MOU) can modify the config declarative attributes. For example, it can either be one of declarative attributes attributes or both. (Declarative attributes is what the MO does when it is instantiated.) (hexstring): Controlled key. Use of the given key is required to modify the declarative attributes. MOUs can only apply the key to declarative attributes (OWNER-TAG attribute in ownership ) if one or more declarative attributes exist. For example, MOUs cannot add the key without declarative attributes. Simultaneous Administration: If multiple modules simultaneously make attempts with no keys to own aset of declarative attributes, ownership is granted to the module that started earlier than the others. If two or more modules simultaneously make attempts with the same key to own a set of declarative attributes, admin resolvesthe conflict. The admin at multiple controlling managers makes simultaneous changes to an overlapping region of the MIT, the LC-OWN and OWNER attribute values determine whichwins, not the order of when changes were made. That is, if and admin is making changeswithout specifying an OWNER value using the SET (or POST, PUT, DELETE) method on theChassisP MIT MO, the *LC..* of the change applied to the database wins. For more details on the roles of managed objects as users and owners, refertoManaged Object Users and Owners.
        ///        The value used to set this property is accessed through the property API "OwnerKey".
     	///</remarks>
        ///		RegularExpression: ^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$
        #region proerty OwnerKey validation
        [RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
        public string OwnerKey {
             get {
                 return this.ownerKey; 
             }
            set  {    
                // The OwnerKey pattern allows zero characters, so the empty string is valid here,
                // and it is written out as an empty attribute.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "OwnerKey" });
                this.dirtyMask0 |= FLD_MASK0_OWNERKEY;
                this.ownerKey = value;
            }
        }
            #endregion
                
        /* property OwnerTag 
         */
     	///<summary>
     	///Use this Property to access/update current value
     	/// This is the "OWNER-TAG" property defined in ACI.
     	/// A tag that identifies who owns the entity, or for what purpose the entity was created. Ownership States: Empty: Modifiable-empty tag. MOUs can modify both the config declarative attributes. Declarative attribute means the MO does when instantiated or would look like to be instantiated). A module can only apply the tag to declarative attributes (OWNER-TAG attribute in ownership ) if one ofmore declarative attributes exist. For example, modules cannot add the tag without declarativeattributes. Simultaneous Tags:If multiple modules simultaneously make attempts with no tag to own a set of declarativeobjects, then the module that earliest started to own the config declarative attribuetes getsownership. If two or more modules with the same tag to own a set of declarative attributes happen to make attempts at the same time, the Calranex ACI framework's a read-modify-write mechanism resolves the conflict. For example, when the admin at multiple controlling managers are making simultaneous changes to an overlapping region of the MIT, the LC-OWN and OWNER attribute values determinewhich wins, not the order of when changes were made. That is, if an admin is making changes without specifying an OWNER value using the SET (orPOST, PUT, DELETE) method on the Chassis MOU to the managed object, the change withthe *LC..* applied to the database wins. For more details on the roles of managed objects as users and owners, refertoManaged Object Users and Owners.
     	/// </summary>
        ///<value>string</value>
     	///<remarks>
        /// This is the "OWNER-TAG" property defined in ACI.
        /// A tag that identifies who owns the entity, or for what purpose the entity was created. Ownership States: Empty: Modifiable-empty tag. MOUs can modify both the config declarative attributes. Declarative attribute means the MO does when instantiated or would look like to be instantiated). A module can only apply the tag to declarative attributes (OWNER-TAG attribute in ownership ) if one ofmore declarative attributes exist. For example, modules cannot add the tag without declarativeattributes. Simultaneous Tags:If multiple modules simultaneously make attempts with no tag to own a set of declarativeobjects, then the module that earliest started to own the config declarative attribuetes getsownership. If two or more modules with the same tag to own a set of declarative attributes happen to make attempts at the same time, the Calranex ACI framework's a read-modify-write mechanism resolves the conflict. For example, when the admin at multiple controlling managers are making simultaneous changes to an overlapping region of the MIT, the LC-OWN and OWNER attribute values determinewhich wins, not the order of when changes were made. That is, if an admin is making changes without specifying an OWNER value using the SET (orPOST, PUT, DELETE) method on the Chassis MOU to the managed object, the change withthe *LC..* applied to the database wins. For more details on the roles of managed objects as users and owners, refertoManaged Object Users and Owners.
        ///        The value used to set this property is accessed through the property API "OwnerTag".
     	///</remarks>
        ///		RegularExpression: ^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}$
        #region proerty OwnerTag validation
        [RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,64}$")]
        public string OwnerTag {
             get {
                 return this.ownerTag; 
             }
            set  {    
                // OwnerTag uses the same character set as OwnerKey and Descr, but the limit is 64
                // characters, not 128.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "OwnerTag" });
                this.dirtyMask0 |= FLD_MASK0_OWNERTAG;
                this.ownerTag = value;
            }
        }
            #endregion
                
        /* property Tag 
         */
     	///<summary>
     	///Use this Property to access/update current value
     	/// This is the "TAG" property defined in ACI.
     	/// An alphanumeric value to associate with the object. Specify "magenta", "blue", "red", "yellow","green", "aqua", "pink", "maroon", "purple", "gold", "white", "silver", "gray", "gold", "teal", "navy", "black", "olive",or "lime".
     	/// </summary>
        ///<value>string</value>
     	///<remarks>
        /// This is the "TAG" property defined in ACI.
        /// An alphanumeric value to associate with the object. Specify "magenta", "blue", "red", "yellow","green", "aqua", "pink", "maroon", "purple", "gold", "white", "silver", "gray", "gold", "teal", "navy", "black", "olive",or "lime".
        ///        The value used to set this property is accessed through the property API "Tag".
     	///</remarks>
        ///		RegularExpression: ^(alice-blue|antique-white|aqua|aquamarine|azure|beige|bisque|black|blanched-almond|blue|blue-violet|brown|burlywood|cadet-blue|chartreuse|chocolate|coral|cornflower-blue|cornsilk|crimson|cyan|dark-blue|dark-cyan|dark-goldenrod|dark-gray|dark-green|dark-khaki|dark-magenta|dark-olive-green|dark-orange|dark-orchid|dark-red|dark-salmon|dark-sea-green|dark-slate-blue|dark-slate-gray|dark-turquoise|dark-violet|deep-pink|deep-sky-blue|dim-gray|dodger-blue|fire-brick|floral-white|forest-green|fuchsia|gainsboro|ghost-white|gold|goldenrod|gray|green|green-yellow|honeydew|hot-pink|indian-red|indigo|ivory|khaki|lavender|lavender-blush|lawn-green|lemon-chiffon|light-blue|light-coral|light-cyan|light-goldenrod-yellow|light-gray|light-green|light-pink|light-salmon|light-sea-green|light-sky-blue|light-slate-gray|light-steel-blue|light-yellow|lime|lime-green|linen|magenta|maroon|medium-aquamarine|medium-blue|medium-orchid|medium-purple|medium-sea-green|medium-slate-blue|medium-spring-green|medium-turquoise|medium-violet-red|midnight-blue|mint-cream|misty-rose|moccasin|navajo-white|navy|old-lace|olive|olive-drab|orange|orange-red|orchid|pale-goldenrod|pale-green|pale-turquoise|pale-violet-red|papaya-whip|peachpuff|peru|pink|plum|powder-blue|purple|red|rosy-brown|royal-blue|saddle-brown|salmon|sandy-brown|sea-green|seashell|sienna|silver|sky-blue|slate-blue|slate-gray|snow|spring-green|steel-blue|tan|teal|thistle|tomato|turquoise|violet|wheat|white|white-smoke|yellow|yellow-green)$
        #region proerty Tag validation
        [RegularExpression("^(alice-blue|antique-white|aqua|aquamarine|azure|beige|bisque|black|blanched-almond|blue" +
                "|blue-violet|brown|burlywood|cadet-blue|chartreuse|chocolate|coral|cornflower-blue" +
                "|cornsilk|crimson|cyan|dark-blue|dark-cyan|dark-goldenrod|dark-gray|dark-green|dark-khaki" +
                "|dark-magenta|dark-olive-green|dark-orange|dark-orchid|dark-red|dark-salmon|dark-sea-green" +
                "|dark-slate-blue|dark-slate-gray|dark-turquoise|dark-violet|deep-pink|deep-sky-blue" +
                "|dim-gray|dodger-blue|fire-brick|floral-white|forest-green|fuchsia|gainsboro|ghost-white" +
                "|gold|goldenrod|gray|green|green-yellow|honeydew|hot-pink|indian-red|indigo|ivory|khaki" +
                "|lavender|lavender-blush|lawn-green|lemon-chiffon|light-blue|light-coral|light-cyan" +
                "|light-goldenrod-yellow|light-gray|light-green|light-pink|light-salmon|light-sea-green" +
                "|light-sky-blue|light-slate-gray|light-steel-blue|light-yellow|lime|lime-green" +
                "|linen|magenta|maroon|medium-aquamarine|medium-blue|medium-orchid|medium-purple" +
                "|medium-sea-green|medium-slate-blue|medium-spring-green|medium-turquoise|medium-violet-red" +
                "|midnight-blue|mint-cream|misty-rose|moccasin|navajo-white|navy|old-lace|olive|olive-drab" +
                "|orange|orange-red|orchid|pale-goldenrod|pale-green|pale-turquoise|pale-violet-red" +
                "|papaya-whip|peachpuff|peru|pink|plum|powder-blue|purple|red|rosy-brown|royal-blue" +
                "|saddle-brown|salmon|sandy-brown|sea-green|seashell|sienna|silver|sky-blue" +
                "|slate-blue|slate-gray|snow|spring-green|steel-blue|tan|teal|thistle|tomato" +
                "|turquoise|violet|wheat|white|white-smoke|yellow|yellow-green)$")]
        public string Tag {
             get {
                 return this.tag; 
             }
            set  {    
                // Only the exact lowercase names in the pattern pass. For example "Blue" or "light
                // blue" throws a ValidationException, and the empty string fails too, because the
                // alternation has no empty branch.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Tag" });
                this.dirtyMask0 |= FLD_MASK0_TAG;
                this.tag = value;
            }
        }
            #endregion
                
        /* property Uid 
         */
     	///<summary>
     	///Use this Property to access/update current value
     	/// This is the "UID" property defined in ACI.
     	/// Specifies a unique identifier that you can assign to each interface selector so the credential that they configure can be stored into FPGA when booting system. The valid range is 0 - 65535.
     	/// </summary>
        ///<value>ushort</value>
     	///<remarks>
        /// This is the "UID" property defined in ACI.
        /// Specifies a unique identifier that you can assign to each interface selector so the credential that they configure can be stored into FPGA when booting system. The valid range is 0 - 65535.
        ///        The value used to set this property is accessed through the property API "Uid".
     	///</remarks>
        public ushort Uid {
             get {
                 return this.uid; 
             }
            
        }
        
        //  This method is used to add an Aci Child to the parrent.
            public void AddChild(ManagedObject mo) {
                // This adds to the child list only, without setting a parent. The constructor that
                // takes a parent does both, setting the parent and registering with it.
                this.child.Add(mo);
            }
        
        //     This function is to print the properties into Xml from the class.
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)  {
            // "l2extLIfP" is the element name that ClassFactory.CreateObject receives when this
            // class is read back, so it must stay equal to the class name given in Meta.
            WriteXml(w, "l2extLIfP", option);
        }
        //     This function is to print the properties into Xml from the class with names to the components.
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)  {
            // If we only want to print out changes
            if (option == WriteXmlOption.Dirty && !this.IsDirty())  {
                // With the Dirty option an object with nothing changed writes nothing, and that
                // includes its children, since childWriteXml is never reached.
                return;
            }
            w.WriteStartElement(localName);
            // childAction, lcOwn, modTs and uid have no change bit and no setter, so they appear
            // only with the All option. Any other option leaves them out even when they hold
            // values.
            if (option == WriteXmlOption.All)  {
                w.WriteAttributeString("childAction", this.childAction);
            }
            // This test is repeated for every writable attribute: any option other than Dirty
            // writes the attribute, and Dirty writes it only when its mask bit is set.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DESCR) != 0)  {
                w.WriteAttributeString("descr", this.descr);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x1) != 0)  {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.All)  {
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }
            if (option == WriteXmlOption.All)  {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0)  {
                w.WriteAttributeString("name", this.name);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_OWNERKEY) != 0)  {
                w.WriteAttributeString("ownerKey", this.ownerKey);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_OWNERTAG) != 0)  {
                w.WriteAttributeString("ownerTag", this.ownerTag);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x2) != 0)  {
                // When rn is empty but dn is set, the relative name is taken as the last dn
                // segment. For example, dn "uni/tn-a/l2out-b/lifp-x" gives rn "lifp-x".
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x4) != 0)  {
                w.WriteAttributeString("status", this.status);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_TAG) != 0)  {
                w.WriteAttributeString("tag", this.tag);
            }
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))  {
                // XmlConvert writes the ushort in the culture-invariant XML form, so 0 to 65535
                // round-trips through XmlConvert.ToUInt16 in LoadFromXml.
                w.WriteAttributeString("uid", XmlConvert.ToString(this.uid));
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x8) != 0)  {
                foreach (string s in xtraProperty.Keys)  {
                    // Keys were stored with their first letter raised in LoadFromXml, so lowering
                    // it here restores the attribute name as it was read. For example "FooBar" is
                    // written as "fooBar".
                    w.WriteAttributeString(Utils.FirstCharLower(s), xtraProperty[s]);
                }
            }
            // Children are written before the end tag so that they nest inside this element.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }
        //   This method is used to populate the class with properties from the XML. 
        //        Utility method to read this class from an ACI XML string
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // IsEmptyElement has to be read before MoveToNextAttribute moves the reader onto an
            // attribute, where the property no longer reports the state of the element.
            bool x = r.IsEmptyElement;
            SetHandle(Acihandle);
            // Attributes are assigned to the fields directly, so no validation runs and no dirty
            // bit is set. A freshly loaded object is therefore not dirty unless the mask was
            // already set.
            while (r.MoveToNextAttribute()) {
                try {
                    switch(r.Name) {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "descr":
                            this.descr = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "lcOwn":
                            this.lcOwn = r.Value;
                            break;
                        case "modTs":
                            this.modTs = r.Value;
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
                            // dn is used here only if the dn attribute came earlier in the
                            // element. If rn comes first, dn is still null and an empty rn stays
                            // empty.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "tag":
                            this.tag = r.Value;
                            break;
                        case "uid":
                            // A value that is not a valid ushort, such as "70000" or "abc", makes
                            // ToUInt16 throw. The catch below then keeps the raw text as an extra
                            // property and uid keeps its previous value.
                            this.uid = XmlConvert.ToUInt16(r.Value);
                            break;
                        default:
                            // Attributes this class does not recognise are kept so that WriteXml
                            // can write them back out.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }// End of Switch
                } catch (Exception) {
                    // This Add lies outside the try block.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }// End of Catch
            } //End of While
            // A self-closing element has no children and no end tag. Reading further would consume
            // the nodes of the next sibling.
            if (x) { return; }
            while (r.Read()) {
                // Returning on the first EndElement relies on each child's LoadFromXml consuming
                // its own subtree up to its own end tag. Otherwise the end tag of a child would
                // end this loop early.
                if (r.NodeType == XmlNodeType.EndElement) { return; }
                // Text, whitespace and comment nodes between child elements are skipped.
                if (r.NodeType != XmlNodeType.Element) { continue; }
                
                // ClassFactory maps the element name to a model class. The cast to AciBase throws
                // if the object it returns is not an AciBase.
                AciBase aciChild = (AciBase)ClassFactory.CreateObject(r.Name);
                child.Add(aciChild);
                // The same handle is passed down, so the whole loaded subtree shares the handle of
                // its root.
                aciChild.LoadFromXml(r, Acihandle);
            }
        }
        //This function is to make the Rn for the Class, looks like "lifp-{name}"
        public override string MakeRn()  {
            // If name is null, string.Format puts in an empty string and the result is "lifp-".
            return string.Format("lifp-{0}", name);
        }
        //This function is to make the Pdn for the Class, looks like "None"
        public string MakePDn()  {
            return string.Format("None");
        }
        //Each class has its own propmeta properties initilaized when the project is started
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The dn and rn metadata give a length range of 0 to 256 where the other properties give a
        /// pattern.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,64}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TagMeta = new AciPropertyMeta("Tag", "tag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"alice-blue", "antique-white", "aqua", "aquamarine", "azure", "beige", "bisque", "black", "blanched-almond", "blue", "blue-violet", "brown", "burlywood", "cadet-blue", "chartreuse", "chocolate", "coral", "cornflower-blue", "cornsilk", "crimson", "cyan", "dark-blue", "dark-cyan", "dark-goldenrod", "dark-gray", "dark-green", "dark-khaki", "dark-magenta", "dark-olive-green", "dark-orange", "dark-orchid", "dark-red", "dark-salmon", "dark-sea-green", "dark-slate-blue", "dark-slate-gray", "dark-turquoise", "dark-violet", "deep-pink", "deep-sky-blue", "dim-gray", "dodger-blue", "fire-brick", "floral-white", "forest-green", "fuchsia", "gainsboro", "ghost-white", "gold", "goldenrod", "gray", "green", "green-yellow", "honeydew", "hot-pink", "indian-red", "indigo", "ivory", "khaki", "lavender", "lavender-blush", "lawn-green", "lemon-chiffon", "light-blue", "light-coral", "light-cyan", "light-goldenrod-yellow", "light-gray", "light-green", "light-pink", "light-salmon", "light-sea-green", "light-sky-blue", "light-slate-gray", "light-steel-blue", "light-yellow", "lime", "lime-green", "linen", "magenta", "maroon", "medium-aquamarine", "medium-blue", "medium-orchid", "medium-purple", "medium-sea-green", "medium-slate-blue", "medium-spring-green", "medium-turquoise", "medium-violet-red", "midnight-blue", "mint-cream", "misty-rose", "moccasin", "navajo-white", "navy", "old-lace", "olive", "olive-drab", "orange", "orange-red", "orchid", "pale-goldenrod", "pale-green", "pale-turquoise", "pale-violet-red", "papaya-whip", "peachpuff", "peru", "pink", "plum", "powder-blue", "purple", "red", "rosy-brown", "royal-blue", "saddle-brown", "salmon", "sandy-brown", "sea-green", "seashell", "sienna", "silver", "sky-blue", "slate-blue", "slate-gray", "snow", "spring-green", "steel-blue", "tan", "teal", "thistle", "tomato", "turquoise", "violet", "wheat", "white", "white-smoke", "yellow", "yellow-green"}, new string[] {"0-4294967295"});
        /// <summary>
        /// Uid has no setter and no change bit, so its metadata is ReadOnly. It appears in XML only
        /// with the All option.
        /// </summary>
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The pattern "lifp-{name}" must agree with MakeRn. The string array lists the child
        /// classes this object can hold.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("L2extLIfP", "l2extLIfP", "lifp-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] {"FaultDelegate", "L2extRsPathL2OutAtt"}, new string[] {"admin", "tenant-ext-connectivity-l2"}, new AciPropertyMeta[] { DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, RnMeta, StatusMeta, TagMeta, UidMeta});
    }

    // ***** .cs file L2extLIfPDef.cs *****
     	///<summary>
    /// Logical Interface Profile Definition.
    /// A managed object
    /// defined in [Calranex Application Centric Infrastructure L2-External Configuration Guide](../../L_L2-External-Connectivity/b_L2-External-Connectivity.html)
    /// definition located in [Calranex ACI manual managed object L2 External.L2-External](../../L_L2-External-Connectivity/b_L2-External-Connectivity/m-L2-External.html) in the Calranex ACI documentation.
/// 
    ///</summary>
    public class L2extLIfPDef :ManagedObject
    {
        private string childAction;
   private string descr;
   private string lcOwn;
   private string modTs;
   private string name;
   private string ownerKey;
   private string ownerTag;
   private string tag;
        
        //  This array contains the list of privileges allowed to manage the Managed Object
        public static string[] AccessPrivilege = new string[]{"admin"};
        
        /// <summary>
        /// The Def class declares no per-field masks. FLD_MASK0 covers only the four low bits that
        /// the base fields use, 0x1 to 0x8, and this class's WriteXml never checks them.
        /// </summary>
        private const uint FLD_MASK0 = 0x0000000f;
        static Dictionary<string, int> propertyIndex;
        public L2extLIfPDef() {
            
        }
        
        public L2extLIfPDef(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        //     This function is marking the whole provisioning to be committed to the switch
        public override void MarkDirty() {
            // Setting the mask changes only whether IsDirty lets a Dirty write begin. Every
            // attribute below is written only with the All option, so a Dirty write of this class
            // produces an element with no attributes and then its children.
            dirtyMask0 = FLD_MASK0;
        }
        
        /* property ChildAction 
         */
     	///<summary>
     	///Use this Property to access/update current value
     	/// This is the "CHILD-ACTION" property defined in ACI.
     	/// Supported child actions for an existing MO. May include one or more of the following: deleteAll, deleteNonPersistent.
     	/// </summary>
        ///<value>string</value>
     	///<remarks>
        /// This is the "CHILD-ACTION" property defined in ACI.
        /// Supported child actions for an existing MO. May include one or more of the following: deleteAll, deleteNonPersistent.
        ///        The value used to set this property is accessed through the property API "ChildAction".
     	///</remarks>
        protected internal string ChildAction {
             get {
                 return this.childAction; 
             }
            
        }
                
        /* property Descr 
         */
     	///<summary>
     	///Use this Property to access/update current value
     	/// This is the "DESCR" property defined in ACI.
     	/// Information about this object.
     	/// </summary>
        ///<value>string</value>
     	///<remarks>
        /// This is the "DESCR" property defined in ACI.
        /// Information about this object.
        ///        The value used to set this property is accessed through the property API "Descr".
     	///</remarks>
        public string Descr {
             // Every property of the Def class is get-only. Values reach it only through
             // LoadFromXml, which matches the OutputOnly access type in Meta.
             get {
                 return this.descr; 
             }
            
        }
                
        /* property LcOwn 
         */
     	///<summary>
     	///Use this Property to access/update current value
     	/// This is the "LC-OWN" property defined in ACI.
     	/// States where the configuration originated, which may be local, policy controller, DME policy controller, or other entities.
     	/// </summary>
        ///<value>string</value>
     	///<remarks>
        /// This is the "LC-OWN" property defined in ACI.
        /// States where the configuration originated, which may be local, policy controller, DME policy controller, or other entities.
        ///        The value used to set this property is accessed through the property API "LcOwn".
     	///</remarks>
        public string LcOwn {
             get {
                 return this.lcOwn; 
             }
            
        }
                
        /* property ModTs 
         */
     	///<summary>
     	///Use this Property to access/update current value
     	/// This is the "MOD-TS" property defined in ACI.
     	/// A timestamp for the last configuration modification event.
     	/// </summary>
        ///<value>string</value>
     	///<remarks>
        /// This is the "MOD-TS" property defined in ACI.
        /// A timestamp for the last configuration modification event.
        ///        The value used to set this property is accessed through the property API "ModTs".
     	///</remarks>
        public string ModTs {
             get {
                 return this.modTs; 
             }
            
        }
                
        /* property Name 
         */
     	///<summary>
     	///Use this Property to access/update current value
     	/// This is the "NAME" property defined in ACI.
     	/// This field is specified by the customer, identifying the name of the switch. Maximum size is 64 characters.
     	/// </summary>
        ///<value>string</value>
     	///<remarks>
        /// This is the "NAME" property defined in ACI.
        /// This field is specified by the customer, identifying the name of the switch. Maximum size is 64 characters.
        ///        The value used to set this property is accessed through the property API "Name".
     	///</remarks>
        public string Name {
             get {
                 return this.name; 
             }
            
        }
                
        /* property OwnerKey 
         */
     	///<summary>
     	///Use this Property to access/update current value
     	/// This is the "OWNER-KEY" property defined in ACI.
     	/// A key that controls which manager or module owns the configuration of this managed object. Ownership States: (blank-empty): Modifiable-empty key. Managed-Object-Users (MOU) can modify the config declarative attributes. For example, it can either be one of declarative attributes attributes or both. (Declarative attributes is what the MO does when it is instantiated.) (hexstring): Controlled key. Use of the given key is required to modify the declarative attributes. MOUs can only apply the key to declarative attributes (OWNER-TAG attribute in ownership ) if one or more declarative attributes exist. For example, MOUs cannot add the key without declarative attributes. Simultaneous Administration: If multiple modules simultaneously make attempts with no keys to own aset of declarative attributes, ownership is granted to the module that started earlier than the others. If two or more modules simultaneously make attempts with the same key to own a set of declarative attributes, admin resolvesthe conflict. The admin at multiple controlling managers makes simultaneous changes to an overlapping region of the MIT, the LC-OWN and OWNER attribute values determine whichwins, not the order of when changes were made. That is, if and admin is making changeswithout specifying an OWNER value using the SET (or POST, PUT, DELETE) method on theChassisP MIT MO, the *LC..* of the change applied to the database wins. For more details on the roles of managed objects as users and owners, refertoManaged Object Users and Owners.
     	/// </summary>
        ///<value>string</value>
     	///<remarks>
        /// This is the "OWNER-KEY" property defined in ACI.
        /// A key that controls which manager or module owns the configuration of this managed object. Ownership States: (blank-empty): Modifiable-empty key. Managed-Object-Users (MOU) can modify the config declarative attributes. For example, it can either be one of declarative attributes attributes or both. (Declarative attributes is what the MO does when it is instantiated.) (hexstring): Controlled key. Use of the given key is required to modify the declarative attributes. MOUs can only apply the key to declarative attributes (OWNER-TAG attribute in ownership ) if one or more declarative attributes exist. For example, MOUs cannot add the key without declarative attributes. Simultaneous Administration: If multiple modules simultaneously make attempts with no keys to own aset of declarative attributes, ownership is granted to the module that started earlier than the others. If two or more modules simultaneously make attempts with the same key to own a set of declarative attributes, admin resolvesthe conflict. The admin at multiple controlling managers makes simultaneous changes to an overlapping region of the MIT, the LC-OWN and OWNER attribute values determine whichwins, not the order of when changes were made. That is, if and admin is making changeswithout specifying an OWNER value using the SET (or POST, PUT, DELETE) method on theChassisP MIT MO, the *LC..* of the change applied to the database wins. For more details on the roles of managed objects as users and owners, refertoManaged Object Users and Owners.
        ///        The value used to set this property is accessed through the property API "OwnerKey".
     	///</remarks>
        public string OwnerKey {
             get {
                 return this.ownerKey; 
             }
            
        }
                
        /* property OwnerTag 
         */
     	///<summary>
     	///Use this Property to access/update current value
     	/// This is the "OWNER-TAG" property defined in ACI.
     	/// A tag that identifies who owns the entity, or for what purpose the entity was created. Ownership States: Empty: Modifiable-empty tag. MOUs can modify both the config declarative attributes. Declarative attribute means the MO does when instantiated or would look like to be instantiated). A module can only apply the tag to declarative attributes (OWNER-TAG attribute in ownership ) if one ofmore declarative attributes exist. For example, modules cannot add the tag without declarativeattributes. Simultaneous Tags:If multiple modules simultaneously make attempts with no tag to own a set of declarativeobjects, then the module that earliest started to own the config declarative attribuetes getsownership. If two or more modules with the same tag to own a set of declarative attributes happen to make attempts at the same time, the Calranex ACI framework's a read-modify-write mechanism resolves the conflict. For example, when the admin at multiple controlling managers are making simultaneous changes to an overlapping region of the MIT, the LC-OWN and OWNER attribute values determinewhich wins, not the order of when changes were made. That is, if an admin is making changes without specifying an OWNER value using the SET (orPOST, PUT, DELETE) method on the Chassis MOU to the managed object, the change withthe *LC..* applied to the database wins. For more details on the roles of managed objects as users and owners, refertoManaged Object Users and Owners.
     	/// </summary>
        ///<value>string</value>
     	///<remarks>
        /// This is the "OWNER-TAG" property defined in ACI.
        /// A tag that identifies who owns the entity, or for what purpose the entity was created. Ownership States: Empty: Modifiable-empty tag. MOUs can modify both the config declarative attributes. Declarative attribute means the MO does when instantiated or would look like to be instantiated). A module can only apply the tag to declarative attributes (OWNER-TAG attribute in ownership ) if one ofmore declarative attributes exist. For example, modules cannot add the tag without declarativeattributes. Simultaneous Tags:If multiple modules simultaneously make attempts with no tag to own a set of declarativeobjects, then the module that earliest started to own the config declarative attribuetes getsownership. If two or more modules with the same tag to own a set of declarative attributes happen to make attempts at the same time, the Calranex ACI framework's a read-modify-write mechanism resolves the conflict. For example, when the admin at multiple controlling managers are making simultaneous changes to an overlapping region of the MIT, the LC-OWN and OWNER attribute values determinewhich wins, not the order of when changes were made. That is, if an admin is making changes without specifying an OWNER value using the SET (orPOST, PUT, DELETE) method on the Chassis MOU to the managed object, the change withthe *LC..* applied to the database wins. For more details on the roles of managed objects as users and owners, refertoManaged Object Users and Owners.
        ///        The value used to set this property is accessed through the property API "OwnerTag".
     	///</remarks>
        public string OwnerTag {
             get {
                 return this.ownerTag; 
             }
            
        }
                
        /* property Tag 
         */
     	///<summary>
     	///Use this Property to access/update current value
     	/// This is the "TAG" property defined in ACI.
     	/// An alphanumeric value to associate with the object. Specify "magenta", "blue", "red", "yellow","green", "aqua", "pink", "maroon", "purple", "gold", "white", "silver", "gray", "gold", "teal", "navy", "black", "olive",or "lime".
     	/// </summary>
        ///<value>string</value>
     	///<remarks>
        /// This is the "TAG" property defined in ACI.
        /// An alphanumeric value to associate with the object. Specify "magenta", "blue", "red", "yellow","green", "aqua", "pink", "maroon", "purple", "gold", "white", "silver", "gray", "gold", "teal", "navy", "black", "olive",or "lime".
        ///        The value used to set this property is accessed through the property API "Tag".
     	///</remarks>
        public string Tag {
             get {
                 return this.tag; 
             }
            
        }
        
        //  This method is used to add an Aci Child to the parrent.
            public void AddChild(ManagedObject mo) {
                // The object is appended without a parent link, as in L2extLIfP.AddChild.
                this.child.Add(mo);
            }
        
        //     This function is to print the properties into Xml from the class.
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)  {
            // "l2extLIfPDef" must match the class name given in Meta so that ClassFactory can
            // rebuild this type from XML.
            WriteXml(w, "l2extLIfPDef", option);
        }
        //     This function is to print the properties into Xml from the class with names to the components.
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)  {
            // If we only want to print out changes
            if (option == WriteXmlOption.Dirty && !this.IsDirty())  {
                return;
            }
            w.WriteStartElement(localName);
            // Every attribute of this class, including dn, rn and status, is written only with the
            // All option. No attribute depends on a mask bit.
            if (option == WriteXmlOption.All)  {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option == WriteXmlOption.All)  {
                w.WriteAttributeString("descr", this.descr);
            }
            if (option == WriteXmlOption.All)  {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.All)  {
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }
            if (option == WriteXmlOption.All)  {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if (option == WriteXmlOption.All)  {
                w.WriteAttributeString("name", this.name);
            }
            if (option == WriteXmlOption.All)  {
                w.WriteAttributeString("ownerKey", this.ownerKey);
            }
            if (option == WriteXmlOption.All)  {
                w.WriteAttributeString("ownerTag", this.ownerTag);
            }
            if (option == WriteXmlOption.All)  {
                // An empty rn is derived from the last segment of dn here, the same way as in
                // L2extLIfP.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option == WriteXmlOption.All)  {
                w.WriteAttributeString("status", this.status);
            }
            if (option == WriteXmlOption.All)  {
                w.WriteAttributeString("tag", this.tag);
            }
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }
        //   This method is used to populate the class with properties from the XML. 
        //        Utility method to read this class from an ACI XML string
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // This is read before the attribute loop moves the reader off the element, as in
            // L2extLIfP.LoadFromXml.
            bool x = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                try {
                    switch(r.Name) {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "descr":
                            this.descr = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "lcOwn":
                            this.lcOwn = r.Value;
                            break;
                        case "modTs":
                            this.modTs = r.Value;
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
                            // dn fills in an empty rn only if the dn attribute was read before
                            // this one.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "tag":
                            this.tag = r.Value;
                            break;
                        default:
                            // Unknown attributes are kept for WriteXml.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }// End of Switch
                } catch (Exception) {
                    // This Add is not guarded.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }// End of Catch
            } //End of While
            // A self-closing element ends the load here, so no sibling nodes are consumed.
            if (x) { return; }
            while (r.Read()) {
                // The loop stops at the first end tag it meets, and relies on each child consuming
                // its own subtree.
                if (r.NodeType == XmlNodeType.EndElement) { return; }
                if (r.NodeType != XmlNodeType.Element) { continue; }
                
                // The child type comes from the element name, and the cast to AciBase throws for
                // any other type.
                AciBase aciChild = (AciBase)ClassFactory.CreateObject(r.Name);
                child.Add(aciChild);
                aciChild.LoadFromXml(r, Acihandle);
            }
        }
        //This function is to make the Rn for the Class, looks like "lifp-{name}"
        public override string MakeRn()  {
            // The Def class uses the same "lifp-{name}" form as L2extLIfP. A null name gives
            // "lifp-".
            return string.Format("lifp-{0}", name);
        }
        //This function is to make the Pdn for the Class, looks like "None"
        public string MakePDn()  {
            return string.Format("None");
        }
        //Each class has its own propmeta properties initilaized when the project is started
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,64}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TagMeta = new AciPropertyMeta("Tag", "tag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"alice-blue", "antique-white", "aqua", "aquamarine", "azure", "beige", "bisque", "black", "blanched-almond", "blue", "blue-violet", "brown", "burlywood", "cadet-blue", "chartreuse", "chocolate", "coral", "cornflower-blue", "cornsilk", "crimson", "cyan", "dark-blue", "dark-cyan", "dark-goldenrod", "dark-gray", "dark-green", "dark-khaki", "dark-magenta", "dark-olive-green", "dark-orange", "dark-orchid", "dark-red", "dark-salmon", "dark-sea-green", "dark-slate-blue", "dark-slate-gray", "dark-turquoise", "dark-violet", "deep-pink", "deep-sky-blue", "dim-gray", "dodger-blue", "fire-brick", "floral-white", "forest-green", "fuchsia", "gainsboro", "ghost-white", "gold", "goldenrod", "gray", "green", "green-yellow", "honeydew", "hot-pink", "indian-red", "indigo", "ivory", "khaki", "lavender", "lavender-blush", "lawn-green", "lemon-chiffon", "light-blue", "light-coral", "light-cyan", "light-goldenrod-yellow", "light-gray", "light-green", "light-pink", "light-salmon", "light-sea-green", "light-sky-blue", "light-slate-gray", "light-steel-blue", "light-yellow", "lime", "lime-green", "linen", "magenta", "maroon", "medium-aquamarine", "medium-blue", "medium-orchid", "medium-purple", "medium-sea-green", "medium-slate-blue", "medium-spring-green", "medium-turquoise", "medium-violet-red", "midnight-blue", "mint-cream", "misty-rose", "moccasin", "navajo-white", "navy", "old-lace", "olive", "olive-drab", "orange", "orange-red", "orchid", "pale-goldenrod", "pale-green", "pale-turquoise", "pale-violet-red", "papaya-whip", "peachpuff", "peru", "pink", "plum", "powder-blue", "purple", "red", "rosy-brown", "royal-blue", "saddle-brown", "salmon", "sandy-brown", "sea-green", "seashell", "sienna", "silver", "sky-blue", "slate-blue", "slate-gray", "snow", "spring-green", "steel-blue", "tan", "teal", "thistle", "tomato", "turquoise", "violet", "wheat", "white", "white-smoke", "yellow", "yellow-green"}, new string[] {"0-4294967295"});
        /// <summary>
        /// OutputOnly and the single "admin" privilege mark this class as read-only from the client
        /// side. Its child list names the Def-side relation class in place of L2extRsPathL2OutAtt.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("L2extLIfPDef", "l2extLIfPDef", "lifp-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {"FaultDelegate", "L2extRsPathDefL2OutAtt"}, new string[] {"admin"}, new AciPropertyMeta[] { DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, RnMeta, StatusMeta, TagMeta});
    }
}
