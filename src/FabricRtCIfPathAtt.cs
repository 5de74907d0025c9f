/*
 * Converts a fabricRtCIfPathAtt XML element to and from a node in a ManagedObject tree.
 * Parent-taking constructors attach the node to its parent. LoadFromXml reads attributes into
 * fields, sends unrecognised ones to xtraProperty and recurses into child elements via
 * ClassFactory. WriteXml writes the attributes back, then the children. The rn is built from tDn
 * by MakeRn, and the static metas record each property's access and value rules.
 */
using System;
using System.Xml;
using Calranex.Aci;
using Microsoft.CSharp.RuntimeBinder;
namespace Calranex.Aci{


public class FabricRtCIfPathAtt : ManagedObject
{
   private string childAction;
   private string lcOwn;
   private string modTs;
   private string tCl;
   private string tDn;

   public FabricRtCIfPathAtt()
   {
   }

   /// <summary>
   /// Links the object both ways: it records pMo as the parent, then hands this object to
   /// pMo.AddManagedObject. A null pMo fails at the latest on that second call.
   /// </summary>
   public FabricRtCIfPathAtt(ManagedObject pMo)
   {
       SetParentManagedObject(pMo);
       pMo.AddManagedObject(this); 
   }


   public FabricRtCIfPathAtt(ManagedObject pMo, string tDn)
   {
       SetParentManagedObject(pMo);
       pMo.AddManagedObject(this); 
       this.tDn = tDn;
   }

   /// <summary>
   /// Overwrites dirtyMask0 with FLD_MASK0 (0xf) instead of adding bits to it.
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
        WriteXml(w, "fabricRtCIfPathAtt", option);
    }

    /// <summary>
    /// Every attribute is gated on All. Under Dirty, a dirty object therefore writes only an empty
    /// element around its children, and a clean one writes nothing at all.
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
                 // With rn empty but dn set, the regex strips dn up to its last slash at bracket
                 // depth zero, with depth tracked by balancing group d. Example:
                 // "p/q/rtvnsCIfPathAtt-[r/s]" yields "rtvnsCIfPathAtt-[r/s]", and the slashes
                 // inside the brackets are kept.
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
      // Must be captured before MoveToNextAttribute, since IsEmptyElement reports false while the
      // reader is on an attribute.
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
			   // Uses dn only if the dn attribute appeared before rn in the element.
			   case "rn":  rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; break;
			   case "status":  status = r.Value; break;
			   case "tCl":  tCl = r.Value; break;
			   case "tDn":  tDn = r.Value; break;
               // Names not matched above go to xtraProperty under the name with its first letter
               // upper-cased.
               default: xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                  break;
             }
            }
           catch (Exception)
           {
              // Any failure in the switch, such as one from Add, is caught here, and the value is
              // stored by indexer instead.
              xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
           }
                 
      }
      if (empty) return;
      // Each nested LoadFromXml consumes its own child subtree. The first EndElement reached here
      // is therefore this element's own end tag.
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
    // With tDn "r/s" this returns "rtvnsCIfPathAtt-[r/s]", the same text the rn regex keeps from a
    // dn that ends in it.
    return string.Format("rtvnsCIfPathAtt-[{0}]",tDn);
    }
    public string MakePDn()
    {
    return string.Format("None");
    }
   
    // Access Privilege Support
   public static string[] AccessPrivilege = {"admin"};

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

   /// <summary>
   /// This is the only ReadWrite meta here. Its pattern allows up to three comma-separated words
   /// from created, modified and deleted, such as "created,modified".
   /// </summary>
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
      new string[] {"defaultValue", "unspecified", "vnsCIf"}, new string[] { "0-4294967295" }
   );

   /// <summary>
   /// The only meta with Naming access; it backs the {[TDn]} placeholder in Meta's naming pattern.
   /// </summary>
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
   /// Must follow the property metas, since static initializers run in text order. Its privilege
   /// list is the same single entry as AccessPrivilege.
   /// </summary>
   public static readonly AciMoMeta Meta = new AciMoMeta("FabricRtCIfPathAtt", "fabricRtCIfPathAtt", "rtvnsCIfPathAtt-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin"}, new AciPropertyMeta[]{ DnMeta , LcOwnMeta , ModTsMeta , RnMeta , StatusMeta , TClMeta , TDnMeta });

   
 }

}
