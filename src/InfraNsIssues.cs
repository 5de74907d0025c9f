/*
 * Represents a read-only issues object in a tree of managed objects. It exposes only getters,
 * fills its fields, dn, rn, status and extra attributes from an XML element, and builds nested
 * children through ClassFactory. WriteXml emits attributes only under the All option; with any
 * other option the element is written with no attributes and only its children inside it. No
 * property setter here touches dirtyMask0. The rn is the fixed "nsissues" given in Meta, and Meta
 * declares the object OutputOnly.
 */
namespace Calranex.Aci {
  using System.ComponentModel.DataAnnotations;
using System.Xml;
    public class InfraNsIssues :     ManagedObject
{
    
       public InfraNsIssues() {
        }
        
       /// <summary>
       /// Records pMo as the parent and adds this object to pMo's children; a null pMo fails at
       /// AddManagedObject.
       /// </summary>
       public InfraNsIssues(Calranex.Aci.ManagedObject pMo) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        
/// <summary>
/// 15 is 1+2+4+8, the bits for dn, rn, status and extra attributes. WriteXml never tests these bits
/// directly; under Dirty it consults only IsDirty().
/// </summary>
public override void MarkDirty() {
            dirtyMask0 = (uint)15;
        }
        protected internal string ChildAction {
            get {
                return this.childAction_;
            }
        }
            
           /// <summary>
           /// Assigned only from XML and written only under All; there is no setter.
           /// </summary>
           private string childAction_;
           
        /** Gets the vaue of configQual.
         **/
        public string ConfigQual {
            get {
                return this.configQual_;
            }
        }
            
           /// <summary>
           /// Per ConfigQualMeta, may hold up to three comma-separated qualifier values.
           /// </summary>
           private string configQual_;
           
        /** Gets the vaue of configSt.
         **/
        public string ConfigSt {
            get {
                return this.configSt_;
            }
        }
            
           /// <summary>
           /// Per ConfigStMeta, one of the listed apply-state constants.
           /// </summary>
           private string configSt_;
           
        /** Gets the vaue of descr.
         **/
        public string Descr {
            get {
                return this.descr_;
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
           
        /** Gets the vaue of name.
         **/
        public string Name {
            get {
                return this.name_;
            }
        }
            
           /// <summary>
           /// Unlike the node profile, this name has no setter and is not the naming property; the
           /// rn is fixed.
           /// </summary>
           private string name_;
           
        /** Gets the vaue of ownerKey.
         **/
        public string OwnerKey {
            get {
                return this.ownerKey_;
            }
        }
            
           private string ownerKey_;
           
        /** Gets the vaue of ownerTag.
         **/
        public string OwnerTag {
            get {
                return this.ownerTag_;
            }
        }
            
           private string ownerTag_;
           

        /// <summary>
        /// Appends mo to the child list without calling SetParentManagedObject, unlike the
        /// constructor that takes a parent.
        /// </summary>
        public void AddChild(Calranex.Aci.ManagedObject mo) {
            this.child.Add(mo);
        }

    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
    {
      // Uses "infraNsIssues" as the element name; the overload below accepts another.
      WriteXml(w, "infraNsIssues", option);
    }
    
    /// <summary>
    /// Under Dirty, returns without writing when IsDirty() is false. Otherwise the element opens
    /// and each attribute is written only when option is All, so Dirty and any other option produce
    /// an element with no attributes, followed by its children.
    /// </summary>
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
    {
   
       // Write attributes
      if (option == WriteXmlOption.Dirty && !IsDirty()) return;

      
        w.WriteStartElement(localName);
      
      if (option == WriteXmlOption.All)
      w.WriteAttributeString("childAction", childAction_);
      
      if (option == WriteXmlOption.All)
      w.WriteAttributeString("configQual", configQual_);
      
      if (option == WriteXmlOption.All)
      w.WriteAttributeString("configSt", configSt_);
      
      if (option == WriteXmlOption.All)
      w.WriteAttributeString("descr", descr_);
      
      if (option == WriteXmlOption.All)
      w.WriteAttributeString("dn", dn);
      
      if (option == WriteXmlOption.All)
      w.WriteAttributeString("lcOwn", lcOwn_);
      
      if (option == WriteXmlOption.All)
      w.WriteAttributeString("modTs", modTs_);
      
      if (option == WriteXmlOption.All)
      w.WriteAttributeString("monPolDn", monPolDn_);
      
      if (option == WriteXmlOption.All)
      w.WriteAttributeString("name", name_);
      
      if (option == WriteXmlOption.All)
      w.WriteAttributeString("ownerKey", ownerKey_);
      
      if (option == WriteXmlOption.All)
      w.WriteAttributeString("ownerTag", ownerTag_);
      
      // When rn is empty but dn is set, rn is derived by removing everything through the last '/'
      // outside square brackets; the balancing group d counts brackets. For example,
      // "topology/x/nsissues" gives "nsissues", and a dn with no such '/' is returned unchanged.
      if (option == WriteXmlOption.All)
      w.WriteAttributeString("rn", (string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)) ? System.Text.RegularExpressions.Regex.Replace(dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : rn);
      
      if (option == WriteXmlOption.All)
      w.WriteAttributeString("status", status);
      
   
      // Children must be written before WriteEndElement so that they nest inside this element.
      this.childWriteXml(w, option);
         w.WriteEndElement();
      
    } // WriteXml
    
    public override void LoadFromXml(XmlReader r, Calranex.Aci.AciHandle Acihandle=null)
    {
      // Read before the attribute loop, because IsEmptyElement no longer describes the element
      // once the reader is on an attribute.
      bool empty=r.IsEmptyElement;
      SetHandle(Acihandle);

   
     // Read attributes     
  while (r.MoveToNextAttribute())
           {
          // Any exception in a case, such as Add throwing on a repeated unknown attribute, is
          // caught, and the value is stored with indexer assignment, which overwrites rather than
          // throws.
          try {
      switch (r.Name)
          {
                 case "childAction":  
 this.childAction_ = r.Value; 
    break; 
                 case "configQual":  
 this.configQual_ = r.Value; 
    break; 
                 case "configSt":  
 this.configSt_ = r.Value; 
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
 // Uses dn as read so far, so the derived value appears only when dn precedes rn in the element's
 // attributes.
 this.rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)) ? System.Text.RegularExpressions.Regex.Replace(dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : r.Value; 
    break; 
                 case "status":  
 this.status = r.Value; 
    break; 
               // Any attribute not listed above is kept in xtraProperty under the key
               // Utils.FirstCharUpper gives for its name.
               default: this.xtraProperty.Add(Utils.FirstCharUpper(r.Name),r.Value); break;
     }
      } catch { this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; } 
     
       }
      // A self-closing element has no children and no end tag, so the loop below must not run.
      if (empty) return;
      // Stops at the first EndElement, which is this element's close tag, provided each child's
      // LoadFromXml stops at its own end, as this method does.
      while (r.Read())
      {
        if (r.NodeType == System.Xml.XmlNodeType.EndElement)
          return;
        
        if (r.NodeType != System.Xml.XmlNodeType.Element)
          continue;
 // The child type is chosen by ClassFactory from the tag name, and the child reads its own
 // attributes and subtree.
 global::Calranex.Aci.AciBase child0 = ClassFactory.CreateObject(r.Name);
            this.child.Add(child0); 
             child0.LoadFromXml(r, Acihandle);
      }
    }
    
        
            
   /// <summary>
   /// Returns the literal text "None", not null.
   /// </summary>
   public  string MakePDn()
    {
     return string.Format("None");
    }
    /// <summary>
    /// Only "admin", matching the privilege list passed to Meta.
    /// </summary>
    public static string[] AccessPrivilege = { "admin" };
    /// <summary>
    /// The pattern admits up to three comma-separated values, each from the three listed words.
    /// </summary>
    public static readonly AciPropertyMeta ConfigQualMeta = new AciPropertyMeta("ConfigQual", "configQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|not-applicable|overlapping-encap-namespace),){0,2}(defaultValue|not-applicable|overlapping-encap-namespace){0,1}", new string[] { }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta ConfigStMeta = new AciPropertyMeta("ConfigSt", "configSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "applied", "applying", "defaultValue", "failed-to-apply", "not-applied", "temp-failed-to-apply" }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}", new string[] { }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, new uint?(0), new uint?(256), null , new string[] { }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, new uint?(0), new uint?(256), null , new string[] { }, new string[] { "0-4294967295" });
    /// <summary>
    /// Here name is ReadWrite rather than Naming, and its pattern allows zero characters, since the
    /// rn is fixed.
    /// </summary>
    public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[\\-\\.:_a-zA-Z0-9]{0,64}", new string[] { }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}", new string[] { }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,64}", new string[] { }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, new uint?(0), new uint?(256), null , new string[] { }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });

    /// <summary>
    /// Binds the tag "infraNsIssues" to the constant rn "nsissues", marks the class OutputOnly, and
    /// lists its child class names, its privilege and all twelve property metas.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("InfraNsIssues", "infraNsIssues", "nsissues", _VersionMeta.Version102j, global::Calranex.Aci.AciMoMeta.AccessType.OutputOnly, new string[] { "FaultCounts", "FaultDelegate", "FaultInst", "HealthInst" }, new string[] { "admin" }, new AciPropertyMeta[] { ConfigQualMeta, ConfigStMeta, DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, RnMeta, StatusMeta});
    }
}
