/*
 * Reads and writes a dbgexpRtNodeTechSupP element. LoadFromXml puts attribute values into the
 * object, and WriteXml writes them back out in a fixed order. Nested elements become children
 * through ClassFactory and are written back after the attributes. Static metadata records each
 * property's access type and allowed values, plus the naming pattern rtfabricNodeTechSupP-{[TDn]},
 * which MakeRn reproduces from tDn. The getters expose fields that only LoadFromXml and the tDn
 * constructor assign.
 */
using System;
using System.Dynamic;
using System.Linq;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci {
public class DbgexpRtNodeTechSupP : ManagedObject {


        private string childAction;
        private string lcOwn;
        private string modTs;
        private string tCl;
        private string tDn;
        /// <summary>
        /// MarkDirty copies this value into dirtyMask0 as a whole; no code in this class sets or
        /// clears single bits.
        /// </summary>
        private const uint FLD_MASK0 = 0xfu;

        public DbgexpRtNodeTechSupP() {
        }
        public DbgexpRtNodeTechSupP(ManagedObject pMo) {
              this.SetParentManagedObject(pMo);
              pMo.AddManagedObject(this);
        }
        /// <summary>
        /// Sets tDn after the object is linked to pMo; tDn is the only naming property and becomes
        /// the bracketed part of MakeRn's result.
        /// </summary>
        public DbgexpRtNodeTechSupP(ManagedObject pMo, string tDn) {
              this.SetParentManagedObject(pMo);
              pMo.AddManagedObject(this);
              this.tDn = tDn;
        }
        public override void MarkDirty() {
                  this.dirtyMask0 = FLD_MASK0;
        }

        public static string[] AccessPrivilege = new string[]{"admin"};
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, ((uint) 256), null, new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// lcOwn and tCl carry lists of permitted values instead of a pattern; for tCl these are
        /// fabricANodePGrp, fabricLeNodePGrp, fabricSpNodePGrp, unspecified and defaultValue.
        /// </summary>
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, ((uint) 256), null, new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// The status pattern accepts up to three comma-separated words from created, modified and
        /// deleted, such as "modified,deleted".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "fabricANodePGrp", "fabricLeNodePGrp", "fabricSpNodePGrp", "unspecified"}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, (uint)0, ((uint) 256), null, new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// Marks the class OutputOnly with the admin privilege, the same value held in
        /// AccessPrivilege; the property array lists all seven metadata fields above in
        /// alphabetical order.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("DbgexpRtNodeTechSupP", "dbgexpRtNodeTechSupP", "rtfabricNodeTechSupP-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[]{"admin"}, new AciPropertyMeta[]{DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta});

         protected internal  string ChildAction { get { return childAction; } }
         public  string LcOwn { get { return lcOwn; } }
         public  string ModTs { get { return modTs; } }
         public  string TCl { get { return tCl; } }
         public  string TDn { get { return tDn; } }

        /// <summary>
        /// Adds mo to the child list without setting mo's parent, unlike the constructors that take
        /// a parent.
        /// </summary>
        public void AddChild(ManagedObject mo){
           child.Add((AciBase)mo);
        }

         public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
         WriteXml(w, "dbgexpRtNodeTechSupP", option);
         }

         /// <summary>
         /// Only All writes attributes. With Dirty, an object whose IsDirty returns false is
         /// skipped entirely, children and all. A dirty one still gets an element with no
         /// attributes of its own, and childWriteXml then applies the same option to each child.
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
                    // An empty rn falls back to the text after the last "/" in dn outside
                    // brackets, so a tDn containing "/" is kept whole.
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

              // Children come after every attribute, since XmlWriter cannot add attributes once
              // element content has started.
              childWriteXml(w, option);
              w.WriteEndElement();
        }

         public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
         bool nonEmptyTag = !r.IsEmptyElement;
                  SetHandle(Acihandle);
                 // The switch matches attribute names exactly and case-sensitively, so "DN" is not
                 // taken as dn and lands in xtraProperty.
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
                                 // With dn "uni/x/rtfabricNodeTechSupP-[a/b]" already read and rn
                                 // empty, Regex.Replace removes everything up to the last "/"
                                 // outside brackets, leaving "rtfabricNodeTechSupP-[a/b]"; a
                                 // non-empty rn is stored unchanged.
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

                         // Extra attributes go to xtraProperty.
                         default:
                                 xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                   }
                 } catch {
                    // Any exception from the switch body ends up here, so even a known attribute
                    // whose assignment threw is kept in xtraProperty.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                 }
               }
                   if (!nonEmptyTag) {
                        return;
                 }

              // Each pass either ends at this element's end tag, skips a non-element node, or
              // loads one complete child subtree.
              while (r.Read()) {
                  if (r.NodeType == XmlNodeType.EndElement) {
                     return;
                 }

              if (r.NodeType != XmlNodeType.Element) {
                     continue;
                 }

                 // ClassFactory maps the tag name to a class; the child is listed before its own
                 // attributes are loaded.
                 AciBase child = ClassFactory.CreateObject(r.Name);
                 this.child.Add(child);
                 child.LoadFromXml(r, Acihandle);
             }

          }

        /// <summary>
        /// Brackets surround tDn as given, e.g. tDn "t1" gives "rtfabricNodeTechSupP-[t1]".
        /// </summary>
        public override string MakeRn() {
            return string.Format("rtfabricNodeTechSupP-[{0}]", tDn);
        }

        /// <summary>
        /// Always returns "None", whatever the object's state.
        /// </summary>
        public string MakePDn(){
            return string.Format("None");
        }
   }
}
