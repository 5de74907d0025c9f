/*
 * Models the ospfDb managed object and moves it to and from an "ospfDb" XML element. LoadFromXml
 * fills the private fields and the inherited dn, rn and status from attributes, keeps unrecognised
 * attributes in xtraProperty, and builds each nested element as a child through ClassFactory.
 * WriteXml writes the same values back, then the children. The properties have getters only, so
 * values change only through loading. The static metadata at the end describes each attribute, the
 * naming pattern db-{type} and the allowed child classes.
 */
using System.Collections.Generic;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci {
using System;
public class OspfDb : ManagedObject {
   private static Dictionary<string, int> propertyIndexes = null;
   private string childAction;
   private string modTs;
   private string name;
   private string type;
   public OspfDb() {
   }
   /// <summary>
   /// The parent is recorded on this object first, and then this object is added to the parent's
   /// collection. pMo must not be null, since AddManagedObject is called on it.
   /// </summary>
   public OspfDb (ManagedObject pMo) {
      SetParentManagedObject(pMo);
      pMo.AddManagedObject(this);
   }
   private const uint FLD_MASK0 = 0x0000000fU;
   /// <summary>
   /// Assigns FLD_MASK0 to dirtyMask0. This overwrites any bits set earlier instead of combining
   /// with them.
   /// </summary>
   public override void MarkDirty(){
        dirtyMask0 = FLD_MASK0;
   }
   protected internal string ChildAction {
      get {
         return childAction;
      }
   }
   public string ModTs {
      get {
         return modTs;
      }
   }
   public string Name {
      get {
         return name;
      }
   }
   public string Type {
      get {
         return type;
      }
   }
   public void AddChild(ManagedObject mo) {
      child.Add(mo);
   }
   /// <summary>
   /// Uses "ospfDb" as the element name, the same name Meta gives for this class.
   /// </summary>
   public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
   {
       WriteXml(w, "ospfDb", option);
   }
   public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
   {
      // With Dirty, a clean object writes nothing, not even its children. A dirty one writes an
      // element with no attributes, because every attribute below is written only for All, and
      // then passes Dirty on to childWriteXml.
      if(option == WriteXmlOption.Dirty && !this.IsDirty()) {
         return;
       }
       w.WriteStartElement(localName);
      if(option == WriteXmlOption.All) {
         w.WriteAttributeString("childAction", childAction);
      }
      if(option == WriteXmlOption.All) {
         w.WriteAttributeString("dn", dn);
      }
      if(option == WriteXmlOption.All) {
         w.WriteAttributeString("modTs", modTs);
      }
      if(option == WriteXmlOption.All) {
         w.WriteAttributeString("name", name);
      }
      if(option == WriteXmlOption.All) {
         // When rn is empty but dn is set, rn is derived by deleting everything up to the last "/"
         // that is not inside square brackets. The balancing groups count open brackets, and the
         // conditional rejects a "/" while one is still open. For example, dn "a/b/db-ls" gives
         // "db-ls", and "a/x-[p/q]" gives "x-[p/q]".
         w.WriteAttributeString("rn", (string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
      }
      if(option == WriteXmlOption.All) {
         w.WriteAttributeString("status", status);
      }
      if(option == WriteXmlOption.All) {
         w.WriteAttributeString("type", type);
      }
      // Children are written after the attributes and before the end tag, so they nest inside this
      // element the same way LoadFromXml reads them.
      childWriteXml(w, option);
        w.WriteEndElement();
   }

   public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
      // IsEmptyElement must be read before moving onto the attributes, because the reader reports
      // false once it sits on an attribute. For a self-closing element the method returns right
      // after the attributes.
      bool b = r.IsEmptyElement;
      SetHandle(Acihandle);
      while (r.MoveToNextAttribute()) {
         try {
            switch(r.Name) {
            case "childAction":
               this.childAction = r.Value;
               break;
            case "dn":
               this.dn = r.Value;
               break;
            case "modTs":
               this.modTs = r.Value;
               break;
            case "name":
               this.name = r.Value;
               break;
            case "rn":
               // The fallback from dn works only if the dn attribute came earlier in the element.
               // If rn is empty and dn has not been read yet, rn stays empty.
               rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
               break;
            case "status":
               this.status = r.Value;
               break;
            case "type":
               this.type = r.Value;
               break;
            default:
               xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
               break;
            }
         } catch {
            // Any exception thrown in the switch is swallowed. The raw value is then stored
            // through the xtraProperty indexer under the same transformed name, and loading goes
            // on with the next attribute.
            xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
         }
      }
      if (b) return;
      // Reads until this element's end tag and skips non-element nodes such as text. Each child
      // element is created by name, added to child before it is loaded, then given the same reader
      // and handle to load itself.
      while (r.Read()) {
         if (r.NodeType == XmlNodeType.EndElement)
            return;
         if (r.NodeType != XmlNodeType.Element)
            continue;
            AciBase ch = ClassFactory.CreateObject(r.Name);
            child.Add(ch);
            ch.LoadFromXml(r, Acihandle);
      }
   }
   public override string MakeRn() {
      // Builds "db-" followed by type, so type "ls" gives "db-ls", matching the db-{type} pattern
      // in Meta. A null type gives "db-".
      return string.Format("db-{0}", type);
   }
   public string MakePDn() {
      // Returns the literal text "None", not a dn built from any field.
      return string.Format("None");
   }
   public static string[] AccessPrivilege = { "access-protocol-l3", "admin", "fabric-protocol-l3", "tenant-ext-protocol-l3", "tenant-protocol-l3" };
   public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
   public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
   public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 1, 128, null, new string[] {  }, new string[] { "0-4294967295" });
   public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
   public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });
   /// <summary>
   /// type carries Naming access, which is why MakeRn builds the rn from it. Its listed values are
   /// defaultValue, ls, nh and rt.
   /// </summary>
   public static readonly AciPropertyMeta TypeMeta = new AciPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] { "defaultValue", "ls", "nh", "rt" }, new string[] { "0-4294967295" });
   /// <summary>
   /// Ties the class to the ospfDb element, the db-{type} naming pattern, OutputOnly access, the
   /// child classes OspfLsaRec and OspfRoute, and the property metadata above. Its privilege list
   /// repeats AccessPrivilege.
   /// </summary>
   public static readonly AciMoMeta Meta = new AciMoMeta("OspfDb", "ospfDb", "db-{type}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { "OspfLsaRec", "OspfRoute" }, new string[] { "access-protocol-l3", "admin", "fabric-protocol-l3", "tenant-ext-protocol-l3", "tenant-protocol-l3" }, new AciPropertyMeta[] { DnMeta, ModTsMeta, NameMeta, RnMeta, StatusMeta, TypeMeta });
}
}
