/*
 * Holds one XML-backed managed object made of five private string fields plus the inherited dn, rn
 * and status, filled by LoadFromXml and emitted by WriteXml. Reading walks the attributes first,
 * then turns each nested element into a child object through ClassFactory. Writing emits
 * attributes only under WriteXmlOption.All and passes children to childWriteXml. The relative name
 * comes from tDn via MakeRn, and the static Meta records the naming pattern and the property
 * descriptions.
 */
using System;

using System.Xml;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;
namespace Calranex.Aci {
   public class VnsRtConnToCtxTermInst : ManagedObject {
      /// <summary>
      /// None of these has a setter; within the class they are assigned only in LoadFromXml, and
      /// tDn also in the two-argument constructor.
      /// </summary>
      private string childAction;
      private string lcOwn;
      private string modTs;
      private string tCl;
      private string tDn;
      public VnsRtConnToCtxTermInst():base( ) {
      }
      public VnsRtConnToCtxTermInst(ManagedObject pMo):base ( ) {
         this.SetParentManagedObject(pMo);
         pMo.AddManagedObject(this);
      }

      /// <summary>
      /// Attaches to pMo like the one-argument constructor, so pMo must be non-null because
      /// AddManagedObject is called on it. It also sets tDn, the naming value that MakeRn uses.
      /// </summary>
      public VnsRtConnToCtxTermInst(ManagedObject pMo, string tDn): base ( ) {
         this.SetParentManagedObject(pMo);
         pMo.AddManagedObject(this);
         this.tDn = tDn;
      }
      const uint FLD_MASK0 = (uint) 15;
      /// <summary>
      /// Overwrites dirtyMask0 with 15, so exactly the lowest four bits are set afterwards.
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

      /// <summary>
      /// Only appends mo to this object's child list; unlike the pMo constructors, it calls neither
      /// SetParentManagedObject nor AddManagedObject.
      /// </summary>
      public void AddChild(ManagedObject mo) {
         this.child.Add(mo);
      }

      public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All) {
            WriteXml(w, "vnsRtConnToCtxTermInst", option);
      }

      public override void WriteXml(XmlWriter w, String localName, WriteXmlOption option=WriteXmlOption.All) {
         // Dirty skips clean objects entirely. Any option other than All, Dirty included, leaves
         // the element without attributes, yet childWriteXml still receives the option.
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
         // Fallback rn from dn: the regex removes everything from the start through the last slash
         // not enclosed in brackets, which the d balancing group tracks. For
         // "p/rtconnToCtxTermInst-[q/r/s]" it leaves "rtconnToCtxTermInst-[q/r/s]".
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
         // Read now, while the reader is still on the element; after MoveToNextAttribute the
         // property reflects the attribute node, not the element.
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
                        // An empty rn is replaced by a value derived from dn only if dn has
                        // already been read, so attribute order decides the outcome.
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
                    // Unknown attributes go into xtraProperty.
                    this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                    break;
               }
            }
            catch (Exception) {
               // Any exception from the switch lands here, and the value is then assigned by
               // indexer under the upper-cased name.
               this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
         }
         // A self-closing element has no children, so returning here keeps the loop below from
         // reading past it into the parent's content.
         if (isEmpty) {
            return;
         }
         while (r.Read()) {
            if (r.NodeType == XmlNodeType.EndElement) {
                break;
            }
            if (r.NodeType != XmlNodeType.Element) {
                continue;
            }
            // The element name picks the class. The child is added to the list before it loads,
            // and it receives the same handle.
            AciBase child = ClassFactory.CreateObject(r.Name);
            this.child.Add(child);
            child.LoadFromXml(r, Acihandle);
         }
      }

      /// <summary>
      /// With tDn "m/n" the result is "rtconnToCtxTermInst-[m/n]", matching the pattern given to
      /// Meta.
      /// </summary>
      public override string MakeRn() {
         return string.Format("rtconnToCtxTermInst-[{0}]", this.tDn);
      }

      /// <summary>
      /// Always returns the literal "None", regardless of tDn or any parent.
      /// </summary>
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
      /// <summary>
      /// The target class is limited to these three names.
      /// </summary>
      public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue"  ,
"unspecified"  ,
"vnsFuncConnInst"      }, new string[]{"0-4294967295"});
      public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});

      public static readonly AciMoMeta Meta = new AciMoMeta("VnsRtConnToCtxTermInst", "vnsRtConnToCtxTermInst", "rtconnToCtxTermInst-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[]{""}, new AciPropertyMeta[]{DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta});
   }
}
