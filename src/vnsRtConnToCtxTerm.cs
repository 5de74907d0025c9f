/*
 * Represents one managed object that is read from and written to XML and can hold nested child
 * objects. LoadFromXml copies the element's attributes into the private string fields and the
 * inherited dn, rn and status, and keeps unknown attributes in xtraProperty. It then builds a
 * child object for each nested element through ClassFactory. WriteXml does the reverse: it writes
 * attributes only for WriteXmlOption.All and hands nested objects to childWriteXml. MakeRn builds
 * the relative name from tDn, following the naming pattern stored in the static Meta.
 */
using System;

using System.Xml;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;
namespace Calranex.Aci {
   public class VnsRtConnToCtxTerm : ManagedObject {
      private string childAction;
      private string lcOwn;
      private string modTs;
      private string tCl;
      private string tDn;
      public VnsRtConnToCtxTerm():base( ) {
      }
      /// <summary>
      /// Links both ways: the new object records pMo as its parent, and pMo lists it among its
      /// objects, so pMo must not be null.
      /// </summary>
      public VnsRtConnToCtxTerm(ManagedObject pMo):base ( ) {
         this.SetParentManagedObject(pMo);
         pMo.AddManagedObject(this);
      }

      public VnsRtConnToCtxTerm(ManagedObject pMo, string tDn): base ( ) {
         this.SetParentManagedObject(pMo);
         pMo.AddManagedObject(this);
         this.tDn = tDn;
      }
      const uint FLD_MASK0 = (uint) 15;
      /// <summary>
      /// Assigns rather than ORs, so the mask becomes exactly 15 (binary 1111, the four lowest
      /// bits) whatever it held before.
      /// </summary>
      public override void MarkDirty() {
         this.dirtyMask0 = FLD_MASK0;
      }

      protected internal string ChildAction {
         get {
            return this.childAction;
         }
      }

      public string LcOwn {
         get {
            return this.lcOwn;
         }
      }

      public string ModTs {
         get {
            return this.modTs;
         }
      }

      public string TCl {
         get {
            return this.tCl;
         }
      }

      public string TDn {
         get {
            return this.tDn;
         }
      }

      public void AddChild(ManagedObject mo) {
         this.child.Add(mo);
      }

      public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All) {
            WriteXml(w, "vnsRtConnToCtxTerm", option);
      }

      /// <summary>
      /// With Dirty, a clean object writes nothing, children included. A dirty one writes an
      /// element with no attributes, since each attribute below is gated on All, plus whatever
      /// childWriteXml emits for the same option.
      /// </summary>
      public override void WriteXml(XmlWriter w, String localName, WriteXmlOption option=WriteXmlOption.All) {
         if (option == WriteXmlOption.Dirty && !this.IsDirty()) {
           return;
         }
         w.WriteStartElement(localName);
         if ( option == WriteXmlOption.All)
         w.WriteAttributeString("childAction", this.childAction);
         if ( option == WriteXmlOption.All)
         w.WriteAttributeString("dn", this.dn);
         if ( option == WriteXmlOption.All)
         w.WriteAttributeString("lcOwn", this.lcOwn);
         if ( option == WriteXmlOption.All)
         w.WriteAttributeString("modTs", this.modTs);
         // If rn is empty but dn is set, rn is derived from dn. The balancing groups let the
         // pattern run from the start to the last slash that sits outside square brackets, and
         // that prefix is deleted. For dn "a/b/rtconnToCtxTerm-[c/d]" the slash between c and d is
         // inside brackets, so the result is "rtconnToCtxTerm-[c/d]". When there is no slash
         // outside brackets, nothing matches and dn is written whole.
         if ( option == WriteXmlOption.All)
         w.WriteAttributeString("rn", (string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
         if ( option == WriteXmlOption.All)
         w.WriteAttributeString("status", this.status);
         if ( option == WriteXmlOption.All)
         w.WriteAttributeString("tCl", this.tCl);
         if ( option == WriteXmlOption.All)
         w.WriteAttributeString("tDn", this.tDn);
         childWriteXml(w, option);
         w.WriteEndElement();
      }

      public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null) {
         // Captured before moving to the attributes, because once the reader sits on an attribute
         // node IsEmptyElement reports false.
         bool isEmpty = r.IsEmptyElement;
         SetHandle(Acihandle);
         while(r.MoveToNextAttribute()) {
             try {
               switch(r.Name) {
                  case "childAction":
                        this.childAction =  r.Value;
                        break;
                  case "dn":
                        this.dn =  r.Value;
                        break;
                  case "lcOwn":
                        this.lcOwn =  r.Value;
                        break;
                  case "modTs":
                        this.modTs =  r.Value;
                        break;
                  case "rn":
                        // The fallback uses this.dn as read so far, so it only yields a name when
                        // the dn attribute came earlier in the element; otherwise the empty value
                        // is kept.
                        this.rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                  case "status":
                        this.status =  r.Value;
                        break;
                  case "tCl":
                        this.tCl =  r.Value;
                        break;
                  case "tDn":
                        this.tDn =  r.Value;
                        break;
                  default:
                    // Attributes this class does not know are kept under a name with the first
                    // letter upper-cased.
                    this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                    break;
               }
            }
            catch (Exception) {
               // If anything in the switch throws, the attribute is stored in xtraProperty through
               // the indexer instead, under the same upper-cased key.
               this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
         }
         if (isEmpty) {
            return;
         }
         // Reads up to this element's end tag and skips text, whitespace and other non-element
         // nodes. Each nested element is created by tag name, added to child, and given the reader
         // to load itself before the loop continues.
         while (r.Read()) {
            if (r.NodeType == XmlNodeType.EndElement) {
                break;
            }
            if (r.NodeType != XmlNodeType.Element) {
                continue;
            }
            AciBase child = ClassFactory.CreateObject(r.Name);
            this.child.Add(child);
            child.LoadFromXml(r, Acihandle);
         }
      }

      /// <summary>
      /// For tDn "x/y" this returns "rtconnToCtxTerm-[x/y]"; a null tDn gives "rtconnToCtxTerm-[]".
      /// </summary>
      public override string MakeRn() {
         return string.Format("rtconnToCtxTerm-[{0}]", this.tDn);
      }

      public string MakePDn() {
         return string.Format("None");
      }
      public static string[] AccessPrivilege = {""};
      public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
      public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue"  ,
"implicit"  ,
"local"  ,
"policy"  ,
"replica"  ,
"resolveOnBehalf"      }, new string[]{"0-4294967295"});
      public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue"  ,
"never"      }, new string[]{"0-4294967295"});
      public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
      public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});
      public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue"  ,
"unspecified"  ,
"vnsAFuncConn"  ,
"vnsAbsFuncConn"  ,
"vnsFuncConnInst"      }, new string[]{"0-4294967295"});
      public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});

      /// <summary>
      /// The pattern "rtconnToCtxTerm-{[TDn]}" matches the format in MakeRn. Among the seven
      /// property metas listed, only TDnMeta is Naming and only StatusMeta is ReadWrite.
      /// </summary>
      public static readonly AciMoMeta Meta = new AciMoMeta("VnsRtConnToCtxTerm", "vnsRtConnToCtxTerm", "rtconnToCtxTerm-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[]{""}, new AciPropertyMeta[]{DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta});
   }
}
