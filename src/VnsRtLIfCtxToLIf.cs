/*
 * Holds one managed object whose string properties are filled from XML attributes and written back
 * as attributes of a vnsRtLIfCtxToLIf element. LoadFromXml reads the attributes, then creates each
 * child element through ClassFactory and lets it read its own subtree from the same reader.
 * WriteXml writes the attributes and hands the children to childWriteXml. The tDn value is the
 * naming property. It can be passed to a constructor or read from XML, and MakeRn wraps it in
 * brackets after the rtLIfCtxToLIf- prefix, matching the Meta naming template.
 */
namespace Calranex.Aci
{
   using System;
   using System.Xml;
   using System.Text.RegularExpressions;
   using System.Collections.Generic;
   

   public class VnsRtLIfCtxToLIf : ManagedObject
   {
      public VnsRtLIfCtxToLIf():base()
      {
      }
      
      /// <summary>
      /// Links both ways: this object records pMo as parent and pMo adds this object to its
      /// children.
      /// </summary>
      public VnsRtLIfCtxToLIf(ManagedObject pMo):base()
      {
         SetParentManagedObject(pMo);
         pMo.AddManagedObject(this);
      }
      
      /// <summary>
      /// Same two-way link, then stores tDn so that MakeRn can build the relative name without a
      /// load from XML.
      /// </summary>
      public VnsRtLIfCtxToLIf(ManagedObject pMo, string tDn):base()
      {
         SetParentManagedObject(pMo);
         pMo.AddManagedObject(this);
         					this.tDn = tDn;
      }
      
      /// <summary>
      /// Sets dirtyMask0 outright to FLD_MASK0 (15, low four bits set), replacing any earlier mask.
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
      public static string[] AccessPrivilege = {""};
      
      ///<summary>Object Naming information.</summary>
      public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
      
      ///<summary>A source of local faults and events.</summary>
      public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});
      
      public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
      
      ///<summary>Naming information.</summary>
      public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
      
      /// <summary>
      /// The one writable property. Its pattern allows at most three of created, modified or
      /// deleted separated by commas.
      /// </summary>
      public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
      
      public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "unspecified", "vnsLIfCtx"}, new string[] {"0-4294967295"});
      
      ///<summary>Naming information.</summary>
      public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
      
      /// <summary>
      /// The template rtLIfCtxToLIf-{[TDn]} has the same shape as the string MakeRn returns.
      /// </summary>
      public static readonly AciMoMeta Meta = new AciMoMeta("VnsRtLIfCtxToLIf", "vnsRtLIfCtxToLIf", "rtLIfCtxToLIf-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {""}, new AciPropertyMeta[] {DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta});
      
      private const uint FLD_MASK0 = 15;
      
      private static Dictionary<string, int> propertyIndex;

      /// <summary>
      /// Adds to the child list but does not record this object as the child's parent.
      /// </summary>
      public void AddChild(ManagedObject mo)
      {
         child.Add(mo);
      }

      public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
      {
         WriteXml(w, "vnsRtLIfCtxToLIf", option);
      }

      /// <summary>
      /// Returns without writing anything if only dirty output is wanted and the object is clean.
      /// Every attribute is written only under All. Under other options the element still appears,
      /// carrying only its children.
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
            // For an empty rn and a non-empty dn, rn is derived by dropping dn up to its last
            // slash outside square brackets. For example, dn "uni/b/rtLIfCtxToLIf-[uni/b/c]" gives
            // "rtLIfCtxToLIf-[uni/b/c]". If dn has no slash at bracket depth zero, it is written
            // whole.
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
         // Taken before the attribute loop, since on attribute nodes IsEmptyElement is false.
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
               // An empty rn is derived from dn only if dn was read earlier, so attribute order
               // decides the result.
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
               // Names that match no case are stored with the first character upper-cased.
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
         // Each child consumes its own end tag, so the first EndElement met here belongs to this
         // element and ends the load. Other non-element nodes are passed over.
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
            // The element name selects the class. The new object is listed as a child and then
            // reads its own attributes and children from the shared reader.
            AciBase o = ClassFactory.CreateObject(r.Name);
            child.Add(o);
            o.LoadFromXml(r, Acihandle);
         }
      }
public override string MakeRn() {
   // Example: tDn "uni/b/c" gives "rtLIfCtxToLIf-[uni/b/c]".
   return String.Format("rtLIfCtxToLIf-[{0}]", tDn);
}
public string MakePDn() {
   // Returns the literal "None" regardless of state.
   return String.Format("None");
}
   }
}
