/*
 * Represents an entry named by its name field and addressed as sfw-{name} under the fixed parent
 * text "sys". It converts the entry to and from XML elements named compatSuppFw. All of its
 * properties are get-only, so LoadFromXml is the only shown code that fills them. That method
 * copies known attributes into fields, keeps unknown ones in xtraProperty and loads nested
 * elements as children through ClassFactory. WriteXml reverses this: it writes each attribute only
 * under the All option and delegates children to childWriteXml. The static property metas describe
 * each attribute's access, bounds or pattern, and Meta gathers them with the naming pattern.
 */
using System;
using Calranex.Aci;
using System.Xml;
using System.Text.RegularExpressions;
namespace Calranex.Aci {
   public class CompatSuppFw : ManagedObject 
   {
         private string childAction;
         private string filterCheckSt;
         private string lcOwn;
         private string message;
         private string modTs;
         private string name;
         private string version;
         /// <summary>
         /// Bits 0 to 3; with no setters in the class, only MarkDirty puts them into the mask.
         /// </summary>
         private const uint FLD_MASK0 = (1u << 0) | (1u << 1) | (1u << 2) | (1u << 3);
      public CompatSuppFw () {
      }

      /// <summary>
      /// Registers with pMo as parent; name stays unset until LoadFromXml runs, so MakeRn returns
      /// "sfw-" for an object built this way and not yet loaded.
      /// </summary>
      public CompatSuppFw (ManagedObject pMo) {
         this.SetParentManagedObject(pMo);
         pMo.AddManagedObject(this);
      }

      /// <summary>
      /// Overwrites the whole mask with bits 0 to 3; WriteXml reads it only through IsDirty.
      /// </summary>
      public override void MarkDirty() {
         this.dirtyMask0 = FLD_MASK0;
      }
      protected internal string ChildAction {
         get { return this.childAction; }
      }
      public string FilterCheckSt {
         get { return this.filterCheckSt; }
      }
      public string LcOwn {
         get { return this.lcOwn; }
      }
      public string Message {
         get { return this.message; }
      }
      public string ModTs {
         get { return this.modTs; }
      }
      public string Name {
         get { return this.name; }
      }
      public string Version {
         get { return this.version; }
      }
      /// <summary>
      /// mo is cast to AciBase, throwing if it is not one, and appended; its parent link is not
      /// touched here.
      /// </summary>
      public void AddChild(ManagedObject mo) {
         this.child.Add((AciBase)mo);
      }
      public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
         WriteXml(w, "compatSuppFw", option);
      }
      /// <summary>
      /// Attributes come out in alphabetical order of their XML names, each gated on All; a Dirty
      /// call emits nothing for an object IsDirty rejects, and only the bare element with children
      /// for one it accepts.
      /// </summary>
      public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) 
      {
         if(option == WriteXmlOption.Dirty && !IsDirty()) { return; } 
            w.WriteStartElement(localName);

            if (option == WriteXmlOption.All) {
               w.WriteAttributeString("childAction", this.childAction);
            }
            if (option == WriteXmlOption.All) {
               w.WriteAttributeString("dn", this.dn);
            }

            if (option == WriteXmlOption.All) {
               w.WriteAttributeString("filterCheckSt", this.filterCheckSt);
            }

            if (option == WriteXmlOption.All) {
               w.WriteAttributeString("lcOwn", this.lcOwn);
            }

            if (option == WriteXmlOption.All) {
               w.WriteAttributeString("message", this.message);
            }

            if (option == WriteXmlOption.All) {
               w.WriteAttributeString("modTs", this.modTs);
            }

            if (option == WriteXmlOption.All) {
               w.WriteAttributeString("name", this.name);
            }

            if (option == WriteXmlOption.All) {
        // If rn was never set and dn is "sys/sfw-a", the written rn is "sfw-a", the same text
        // MakeRn builds for name "a".
        w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(dn)?System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""):this.rn);
            }
            if (option == WriteXmlOption.All) {
               w.WriteAttributeString("status", this.status);
            }
            if (option == WriteXmlOption.All) {
               w.WriteAttributeString("version", this.version);
            }
         childWriteXml(w, option);
         w.WriteEndElement();
      }
      /// <summary>
      /// Expects the reader on a compatSuppFw start element; IsEmptyElement is saved first, since
      /// it reads false once the reader is on an attribute.
      /// </summary>
      public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
      {
         bool inEmpty = r.IsEmptyElement;
         SetHandle(Acihandle);
         while (r.MoveToNextAttribute()) {
                        // A throw anywhere in the switch drops to the catch, which writes the raw
                        // value through the xtraProperty indexer under the key
                        // Utils.FirstCharUpper makes from the name.
                        try {
            switch(r.Name) {
               case  "childAction":
                       this.childAction = r.Value;
                        break;
               case  "dn":
                       this.dn = r.Value;
                        break;
               case  "filterCheckSt":
                       this.filterCheckSt = r.Value;
                        break;
               case  "lcOwn":
                       this.lcOwn = r.Value;
                        break;
               case  "message":
                       this.message = r.Value;
                        break;
               case  "modTs":
                       this.modTs = r.Value;
                        break;
               case  "name":
                       this.name = r.Value;
                        break;
               case  "rn":
                       // The dn fallback sees only a dn read before this attribute; a dn attribute
                       // that follows rn does not revisit it.
                       this.rn =string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)?System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""):r.Value;
                        break;
               case  "status":
                       this.status = r.Value;
                        break;
               case  "version":
                       this.version = r.Value;
                        break;
               // Attributes not listed above are kept in xtraProperty rather than dropped;
               // WriteXml here does not write them back out.
               default:
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
            }
                        }
                        catch {
                        xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                        }
         }
      
            // Empty elements stop after their attributes, leaving the reader for the caller's next
            // Read.
            if(inEmpty) { return; }
            while (r.Read()) {
               // An end tag here closes this element, because each non-empty child consumed its
               // own.
               if (XmlNodeType.EndElement == r.NodeType) { return; }
               if (XmlNodeType.Element != r.NodeType) {continue; }
               // ClassFactory picks the child's type from the tag name; the child is loaded with
               // the same handle this call received.
               AciBase child_ = ClassFactory.CreateObject(r.Name);
               this.child.Add(child_);
               child_.LoadFromXml(r, Acihandle);
               }
      }
               /// <summary>
               /// For name "a" this yields "sfw-a", matching Meta's pattern sfw-{name}.
               /// </summary>
               public override string MakeRn() {
                        return string.Format("sfw-{0}",this.name);
               }
        /// <summary>
        /// Returns the fixed text "sys" regardless of name or any other field.
        /// </summary>
        public string MakePDn() {
                return string.Format("sys");        }
      public static string[] AccessPrivilege = new[] {
         "admin"
      };
      public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta( "Dn", "dn", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,new string[] {},new string[] {"0-4294967295"} );
      /// <summary>
      /// The metadata lists defaultValue, failed and passed; LoadFromXml stores whatever text
      /// arrives without checking it against these.
      /// </summary>
      public static readonly AciPropertyMeta FilterCheckStMeta = new AciPropertyMeta( "FilterCheckSt", "filterCheckSt", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,new string[] {"defaultValue","failed","passed"},new string[] {"0-4294967295"} );
      public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta( "LcOwn", "lcOwn", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,new string[] {"defaultValue","implicit","local","policy","replica","resolveOnBehalf"},new string[] {"0-4294967295"} );
      public static readonly AciPropertyMeta MessageMeta = new AciPropertyMeta( "Message", "message", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0, 512, null,new string[] {},new string[] {"0-4294967295"} );
      public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta( "ModTs", "modTs", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?",new string[] {"defaultValue","never"},new string[] {"0-4294967295"} );
      /// <summary>
      /// The naming property: its pattern allows 1 to 64 characters from a set that contains no
      /// slash, so a matching name adds no path separator to sfw-{name}.
      /// </summary>
      public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta( "Name", "name", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\.:;=\\?@_\\{\\|\\}~a-zA-Z0-9]{1,64}",new string[] {},new string[] {"0-4294967295"} );
      public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta( "Rn", "rn", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,new string[] {},new string[] {"0-4294967295"} );
      public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta( "Status", "status", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",new string[] {},new string[] {"0-4294967295"} );
      public static readonly AciPropertyMeta VersionMeta = new AciPropertyMeta( "Version", "version", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0, 512, null,new string[] {},new string[] {"0-4294967295"} );
      /// <summary>
      /// Gathers all nine property metas; the class is marked OutputOnly and passes an empty string
      /// array in the slot where CompatSwitchFw passes class names.
      /// </summary>
      public static readonly AciMoMeta Meta = new AciMoMeta( "CompatSuppFw", "compatSuppFw", "sfw-{name}",_VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly,new string[] {},new[] {"admin"},new AciPropertyMeta []{DnMeta, FilterCheckStMeta, LcOwnMeta, MessageMeta, ModTsMeta, NameMeta, RnMeta, StatusMeta, VersionMeta});
   }
}
