/*
 * Holds one fabricRtLePortPGrp object, named by its target DN, and moves it to and from XML. The
 * static AciPropertyMeta fields and the AciMoMeta describe each attribute and the rn pattern. Only
 * the constructors and LoadFromXml assign the instance fields, since the properties have getters
 * alone. LoadFromXml reads the element's attributes, then builds each nested element through
 * ClassFactory and recurses into it. WriteXml emits the same attributes and passes the children to
 * childWriteXml.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;

namespace Calranex.Aci
{
    public class FabricRtLePortPGrp : ManagedObject {
        /// <summary>
        /// None of these values has a setter, so they change only through LoadFromXml; tDn can also
        /// be set by the naming constructor.
        /// </summary>
        private string childAction;
        private string lcOwn;
        private string modTs;
        private string tCl;
        private string tDn;
        private const uint FLD_MASK0 = 0x0000000F;
        private static Dictionary<string, int> propertyIndex;
    
        public FabricRtLePortPGrp() {}
        
        /// <summary>
        /// Links the object both ways: pMo becomes the parent and this object joins pMo's children.
        /// A null pMo fails no later than the AddManagedObject call.
        /// </summary>
        public FabricRtLePortPGrp(ManagedObject pMo) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
    
        public FabricRtLePortPGrp(ManagedObject pMo, string tDn) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            // Whatever is passed here is what MakeRn later wraps in brackets.
            this.tDn = tDn;
        }
    
        public static string[] AccessPrivilege = {
          "admin" , "fabric-connectivity-l1" , "fabric-connectivity-l2" , "fabric-connectivity-l3" , "fabric-equipment" , "fabric-protocol-l1" , "fabric-protocol-l2" , "fabric-protocol-l3"
        };
    
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string),  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0u, 256u, null, new string[] {  }, new string[] { "0-4294967295" }
    );
    
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string),  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" }
    );
    
        /// <summary>
        /// Accepts a four-digit year, a month of 01-12, a day of 00-31, then T, an hour of 00-23,
        /// and minutes and seconds of 00-59. An optional three-digit fraction and an optional
        /// offset may follow; the offset may only start with a plus sign.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string),  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" }
    );
    
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string),  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0u, 256u, null, new string[] {  }, new string[] { "0-4294967295" }
    );
    
        /// <summary>
        /// This is the only ReadWrite property here. The pattern admits up to three comma-joined
        /// words from created, modified and deleted, such as created,modified.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string),  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" }
    );
    
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string),  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "fabricLFPortS", "unspecified" }, new string[] { "0-4294967295" }
    );
    
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string),  _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0x0u, 256u, null, new string[] {  }, new string[] { "0-4294967295" }
    );
    
        /// <summary>
        /// Binds the XML class name to the rn pattern rtlePortPGrp-{[TDn]}, the OutputOnly access
        /// type, the same privilege list and all seven property metas.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FabricRtLePortPGrp", "fabricRtLePortPGrp", "rtlePortPGrp-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] { "admin" , "fabric-connectivity-l1" , "fabric-connectivity-l2" , "fabric-connectivity-l3" , "fabric-equipment" , "fabric-protocol-l1" , "fabric-protocol-l2" , "fabric-protocol-l3" }, new AciPropertyMeta[] {
        DnMeta,
        LcOwnMeta,
        ModTsMeta,
        RnMeta,
        StatusMeta,
        TClMeta,
        TDnMeta
      }
    );

        public override void MarkDirty() {
            // Replaces the mask rather than OR-ing into it, so afterwards exactly the low four
            // bits are set.
            dirtyMask0 = FLD_MASK0;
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
        /// Appends to the child list without calling SetParentManagedObject on mo.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add((AciBase)mo);
        }

        public override void WriteXml(XmlWriter w,WriteXmlOption option=WriteXmlOption.All)
        {
          this.WriteXml(w, "fabricRtLePortPGrp", option);
        }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
          // In Dirty mode, an object whose IsDirty is false writes nothing, and its children are
          // skipped too.
          if (option == WriteXmlOption.Dirty && !this.IsDirty())
          {
            return;
          }
          w.WriteStartElement(localName);
          // Every attribute is guarded by option == All. In Dirty mode, a dirty object therefore
          // yields a bare element that still wraps its children's output.
          if (option == WriteXmlOption.All)
          {
              w.WriteAttributeString("childAction", this.childAction);
          }
          if (option == WriteXmlOption.All)
          {
              w.WriteAttributeString("dn", this.dn);
          }
          if (option == WriteXmlOption.All)
          {
              w.WriteAttributeString("lcOwn", this.lcOwn);
          }
          if (option == WriteXmlOption.All)
          {
              w.WriteAttributeString("modTs", this.modTs);
          }
          if (option == WriteXmlOption.All)
          {
              // When rn is empty but dn is set, the regex deletes everything up to the last slash
              // that lies outside square brackets. The group d counts open brackets, and
              // (?(d)(?!)) rejects a slash while a bracket is still open. For dn
              // a/b/rtlePortPGrp-[x/y], the result is rtlePortPGrp-[x/y].
              w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
          }
          if (option == WriteXmlOption.All)
          {
              w.WriteAttributeString("status", this.status);
          }
          if (option == WriteXmlOption.All)
          {
              w.WriteAttributeString("tCl", this.tCl);
          }
          if (option == WriteXmlOption.All)
          {
              w.WriteAttributeString("tDn", this.tDn);
          }
          this.childWriteXml(w, option);
          w.WriteEndElement();
        }
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            bool block;
            // Captured before moving onto the attributes, because IsEmptyElement no longer
            // describes the element once the reader sits on an attribute.
            block = r.IsEmptyElement;
            this.SetHandle(Acihandle);

           while (r.MoveToNextAttribute()) 
           {
              try
              {
                 switch (r.Name)
                 {
                    case "childAction":
                       this.childAction = r.Value;
                       break;
                    case "dn":
                       this.dn = r.Value;
                       break;
                    case "lcOwn":
                       this.lcOwn = r.Value;
                       break;
                    case "modTs":
                       this.modTs = r.Value;
                       break;
                    case "rn":
                       // The fallback to dn works only if the dn attribute came earlier in the
                       // element. If rn comes first, dn is still unset here and the empty rn is
                       // kept.
                       this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                       break;
                    case "status":
                       this.status = r.Value;
                       break;
                    case "tCl":
                       this.tCl = r.Value;
                       break;
                    case "tDn":
                       this.tDn = r.Value;
                       break;
           
                    default:
                        this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                       break;
                 }
              }
              catch (Exception)
              {
                   // Any exception raised while handling an attribute lands here, and the value is
                   // then stored in xtraProperty through the indexer.
                   this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
              }
          }
          // A self-closing element has no child nodes to read.
          if (block) return;
          // Each nested element is made by ClassFactory from its tag name and added to the child
          // list before it loads itself. The loop ends at the first EndElement and skips text and
          // other non-element nodes.
          while (r.Read()) {
          if (r.NodeType == XmlNodeType.EndElement) break;
             if (r.NodeType != XmlNodeType.Element) continue;
             AciBase child = ClassFactory.CreateObject(r.Name);
             this.child.Add(child);
             child.LoadFromXml(r, Acihandle);
          }
        }

        public override string MakeRn() {
            // For tDn x/y this returns rtlePortPGrp-[x/y]; a null tDn gives rtlePortPGrp-[].
            return string.Format("rtlePortPGrp-[{0}]", this.tDn);
        }

        public string MakePDn() {
            return string.Format("None");
        }

    }
}
