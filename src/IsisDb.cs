/*
 * Models an output-only managed object named by its type, a value from a fixed list such as dtep,
 * nh or rt, with static metadata recording each property's access rules. LoadFromXml copies XML
 * attributes into the private fields and, for each nested element, creates an object through
 * ClassFactory and loads it recursively, so a populated instance carries a subtree of children.
 * WriteXml serialises the fields back as attributes and then hands the subtree to childWriteXml.
 * Because this class sets type only while loading XML, MakeRn yields a meaningful name only after
 * a type attribute has been read.
 */
using System;
using System.Dynamic;
using System.Text.RegularExpressions;
using System.Xml;
using Calranex.Aci;

namespace Calranex.Aci
{
   public class IsisDb : ManagedObject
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
      public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta(
         "MonPolDn", "monPolDn"
         , typeof(string)
         , _VersionMeta.Version102j
         , AciPropertyMeta.AccessType.ReadOnly
         , 0, 256
         , null
         , new string[] {}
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
      /// Naming property with no pattern, only a fixed value list; MakeRn places it after "db-"
      /// with no brackets.
      /// </summary>
      public static readonly AciPropertyMeta TypeMeta = new AciPropertyMeta(
         "Type", "type"
         , typeof(string)
         , _VersionMeta.Version102j
         , AciPropertyMeta.AccessType.Naming
         , null, null
         , null
         , new string[] {"defaultValue","dtep","fn","ls","mcgrp","nh","rt"}
         , new string[] {"0-4294967295"}
         );
      /// <summary>
      /// The template "db-{type}" has no brackets, matching MakeRn; the fourth array names eight
      /// child classes.
      /// </summary>
      public static readonly AciMoMeta Meta = new AciMoMeta(
         "IsisDb", "isisDb", "db-{type}"
         , _VersionMeta.Version102j
         , AciMoMeta.AccessType.OutputOnly
         , new string[] { "FaultCounts", "HealthInst", "IsisDTEp", "IsisGrpRec", "IsisLspRec", "IsisNexthop", "IsisNodeRec", "IsisRoute" }
         , new string[] { "access-protocol-l3", "admin", "fabric-protocol-l3", "tenant-ext-protocol-l3", "tenant-protocol-l3" }
         , new AciPropertyMeta[] { 
            DnMeta,ModTsMeta,MonPolDnMeta,NameMeta,RnMeta,StatusMeta,TypeMeta
         }
       );

      /// <summary>
      /// MarkDirty copies this four-bit mask into dirtyMask0 in one assignment.
      /// </summary>
      private const uint FLD_MASK0 = 0xfu;
      private string childAction;
      private string modTs;
      private string monPolDn;
      private string name;
      private string type;

      public IsisDb()
         : base()
      {
      }
      /// <summary>
      /// Records the parent and adds this object to the parent's collection; type stays null, since
      /// no constructor accepts it.
      /// </summary>
      public IsisDb(ManagedObject pMo)
         : base()
      {
         SetParentManagedObject(pMo);
         pMo.AddManagedObject(this);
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
      public string ModTs
      {
         get
         {
            return modTs;
         }
      }
      public string MonPolDn
      {
         get
         {
            return monPolDn;
         }
      }
      public string Name
      {
         get
         {
            return name;
         }
      }
      public string Type
      {
         get
         {
            return type;
         }
      }
      /// <summary>
      /// Only appends to child; the added object's parent link is left untouched.
      /// </summary>
      public void AddChild(Calranex.Aci.ManagedObject mo)         
      {
         child.Add(mo);
      }

      public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
      {
         WriteXml(w, "isisDb", option);
      }
      public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
      {
         // Dirty mode skips a clean object entirely, without visiting its children.
         if ( option == WriteXmlOption.Dirty && !(IsDirty()) )
         {
            return;
         }
         w.WriteStartElement(localName);
         // All attributes, the naming type included, are written only under All; any other option
         // leaves the element bare apart from its children.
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
            w.WriteAttributeString("modTs", modTs);
         }
         if ( option == WriteXmlOption.All )
         {
            w.WriteAttributeString("monPolDn", monPolDn);
         }
         if ( option == WriteXmlOption.All )
         {
            w.WriteAttributeString("name", name);
         }
         if ( option == WriteXmlOption.All )
         {
            // Derives rn from dn when rn is missing by removing the longest prefix that ends in a
            // '/' at bracket depth zero; dn "a/b/db-rt" yields "db-rt".
            w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn); // Naming properties are forced in
         }
         if ( option == WriteXmlOption.All )
         {
            w.WriteAttributeString("status", status);
         }
         if ( option == WriteXmlOption.All )
         {
            w.WriteAttributeString("type", type);
         }
         // Children are written inside this element, after its attributes, with the same option.
         childWriteXml(w, option);
         w.WriteEndElement();
      }
      public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
      {
         // Captured first because IsEmptyElement turns false once the reader moves onto an
         // attribute.
         bool empty = r.IsEmptyElement;
         // The same handle is passed on to each child loaded below.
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
                  case "modTs":
                           modTs = r.Value;
                        break;
                  case "monPolDn":
                           monPolDn = r.Value;
                        break;
                  case "name":
                           name = r.Value;
                        break;
                  case "rn":
                           // Depends on dn arriving earlier in the attribute list; if rn comes
                           // first, an empty rn is stored empty.
                           rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; // Naming properties are forced in
                        break;
                  case "status":
                           status = r.Value;
                        break;
                  case "type":
                           type = r.Value;
                        break;
                  default:
                        // Attributes with no matching field land in xtraProperty, keyed by their
                        // name with the first character upper-cased.
                        xtraProperty.Add(Calranex.Aci.Utils.FirstCharUpper(r.Name), r.Value);
                        break;
               }
            }
            catch
            {
               // Reached when Add throws, such as on a repeated name; the indexer replaces the
               // stored value instead.
               xtraProperty[Calranex.Aci.Utils.FirstCharUpper(r.Name)] = r.Value;
            }
         }
         if (!empty)
         {
            // The loop ends at the first EndElement, this element's closing tag provided every
            // child's LoadFromXml has consumed its own subtree.
            while (r.Read())
            {
               if (r.NodeType == XmlNodeType.EndElement)
               {
                  break;
               }
               // Whitespace, text and other non-element nodes between children are skipped.
               if (r.NodeType != XmlNodeType.Element)
               {
                  continue;
               }

               // ClassFactory maps the element name to a class; adding before loading keeps
               // children in document order.
               AciBase crtChild = ClassFactory.CreateObject(r.Name);
               child.Add(crtChild);
               crtChild.LoadFromXml(r, Acihandle);
            }
         }
      }
      public override string MakeRn()
      {
         // Type "dtep" gives rn "db-dtep"; before a type is loaded the result is just "db-".
         return string.Format(@"db-{0}"
            , type // A String is used for formatting, since this value is used in RN
         );
      }
      public string MakePDn()
      {
         // Returns the fixed text "None", independent of any field.
         return string.Format(@"None"
         );
      }

   }
}
