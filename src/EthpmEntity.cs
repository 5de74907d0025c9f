/*
 * Models one ethpmEntity object read from XML, with admin and operational state, owner, name and
 * timestamp, all kept as strings. Loading and writing follow the same path as EthpmEncRtdIf.
 * Attributes map to private fields by name, and anything unknown or failing lands in xtraProperty.
 * Nested elements become children through ClassFactory. WriteXml emits attributes only for the All
 * option before writing children. The static metadata records allowed values and patterns, and
 * Meta names EthpmInst in its first list.
 */
using System;
using System.Text.RegularExpressions;
using System.Xml;
namespace Calranex.Aci
{
   #region Class EthpmEntity
   public class EthpmEntity : ManagedObject
   {
      public EthpmEntity(): base()
      {}
      /// <summary>
      /// Requires a non-null pMo; the new entity is both given pMo as parent and added to pMo.
      /// </summary>
      public EthpmEntity(ManagedObject pMo):base()
      {
         SetParentManagedObject(pMo);
         pMo.AddManagedObject(this);
      }
      public override void MarkDirty() 
      {
         // Same fixed mask of 15 (bits 0 to 3), overwriting whatever dirtyMask0 held.
         dirtyMask0 = ((1) << (0)) | ((1) << (1)) | ((1) << (2)) | ((1) << (3));
      }
      #region Properties
      public string AdminSt
      {
         get
         { 
            return adminSt;
         }
      }
      private string adminSt; 
      protected internal string ChildAction
      {
         get
         { 
            return childAction;
         }
      }
      private string childAction; 
      public string LcOwn
      {
         get
         { 
            return lcOwn;
         }
      }
      private string lcOwn; 
      public string ModTs
      {
         get
         { 
            return modTs;
         }
      }
      private string modTs; 
      /// <summary>
      /// No setter even though NameMeta marks name as CreateOnly, so in this class the value is set
      /// only by LoadFromXml.
      /// </summary>
      public string Name
      {
         get
         { 
            return name;
         }
      }
      private string name; 
      public string OperErr
      {
         get
         { 
            return operErr;
         }
      }
      private string operErr; 
      public string OperSt
      {
         get
         { 
            return operSt;
         }
      }
      private string operSt; 

      #endregion // Properties

      /// <summary>
      /// Appends without parenting mo, so mo is not linked back to this entity.
      /// </summary>
      public void AddChild(ManagedObject mo)
      {
          child.Add(mo);
      }
      #region Read/Write

      public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
      {
         WriteXml(w, "ethpmEntity", option);
      }
      public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
      {
         // Skips clean objects entirely under Dirty, so neither the element nor its children are
         // written.
         if (option == WriteXmlOption.Dirty && !IsDirty())
             return;
         w.WriteStartElement(localName); 
         // Attributes appear only under All; every field here is a string, so no XmlConvert
         // conversion runs while writing.
         if (option==WriteXmlOption.All) {
             w.WriteAttributeString("adminSt", adminSt); 
         }
         if (option==WriteXmlOption.All) {
             w.WriteAttributeString("childAction", childAction); 
         }
         if (option==WriteXmlOption.All) {
             w.WriteAttributeString("dn", dn); 
         }
         if (option==WriteXmlOption.All) {
             w.WriteAttributeString("lcOwn", lcOwn); 
         }
         if (option==WriteXmlOption.All) {
             w.WriteAttributeString("modTs", modTs); 
         }
         if (option==WriteXmlOption.All) {
             w.WriteAttributeString("name", name); 
         }
         if (option==WriteXmlOption.All) {
             w.WriteAttributeString("operErr", operErr); 
         }
         if (option==WriteXmlOption.All) {
             w.WriteAttributeString("operSt", operSt); 
         }
         if (option==WriteXmlOption.All) {
             // An empty rn falls back to the last dn segment outside brackets, for example
             // "sys/ethpm" becomes "ethpm".
             w.WriteAttributeString("rn", ((string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn))? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""): rn)); 
         }
         if (option==WriteXmlOption.All) {
             w.WriteAttributeString("status", status); 
         }
         childWriteXml(w, option);
         w.WriteEndElement();
      }
      public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null)
      {
         // Captured while the reader is still on the element itself.
         bool empty=r.IsEmptyElement;
         SetHandle(Acihandle);
         while(r.MoveToNextAttribute())
         {
            // No case here parses text, so the catch covers failures such as a failing
            // xtraProperty.Add, storing the value through the indexer instead.
            try {
            switch (r.Name)
            {
               case "adminSt": adminSt = r.Value; break;
               case "childAction": childAction = r.Value; break;
               case "dn": dn = r.Value; break;
               case "lcOwn": lcOwn = r.Value; break;
               case "modTs": modTs = r.Value; break;
               case "name": name = r.Value; break;
               case "operErr": operErr = r.Value; break;
               case "operSt": operSt = r.Value; break;
               // rn is rebuilt from dn only if dn appeared before rn in the attribute list.
               case "rn": rn = ((string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn))? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""): r.Value); break;
               case "status": status = r.Value; break;

               default:
                   xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                   break;
            }
            }catch{xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;}
         }
         // Returns without reading further for a self-closing element.
         if (empty) return;
         while (r.Read())
         {
            if (r.NodeType == XmlNodeType.EndElement)
               break;
            if (r.NodeType != XmlNodeType.Element) continue;
            // Any element name the factory knows is accepted as a child; this class adds no
            // restriction of its own.
            AciBase acb = ClassFactory.CreateObject(r.Name);                   
            child.Add(acb);
            acb.LoadFromXml(r, Acihandle);
         }
      }
      #endregion
 
      #region MO Meta
      public string MakePDn()
      {
         // Returns the fixed text "sys" as the parent dn.
         string pDn = "sys";
         return pDn;
      }

      /// <summary>
      /// Holds only the admin privilege, repeated separately in Meta.
      /// </summary>
      public static string[] AccessPrivilege = new string[] { "admin" };


      /// <summary>
      /// adminSt accepts enabled, disabled or defaultValue.
      /// </summary>
      public static readonly AciPropertyMeta AdminStMeta = new AciPropertyMeta("AdminSt", "adminSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "disabled", "enabled", }, new string[] { "0-4294967295"}){};
      public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295"}){};
      /// <summary>
      /// lcOwn lists the allowed owner values, including local, policy and replica.
      /// </summary>
      public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf", }, new string[] { "0-4294967295"}){};
      public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never", }, new string[] { "0-4294967295"}){};
      /// <summary>
      /// name is CreateOnly rather than ReadOnly, and its two numeric bounds, 1 and 128, differ
      /// from the 0 and 256 on dn and rn.
      /// </summary>
      public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.CreateOnly, 1, 128, null, new string[] {  }, new string[] { "0-4294967295"}){};
      /// <summary>
      /// operErr holds up to six comma-separated error words, for example "sock-err,ipc-err".
      /// </summary>
      public static readonly AciPropertyMeta OperErrMeta = new AciPropertyMeta("OperErr", "operErr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((sock-err|init-err|mem-err|proto-err|ipc-err|int-err),){0,5}(sock-err|init-err|mem-err|proto-err|ipc-err|int-err){0,1}", new string[] {  }, new string[] { "0-4294967295"}){};
      /// <summary>
      /// operSt adds failed, initializing and unknown to the enabled and disabled values that
      /// adminSt allows.
      /// </summary>
      public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta("OperSt", "operSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "disabled", "enabled", "failed", "initializing", "unknown", }, new string[] { "0-4294967295"}){};
      public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295"}){};
      public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295"}){};

      /// <summary>
      /// Names the class and XML element, marks it OutputOnly, and lists EthpmInst, the admin
      /// privilege and all nine property metas.
      /// </summary>
      public static readonly AciMoMeta Meta = new AciMoMeta("EthpmEntity", "ethpmEntity", "ethpm", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly,
          new string[] { "EthpmInst", },
          new string[] { "admin" },
          new AciPropertyMeta[] { AdminStMeta, DnMeta, LcOwnMeta, ModTsMeta, NameMeta, OperErrMeta, OperStMeta, RnMeta, StatusMeta }
       );
      #endregion // End of MO Meta
}
   #endregion // EthpmEntity 
 


}
