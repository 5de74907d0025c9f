using System;
using System.Collections.Generic;
using System.Xml;
using System.Text.RegularExpressions;
namespace Calranex.Aci
{
// <summary>
// FvtopoRsEp
// A class that represents model class FvtopoRsEp.
// </summary>

public class FvtopoRsEp : ManagedObject
{
#region Private Fields
/// <summary>
/// The fields are filled from XML; only tDn can also be set by a constructor.
/// </summary>
private string childAction;

#region Properties

private string configured;

#endregion /// Properties

#region Properties

private string discovered;

#endregion /// Properties


private string forceResolve;


private string lcOwn;

private string modTs;

private string rType;


#region Properties

private string state;

#endregion /// Properties


private string stateQual;


/// <summary>
/// The field is named with '@' because static is a C# keyword; in XML it is the plain attribute
/// "static".
/// </summary>
private string @static;


#region Properties

private string tCl;

#endregion /// Properties

#region Properties

/// <summary>
/// tDn is the naming property, so it determines this object's rn.
/// </summary>
private string tDn;

#endregion /// Properties

#region Properties

private string tType;

#endregion /// Properties


#endregion /// Private Fields

#region Constructors
/// <summary>
/// Default constructor.
/// </summary>
public FvtopoRsEp()
{
}



/// <summary>
/// Parent constructor.
/// </summary>
/// <param name='pMo'>
/// Parent managed object 
/// Managed Objects can be initialized without Parent, and once its attached to Parent, it adds it as child.
/// </param>
public FvtopoRsEp(ManagedObject pMo)
{
    // The parent link is set before the parent registers the child.
    SetParentManagedObject(pMo);
    pMo.AddManagedObject(this);
}

/// <summary>
/// Naming Properties Constructor
/// </summary>
public FvtopoRsEp(ManagedObject pMo, string tDn)
{
    // Same as the parent constructor, and it also sets the naming value. Nothing here marks the
    // field dirty.
    SetParentManagedObject(pMo);
    pMo.AddManagedObject(this);
    this.tDn = tDn;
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
/// Get Configured
/// </summary>
/// <returns>String</returns>
public string Configured
{
    get{ return configured; }
}


/// <summary>
/// Get Discovered
/// </summary>
/// <returns>String</returns>
public string Discovered
{
    get{ return discovered; }
}


/// <summary>
/// Get ForceResolve
/// </summary>
/// <returns>String</returns>
public string ForceResolve
{
    get{ return forceResolve; }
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
/// Get RType
/// </summary>
/// <returns>String</returns>
public string RType
{
    get{ return rType; }
}


/// <summary>
/// Get State
/// </summary>
/// <returns>String</returns>
public string State
{
    get{ return state; }
}


/// <summary>
/// Get StateQual
/// </summary>
/// <returns>String</returns>
public string StateQual
{
    get{ return stateQual; }
}


/// <summary>
/// Get Static
/// </summary>
/// <returns>String</returns>
public string Static
{
    get{ return @static; }
}




/// <summary>
/// Get TCl
/// </summary>
/// <returns>String</returns>
public string TCl
{
    get{ return tCl; }
}


/// <summary>
/// Get TDn
/// </summary>
/// <returns>String</returns>
public string TDn
{
    get{ return tDn; }
}


/// <summary>
/// Get TType
/// </summary>
/// <returns>String</returns>
public string TType
{
    get{ return tType; }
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
    // Only AciBase instances are accepted; any other type throws InvalidCastException.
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
   // The tag must stay "fvtopoRsEp" to match Meta.
   WriteXml(w, "fvtopoRsEp", option);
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
        // With the Dirty option, a clean object writes nothing at all.
        if ((option == WriteXmlOption.Dirty) && (!IsDirty()))
        {
              return;
        }

        w.WriteStartElement(localName);


           // Each attribute is written only under All. Attributes go out in alphabetical order,
           // with rn in its sorted place.
           if ((option == WriteXmlOption.All)) { w.WriteAttributeString("childAction", childAction); }

           if ((option == WriteXmlOption.All)) { w.WriteAttributeString("configured", configured); }

           if ((option == WriteXmlOption.All)) { w.WriteAttributeString("discovered", discovered); }

           if ((option == WriteXmlOption.All)) { w.WriteAttributeString("dn", dn); }

           if ((option == WriteXmlOption.All)) { w.WriteAttributeString("forceResolve", forceResolve); }

           if ((option == WriteXmlOption.All)) { w.WriteAttributeString("lcOwn", lcOwn); }

           if ((option == WriteXmlOption.All)) { w.WriteAttributeString("modTs", modTs); }

           if ((option == WriteXmlOption.All)) { w.WriteAttributeString("rType", rType); }

           if ((option == WriteXmlOption.All))
           {
              // An empty rn is derived from dn by dropping everything through the last slash
              // outside brackets, so "a/rsep-[b/c]" becomes "rsep-[b/c]".
              if ((string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn))) { w.WriteAttributeString("rn", Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "")); }
              else { w.WriteAttributeString("rn", rn); }
           }

           if ((option == WriteXmlOption.All)) { w.WriteAttributeString("state", state); }

           if ((option == WriteXmlOption.All)) { w.WriteAttributeString("stateQual", stateQual); }

           // The XML attribute name is "static"; only the C# field needs the '@' prefix.
           if ((option == WriteXmlOption.All)) { w.WriteAttributeString("static", @static); }

           if ((option == WriteXmlOption.All)) { w.WriteAttributeString("status", status); }

           if ((option == WriteXmlOption.All)) { w.WriteAttributeString("tCl", tCl); }

           if ((option == WriteXmlOption.All)) { w.WriteAttributeString("tDn", tDn); }

           if ((option == WriteXmlOption.All)) { w.WriteAttributeString("tType", tType); }


        // Children are written inside the element, before WriteEndElement.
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

    // This must be read before moving to the attributes, because IsEmptyElement is false on an
    // attribute node.
    bool isEmptyElement = r.IsEmptyElement;


    SetHandle(Acihandle);
    // Attributes are read in document order. rn's fallback to dn works only if dn came first.
    while(r.MoveToNextAttribute())
    {
       try
       {
       switch (r.Name)
       {
               case "childAction":
                      childAction = r.Value;
                      break;

               case "configured":
                      configured = r.Value;
                      break;

               case "discovered":
                      discovered = r.Value;
                      break;

               case "dn":
                      dn = r.Value;
                      break;

               case "forceResolve":
                      forceResolve = r.Value;
                      break;

               case "lcOwn":
                      lcOwn = r.Value;
                      break;

               case "modTs":
                      modTs = r.Value;
                      break;

               case "rType":
                      rType = r.Value;
                      break;

               case "rn":
                      // An empty rn is rebuilt from the dn read so far. With no dn yet, it stays
                      // empty.
                      rn = ((string.IsNullOrEmpty(r.Value)) && (!string.IsNullOrEmpty(dn))) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                      break;

               case "state":
                      state = r.Value;
                      break;

               case "stateQual":
                      stateQual = r.Value;
                      break;

               case "static":
                      @static = r.Value;
                      break;

               case "status":
                      status = r.Value;
                      break;

               case "tCl":
                      tCl = r.Value;
                      break;

               case "tDn":
                      tDn = r.Value;
                      break;

               case "tType":
                      tType = r.Value;
                      break;

               // Unmodelled attributes go to xtraProperty under their name with the first letter
               // uppercased.
               default:   xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value); break;
       
       }
       }
       catch(Exception e)
       {
            // Any failure while storing an attribute puts it in xtraProperty instead of ending the
            // load.
            xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
       }
    }
    // A self-closing element has no children; reading on would consume the following siblings.
    if (isEmptyElement == true) return;

     while(r.Read())
     {
         if(r.NodeType == XmlNodeType.EndElement)
         {
             // Children consume their own subtrees, so this EndElement is this element's own end
             // tag.
             return;
         }

         if(r.NodeType != XmlNodeType.Element) continue;
// The element name selects the class, and the child is attached before loading. Meta lists no
// child classes, but any element found is still loaded.
AciBase aci = ClassFactory.CreateObject(r.Name);
            child.Add(aci);
            aci.LoadFromXml(r, Acihandle);
         
     }
}
#endregion /// Generic Methods

#region Naming Methods
public override string MakeRn()
{
    // The rn wraps the target dn in square brackets. For example, tDn "topo/ep-1" gives
    // "rsep-[topo/ep-1]", and a null tDn gives "rsep-[]".
    return string.Format("rsep-[{0}]", tDn);
}
#endregion /// Naming Methods

#region Additional Methods
public string MakePDn()
{
    // This returns the literal "None" whatever the field values are.
    return string.Format("None");
}
#endregion /// Additional Methods

#region Constants/MetaData

public static string[] AccessPrivilege = new string[]{ "admin" };

/// <summary>
/// The value arrays list accepted tokens; both "yes"/"no" and "true"/"false" appear.
/// </summary>
public static readonly AciPropertyMeta ConfiguredMeta = new AciPropertyMeta("Configured", "configured", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,  null, new string[]{ "defaultValue", "false", "no", "true", "yes" }, new string[]{ "0-4294967295" });
public static readonly AciPropertyMeta DiscoveredMeta = new AciPropertyMeta("Discovered", "discovered", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,  null, new string[]{ "defaultValue", "false", "no", "true", "yes" }, new string[]{ "0-4294967295" });
public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u,  null, new string[]{ }, new string[]{ "0-4294967295" });
public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,  null, new string[]{ "defaultValue", "false", "no", "true", "yes" }, new string[]{ "0-4294967295" });
public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,  null, new string[]{ "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[]{ "0-4294967295" });
public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{ "defaultValue", "never" }, new string[]{ "0-4294967295" });
public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,  null, new string[]{ "defaultValue", "local", "mo", "service" }, new string[]{ "0-4294967295" });
public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u,  null, new string[]{ }, new string[]{ "0-4294967295" });
/// <summary>
/// state is one of the listed tokens, for example "formed" or "missing-target".
/// </summary>
public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,  null, new string[]{ "defaultValue", "formed", "invalid-target", "missing-target", "unformed" }, new string[]{ "0-4294967295" });
public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,  null, new string[]{ "default-target", "defaultValue", "mismatch-target", "none" }, new string[]{ "0-4294967295" });
public static readonly AciPropertyMeta StaticMeta = new AciPropertyMeta("Static", "static", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,  null, new string[]{ "defaultValue", "false", "no", "true", "yes" }, new string[]{ "0-4294967295" });
public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{ }, new string[]{ "0-4294967295" });
public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,  null, new string[]{ "defaultValue", "fvtopoEp", "unspecified" }, new string[]{ "0-4294967295" });
/// <summary>
/// tDn is the naming property with a length of 0 to 256, the same bounds as dn.
/// </summary>
public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0u, 256u,  null, new string[]{ }, new string[]{ "0-4294967295" });
public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,  null, new string[]{ "all", "defaultValue", "mo", "name" }, new string[]{ "0-4294967295" });

/// <summary>
/// The rn pattern "rsep-{[TDn]}" corresponds to MakeRn. The empty array means no child classes are
/// allowed.
/// </summary>
public static readonly AciMoMeta Meta = new AciMoMeta(
    "FvtopoRsEp",  
    "fvtopoRsEp",  
    "rsep-{[TDn]}",  
    _VersionMeta.Version102j, 
    AciMoMeta.AccessType.OutputOnly,
    new string[]{ } ,
    new string[]{ "admin" } ,
    new AciPropertyMeta[]{ ConfiguredMeta, DiscoveredMeta, DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StaticMeta, StatusMeta, TClMeta, TDnMeta, TTypeMeta }
);
#endregion /// Constants/MetaData

private const uint FLD_MASK0 = 15u;

private static Dictionary<string, int> propertyDictionary;
} /// End of class FvtopoRsEp
} /// End of namespace Aci
