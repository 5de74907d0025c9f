/*
 * Maps one managed object of the "fvCollectionCont" class to and from XML, and keeps static
 * metadata that describes its properties and its child types. LoadFromXml copies the element's
 * attributes into fields and builds child objects from nested elements through ClassFactory.
 * WriteXml writes the same attributes and then the children, or only the children when asked for
 * dirty output. Both methods derive the rn from the dn when the rn is empty, using the same regex.
 * MakeRn builds the relative name from CollectionDn, which is the only property with Naming
 * access.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci {
public class FvCollectionCont : ManagedObject {
static public string[] AccessPrivilege = new string[] { "admin" };
/// <summary>
/// CollectionDn is the naming property, so its value is what MakeRn places inside the brackets of
/// the relative name.
/// </summary>
static public readonly AciPropertyMeta CollectionDnMeta = new AciPropertyMeta("CollectionDn", // Name
  "collectionDn", // NameAlias
  typeof(string), // Data type
  _VersionMeta.Version102j,
  AciPropertyMeta.AccessType.Naming, // Access
  0u,
  256u,
  null,
  new string[] {},
  new string[] {"0-4294967295"} // Range
  );
static public readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", // Name
  "dn", // NameAlias
  typeof(string), // Data type
  _VersionMeta.Version102j,
  AciPropertyMeta.AccessType.ReadOnly, // Access
  0u,
  256u,
  null,
  new string[] {},
  new string[] {"0-4294967295"} // Range
  );
static public readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", // Name
  "lcOwn", // NameAlias
  typeof(string), // Data type
  _VersionMeta.Version102j,
  AciPropertyMeta.AccessType.ReadOnly, // Access
  null,
  null,
  null,
  new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"},
  new string[] {"0-4294967295"} // Range
  );
/// <summary>
/// ModTs takes either a timestamp that matches this pattern or one of the two listed values.
/// </summary>
static public readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", // Name
  "modTs", // NameAlias
  typeof(string), // Data type
  _VersionMeta.Version102j,
  AciPropertyMeta.AccessType.ReadOnly, // Access
  null,
  null,
  "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?",
  new string[] {"defaultValue", "never"},
  new string[] {"0-4294967295"} // Range
  );
static public readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", // Name
  "monPolDn", // NameAlias
  typeof(string), // Data type
  _VersionMeta.Version102j,
  AciPropertyMeta.AccessType.ReadOnly, // Access
  0u,
  256u,
  null,
  new string[] {},
  new string[] {"0-4294967295"} // Range
  );
static public readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", // Name
  "name", // NameAlias
  typeof(string), // Data type
  _VersionMeta.Version102j,
  AciPropertyMeta.AccessType.ReadWrite, // Access
  null,
  null,
  "[\\-\\.:_a-zA-Z0-9]{0,16}",
  new string[] {},
  new string[] {"0-4294967295"} // Range
  );
static public readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", // Name
  "rn", // NameAlias
  typeof(string), // Data type
  _VersionMeta.Version102j,
  AciPropertyMeta.AccessType.ReadOnly, // Access
  0u,
  256u,
  null,
  new string[] {},
  new string[] {"0-4294967295"} // Range
  );
static public readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", // Name
  "status", // NameAlias
  typeof(string), // Data type
  _VersionMeta.Version102j,
  AciPropertyMeta.AccessType.ReadWrite, // Access
  null,
  null,
  "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
  new string[] {},
  new string[] {"0-4294967295"} // Range
  );
/// <summary>
/// Meta binds the XML class name, the rn format, the contained child types and the ordered property
/// list, in the same order as the fields above.
/// </summary>
static public readonly AciMoMeta Meta = new AciMoMeta("FvCollectionCont", // type name
  "fvCollectionCont", // class name
  "collectionDn-{[CollectionDn]}", // rn format
  _VersionMeta.Version102j,
  AciMoMeta.AccessType.OutputOnly, // Access
  new string[] { "FaultCounts", "FaultInst", "HealthInst"}, // List of contained Mos
  new string[] { "admin"}, // Default grant priviledges of
  new AciPropertyMeta[] { // ordered property info list
    CollectionDnMeta,DnMeta,LcOwnMeta,ModTsMeta,MonPolDnMeta,NameMeta,RnMeta,StatusMeta
  });
private string childAction;
private string collectionDn;
private string lcOwn;
private string modTs;
private string monPolDn;
private string name;
/// <summary>
/// The mask sets the four lowest bits, so MarkDirty flags four fields as changed at once.
/// </summary>
private const UInt32 FLD_MASK0 = (0x1U << 0) |
(0x1U << 1) |
(0x1U << 2) |
(0x1U << 3);
// End of vars definition
protected internal String ChildAction { get { return childAction; } }
public String CollectionDn { get { return collectionDn; } }
public String LcOwn { get { return lcOwn; } }
public String ModTs { get { return modTs; } }
public String MonPolDn { get { return monPolDn; } }
public String Name { get { return name; } }

public FvCollectionCont() {}
/// <summary>
/// The parent link is set first and then this object registers itself in the parent's children, so
/// both directions are wired after construction.
/// </summary>
public FvCollectionCont(ManagedObject pMo) {
 SetParentManagedObject(pMo);
 pMo.AddManagedObject(this);
}
public FvCollectionCont(ManagedObject pMo, string collectionDn) {
SetParentManagedObject(pMo);
pMo.AddManagedObject(this);
this.collectionDn = collectionDn;
}
public override void MarkDirty() {
  dirtyMask0  = FLD_MASK0;
}
public void AddChild(ManagedObject mo) {
  child.Add(mo);
}
public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
 WriteXml(w, "fvCollectionCont", option);
}
/// <summary>
/// With WriteXmlOption.Dirty, a clean object writes nothing at all, and a dirty one writes its
/// element and children but no attributes, because only the All option emits attributes.
/// </summary>
public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
 if (option == WriteXmlOption.Dirty && !IsDirty()) return;
 w.WriteStartElement(localName);
 if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
 if (option == WriteXmlOption.All) w.WriteAttributeString("collectionDn", collectionDn);
 if (option == WriteXmlOption.All) w.WriteAttributeString("dn", dn);
 if (option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", lcOwn);
 if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);
 if (option == WriteXmlOption.All) w.WriteAttributeString("monPolDn", monPolDn);
 if (option == WriteXmlOption.All) w.WriteAttributeString("name", name);
 // The regex removes everything up to the last '/' that sits outside square brackets. For example,
 // "uni/tn-a/collectionDn-[x/y]" gives "collectionDn-[x/y]", because the slash inside the brackets
 // is kept.
 if (option == WriteXmlOption.All) w.WriteAttributeString("rn", 
     (string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)) ?
       System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""):rn);
 if (option == WriteXmlOption.All) w.WriteAttributeString("status", status);
  childWriteXml(w, option);
 w.WriteEndElement();
}
/// <summary>
/// Attributes are read first; nested elements are then loaded as children until the first end
/// element is reached.
/// </summary>
public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
bool empty = r.IsEmptyElement;
SetHandle(Acihandle);
while(r.MoveToNextAttribute()) {
 try {
  switch(r.Name) {
    case "childAction":
      childAction = r.Value;
      break;
    case "collectionDn":
      collectionDn = r.Value;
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
    case "monPolDn":
      monPolDn = r.Value;
      break;
    case "name":
      name = r.Value;
      break;
    case "rn":
      // The rn is derived from the dn only if the dn attribute came earlier in the attribute
      // order; otherwise dn is still unset here and the raw value is kept.
      rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)) ? 
      System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""):r.Value;
      break;
    case "status":
      status = r.Value;
      break;
    default:
      // Unknown attributes are stored under their name with the first character upper-cased, for
      // example "fooBar" becomes "FooBar".
      xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
      break;
  }
 } catch {
  // If any assignment in the switch throws, such as Add on a key already present, the value is
  // stored through the indexer instead.
  xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
 }
}
// An empty element has no end tag, so reading on would consume the siblings that follow.
if (empty) return;
while (r.Read()) {
 if (r.NodeType == XmlNodeType.EndElement) break;
  if (r.NodeType != XmlNodeType.Element) continue;
   // Each child's own LoadFromXml reads its subtree through to its end tag, so this loop sees only
   // direct children and stops at this element's end.
   AciBase nextLevelManagedObject = ClassFactory.CreateObject(r.Name);
   child.Add(nextLevelManagedObject);
   nextLevelManagedObject.LoadFromXml(r, Acihandle);
 }
}

public override string MakeRn() {
 // For a CollectionDn of "abc", the result is "collectionDn-[abc]".
 return string.Format("collectionDn-[{0}]", CollectionDn);
}

public string MakePDn() {
 // This always returns the literal text "None", whatever the object's state.
 return string.Format("None");
}

}
}
