/*
 * Holds one managed object whose string properties are filled from XML attributes and written back
 * as attributes of a vnsRtLDevOperInfoToALDev element, with child elements loaded and written
 * recursively. Its naming differs from objects named by tDn. There is no constructor taking tDn
 * and no MakeRn here, the Meta naming template is the fixed text rtLDevOperInfoToALDev, and
 * TDnMeta is read-only rather than naming. So tDn can only be set by LoadFromXml. The XML round
 * trip still reads and writes tDn like every other attribute.
 */
namespace Calranex.Aci
{
   using System;
   using System.Xml;
   using System.Text.RegularExpressions;
   using System.Collections.Generic;
   

   public class VnsRtLDevOperInfoToALDev : ManagedObject
   {
      public VnsRtLDevOperInfoToALDev():base()
      {
      }
      
      /// <summary>
      /// Links both ways: this object records pMo as its parent and pMo adds this object to its own
      /// children. No naming value is taken, since the relative name is fixed.
      /// </summary>
      public VnsRtLDevOperInfoToALDev(ManagedObject pMo):base()
      {
         SetParentManagedObject(pMo);
         pMo.AddManagedObject(this);
      }
      
      /// <summary>
      /// Replaces the whole mask with FLD_MASK0, 15, which sets the low four bits.
      /// </summary>
      public override void MarkDirty()
      {
         dirtyMask0 = FLD_MASK0;
      }
      
      private string childAction;
      private string lcOwn;
      private string modTs;
      private string tCl;
      private string tDn;
      
      protected internal string ChildAction
      {
         get {
            return childAction;
         }
      }
      
      public string LcOwn
      {
         get {
            return lcOwn;
         }
      }
      
      public string ModTs
      {
         get {
            return modTs;
         }
      }
      
      public string TCl
      {
         get {
            return tCl;
         }
      }
      
      public string TDn
      {
         get {
            return tDn;
         }
      }
      
      ///<summary>Access privilages for an MO.</summary>
      public static string[] AccessPrivilege = {"admin", "nw-svc-device"};
      
      ///<summary>Object Naming information.</summary>
      public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
      
      ///<summary>A source of local faults and events.</summary>
      public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});
      
      public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
      
      ///<summary>Naming information.</summary>
      public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
      
      /// <summary>
      /// The only writable property. The pattern accepts forms such as "deleted" or
      /// "created,modified", at most three words.
      /// </summary>
      public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
      
      public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "unspecified", "vnsLDevOperInfo"}, new string[] {"0-4294967295"});
      
      /// <summary>
      /// Read-only, unlike the naming TDn meta of sibling classes, because the relative name here
      /// does not include tDn.
      /// </summary>
      public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
      
      /// <summary>
      /// The fixed naming template means every instance under one parent has the same relative
      /// name.
      /// </summary>
      public static readonly AciMoMeta Meta = new AciMoMeta("VnsRtLDevOperInfoToALDev", "vnsRtLDevOperInfoToALDev", "rtLDevOperInfoToALDev", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin", "nw-svc-device"}, new AciPropertyMeta[] {DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta});
      
      private const uint FLD_MASK0 = 15;
      
      private static Dictionary<string, int> propertyIndex;

      /// <summary>
      /// Appends to the child list and sets no parent link on the added object.
      /// </summary>
      public void AddChild(ManagedObject mo)
      {
         child.Add(mo);
      }

      public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
      {
         WriteXml(w, "vnsRtLDevOperInfoToALDev", option);
      }

      /// <summary>
      /// Under the Dirty option a clean object returns before any element is opened. Under All,
      /// every attribute is written. Under any other option, the element carries no attributes but
      /// still gets its children through childWriteXml.
      /// </summary>
      public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
      {
         if (option == WriteXmlOption.Dirty && !IsDirty())
         {
           return;
         }
         w.WriteStartElement(localName);
         if (option == WriteXmlOption.All)
         {
            w.WriteAttributeString("childAction", childAction);
         }
         if (option == WriteXmlOption.All)
         {
            w.WriteAttributeString("dn", dn);
         }
         if (option == WriteXmlOption.All)
         {
            w.WriteAttributeString("lcOwn", lcOwn);
         }
         if (option == WriteXmlOption.All)
         {
            w.WriteAttributeString("modTs", modTs);
         }
         if (option == WriteXmlOption.All)
         {
            // An empty rn is rebuilt from dn by removing the prefix up to the last slash outside
            // square brackets. For example, dn "uni/a/rtLDevOperInfoToALDev" becomes
            // "rtLDevOperInfoToALDev". A slash inside brackets leaves the balancing group open and
            // cannot end the match.
            w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : rn);
         }
         if (option == WriteXmlOption.All)
         {
            w.WriteAttributeString("status", status);
         }
         if (option == WriteXmlOption.All)
         {
            w.WriteAttributeString("tCl", tCl);
         }
         if (option == WriteXmlOption.All)
         {
            w.WriteAttributeString("tDn", tDn);
         }
         childWriteXml(w, option);
         w.WriteEndElement();
      }

      public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
      {
         // Captured first because the reader then moves to attribute nodes, and IsEmptyElement is
         // false there.
         bool isObjEmpty = r.IsEmptyElement;
         SetHandle(Acihandle);
         while (r.MoveToNextAttribute())
         {
            try{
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
               
               case "rn":
               // Derives rn from dn only when dn appeared among the earlier attributes. Otherwise
               // an empty rn is kept as empty.
               rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : r.Value;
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
               
               default:
               // Attributes not listed above are kept under their name with the first character
               // upper-cased.
               xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
               break;
            }
            }catch{
               xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
         }
         if (isObjEmpty)
         {
            return;
         }
         // Stops at the first EndElement, which is this element's own, because each child's
         // LoadFromXml consumes its own end tag. Non-element nodes are skipped.
         while (r.Read())
         {
            if (r.NodeType == XmlNodeType.EndElement)
            {
               return;
            }

			if (r.NodeType != XmlNodeType.Element)
            {
               continue;
            }
            // The element name decides the class. The child joins the list before it loads its own
            // attributes and subtree from the shared reader.
            AciBase o = ClassFactory.CreateObject(r.Name);
            child.Add(o);
            o.LoadFromXml(r, Acihandle);
         }
      }
public string MakePDn() {
   // Always returns the literal text "None".
   return String.Format("None");
}
   }
}
