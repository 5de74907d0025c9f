/*
 * Holds one managed object whose string properties (childAction, lcOwn, modTs, tCl and tDn, plus
 * the inherited dn, rn and status) are filled from the attributes of an XML element and written
 * back as attributes of a vnsRtLDevInst element. LoadFromXml reads the current element's
 * attributes, then walks its child elements, building each through ClassFactory and passing the
 * same reader to that child's LoadFromXml, so a whole subtree loads recursively. WriteXml does the
 * reverse: it writes the attributes, then delegates the children to childWriteXml. MakeRn builds
 * the relative name from tDn in the shape given by the Meta naming template.
 */
namespace Calranex.Aci
{
   using System;
   using System.Xml;
   using System.Text.RegularExpressions;
   using System.Collections.Generic;
   

   public class VnsRtLDevInst : ManagedObject
   {
      public VnsRtLDevInst():base()
      {
      }
      
      /// <summary>
      /// Links both ways: this object records pMo as its parent, and pMo adds this object to its
      /// own children.
      /// </summary>
      public VnsRtLDevInst(ManagedObject pMo):base()
      {
         SetParentManagedObject(pMo);
         pMo.AddManagedObject(this);
      }
      
      /// <summary>
      /// Same two-way parent link, then stores tDn, the only value MakeRn reads, so an object built
      /// this way can produce its relative name at once.
      /// </summary>
      public VnsRtLDevInst(ManagedObject pMo, string tDn):base()
      {
         SetParentManagedObject(pMo);
         pMo.AddManagedObject(this);
         					this.tDn = tDn;
      }
      
      /// <summary>
      /// Replaces the whole mask with FLD_MASK0 (15, the low four bits set) rather than OR-ing bits
      /// in.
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
      public static string[] AccessPrivilege = {"admin", "nw-svc-device", "nw-svc-policy"};
      
      ///<summary>Object Naming information.</summary>
      public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
      
      ///<summary>A source of local faults and events.</summary>
      public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});
      
      public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
      
      ///<summary>Naming information.</summary>
      public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
      
      /// <summary>
      /// The only writable property here; the pattern allows up to three of created, modified or
      /// deleted joined by commas, such as "created,modified".
      /// </summary>
      public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
      
      public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "unspecified", "vnsGraphInst"}, new string[] {"0-4294967295"});
      
      ///<summary>Naming information.</summary>
      public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
      
      /// <summary>
      /// The naming template rtLDevInst-{[TDn]} has the same shape as the string MakeRn returns.
      /// </summary>
      public static readonly AciMoMeta Meta = new AciMoMeta("VnsRtLDevInst", "vnsRtLDevInst", "rtLDevInst-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin", "nw-svc-device", "nw-svc-policy"}, new AciPropertyMeta[] {DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta});
      
      private const uint FLD_MASK0 = 15;
      
      private static Dictionary<string, int> propertyIndex;

      /// <summary>
      /// Appends to the child list without setting this object as the child's parent, unlike the
      /// constructors.
      /// </summary>
      public void AddChild(ManagedObject mo)
      {
         child.Add(mo);
      }

      public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
      {
         WriteXml(w, "vnsRtLDevInst", option);
      }

      /// <summary>
      /// A clean object writes nothing at all under the Dirty option. Attributes are written only
      /// under All; with any other option the element is still opened and its children are written.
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
            // If rn is empty but dn is set, rn is taken from dn. The balancing group drops
            // everything up to the last slash outside square brackets, so dn
            // "uni/tn-a/rtLDevInst-[uni/x]" yields "rtLDevInst-[uni/x]". A dn with no such slash
            // is returned unchanged.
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
         // This is read before MoveToNextAttribute moves onto attribute nodes, because
         // IsEmptyElement is false on those nodes.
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
               // Uses dn only if the dn attribute came earlier in the element. An empty rn that
               // comes before dn stays empty.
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
         // Each child's LoadFromXml consumes its own end tag, so the first EndElement seen here
         // closes this element. Non-element nodes such as text are skipped.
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
            AciBase o = ClassFactory.CreateObject(r.Name);
            child.Add(o);
            o.LoadFromXml(r, Acihandle);
         }
      }
public override string MakeRn() {
   // Example: tDn "uni/x" gives "rtLDevInst-[uni/x]".
   return String.Format("rtLDevInst-[{0}]", tDn);
}
public string MakePDn() {
   // Returns the literal "None" whatever the object's state.
   return String.Format("None");
}
   }
}
