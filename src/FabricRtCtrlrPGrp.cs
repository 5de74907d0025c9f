/*
 * Turns a fabricRtCtrlrPGrp XML element into a node of a ManagedObject tree and writes it back
 * out. A node built with a parent is linked into it. LoadFromXml reads known attributes into
 * fields, stores the rest in xtraProperty and loads nested elements as children made by
 * ClassFactory. WriteXml writes the attributes, then the children. Naming comes from tDn through
 * MakeRn, and static metas give each property's rules.
 */
using System;
using System.Xml;
using Calranex.Aci;
using Microsoft.CSharp.RuntimeBinder;
namespace Calranex.Aci{


public class FabricRtCtrlrPGrp : ManagedObject
{
   private string childAction;
   private string lcOwn;
   private string modTs;
   private string tCl;
   private string tDn;

   public FabricRtCtrlrPGrp()
   {
   }

   public FabricRtCtrlrPGrp(ManagedObject pMo)
   {
       SetParentManagedObject(pMo);
       pMo.AddManagedObject(this); 
   }


   /// <summary>
   /// Links into pMo like the constructor above and also sets tDn, the one value MakeRn reads. The
   /// assignment comes after AddManagedObject, so the parent sees tDn as null during that call.
   /// </summary>
   public FabricRtCtrlrPGrp(ManagedObject pMo, string tDn)
   {
       SetParentManagedObject(pMo);
       pMo.AddManagedObject(this); 
       this.tDn = tDn;
   }

   /// <summary>
   /// Sets the mask to exactly 0xf, dropping any other bit that was set before.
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
        WriteXml(w, "fabricRtCtrlrPGrp", option);
    }

    /// <summary>
    /// Only All writes attributes. So under Dirty, a clean object emits nothing, children included,
    /// and a dirty one emits an attribute-less element wrapping its children.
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
                 // An empty rn takes the text after the last slash of dn outside brackets. For example,
                 // "q/rtctrlrPGrp-[z]" gives "rtctrlrPGrp-[z]".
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
      // Taken before the attribute loop, because IsEmptyElement is false once the reader moves
      // onto an attribute. Without it, an empty element would make the child loop read past its
      // end.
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
			   // Same dn-based fallback as in WriteXml, but only a dn attribute read earlier
			   // counts. If rn comes first, the previous dn is used.
			   case "rn":  rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; break;
			   case "status":  status = r.Value; break;
			   case "tCl":  tCl = r.Value; break;
			   case "tDn":  tDn = r.Value; break;
               // Any other attribute is kept in xtraProperty with its name's first letter
               // upper-cased.
               default: xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                  break;
             }
            }
           catch (Exception)
           {
              // An exception anywhere in the switch, Add included, is caught here. The value is
              // then set through the indexer, and the loop moves to the next attribute.
              xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
           }
                 
      }
      if (empty) return;
      // Skips text and other non-element nodes. Each child element becomes an object by name, is
      // added to the list, then loads itself up to its own end tag. The first EndElement seen here
      // therefore closes this element, and the reader stays on it.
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
    // With tDn "z" this gives "rtctrlrPGrp-[z]". A null tDn gives "rtctrlrPGrp-[]", since
    // string.Format treats null as empty.
    return string.Format("rtctrlrPGrp-[{0}]",tDn);
    }
    public string MakePDn()
    {
    // Returns the fixed text "None" whatever the object's state.
    return string.Format("None");
    }
   
    // Access Privilege Support
   public static string[] AccessPrivilege = {"admin","fabric-connectivity-l1","fabric-connectivity-l2","fabric-connectivity-l3","fabric-equipment","fabric-protocol-l1","fabric-protocol-l2","fabric-protocol-l3"};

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

   /// <summary>
   /// Names six lcOwn values. It is ReadOnly, as are all these metas except StatusMeta (ReadWrite)
   /// and TDnMeta (Naming).
   /// </summary>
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

   /// <summary>
   /// The pattern takes a four-digit year, month 01 to 12, day 00 to 31, a 24-hour time with
   /// seconds, an optional three-digit fraction and an optional +hh:mm offset.
   /// </summary>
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

   /// <summary>
   /// Three named values for tCl, one of them fabricCtrlrS.
   /// </summary>
   public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta(
      "TCl",
      "tCl",
      typeof(string),
      _VersionMeta.Version102j,
      AciPropertyMeta.AccessType.ReadOnly,
      null,
      null,
      null,
      new string[] {"defaultValue", "fabricCtrlrS", "unspecified"}, new string[] { "0-4294967295" }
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
   /// Static initializers run in text order, so this must stay below the property metas it lists.
   /// Its eight privileges match AccessPrivilege, and {[TDn]} matches MakeRn.
   /// </summary>
   public static readonly AciMoMeta Meta = new AciMoMeta("FabricRtCtrlrPGrp", "fabricRtCtrlrPGrp", "rtctrlrPGrp-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin","fabric-connectivity-l1","fabric-connectivity-l2","fabric-connectivity-l3","fabric-equipment","fabric-protocol-l1","fabric-protocol-l2","fabric-protocol-l3"}, new AciPropertyMeta[]{ DnMeta , LcOwnMeta , ModTsMeta , RnMeta , StatusMeta , TClMeta , TDnMeta });

   
 }

}
