/*
 * Models one output-only managed object whose relative name comes from its encapsulation value,
 * alongside static metadata that records each property's access, length and pattern. A constructor
 * can register an instance under a parent, while LoadFromXml fills the private fields from XML
 * attributes and recursively builds nested elements into the child list. WriteXml emits those
 * fields back as attributes and then delegates to childWriteXml for the children. MakeRn turns
 * encap into the relative name, and an empty rn attribute falls back to the tail of dn.
 */
using System;
using System.Dynamic;
using System.Text.RegularExpressions;
using System.Xml;
using Calranex.Aci;

namespace Calranex.Aci
{
   public class IsisBdIdRec : ManagedObject
   {
      public static string[] AccessPrivilege = {
         "access-protocol-l3",
         "admin",
         "fabric-protocol-l3",
         "tenant-ext-protocol-l3",
         "tenant-protocol-l3",
      };
      public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta(
         "Dn", "dn"
         , typeof(string)
         , _VersionMeta.Version102j
         , AciPropertyMeta.AccessType.ReadOnly
         , 0, 256
         , null
         , new string[] {}
         , new string[] {"0-4294967295"}
         );
      /// <summary>
      /// Naming property: accepts "unknown" or a vlan-, vxlan- or nvgre- prefix followed by a
      /// number with no leading zero, such as "vxlan-16777209".
      /// </summary>
      public static readonly AciPropertyMeta EncapMeta = new AciPropertyMeta(
         "Encap", "encap"
         , typeof(string)
         , _VersionMeta.Version102j
         , AciPropertyMeta.AccessType.Naming
         , null, null
         , @"(unknown)|(vlan-[1-9][0-9]*)|(vxlan-[1-9][0-9]*)|(nvgre-[1-9][0-9]*)"
         , new string[] {}
         , new string[] {"0-4294967295"}
         );
      public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta(
         "ModTs", "modTs"
         , typeof(string)
         , _VersionMeta.Version102j
         , AciPropertyMeta.AccessType.ReadOnly
         , null, null
         , @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?"
         , new string[] {"defaultValue", "never"}
         , new string[] {"0-4294967295"}
         );
      public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta(
         "Name", "name"
         , typeof(string)
         , _VersionMeta.Version102j
         , AciPropertyMeta.AccessType.ReadWrite
         , 1, 128
         , null
         , new string[] {}
         , new string[] {"0-4294967295"}
         );
      public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta(
         "Rn", "rn"
         , typeof(string)
         , _VersionMeta.Version102j
         , AciPropertyMeta.AccessType.ReadOnly
         , 0, 256
         , null
         , new string[] {}
         , new string[] {"0-4294967295"}
         );
      public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta(
         "Status", "status"
         , typeof(string)
         , _VersionMeta.Version102j
         , AciPropertyMeta.AccessType.ReadWrite
         , null, null
         , @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}"
         , new string[] {}
         , new string[] {"0-4294967295"}
         );
      /// <summary>
      /// The template "bd-{[Encap]}" matches MakeRn's bracketed output; the empty array lists no
      /// child classes.
      /// </summary>
      public static readonly AciMoMeta Meta = new AciMoMeta(
         "IsisBdIdRec", "isisBdIdRec", "bd-{[Encap]}"
         , _VersionMeta.Version102j
         , AciMoMeta.AccessType.OutputOnly
         , new string[] {}
         , new string[] { "access-protocol-l3", "admin", "fabric-protocol-l3", "tenant-ext-protocol-l3", "tenant-protocol-l3" }
         , new AciPropertyMeta[] { 
            DnMeta,EncapMeta,ModTsMeta,NameMeta,RnMeta,StatusMeta
         }
       );

      /// <summary>
      /// MarkDirty assigns this whole four-bit mask in one step.
      /// </summary>
      private const uint FLD_MASK0 = 0xfu;
      private string childAction;
      private string encap;
      private string modTs;
      private string name;

      public IsisBdIdRec()
         : base()
      {
      }
      public IsisBdIdRec(ManagedObject pMo)
         : base()
      {
         SetParentManagedObject(pMo);
         pMo.AddManagedObject(this);
      }
      public IsisBdIdRec(ManagedObject pMo, string encap)
         : base()
      {
         SetParentManagedObject(pMo);
         pMo.AddManagedObject(this);
         // Setting encap here lets MakeRn produce a real name; with the other constructors encap
         // stays null until LoadFromXml reads it.
         this.encap = encap;
      }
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
      public string Encap
      {
         get
         {
            return encap;
         }
      }
      public string ModTs
      {
         get
         {
            return modTs;
         }
      }
      public string Name
      {
         get
         {
            return name;
         }
      }
      /// <summary>
      /// Appends to the child list only; unlike the parent-taking constructors, no parent link is
      /// recorded.
      /// </summary>
      public void AddChild(Calranex.Aci.ManagedObject mo)         
      {
         child.Add(mo);
      }

      public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
      {
         WriteXml(w, "isisBdIdRec", option);
      }
      public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
      {
         // A clean object writes nothing in Dirty mode, not even its children.
         if ( option == WriteXmlOption.Dirty && !(IsDirty()) )
         {
            return;
         }
         w.WriteStartElement(localName);
         // Every attribute is guarded by All, so any other option writes a bare element followed
         // by the children.
         if ( option == WriteXmlOption.All )
         {
            w.WriteAttributeString("childAction", childAction);
         }
         if ( option == WriteXmlOption.All )
         {
            w.WriteAttributeString("dn", dn);
         }
         if ( option == WriteXmlOption.All )
         {
            w.WriteAttributeString("encap", encap);
         }
         if ( option == WriteXmlOption.All )
         {
            w.WriteAttributeString("modTs", modTs);
         }
         if ( option == WriteXmlOption.All )
         {
            w.WriteAttributeString("name", name);
         }
         if ( option == WriteXmlOption.All )
         {
            // With rn empty and dn set, the regex strips dn up to its last '/' outside square
            // brackets; the balancing group d counts open brackets and the conditional forbids
            // cutting while one is open. For dn "sys/isis/bd-[a/b]" this leaves "bd-[a/b]"; a dn
            // with no '/' is kept whole.
            w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn); // Naming properties are forced in
         }
         if ( option == WriteXmlOption.All )
         {
            w.WriteAttributeString("status", status);
         }
         childWriteXml(w, option);
         w.WriteEndElement();
      }
      public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
      {
         // Read before moving onto attributes, because the reader reports false on an attribute
         // node and a self-closing element would then enter the child loop.
         bool empty = r.IsEmptyElement;
         SetHandle(Acihandle);

         while (r.MoveToNextAttribute())
         {
            try
            {
               switch (r.Name)
               {
                  case "childAction":
                           childAction = r.Value;
                        break;
                  case "dn":
                           dn = r.Value;
                        break;
                  case "encap":
                           encap = r.Value;
                        break;
                  case "modTs":
                           modTs = r.Value;
                        break;
                  case "name":
                           name = r.Value;
                        break;
                  case "rn":
                           // This fallback needs dn to precede rn in the attribute order;
                           // otherwise an empty rn stays empty.
                           rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; // Naming properties are forced in
                        break;
                  case "status":
                           status = r.Value;
                        break;
                  default:
                        // Unknown attributes are kept with the first letter upper-cased, so
                        // "someAttr" is stored as "SomeAttr".
                        xtraProperty.Add(Calranex.Aci.Utils.FirstCharUpper(r.Name), r.Value);
                        break;
               }
            }
            catch
            {
               // If Add throws, for instance on a name already stored, the indexer overwrites, so
               // the last value wins.
               xtraProperty[Calranex.Aci.Utils.FirstCharUpper(r.Name)] = r.Value;
            }
         }
         if (!empty)
         {
            // Relies on each child's LoadFromXml consuming its own subtree, as this one does, so
            // the first EndElement seen closes this element.
            while (r.Read())
            {
               if (r.NodeType == XmlNodeType.EndElement)
               {
                  break;
               }
               if (r.NodeType != XmlNodeType.Element)
               {
                  continue;
               }

               // The child is added before it loads, keeping document order.
               AciBase crtChild = ClassFactory.CreateObject(r.Name);
               child.Add(crtChild);
               crtChild.LoadFromXml(r, Acihandle);
            }
         }
      }
      public override string MakeRn()
      {
         // Encap "vxlan-16777209" gives "bd-[vxlan-16777209]"; a null encap gives "bd-[]".
         return string.Format(@"bd-[{0}]"
            , encap // A String is used for formatting, since this value is used in RN
         );
      }
      public string MakePDn()
      {
         // Returns the literal "None" whatever the object holds.
         return string.Format(@"None"
         );
      }

   }
}
