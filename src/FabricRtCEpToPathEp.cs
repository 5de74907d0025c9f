/*
 * Maps one fabricRtCEpToPathEp XML element to an object in a ManagedObject tree and back. The
 * constructors that take a parent link the object into that parent. LoadFromXml fills the fields
 * and the inherited dn, rn and status from attributes, keeps unknown attributes in xtraProperty
 * and builds children through ClassFactory. WriteXml emits the same attributes and then the
 * children. MakeRn and the static metas describe naming from tDn.
 */
using System;
using System.Xml;
using Calranex.Aci;
using Microsoft.CSharp.RuntimeBinder;
namespace Calranex.Aci{


public class FabricRtCEpToPathEp : ManagedObject
{
   private string childAction;
   private string lcOwn;
   private string modTs;
   private string tCl;
   private string tDn;

   public FabricRtCEpToPathEp()
   {
   }

   public FabricRtCEpToPathEp(ManagedObject pMo)
   {
       SetParentManagedObject(pMo);
       pMo.AddManagedObject(this); 
   }


   /// <summary>
   /// Does the same linking as the constructor above, then sets tDn. Because that assignment
   /// follows AddManagedObject, anything the parent does with this object during that call still
   /// sees tDn as null.
   /// </summary>
   public FabricRtCEpToPathEp(ManagedObject pMo, string tDn)
   {
       SetParentManagedObject(pMo);
       pMo.AddManagedObject(this); 
       this.tDn = tDn;
   }

   /// <summary>
   /// Assigns rather than ORs, so the mask becomes exactly 0xf (binary 1111) and any other bit
   /// already set is cleared.
   /// </summary>
   public override void MarkDirty()
   {
       dirtyMask0 = FLD_MASK0;
   }
   protected internal string ChildAction
   {
       get
       {
           return childAction;
       }
   }

   
   public string LcOwn
   {
       get
       {
             return lcOwn;
       }
   }

   public string ModTs
   {
       get
       {
             return modTs;
       }
   }

   public string TCl
   {
       get
       {
             return tCl;
       }
   }

   public string TDn
   {
       get
       {
             return tDn;
       }
   }

   public void AddChild(ManagedObject mo)
   {
      child.Add(mo);
   }

    public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
    {
        WriteXml(w, "fabricRtCEpToPathEp", option);
    }

    /// <summary>
    /// Under Dirty, a clean object writes nothing, children included. A dirty one writes a bare
    /// element, because every attribute below is gated on All; its children then follow with the
    /// same option.
    /// </summary>
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
    {
        if((option == WriteXmlOption.Dirty) && (!IsDirty())) return;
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
                 // When rn is empty and dn is set, rn becomes dn with everything up to its last
                 // slash outside square brackets removed. Group d counts open brackets, and the
                 // conditional rejects a slash while any bracket is still open. Example:
                 // "a/b/rtfvCEpToPathEp-[x/y]" gives "rtfvCEpToPathEp-[x/y]". A dn with no such
                 // slash is written whole.
                 w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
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
        childWriteXml(w,option);
        w.WriteEndElement();
    }
    //Attribute Handling
    public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null)
    {
      // Read first, because once the reader sits on an attribute IsEmptyElement is false. An empty
      // element would then send the child loop on past its own end.
      bool empty = r.IsEmptyElement;
      SetHandle(Acihandle);
      while(r.MoveToNextAttribute())
      {
          try
          {
           switch (r.Name)
		   {
			   case "childAction":  childAction = r.Value; break;
			   case "dn":  dn = r.Value; break;
			   case "lcOwn":  lcOwn = r.Value; break;
			   case "modTs":  modTs = r.Value; break;
			   // Falls back to dn only if the dn attribute came earlier in the element; otherwise
			   // dn still holds its previous value.
			   case "rn":  rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; break;
			   case "status":  status = r.Value; break;
			   case "tCl":  tCl = r.Value; break;
			   case "tDn":  tDn = r.Value; break;
               default: xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                  break;
             }
            }
           catch (Exception)
           {
              // Any exception in the switch, Add included, lands here, and the value is stored
              // through the indexer so loading goes on.
              xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
           }
                 
      }
      if (empty) return;
      // Non-element nodes are skipped. Each child is made from its element name, added, then reads
      // its own subtree, so the first EndElement met here is this element's end tag.
      while (r.Read())
      {
        if (r.NodeType == XmlNodeType.EndElement) return;
        if (r.NodeType != XmlNodeType.Element) { continue; }
        AciBase childItem = ClassFactory.CreateObject(r.Name);
        child.Add(childItem);
        childItem.LoadFromXml(r,Acihandle);
    }
    }
    // Naming Support
    public override string MakeRn()
    {
    // The brackets around tDn keep its slashes from being taken as dn separators by the rn regex.
    // A null tDn gives "rtfvCEpToPathEp-[]".
    return string.Format("rtfvCEpToPathEp-[{0}]",tDn);
    }
    public string MakePDn()
    {
    return string.Format("None");
    }
   
    // Access Privilege Support
   public static string[] AccessPrivilege = {"nw-svc-policy"};

   /* Property Meta */
   public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta(
      "Dn",
      "dn",
      typeof(string),
      _VersionMeta.Version102j,
      AciPropertyMeta.AccessType.ReadOnly,
      0,
      256,
      null,
      new string[] { }, new string[] { "0-4294967295" }
   );

   public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta(
      "LcOwn",
      "lcOwn",
      typeof(string),
      _VersionMeta.Version102j,
      AciPropertyMeta.AccessType.ReadOnly,
      null,
      null,
      null,
      new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] { "0-4294967295" }
   );

   public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta(
      "ModTs",
      "modTs",
      typeof(string),
      _VersionMeta.Version102j,
      AciPropertyMeta.AccessType.ReadOnly,
      null,
      null,
      @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
      new string[] {"defaultValue", "never"}, new string[] { "0-4294967295" }
   );

   public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta(
      "Rn",
      "rn",
      typeof(string),
      _VersionMeta.Version102j,
      AciPropertyMeta.AccessType.ReadOnly,
      0,
      256,
      null,
      new string[] { }, new string[] { "0-4294967295" }
   );

   public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta(
      "Status",
      "status",
      typeof(string),
      _VersionMeta.Version102j,
      AciPropertyMeta.AccessType.ReadWrite,
      null,
      null,
      @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
      new string[] { }, new string[] { "0-4294967295" }
   );

   public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta(
      "TCl",
      "tCl",
      typeof(string),
      _VersionMeta.Version102j,
      AciPropertyMeta.AccessType.ReadOnly,
      null,
      null,
      null,
      new string[] {"defaultValue", "fvCEp", "unspecified"}, new string[] { "0-4294967295" }
   );

   public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta(
      "TDn",
      "tDn",
      typeof(string),
      _VersionMeta.Version102j,
      AciPropertyMeta.AccessType.Naming,
      0,
      256,
      null,
      new string[] { }, new string[] { "0-4294967295" }
   );

   private const uint FLD_MASK0 = 0xfu;


   /// <summary>
   /// Static fields initialize in text order, so this must stay below the property metas; placed
   /// above them, its array would hold nulls. Its pattern {[TDn]} matches MakeRn.
   /// </summary>
   public static readonly AciMoMeta Meta = new AciMoMeta("FabricRtCEpToPathEp", "fabricRtCEpToPathEp", "rtfvCEpToPathEp-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"nw-svc-policy"}, new AciPropertyMeta[]{ DnMeta , LcOwnMeta , ModTsMeta , RnMeta , StatusMeta , TClMeta , TDnMeta });

   
 }

}
