/*
 * Converts a dbgexpRtNodeCoreP XML element to an object and back. LoadFromXml copies the element's
 * attributes into the private string fields and the inherited dn, rn and status, stores
 * unrecognised ones in xtraProperty, then builds one child per nested element through
 * ClassFactory. WriteXml emits the same attributes followed by the children. The static metadata
 * describes seven properties and the rn pattern that MakeRn fills from tDn. Apart from
 * LoadFromXml, only the constructor taking tDn sets a private field.
 */
using System;
using System.Dynamic;
using System.Linq;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci {
public class DbgexpRtNodeCoreP : ManagedObject {


        private string childAction;
        private string lcOwn;
        private string modTs;
        private string tCl;
        private string tDn;
        private const uint FLD_MASK0 = 0xfu;

        public DbgexpRtNodeCoreP() {
        }
        /// <summary>
        /// Links both ways: the new object records pMo as its parent and pMo adds it to its own
        /// list, so a null pMo fails no later than the AddManagedObject call.
        /// </summary>
        public DbgexpRtNodeCoreP(ManagedObject pMo) {
              this.SetParentManagedObject(pMo);
              pMo.AddManagedObject(this);
        }
        public DbgexpRtNodeCoreP(ManagedObject pMo, string tDn) {
              this.SetParentManagedObject(pMo);
              pMo.AddManagedObject(this);
              this.tDn = tDn;
        }
        /// <summary>
        /// Assigns the whole mask rather than OR-ing into it, so any earlier dirty bits are
        /// replaced by FLD_MASK0.
        /// </summary>
        public override void MarkDirty() {
                  this.dirtyMask0 = FLD_MASK0;
        }

        public static string[] AccessPrivilege = new string[]{"admin"};
        /// <summary>
        /// Seven property entries follow, one each for dn, lcOwn, modTs, rn, status, tCl and tDn;
        /// childAction has none. Only TDn is Naming and only Status is ReadWrite.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, ((uint) 256), null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[]{"0-4294967295"});
        /// <summary>
        /// The modTs pattern takes yyyy-MM-ddTHH:mm:ss, optionally followed by a dot and three
        /// digits, and then an optional +hh:mm offset.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, ((uint) 256), null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "fabricANodePGrp", "fabricLeNodePGrp", "fabricSpNodePGrp", "unspecified"}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, (uint)0, ((uint) 256), null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciMoMeta Meta = new AciMoMeta("DbgexpRtNodeCoreP", "dbgexpRtNodeCoreP", "rtfabricNodeCoreP-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[]{"admin"}, new AciPropertyMeta[]{DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta});

         protected internal  string ChildAction { get { return childAction; } }
         public  string LcOwn { get { return lcOwn; } }
         public  string ModTs { get { return modTs; } }
         public  string TCl { get { return tCl; } }
         public  string TDn { get { return tDn; } }

        public void AddChild(ManagedObject mo){
           child.Add((AciBase)mo);
        }

         public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
         WriteXml(w, "dbgexpRtNodeCoreP", option);
         }

         /// <summary>
         /// Under Dirty, a clean object writes nothing, children included. Every attribute below is
         /// written only under All, so a dirty object written with Dirty, or any other option,
         /// produces a bare element that holds just its children.
         /// </summary>
         public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) {
                if (option == WriteXmlOption.Dirty && !IsDirty()){
                   return;
                 }
               w.WriteStartElement(localName);

               if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("childAction", childAction); 
               }

               if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("dn", dn); 
               }

               if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("lcOwn", lcOwn); 
               }

               if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("modTs", modTs); 
               }

               if (option == WriteXmlOption.All) {
                    // Missing rn is taken from the last dn segment, e.g. dn
                    // "uni/a/rtfabricNodeCoreP-[x]" gives rn "rtfabricNodeCoreP-[x]". A "/" inside
                    // the brackets is kept.
                    w.WriteAttributeString("rn", String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn); 
               }

               if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("status", status); 
               }

               if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("tCl", tCl); 
               }

               if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("tDn", tDn); 
               }

              childWriteXml(w, option);
              w.WriteEndElement();
        }

         public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
         // Read before MoveToNextAttribute: once the reader sits on an attribute, IsEmptyElement
         // reports false, and a self-closing element would then be read past its end.
         bool nonEmptyTag = !r.IsEmptyElement;
                  SetHandle(Acihandle);
                 while(r.MoveToNextAttribute()) {
                    try {
                     switch(r.Name) {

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
                                 // Attributes are processed in document order, so an empty rn is
                                 // only derived when dn appeared earlier in the element. Otherwise
                                 // whatever dn held before is used, and a null or empty one leaves
                                 // rn empty.
                                 rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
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

                         // Unknown attributes are kept under the name with its first letter
                         // upper-cased.
                         default:
                                 xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                   }
                 } catch {
                    // Runs when anything in the switch throws, including for a known attribute, so
                    // that value is stored in xtraProperty under the upper-cased name instead of
                    // in its field.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                 }
               }
                   // A self-closing element has no content, and reading on would consume nodes
                   // that belong to the parent.
                   if (!nonEmptyTag) {
                        return;
                 }

              // Skips text, comments and whitespace. Stopping at the first end tag relies on each
              // child's LoadFromXml reading through its own end tag and leaving the reader there,
              // as this method does.
              while (r.Read()) {
                  if (r.NodeType == XmlNodeType.EndElement) {
                     return;
                 }

              if (r.NodeType != XmlNodeType.Element) {
                     continue;
                 }

                 // The tag name picks the class; the child joins the list before it loads and
                 // receives the same handle.
                 AciBase child = ClassFactory.CreateObject(r.Name);
                 this.child.Add(child);
                 child.LoadFromXml(r, Acihandle);
             }

          }

        /// <summary>
        /// E.g. tDn "uni/fabric/x" yields "rtfabricNodeCoreP-[uni/fabric/x]"; a null tDn yields
        /// "rtfabricNodeCoreP-[]".
        /// </summary>
        public override string MakeRn() {
            return string.Format("rtfabricNodeCoreP-[{0}]", tDn);
        }

        /// <summary>
        /// Returns the fixed text "None" and reads no field.
        /// </summary>
        public string MakePDn(){
            return string.Format("None");
        }
   }
}
