/*
 * Round-trips a dbgexpRtResCoreP XML element. LoadFromXml fills the fields from attributes, keeps
 * unmatched names in xtraProperty, and recursively loads nested elements as children. WriteXml
 * writes the attributes back, derives rn from dn when rn is empty, and then writes the children.
 * MakeRn builds the rtfabricResCoreP-[tDn] name matching the metadata's naming pattern, and the
 * static metadata lists the allowed values and access type of each property.
 */
using System;
using System.Dynamic;
using System.Linq;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci {
public class DbgexpRtResCoreP : ManagedObject {


        private string childAction;
        private string lcOwn;
        private string modTs;
        private string tCl;
        private string tDn;
        /// <summary>
        /// Never combined with other masks: MarkDirty copies it straight into dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 0xfu;

        public DbgexpRtResCoreP() {
        }
        public DbgexpRtResCoreP(ManagedObject pMo) {
              this.SetParentManagedObject(pMo);
              pMo.AddManagedObject(this);
        }
        /// <summary>
        /// Besides linking to pMo, stores the naming value tDn, so MakeRn gives a full rn right
        /// after construction.
        /// </summary>
        public DbgexpRtResCoreP(ManagedObject pMo, string tDn) {
              this.SetParentManagedObject(pMo);
              pMo.AddManagedObject(this);
              this.tDn = tDn;
        }
        public override void MarkDirty() {
                  this.dirtyMask0 = FLD_MASK0;
        }

        public static string[] AccessPrivilege = new string[]{"admin"};
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, ((uint) 256), null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, ((uint) 256), null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// tCl here is limited to fabricInst, unspecified and defaultValue.
        /// </summary>
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "fabricInst", "unspecified"}, new string[]{"0-4294967295"});
        /// <summary>
        /// Naming access marks tDn as the value that fills the {[TDn]} slot of the naming pattern
        /// below.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, (uint)0, ((uint) 256), null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciMoMeta Meta = new AciMoMeta("DbgexpRtResCoreP", "dbgexpRtResCoreP", "rtfabricResCoreP-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[]{"admin"}, new AciPropertyMeta[]{DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta});

         /// <summary>
         /// No setters: values arrive through LoadFromXml, or for tDn also through the constructor.
         /// </summary>
         protected internal  string ChildAction { get { return childAction; } }
         public  string LcOwn { get { return lcOwn; } }
         public  string ModTs { get { return modTs; } }
         public  string TCl { get { return tCl; } }
         public  string TDn { get { return tDn; } }

        public void AddChild(ManagedObject mo){
           child.Add((AciBase)mo);
        }

         public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
         WriteXml(w, "dbgexpRtResCoreP", option);
         }

         /// <summary>
         /// A Dirty write of a clean object returns before any output. Since each attribute is
         /// guarded by All, other options write an element with no attributes; under Dirty that
         /// happens only for a dirty object.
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
                    // The balancing group d counts open brackets and (?(d)(?!)) rejects a "/"
                    // inside them, so only the last top-level "/" is cut: dn
                    // "uni/r/rtfabricResCoreP-[p/q]" gives "rtfabricResCoreP-[p/q]". A dn with no
                    // such "/" is kept whole.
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
         // Taken before moving to the attributes, because IsEmptyElement is false on an attribute
         // node.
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
                                 // Depends on dn being read first; when rn precedes dn, the
                                 // derivation uses whatever dn held before this call.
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

                         // Unmatched attribute names are stored in xtraProperty with the first
                         // character upper-cased, e.g. "foo" under "Foo".
                         default:
                                 xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                   }
                 } catch {
                    // Catches anything thrown above, known attributes included, and writes the
                    // value under the same upper-cased key.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                 }
               }
                   // Self-closing element: there is no content or end tag to read.
                   if (!nonEmptyTag) {
                        return;
                 }

              // Ends on this element's end tag and leaves the reader there; the loop also ends if
              // the reader runs out of input.
              while (r.Read()) {
                  if (r.NodeType == XmlNodeType.EndElement) {
                     return;
                 }

              if (r.NodeType != XmlNodeType.Element) {
                     continue;
                 }

                 // The tag name selects the class via ClassFactory; the child is listed first and
                 // then loads its own subtree with the same handle.
                 AciBase child = ClassFactory.CreateObject(r.Name);
                 this.child.Add(child);
                 child.LoadFromXml(r, Acihandle);
             }

          }

        /// <summary>
        /// E.g. tDn "a/b" gives "rtfabricResCoreP-[a/b]".
        /// </summary>
        public override string MakeRn() {
            return string.Format("rtfabricResCoreP-[{0}]", tDn);
        }

        /// <summary>
        /// Ignores all fields and always yields "None".
        /// </summary>
        public string MakePDn(){
            return string.Format("None");
        }
   }
}
