using System;
using System.Collections.Generic;
using System.Xml;
using System.Text.RegularExpressions;
namespace Calranex.Aci
{
// <summary>
// FvtopoEpCont
// A class that represents model class FvtopoEpCont.
// </summary>

public class FvtopoEpCont : ManagedObject
{
#region Private Fields
/// <summary>
/// Stored exactly as read from XML; no setter exists, so the value changes only through
/// LoadFromXml.
/// </summary>
private string childAction;


private string lcOwn;

private string modTs;

private string name;



#endregion /// Private Fields

#region Constructors
/// <summary>
/// Default constructor.
/// </summary>
public FvtopoEpCont()
{
}



/// <summary>
/// Parent constructor.
/// </summary>
/// <param name='pMo'>
/// Parent managed object 
/// Managed Objects can be initialized without Parent, and once its attached to Parent, it adds it as child.
/// </param>
public FvtopoEpCont(ManagedObject pMo)
{
    // The parent link is set before the parent registers this object as its child.
    SetParentManagedObject(pMo);
    pMo.AddManagedObject(this);
}
#endregion /// Constructors

#region Generic Methods

/// <summary>
/// Set all properties as dirty
/// </summary>
public override void MarkDirty()
{
        // Marks every field tracked by the mask as dirty, so a Dirty write emits this element
        // instead of skipping it.
        dirtyMask0 = FLD_MASK0;
}

/// <summary>
/// Get Child Action
/// </summary>
#region Properties
protected internal string ChildAction
{
    get{ return childAction; }
}


/// <summary>
/// Get LcOwn
/// </summary>
/// <returns>String</returns>
public string LcOwn
{
    get{ return lcOwn; }
}

/// <summary>
/// Get ModTs
/// </summary>
/// <returns>String</returns>
public string ModTs
{
    get{ return modTs; }
}

/// <summary>
/// Get Name
/// </summary>
/// <returns>String</returns>
public string Name
{
    get{ return name; }
}


#endregion /// Properties

/// <summary>
/// Adds Child to parent
/// </summary>
/// <param name='mo'>
/// Managed Objects of type AciBase.
/// </param>
public void AddChild(ManagedObject mo)
{
    // The cast means only AciBase instances can be added; any other ManagedObject throws
    // InvalidCastException.
    child.Add((AciBase) mo);
}

/// <summary>
/// Writes XML using WriteXmlOption.All
/// </summary>
/// <param name='w'>
/// Writer object instantiated by caller.
/// </param>
public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
{
   // The element tag must stay "fvtopoEpCont", the class name registered in Meta.
   WriteXml(w, "fvtopoEpCont", option);
}

/// <summary>
/// Writes XML using WriteXmlOption.All and takes MeName as Input
/// </summary>
/// <param name='w'>
/// Writer object instantiated by caller.
/// </param>
/// <param name='localName'>
/// LocalName is the tag that encloses the contents of the Managed Object and the name should match the otherwise known as classid in Aci
/// LocalName cannot be Null or Empty.
/// </param>
public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
{
        // With the Dirty option, an object that is not dirty writes nothing, and neither do its
        // children.
        if ((option == WriteXmlOption.Dirty) && (!IsDirty()))
        {
              return;
        }

        w.WriteStartElement(localName);


           // Every attribute is written only with the All option. A dirty object written with
           // Dirty gets a bare element that still holds its children.
           if ((option == WriteXmlOption.All)) { w.WriteAttributeString("childAction", childAction); }

           if ((option == WriteXmlOption.All)) { w.WriteAttributeString("dn", dn); }

           if ((option == WriteXmlOption.All)) { w.WriteAttributeString("lcOwn", lcOwn); }

           if ((option == WriteXmlOption.All)) { w.WriteAttributeString("modTs", modTs); }

           if ((option == WriteXmlOption.All)) { w.WriteAttributeString("name", name); }

           if ((option == WriteXmlOption.All))
           {
              // When rn is empty it is taken from dn: everything up to and including the last
              // slash is removed. For example, "topology/pod-1/epcont" becomes "epcont".
              if ((string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn))) { w.WriteAttributeString("rn", Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "")); }
              else { w.WriteAttributeString("rn", rn); }
           }

           if ((option == WriteXmlOption.All)) { w.WriteAttributeString("status", status); }


        // Children go inside this element, so this call must come before WriteEndElement.
        childWriteXml(w, option);
        w.WriteEndElement();
}
       
/// <summary>
/// Loads Managed Object from XML
/// </summary>
/// <param name='r'>
/// Assumes that caller instantiates the XmlReader and expects an element. Including the empty element
/// Assumes that caller instantiates the handle to AciHandle
/// Assumes that caller instantiates whether to operate straight from rootnode or from element.
/// This is being used by the deserializer.
/// </param>
public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
{

    // This must be read before moving to the attributes. On an attribute node XmlReader reports
    // IsEmptyElement as false, so reading it later would lose the value.
    bool isEmptyElement = r.IsEmptyElement;


    SetHandle(Acihandle);
    // Attributes are handled in document order. That order matters for rn: it can only be rebuilt
    // from dn if dn came first.
    while(r.MoveToNextAttribute())
    {
       try
       {
       switch (r.Name)
       {
               case "childAction":
                      childAction = r.Value;
                      break;

               case "dn":
                      dn = r.Value;
                      break;

               case "lcOwn":
                      lcOwn = r.Value;
                      break;

               case "modTs":
                      modTs = r.Value;
                      break;

               case "name":
                      name = r.Value;
                      break;

               case "rn":
                      // An empty rn is rebuilt from the dn read so far. If rn comes before dn, the
                      // empty value is kept.
                      rn = ((string.IsNullOrEmpty(r.Value)) && (!string.IsNullOrEmpty(dn))) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                      break;

               case "status":
                      status = r.Value;
                      break;

               // Attributes this class does not model are kept in xtraProperty under their name
               // with the first letter uppercased, so no input attribute is lost.
               default:   xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value); break;
       
       }
       }
       catch(Exception e)
       {
            // If storing an attribute throws, it is recorded as an extra property instead of
            // stopping the load.
            xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
       }
    }
    // A self-closing element has no children and no end tag, so reading on would consume the
    // siblings that follow.
    if (isEmptyElement == true) return;

     while(r.Read())
     {
         if(r.NodeType == XmlNodeType.EndElement)
         {
             // Each child's LoadFromXml consumes its own subtree. The first EndElement seen here
             // therefore belongs to this element, and the method returns on it.
             return;
         }

         // Text, whitespace and comments between children are skipped.
         if(r.NodeType != XmlNodeType.Element) continue;
// The object type comes from the element name. The child is attached before it loads, so it is
// already in the list even if its load fails partway.
AciBase aci = ClassFactory.CreateObject(r.Name);
            child.Add(aci);
            aci.LoadFromXml(r, Acihandle);
         
     }
}
#endregion /// Generic Methods

#region Naming Methods
#endregion /// Naming Methods

#region Additional Methods
public string MakePDn()
{
    // This returns the literal "None" and does not depend on any field.
    return string.Format("None");
}
#endregion /// Additional Methods

#region Constants/MetaData

public static string[] AccessPrivilege = new string[]{ "admin" };

/// <summary>
/// The two numbers after the access type are the length bounds used in the metadata; here they are
/// 0 and 256.
/// </summary>
public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u,  null, new string[]{ }, new string[]{ "0-4294967295" });
public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,  null, new string[]{ "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[]{ "0-4294967295" });
/// <summary>
/// modTs must match a date-time pattern such as "2016-03-01T12:30:45.123+05:30". The fraction and
/// the offset are optional. The other accepted values are listed in the array.
/// </summary>
public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{ "defaultValue", "never" }, new string[]{ "0-4294967295" });
/// <summary>
/// name allows at most 16 characters, taken from letters, digits, '-', '.', ':' and '_'. The empty
/// string also matches.
/// </summary>
public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[]{ }, new string[]{ "0-4294967295" });
public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u,  null, new string[]{ }, new string[]{ "0-4294967295" });
/// <summary>
/// status is a comma-separated list of up to three of created, modified and deleted, for example
/// "created,modified".
/// </summary>
public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{ }, new string[]{ "0-4294967295" });

/// <summary>
/// The arguments are class name, XML tag, rn pattern ("epcont", a fixed name), access type, allowed
/// child classes, privileges and property metadata.
/// </summary>
public static readonly AciMoMeta Meta = new AciMoMeta(
    "FvtopoEpCont",  
    "fvtopoEpCont",  
    "epcont",  
    _VersionMeta.Version102j, 
    AciMoMeta.AccessType.OutputOnly,
    new string[]{ "FvtopoEp", "FvtopoPort" } ,
    new string[]{ "admin" } ,
    new AciPropertyMeta[]{ DnMeta, LcOwnMeta, ModTsMeta, NameMeta, RnMeta, StatusMeta }
);
#endregion /// Constants/MetaData

private const uint FLD_MASK0 = 15u;

private static Dictionary<string, int> propertyDictionary;
} /// End of class FvtopoEpCont
} /// End of namespace Aci
