/*
 * Represents an output-only managed object named by its type, whose properties are filled only
 * from XML and are exposed read-only. WriteXml writes an "epmDb" element, and each of its own
 * attributes is emitted only under WriteXmlOption.All. LoadFromXml reads attributes, sends unknown
 * or failing ones to xtraProperty, and then recursively builds child elements through
 * ClassFactory. The meta fields record the "db-{type}" naming pattern and the property
 * constraints.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci {
public class EpmDb : ManagedObject
{
   private string childAction;
   private string modTs;
   private string name;
   private string type;
   private static Dictionary<string, int> propertyIndex;
   public EpmDb() {}
   public EpmDb(ManagedObject pMo) {
      SetParentManagedObject(pMo);
      pMo.AddManagedObject(this);
   }
   /// <summary>
   /// Covers only bits 0 to 3, which the base class uses; no setter here adds a bit of its own.
   /// </summary>
   internal const uint FLD_MASK0 = (1<<4)-1;
   public override void MarkDirty()
   {
      dirtyMask0 = FLD_MASK0;
   }

   protected internal string ChildAction {get {return childAction;}}
   public string ModTs {get {return modTs;}}
   public string Name {get {return name;}}
   public string Type {get {return type;}}
   public void AddChild(ManagedObject mo) {
     this.child.Add((AciBase)mo);
   }
   public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
   {
      WriteXml(w, "epmDb", option);
   }
   public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
   {
      // Because every attribute below requires All, a dirty object written with Dirty produces an
      // element with no attributes, followed by whatever childWriteXml emits for its children.
      if ((option == WriteXmlOption.Dirty) && !IsDirty()) return;
      w.WriteStartElement(localName);
      if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
      if (option == WriteXmlOption.All) w.WriteAttributeString("dn", dn);
      if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);
      if (option == WriteXmlOption.All) w.WriteAttributeString("name", name);
      // An empty rn is derived from dn by removing everything up to the last '/' outside brackets,
      // so "x/db-ep" gives "db-ep".
      if (option == WriteXmlOption.All) w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
      if (option == WriteXmlOption.All) w.WriteAttributeString("status", status);
      if (option == WriteXmlOption.All) w.WriteAttributeString("type", type);
      childWriteXml(w, option);
      w.WriteEndElement();
   }

   public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
   {
      // Captured before moving onto the attributes, because IsEmptyElement no longer describes the
      // element once the reader is on an attribute.
      bool isEmptyElement = r.IsEmptyElement;
      SetHandle(Acihandle);
      while (r.MoveToNextAttribute()) {
      try {
      switch (r.Name) {
         case "childAction": childAction = r.Value; break;
         case "dn": dn = r.Value; break;
         case "modTs": modTs = r.Value; break;
         case "name": name = r.Value; break;
         // The fallback works only if dn appeared earlier among the attributes.
         case "rn": rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; break;
         case "status": status = r.Value; break;
         case "type": type = r.Value; break;
      default:
         // If an extra property repeats, Add throws and the catch below overwrites the stored
         // value.
         xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value); break;
      }} catch {
         // A failing assignment falls back to the extra properties.
         xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
      }}

      if (isEmptyElement) return;
         // Each child element's LoadFromXml consumes its subtree, so the first end element met
         // here closes this element and ends the load.
         while(r.Read()) {
            if (r.NodeType == XmlNodeType.EndElement)
               return;
            if (r.NodeType != System.Xml.XmlNodeType.Element) continue;
            
      AciBase aciBase = (AciBase)ClassFactory.CreateObject(r.Name);
      child.Add(aciBase);
      aciBase.LoadFromXml(r, Acihandle);
         }
   }

   public static string[] AccessPrivilege = new string[]{"admin"};
   /// <summary>
   /// For example, type "ep" gives "db-ep"; the type is not bracketed, so a '/' inside it would
   /// split the derived rn.
   /// </summary>
   override public string MakeRn() {return string.Format("db-{0}", type);}
   public string MakePDn() {return string.Format("None");}

   #region Meta information
   public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta ("Dn", "dn", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
   public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta ("ModTs", "modTs", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"});
   public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta ("Name", "name", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 1, 128, null, new string[]{}, new string[]{"0-4294967295"});
   public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta ("Rn", "rn", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
   public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta ("Status", "status", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});
   /// <summary>
   /// Type is the naming property; the listed values are "defaultValue" and "ep".
   /// </summary>
   public static readonly AciPropertyMeta TypeMeta = new AciPropertyMeta ("Type", "type", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[]{"defaultValue", "ep"}, new string[]{"0-4294967295"});

   /// <summary>
   /// Besides the naming pattern and the "admin" privilege, the meta lists the class names EpmIpEp
   /// and EpmMacEp.
   /// </summary>
   public static readonly AciMoMeta Meta = new AciMoMeta ("EpmDb", "epmDb", "db-{type}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{ "EpmIpEp", "EpmMacEp" }, new string[]{"admin"}, new AciPropertyMeta[]{ DnMeta, ModTsMeta, NameMeta, RnMeta, StatusMeta, TypeMeta,  });
   #endregion
}
}
