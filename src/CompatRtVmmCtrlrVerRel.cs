/*
 * Holds an object whose properties are all get-only and converts it to and from XML elements named
 * compatRtVmmCtrlrVerRel, with static metadata describing each attribute. LoadFromXml copies the
 * known attributes into private fields and keeps unknown ones in xtraProperty. It then loads
 * nested elements recursively as children built by ClassFactory. WriteXml writes the same
 * attributes back and leaves the children to childWriteXml. The rn fallback and MakeRn both use
 * the bracketed rtvmmCtrlrVerRel-[tDn] form, so a slash inside tDn does not split the name. Apart
 * from the constructors and LoadFromXml, no shown code assigns the fields.
 */
using System;
using Calranex.Aci;
using System.Xml;
using System.Text.RegularExpressions;
namespace Calranex.Aci {
   public class CompatRtVmmCtrlrVerRel : ManagedObject 
   {
         private string childAction;
         private string lcOwn;
         private string modTs;
         private string tCl;
         private string tDn;
         /// <summary>
         /// Bits 0 to 3 of the inherited dirty mask; the class has no setters, so only MarkDirty
         /// applies them.
         /// </summary>
         private const uint FLD_MASK0 = (1u << 0) | (1u << 1) | (1u << 2) | (1u << 3);
      public CompatRtVmmCtrlrVerRel () {
      }

      /// <summary>
      /// Links both ways: records pMo as parent and adds this object to pMo's children; pMo is
      /// dereferenced, so a null parent fails here.
      /// </summary>
      public CompatRtVmmCtrlrVerRel (ManagedObject pMo) {
         this.SetParentManagedObject(pMo);
         pMo.AddManagedObject(this);
      }

      /// <summary>
      /// Same linking plus the tDn naming value that MakeRn wraps in brackets; tDn is assigned only
      /// after the object is already in the parent's child list.
      /// </summary>
      public CompatRtVmmCtrlrVerRel (ManagedObject pMo, string tDn) {
         this.SetParentManagedObject(pMo);
         pMo.AddManagedObject(this);
         this.tDn = tDn;
      }

      /// <summary>
      /// Assigns rather than ORs, replacing any bits already present; WriteXml here consults the
      /// mask only through IsDirty.
      /// </summary>
      public override void MarkDirty() {
         this.dirtyMask0 = FLD_MASK0;
      }
      protected internal string ChildAction {
         get { return this.childAction; }
      }
      public string LcOwn {
         get { return this.lcOwn; }
      }
      public string ModTs {
         get { return this.modTs; }
      }
      public string TCl {
         get { return this.tCl; }
      }
      public string TDn {
         get { return this.tDn; }
      }
      /// <summary>
      /// The cast throws InvalidCastException if mo is not an AciBase; mo's parent link is left
      /// untouched, unlike in the constructors.
      /// </summary>
      public void AddChild(ManagedObject mo) {
         this.child.Add((AciBase)mo);
      }
      public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
         WriteXml(w, "compatRtVmmCtrlrVerRel", option);
      }
      /// <summary>
      /// Under Dirty, an object that IsDirty rejects writes nothing, children included; a dirty one
      /// gets an element with no attributes, since each attribute is gated on All, followed by its
      /// children. A null field is written as an empty attribute.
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
               w.WriteAttributeString("lcOwn", this.lcOwn);
            }

            if (option == WriteXmlOption.All) {
               w.WriteAttributeString("modTs", this.modTs);
            }

            if (option == WriteXmlOption.All) {
        // When rn is empty but dn is set, the last path segment of dn outside brackets stands
        // in; for example "a/b/c" gives "c".
        w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(dn)?System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""):this.rn);
            }
            if (option == WriteXmlOption.All) {
               w.WriteAttributeString("status", this.status);
            }
            if (option == WriteXmlOption.All) {
               w.WriteAttributeString("tCl", this.tCl);
            }
            if (option == WriteXmlOption.All) {
               w.WriteAttributeString("tDn", this.tDn);
            }
         childWriteXml(w, option);
         w.WriteEndElement();
      }
      /// <summary>
      /// The reader must sit on this object's start element; attributes are read first, then nested
      /// elements until the matching end tag.
      /// </summary>
      public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
      {
         // Captured before the attribute loop because IsEmptyElement reads false once the reader
         // has moved onto an attribute.
         bool inEmpty = r.IsEmptyElement;
         SetHandle(Acihandle);
         while (r.MoveToNextAttribute()) {
                        // If anything in the switch throws, the catch stores the raw value through
                        // the xtraProperty indexer under the key Utils.FirstCharUpper makes from
                        // the name, and the loop moves to the next attribute.
                        try {
            switch(r.Name) {
               case  "childAction":
                       this.childAction = r.Value;
                        break;
               case  "dn":
                       this.dn = r.Value;
                        break;
               case  "lcOwn":
                       this.lcOwn = r.Value;
                        break;
               case  "modTs":
                       this.modTs = r.Value;
                        break;
               case  "rn":
                       // The fallback uses dn as it stands, so it applies only when dn was read
                       // earlier in the attribute list or set before the call; with dn
                       // "a/rtvmmCtrlrVerRel-[b/c]" the bracketed slash is skipped and rn becomes
                       // "rtvmmCtrlrVerRel-[b/c]".
                       this.rn =string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)?System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""):r.Value;
                        break;
               case  "status":
                       this.status = r.Value;
                        break;
               case  "tCl":
                       this.tCl = r.Value;
                        break;
               case  "tDn":
                       this.tDn = r.Value;
                        break;
               default:
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
            }
                        }
                        catch {
                        xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                        }
         }
      
            // An empty element has no content and no end tag, so reading on would consume the next
            // sibling.
            if(inEmpty) { return; }
            while (r.Read()) {
               // This is this object's own closing tag: a non-empty child's LoadFromXml consumes
               // its own end tag, and an empty child returns while still on its element.
               if (XmlNodeType.EndElement == r.NodeType) { return; }
               if (XmlNodeType.Element != r.NodeType) {continue; }
               // The child is created from the tag name and appended before it loads, so children
               // keep document order.
               AciBase child_ = ClassFactory.CreateObject(r.Name);
               this.child.Add(child_);
               child_.LoadFromXml(r, Acihandle);
               }
      }
               public override string MakeRn() {
                        // For tDn "x/y" this yields "rtvmmCtrlrVerRel-[x/y]"; an unset tDn yields
                        // "rtvmmCtrlrVerRel-[]".
                        return string.Format("rtvmmCtrlrVerRel-[{0}]",this.tDn);
               }
        /// <summary>
        /// Returns the literal text "None" whatever the object's state.
        /// </summary>
        public string MakePDn() {
                return string.Format("None");        }
      /// <summary>
      /// A separate array from the one passed to Meta below, so changing an entry here leaves Meta
      /// unaffected.
      /// </summary>
      public static string[] AccessPrivilege = new[] {
         "admin"
      };
      public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta( "Dn", "dn", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,new string[] {},new string[] {"0-4294967295"} );
      public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta( "LcOwn", "lcOwn", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,new string[] {"defaultValue","implicit","local","policy","replica","resolveOnBehalf"},new string[] {"0-4294967295"} );
      /// <summary>
      /// The pattern describes a date, a T, a time with an optional three-digit fraction, and an
      /// optional +hh:mm offset; defaultValue and never are listed as named values.
      /// </summary>
      public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta( "ModTs", "modTs", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?",new string[] {"defaultValue","never"},new string[] {"0-4294967295"} );
      public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta( "Rn", "rn", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,new string[] {},new string[] {"0-4294967295"} );
      public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta( "Status", "status", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",new string[] {},new string[] {"0-4294967295"} );
      public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta( "TCl", "tCl", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,new string[] {"compatCtlrFw","defaultValue","unspecified"},new string[] {"0-4294967295"} );
      public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta( "TDn", "tDn", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null,new string[] {},new string[] {"0-4294967295"} );
      /// <summary>
      /// The naming pattern shows TDn in the same bracketed form MakeRn builds; the property list
      /// covers dn, rn and status along with the class's own fields, and childAction has no entry.
      /// </summary>
      public static readonly AciMoMeta Meta = new AciMoMeta( "CompatRtVmmCtrlrVerRel", "compatRtVmmCtrlrVerRel", "rtvmmCtrlrVerRel-{[TDn]}",_VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly,new string[] {},new[] {"admin"},new AciPropertyMeta []{DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta});
   }
}
