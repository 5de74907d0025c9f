using System;
using System.Collections.Generic;
using System.Xml;

//Namespace for managed object by Class Name.
namespace Calranex.Aci
{
    /// <summary>
    /// A Locale Qualifier is an entity that defines a locale context for an extended locale created under fvLocaleCont
    /// </summary>
    public class FvExtLocaleContext : ManagedObject
    {
       private string childAction;
       private string id;
       private string lcOwn;
       private string modTs;
       /// <summary>
       /// Four dirty bits, value 15 (binary 1111); MarkDirty sets all four at once.
       /// </summary>
       private const uint FLD_MASK0 = 15u;
       private static Dictionary<string, int> propertyIndexes;
       
       /// <summary>
       /// This is the accessPriviliges property.
       /// </summary>
       public static string[] AccessPrivilege = {"admin"};
       
       /// <summary>
       /// Creates an empty managed object.
       /// </summary>
       public FvExtLocaleContext()
       {
       }

       /// <summary>
       /// Creates the managed object and adds it to the given parent managed object.
       /// </summary>
       /// <param name="pMo">The parent managed object.</param>
       public FvExtLocaleContext(ManagedObject pMo)
       {
           SetParentManagedObject(pMo);
           pMo.AddManagedObject(this);
       }
      
       /// <summary>
       /// Marks all fields of the managed object as changed. 
       /// </summary>      
       public override void MarkDirty()
       { 
           this.dirtyMask0 = FLD_MASK0;
       }

       #region Get-Set properties
       
       /// <summary>
       /// There is no documentation for this field in the ACI T2 documentation or it has not been loaded yet.
       /// </summary>       
       protected internal string ChildAction 
       { 
           get { return this.childAction; } 
       }
       
       /// <summary>
       /// The id property.
       /// </summary>
       public string Id
       { 
           get { return this.id; }           
       }        
       
       public string LcOwn 
       { 
           get { return this.lcOwn; } 
       }
       
       public string ModTs 
       { 
           get { return this.modTs; } 
       }
        
       #region Child containment methods
       /// <summary>
       /// The child containment method. 
       /// </summary>
       /// <param name="mo"> The ACI managed object passed in as a parameter.</param>
       public void AddChild(ManagedObject mo)
       {
           // Only instances of AciBase are accepted; any other managed object makes the cast throw
           // InvalidCastException.
           this.child.Add((AciBase)mo); 
       }       
                           
    #endregion containment    
    #endregion property fn
    
    #region Xml Functions
    /// <summary>
    /// Converts your managed object in the form of a XML document. 
    /// </summary>
    /// <param name="w"> The parameter is the name of the XmlWriter. The generated XmlDocument by this function, 
    /// can be accessed from your instance of the XmlWriter.</param>
    /// <param name="option">The parameter is used in order to determine what type of parameters you want to convert to XmlDocument.
    /// For more details refer Write XML under ManagedObject page in the user guide.</param>
    public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
    { 
      WriteXml(w, "fvExtLocaleContext", option); 
    }

    /// <summary>
    /// Converts your managed object in the form of a XML document. 
    /// </summary>
    /// <param name="w"> The parameter is the name of the XmlWriter. The generated XmlDocument by this function, 
    /// can be accessed from your instance of the XmlWriter.</param>
    /// <param name="localName"> The parameter is the user specified name of the tag whose value is set by this method.</param>    
    /// <param name="option">The parameter is used in order to determine what type of parameters you want to convert to XmlDocument.
    /// For more details refer Write XML under ManagedObject page in the user guide.</param>
    public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
    {
          // With the Dirty option an unchanged object writes nothing, not even its start tag, so
          // its children are skipped too.
          if (option == WriteXmlOption.Dirty && !IsDirty()){ return; }
          w.WriteStartElement(localName);                
                   // Every attribute is written only for the All option; with Dirty or any other
                   // option the element carries no attributes, only its children.
                   if (option == WriteXmlOption.All)
{ 
    w.WriteAttributeString("childAction", this.childAction); 
 } 
      
      if (option == WriteXmlOption.All) { w.WriteAttributeString("dn", this.dn); } 
      if (option == WriteXmlOption.All) { w.WriteAttributeString("id", this.id); } 
      if (option == WriteXmlOption.All) { w.WriteAttributeString("lcOwn", this.lcOwn); } 
      if (option == WriteXmlOption.All) { w.WriteAttributeString("modTs", this.modTs); } 
      if (option == WriteXmlOption.All)
{ 
    // When rn is empty but dn is set, rn is the text after the last slash of dn, so
    // "a/b/fvExtLocale-5" gives "fvExtLocale-5".
    w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn); 
 } 
      
      if (option == WriteXmlOption.All) { w.WriteAttributeString("status", this.status); } 
      
          
      
       childWriteXml(w, option);
       w.WriteEndElement();                        
   }
      
   /// <summary>
   //Populates the values for all its attributes from an xml document and also does the same thing for child managed objects. 
   /// </summary>
   /// <param name="r"> The parameter is an instance of XmlReader, positioned on the element whose attributes and child elements are read.</param>
   //<param name = Acihandle> An object of AciHandle class.</param> 
   public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null)
   {
        // Read IsEmptyElement before walking the attributes, because MoveToNextAttribute moves the
        // reader onto an attribute node and the flag would then no longer describe the element.
        var empty = r.IsEmptyElement;
        SetHandle(Acihandle);
               // Each attribute is matched by its exact, case-sensitive XML name; unknown names go
               // into xtraProperty with the first letter upper-cased.
               while (r.MoveToNextAttribute())
        { 
            try
            {      
                switch (r.Name)
                {                   
                    case "childAction":
                        this.childAction = r.Value; 
                        break; 
                                                                                                                 
                    case "dn":
                        this.dn = r.Value; 
                        break; 
                                                                                                                 
                    case "id":
                        // id is kept as the raw text; its metadata gives the range 1-16000 and the
                        // "defaultValue" constant, and nothing is checked here.
                        this.id = r.Value; 
                        break; 
                                                                                                                 
                    case "lcOwn":
                        this.lcOwn = r.Value; 
                        break; 
                                                                                                                 
                    case "modTs":
                        this.modTs = r.Value; 
                        break; 
                                            
                    case "rn":
                        // An empty rn is rebuilt from dn only if dn came earlier among the
                        // attributes; otherwise rn stays empty.
                        this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; 
                        break; 
                                    
                    case "status":
                        this.status = r.Value; 
                        break; 
                    default:
                       this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                       break;                    
                }                               
           }catch {this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;}      
       }
             // A self-closing element has no end tag, so reading on would consume the parent's
             // following nodes.
             if(empty)
            {
                return;
            }
        // Text, whitespace and comments are skipped; the first end tag reached ends this element,
        // since each child's load consumes its own end tag.
        while (r.Read())
        {
            // end tag 
            if (r.NodeType == System.Xml.XmlNodeType.EndElement)
            {        
           return; 
            }
        
            // child tag 
            if (r.NodeType != System.Xml.XmlNodeType.Element) { continue; }  
               // The child type is chosen by the element name alone, so the order of children in
               // the document is kept.
               AciBase child1 =  (AciBase)ClassFactory.CreateObject(r.Name);
               this.child.Add(child1);
               child1.LoadFromXml(r, Acihandle);
               
           }            
           
   }              
   #endregion
   /// <summary>
   /// Builds the PDn upto the parent Dn level.
   /// </summary>
    public string MakePDn()
   {
        // Always returns the fixed text "None"; no parent dn is built.
        return string.Format("None");
   }
         #region Meta information         
        
       /// <summary>
       /// The PropertyMeta DnMeta. Metadata containing details about the properties of the instance.
       /// </summary>       
       public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn","dn",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,0,256,null,new string[] {},new string[] {"0-4294967295"});
       
       /// <summary>
       /// The PropertyMeta IdMeta. Metadata containing details about the properties of the instance.
       /// </summary>       
       public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id","id",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {"defaultValue"},new string[] {"1-16000"});
       
       /// <summary>
       /// The PropertyMeta LcOwnMeta. Metadata containing details about the properties of the instance.
       /// </summary>       
       public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn","lcOwn",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"},new string[] {"0-4294967295"});
       
       /// <summary>
       /// The PropertyMeta ModTsMeta. Metadata containing details about the properties of the instance.
       /// </summary>       
       public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs","modTs",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new string[] {"defaultValue", "never"},new string[] {"0-4294967295"});
       
       /// <summary>
       /// The PropertyMeta RnMeta. Metadata containing details about the properties of the instance.
       /// </summary>       
       public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn","rn",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,0,256,null,new string[] {},new string[] {"0-4294967295"});
       
       /// <summary>
       /// The PropertyMeta StatusMeta. Metadata containing details about the properties of the instance.
       /// </summary>       
       public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status","status",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadWrite,null,null,@"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",new string[] {},new string[] {"0-4294967295"});
               
        /// <summary>
        /// The MoMeta object for the FvExtLocaleContext class.
        /// </summary>        
        public static readonly AciMoMeta Meta = new AciMoMeta(
            "FvExtLocaleContext",
            "fvExtLocaleContext",
            "fvExtLocale",
            _VersionMeta.Version102j,
            AciMoMeta.AccessType.OutputOnly,  
            new string[] {},
            new string[] {"admin"},
            new AciPropertyMeta[]{DnMeta, IdMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta});     
        
        #endregion meta
    }    
}
