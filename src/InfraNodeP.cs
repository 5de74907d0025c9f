/*
 * Represents one node-profile object in a tree of managed objects, converting it to and from XML
 * and tracking which of its attributes have changed. LoadFromXml fills the private fields from an
 * element's attributes, along with dn, rn, status and a dictionary of extra attributes, and then
 * builds a child object through ClassFactory for each nested element. Each writable property
 * validates its value and then sets a bit in dirtyMask0. WriteXml with the Dirty option reads
 * those bits so that it emits only changed attributes, while All also emits the read-only ones.
 * MakeRn and MakePDn return the relative name and the parent path, and the static meta fields
 * describe each attribute's pattern and access.
 */
namespace Calranex.Aci {
  using System.ComponentModel.DataAnnotations;
using System.Xml;
    public class InfraNodeP :     ManagedObject
{
    
       public InfraNodeP() {
        }
        
       /// <summary>
       /// Links both ways: records pMo as the parent and adds this object to pMo's children, so a
       /// null pMo fails at the AddManagedObject call.
       /// </summary>
       public InfraNodeP(Calranex.Aci.ManagedObject pMo) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        
/// <summary>
/// Sets all eight bits that WriteXml tests: 1 dn, 2 rn, 4 status, 8 extra attributes, 16 descr, 32
/// name, 64 ownerKey, 128 ownerTag. Their sum is 255, so a following Dirty write emits every
/// writable attribute.
/// </summary>
public override void MarkDirty() {
            dirtyMask0 = (uint)255;
        }
        protected internal string ChildAction {
            get {
                return this.childAction_;
            }
        }
            
           /// <summary>
           /// Assigned only by LoadFromXml, since there is no setter, and written back only under
           /// the All option.
           /// </summary>
           private string childAction_;
           
        /** Gets/Sets the vaue of descr.
         **/

        [System.ComponentModel.DataAnnotations.RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
        public string Descr {
            get {
                return this.descr_;
            }
            set {
                // ValidateProperty checks value against the RegularExpression pattern above (up to
                // 128 characters from the listed set) and throws ValidationException on a
                // mismatch. Because the check comes before the dirty bit and the assignment, a
                // rejected value leaves both unchanged.
                System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value,new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null){ MemberName = "Descr"});
            
                this.dirtyMask0 |= (uint)16;
    this.descr_ = value;
            }
        }
            
           private string descr_;
           
        /** Gets the vaue of lcOwn.
         **/
        public string LcOwn {
            get {
                return this.lcOwn_;
            }
        }
            
           private string lcOwn_;
           
        /** Gets the vaue of modTs.
         **/
        public string ModTs {
            get {
                return this.modTs_;
            }
        }
            
           private string modTs_;
           
        /** Gets the vaue of monPolDn.
         **/
        public string MonPolDn {
            get {
                return this.monPolDn_;
            }
        }
            
           private string monPolDn_;
           
        /** Gets/Sets the vaue of name.
         **/

        [System.ComponentModel.DataAnnotations.RegularExpression("^[\\-\\.:_a-zA-Z0-9]{1,64}$")]
        public string Name {
            get {
                return this.name_;
            }
            set {
                // Name is the naming property (NameMeta uses AccessType.Naming) and feeds MakeRn,
                // so changing it changes the relative name. The pattern admits at most 64 letters,
                // digits, '-', '.', ':' or '_'.
                System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value,new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null){ MemberName = "Name"});
            
                // Bit 32 is what WriteXml tests to emit the name attribute in a Dirty write.
                this.dirtyMask0 |= (uint)32;
    this.name_ = value;
            }
        }
            
           private string name_;
           
        /** Gets/Sets the vaue of ownerKey.
         **/

        [System.ComponentModel.DataAnnotations.RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
        public string OwnerKey {
            get {
                return this.ownerKey_;
            }
            set {
                System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value,new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null){ MemberName = "OwnerKey"});
            
                // Bit 64 marks ownerKey for a Dirty write; the pattern matches Descr's, with a cap
                // of 128 characters.
                this.dirtyMask0 |= (uint)64;
    this.ownerKey_ = value;
            }
        }
            
           private string ownerKey_;
           
        /** Gets/Sets the vaue of ownerTag.
         **/

        [System.ComponentModel.DataAnnotations.RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,64}$")]
        public string OwnerTag {
            get {
                return this.ownerTag_;
            }
            set {
                // Same character set as ownerKey, but capped at 64 characters; on success bit 128
                // is set.
                System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value,new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null){ MemberName = "OwnerTag"});
            
                this.dirtyMask0 |= (uint)128;
    this.ownerTag_ = value;
            }
        }
            
           private string ownerTag_;
           
        /** Gets the vaue of uid.
         **/
        public ushort Uid {
            get {
                return this.uid_;
            }
        }
            
           /// <summary>
           /// Parsed with XmlConvert.ToUInt16, so the range is 0 to 65535; see LoadFromXml for text
           /// that does not fit.
           /// </summary>
           private ushort uid_;
           
        /// <summary>
        /// Appends mo to the child list without calling SetParentManagedObject, unlike the
        /// constructor that takes a parent.
        /// </summary>
        public void AddChild(Calranex.Aci.ManagedObject mo) {
            this.child.Add(mo);
        }

    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
    {
      // Uses "infraNodeP" as the element name; the overload below lets a caller pass another.
      WriteXml(w, "infraNodeP", option);
    }
    
    /// <summary>
    /// Under Dirty, writes nothing when IsDirty() is false, and otherwise emits each writable
    /// attribute only if its dirtyMask0 bit is set. Under All, it emits every attribute, including
    /// childAction, lcOwn, modTs, monPolDn and uid. Any other option emits the writable ones, dn,
    /// rn, status and the extra attributes, but not the read-only ones.
    /// </summary>
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
    {
   
       // Write attributes
      if (option == WriteXmlOption.Dirty && !IsDirty()) return;

      
        w.WriteStartElement(localName);
      
    if (option == WriteXmlOption.All) {
        w.WriteAttributeString("childAction", childAction_);
        }
    if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & (uint)16) != 0)) {
        w.WriteAttributeString("descr", descr_);
        }
    if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & (uint)1) != 0)) {
        w.WriteAttributeString("dn", dn);
        }
    if (option == WriteXmlOption.All) {
        w.WriteAttributeString("lcOwn", lcOwn_);
        }
    if (option == WriteXmlOption.All) {
        w.WriteAttributeString("modTs", modTs_);
        }
    if (option == WriteXmlOption.All) {
        w.WriteAttributeString("monPolDn", monPolDn_);
        }
    if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & (uint)32) != 0)) {
        w.WriteAttributeString("name", name_);
        }
    if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & (uint)64) != 0)) {
        w.WriteAttributeString("ownerKey", ownerKey_);
        }
    if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & (uint)128) != 0)) {
        w.WriteAttributeString("ownerTag", ownerTag_);
        }
    if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & (uint)2) != 0)) {
        // When rn is empty but dn is known, rn is derived by deleting everything up to the last
        // '/' that lies outside square brackets. The group d counts open brackets, and (?(d)(?!))
        // rejects a '/' found at nonzero depth. For example, "uni/infra/nprof-leaf1" gives
        // "nprof-leaf1", and "uni/infra/nprof-a[x/y]" gives "nprof-a[x/y]". A dn with no such '/'
        // is left whole.
        w.WriteAttributeString("rn", (string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)) ? System.Text.RegularExpressions.Regex.Replace(dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : rn);
        }
    if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & (uint)4) != 0)) {
        w.WriteAttributeString("status", status);
        }
    // Skipped when the extra attributes already hold "Uid", which happens when a loaded uid failed
    // to parse. The loop below then writes the raw text, so uid is not written twice.
    if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) {
        w.WriteAttributeString("uid", System.Xml.XmlConvert.ToString(uid_));
        }
    // Extra attributes go back with their first character lowered, the reverse of the
    // FirstCharUpper applied on load; under Dirty they need bit 8.
    if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & (uint)8) != 0)) foreach (string x in xtraProperty.Keys) w.WriteAttributeString(Utils.FirstCharLower(x) , xtraProperty[x]);
        
   
      // Children must be written before WriteEndElement so that they nest inside this element.
      this.childWriteXml(w, option);
         w.WriteEndElement();
      
    } // WriteXml
    
    public override void LoadFromXml(XmlReader r, Calranex.Aci.AciHandle Acihandle=null)
    {
      // Must be read before MoveToNextAttribute, because afterwards the reader sits on an
      // attribute node and IsEmptyElement no longer describes the element.
      bool empty=r.IsEmptyElement;
      SetHandle(Acihandle);

   
     // Read attributes     
  while (r.MoveToNextAttribute())
           {
          // If a case throws, the raw value is stored in xtraProperty under the capitalized name,
          // overwriting any earlier entry. This covers a uid that is not numeric or lies outside 0
          // to 65535, and a repeated unknown attribute that makes Add throw.
          try {
      switch (r.Name)
          {
                 case "childAction":  
 this.childAction_ = r.Value; 
    break; 
                 case "descr":  
 this.descr_ = r.Value; 
    break; 
                 case "dn":  
 this.dn = r.Value; 
    break; 
                 case "lcOwn":  
 this.lcOwn_ = r.Value; 
    break; 
                 case "modTs":  
 this.modTs_ = r.Value; 
    break; 
                 case "monPolDn":  
 this.monPolDn_ = r.Value; 
    break; 
                 case "name":  
 this.name_ = r.Value; 
    break; 
                 case "ownerKey":  
 this.ownerKey_ = r.Value; 
    break; 
                 case "ownerTag":  
 this.ownerTag_ = r.Value; 
    break; 
                 case "rn":  
 // The fallback uses dn as read so far, so it takes effect only when the dn attribute comes before
 // rn in the element.
 this.rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)) ? System.Text.RegularExpressions.Regex.Replace(dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : r.Value; 
    break; 
                 case "status":  
 this.status = r.Value; 
    break; 
                 case "uid":  
 this.uid_ = System.Xml.XmlConvert.ToUInt16(r.Value); 
    break; 
               // Any attribute not listed above is kept in xtraProperty under the key
               // Utils.FirstCharUpper gives for its name.
               default: this.xtraProperty.Add(Utils.FirstCharUpper(r.Name),r.Value); break;
     }
      } catch { this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; } 
     
       }
      // An empty element has no children and no end tag, so reading further would consume the
      // parent's following nodes.
      if (empty) return;
      // Each nested element becomes a child created by ClassFactory from its tag name and then
      // loads itself. The EndElement seen here is therefore this element's own close tag, provided
      // each child's LoadFromXml stops at its own end, as this method does.
      while (r.Read())
      {
        if (r.NodeType == System.Xml.XmlNodeType.EndElement)
          return;
        
        if (r.NodeType != System.Xml.XmlNodeType.Element)
          continue;
 global::Calranex.Aci.AciBase child0 = ClassFactory.CreateObject(r.Name);
            this.child.Add(child0); 
             child0.LoadFromXml(r, Acihandle);
      }
    }
    
/// <summary>
/// Example: a Name of "leaf101" gives "nprof-leaf101", and a null name gives "nprof-".
/// </summary>
public override string MakeRn()
{
        
            return string.Format("nprof-{0}",name_);
}
        
            
   /// <summary>
   /// A fixed parent path; together with MakeRn it fits the "nprof-{name}" pattern in Meta under
   /// "uni/infra".
   /// </summary>
   public  string MakePDn()
    {
     return string.Format("uni/infra");
    }
    /// <summary>
    /// The same three privileges passed to Meta below.
    /// </summary>
    public static string[] AccessPrivilege = { "access-connectivity-l1", "access-equipment", "admin" };
    /// <summary>
    /// Each property meta pairs the C# property name with its XML attribute name, type, access
    /// kind, optional length bounds, pattern and allowed constant values.
    /// </summary>
    public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}", new string[] { }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, new uint?(0), new uint?(256), null , new string[] { }, new string[] { "0-4294967295" });
    /// <summary>
    /// The string array lists the constants lcOwn may hold.
    /// </summary>
    public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, new uint?(0), new uint?(256), null , new string[] { }, new string[] { "0-4294967295" });
    /// <summary>
    /// AccessType.Naming marks name as the property from which the rn is formed.
    /// </summary>
    public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, "[\\-\\.:_a-zA-Z0-9]{1,64}", new string[] { }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}", new string[] { }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,64}", new string[] { }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, new uint?(0), new uint?(256), null , new string[] { }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null , new string[] { }, new string[] { "0-4294967295" });

    /// <summary>
    /// Binds the class to the tag "infraNodeP" and the rn pattern "nprof-{name}", and lists the
    /// class names of children it may contain, its privileges and all eleven property metas.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("InfraNodeP", "infraNodeP", "nprof-{name}", _VersionMeta.Version102j, global::Calranex.Aci.AciMoMeta.AccessType.InputOutput, new string[] { "FaultCounts", "FaultDelegate", "HealthInst", "InfraLeafS", "InfraRsAccCardP", "InfraRsAccPortP" }, new string[] { "access-connectivity-l1", "access-equipment", "admin" }, new AciPropertyMeta[] { DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, RnMeta, StatusMeta, UidMeta});
    }
}
