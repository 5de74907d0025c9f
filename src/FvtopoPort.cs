using System;
using System.Collections.Generic;
using System.Xml;
using System.Text.RegularExpressions;
namespace Calranex.Aci
{
// <summary>
// FvtopoPort
// A class that represents model class FvtopoPort.
// </summary>

public class FvtopoPort : ManagedObject
{
#region Private Fields
/// <summary>
/// Like all fields here, this is filled only from XML, except where a constructor sets it.
/// </summary>
private string childAction;



private string id;


private string lcOwn;

private string modTs;

private string name;

private string nodeId;


private string pDn;



#endregion /// Private Fields

#region Constructors
/// <summary>
/// Default constructor.
/// </summary>
public FvtopoPort()
{
}



/// <summary>
/// Parent constructor.
/// </summary>
/// <param name='pMo'>
/// Parent managed object 
/// Managed Objects can be initialized without Parent, and once its attached to Parent, it adds it as child.
/// </param>
public FvtopoPort(ManagedObject pMo)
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
        // Marks every field tracked by the mask as dirty, so a Dirty write emits this element.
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
/// Get Id
/// </summary>
/// <returns>String</returns>
public string Id
{
    get{ return id; }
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


/// <summary>
/// Get NodeId
/// </summary>
/// <returns>String</returns>
public string NodeId
{
    get{ return nodeId; }
}


/// <summary>
/// Get PDn
/// </summary>
/// <returns>String</returns>
public string PDn
{
    get{ return pDn; }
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
    // Only AciBase instances are accepted; the cast throws for any other ManagedObject.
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
   // The tag must stay "fvtopoPort" to match Meta.
   WriteXml(w, "fvtopoPort", option);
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
        // With the Dirty option, an object that is not dirty is skipped together with its whole
        // subtree.
        if ((option == WriteXmlOption.Dirty) && (!IsDirty()))
        {
              return;
        }

        w.WriteStartElement(localName);


           // Attributes are written only with the All option. A Dirty write of a dirty object
           // emits the element and its children without attributes.
           if ((option == WriteXmlOption.All)) { w.WriteAttributeString("childAction", childAction); }

           if ((option == WriteXmlOption.All)) { w.WriteAttributeString("dn", dn); }

           if ((option == WriteXmlOption.All)) { w.WriteAttributeString("id", id); }

           if ((option == WriteXmlOption.All)) { w.WriteAttributeString("lcOwn", lcOwn); }

           if ((option == WriteXmlOption.All)) { w.WriteAttributeString("modTs", modTs); }

           if ((option == WriteXmlOption.All)) { w.WriteAttributeString("name", name); }

           if ((option == WriteXmlOption.All)) { w.WriteAttributeString("nodeId", nodeId); }

           if ((option == WriteXmlOption.All)) { w.WriteAttributeString("pDn", pDn); }

           if ((option == WriteXmlOption.All))
           {
              // An empty rn is derived from dn by cutting through the last slash. For example,
              // "topology/epcont/node-101-port-eth1" becomes "node-101-port-eth1". An id that
              // itself contains a slash would be cut as well.
              if ((string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn))) { w.WriteAttributeString("rn", Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "")); }
              else { w.WriteAttributeString("rn", rn); }
           }

           if ((option == WriteXmlOption.All)) { w.WriteAttributeString("status", status); }


        // Children must be written before the element is closed.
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

    // This is captured before MoveToNextAttribute, because IsEmptyElement is false once the reader
    // sits on an attribute.
    bool isEmptyElement = r.IsEmptyElement;


    SetHandle(Acihandle);
    // Attributes arrive in document order. rn can be rebuilt from dn only if dn was read earlier.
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

               case "id":
                      id = r.Value;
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

               case "nodeId":
                      nodeId = r.Value;
                      break;

               case "pDn":
                      pDn = r.Value;
                      break;

               case "rn":
                      // An empty rn falls back to the tail of dn; if no dn has been read yet, the
                      // empty value stays.
                      rn = ((string.IsNullOrEmpty(r.Value)) && (!string.IsNullOrEmpty(dn))) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                      break;

               case "status":
                      status = r.Value;
                      break;

               // Unknown attributes are kept in xtraProperty under their name with the first
               // letter uppercased.
               default:   xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value); break;
       
       }
       }
       catch(Exception e)
       {
            // An attribute whose handling throws is recorded as an extra property, and loading
            // continues.
            xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
       }
    }
    // A self-closing element has no content to read; reading further would consume the siblings.
    if (isEmptyElement == true) return;

     while(r.Read())
     {
         if(r.NodeType == XmlNodeType.EndElement)
         {
             // Child loads consume their own subtrees, so this EndElement closes this element.
             return;
         }

         if(r.NodeType != XmlNodeType.Element) continue;
// The element name picks the class. The child is attached before it loads.
AciBase aci = ClassFactory.CreateObject(r.Name);
            child.Add(aci);
            aci.LoadFromXml(r, Acihandle);
         
     }
}
#endregion /// Generic Methods

#region Naming Methods
public override string MakeRn()
{
    // The relative name is built from both naming fields. For example, nodeId "101" and id
    // "eth1/1" give "node-101-port-eth1/1". A null field yields an empty segment, as in
    // "node--port-".
    return string.Format("node-{0}-port-{1}", nodeId, id);
}
#endregion /// Naming Methods

#region Additional Methods
public string MakePDn()
{
    // This always returns the constant "epcont", the fixed rn of the container class.
    return string.Format("epcont");
}
#endregion /// Additional Methods

#region Constants/MetaData

public static string[] AccessPrivilege = new string[]{ "admin" };

public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u,  null, new string[]{ }, new string[]{ "0-4294967295" });
/// <summary>
/// id is a naming property, bounded to a length of 1 to 512 in the metadata, so the empty string
/// falls outside it.
/// </summary>
public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 1u, 512u,  null, new string[]{ }, new string[]{ "0-4294967295" });
public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,  null, new string[]{ "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[]{ "0-4294967295" });
public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{ "defaultValue", "never" }, new string[]{ "0-4294967295" });
public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[]{ }, new string[]{ "0-4294967295" });
/// <summary>
/// nodeId is a naming property. Its range column is "1-16000", unlike the "0-4294967295" used
/// elsewhere.
/// </summary>
public static readonly AciPropertyMeta NodeIdMeta = new AciPropertyMeta("NodeId", "nodeId", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null,  null, new string[]{ "defaultValue" }, new string[]{ "1-16000" });
/// <summary>
/// pDn shares name's pattern: up to 16 letters, digits, '-', '.', ':' or '_'.
/// </summary>
public static readonly AciPropertyMeta PDnMeta = new AciPropertyMeta("PDn", "pDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[]{ }, new string[]{ "0-4294967295" });
public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u,  null, new string[]{ }, new string[]{ "0-4294967295" });
public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{ }, new string[]{ "0-4294967295" });

/// <summary>
/// The rn pattern "node-{nodeId}-port-{id}" must stay in step with MakeRn. FvtopoRsEp is the only
/// allowed child class.
/// </summary>
public static readonly AciMoMeta Meta = new AciMoMeta(
    "FvtopoPort",  
    "fvtopoPort",  
    "node-{nodeId}-port-{id}",  
    _VersionMeta.Version102j, 
    AciMoMeta.AccessType.OutputOnly,
    new string[]{ "FvtopoRsEp" } ,
    new string[]{ "admin" } ,
    new AciPropertyMeta[]{ DnMeta, IdMeta, LcOwnMeta, ModTsMeta, NameMeta, NodeIdMeta, PDnMeta, RnMeta, StatusMeta }
);
#endregion /// Constants/MetaData

private const uint FLD_MASK0 = 15u;

private static Dictionary<string, int> propertyDictionary;
} /// End of class FvtopoPort
} /// End of namespace Aci
