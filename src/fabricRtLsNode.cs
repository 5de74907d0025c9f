/*
 * Represents a fabricRtLsNode object identified by a target DN, and reads and writes it as XML.
 * Static metadata lists each attribute's access type and allowed values, and Meta links them to
 * the rn pattern rthvsLsNode-{[TDn]}. The instance values are fed only by the constructors and
 * LoadFromXml, which also builds nested objects through ClassFactory and loads them recursively.
 * WriteXml writes the attributes back under the All option and always hands the children to
 * childWriteXml.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;

namespace Calranex.Aci
{
    public class FabricRtLsNode : ManagedObject {
        private string childAction;
        private string lcOwn;
        private string modTs;
        private string tCl;
        private string tDn;
        /// <summary>
        /// Holds the four low bits that MarkDirty places in dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 0x0000000F;
        private static Dictionary<string, int> propertyIndex;
    
        public FabricRtLsNode() {}
        
        /// <summary>
        /// Sets pMo as the parent and registers this object in pMo's children, in that order.
        /// </summary>
        public FabricRtLsNode(ManagedObject pMo) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
    
        public FabricRtLsNode(ManagedObject pMo, string tDn) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.tDn = tDn;
        }
    
        /// <summary>
        /// The single admin entry is the same privilege passed to Meta.
        /// </summary>
        public static string[] AccessPrivilege = {
          "admin"
        };
    
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string),  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0u, 256u, null, new string[] {  }, new string[] { "0-4294967295" }
    );
    
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string),  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" }
    );
    
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string),  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" }
    );
    
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string),  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0u, 256u, null, new string[] {  }, new string[] { "0-4294967295" }
    );
    
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string),  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" }
    );
    
        /// <summary>
        /// tCl may name hvsAdj, or else take defaultValue or unspecified.
        /// </summary>
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string),  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "hvsAdj", "unspecified" }, new string[] { "0-4294967295" }
    );
    
        /// <summary>
        /// As the Naming property, tDn supplies the bracketed part of the rn.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string),  _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0x0u, 256u, null, new string[] {  }, new string[] { "0-4294967295" }
    );
    
        /// <summary>
        /// Declares the class as OutputOnly with the rn pattern rthvsLsNode-{[TDn]}, and lists all
        /// seven property metas.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FabricRtLsNode", "fabricRtLsNode", "rthvsLsNode-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] { "admin" }, new AciPropertyMeta[] {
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
            // Sets the mask to exactly the low four bits, dropping any others already set.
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

        public void AddChild(ManagedObject mo) {
            child.Add((AciBase)mo);
        }

        public override void WriteXml(XmlWriter w,WriteXmlOption option=WriteXmlOption.All)
        {
          this.WriteXml(w, "fabricRtLsNode", option);
        }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
          // Under Dirty, nothing is written unless IsDirty reports true.
          if (option == WriteXmlOption.Dirty && !this.IsDirty())
          {
            return;
          }
          w.WriteStartElement(localName);
          // Only the All option writes attributes. In Dirty mode the element is still opened and
          // closed around the children's output.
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
              // If rn is empty and dn is not, this writes dn's last segment. The regex removes the
              // longest prefix that ends in a slash outside square brackets. For dn
              // s/t/rthvsLsNode-[u/v], the written rn is rthvsLsNode-[u/v].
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
            // Taken first, because moving onto an attribute changes what IsEmptyElement reports.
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
                       // If rn is empty and dn was not read earlier in the attribute list, the
                       // empty rn is stored unchanged.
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
                        // Unrecognised attributes are kept in xtraProperty with an upper-cased
                        // first letter.
                        this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                       break;
                 }
              }
              catch (Exception)
              {
                   // After an exception while handling an attribute, the value is set through the
                   // indexer.
                   this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
              }
          }
          // A self-closing element has nothing nested, so loading ends after the attributes.
          if (block) return;
          // Reads nested elements until the first EndElement and skips other node types. Each
          // element is turned into an object by ClassFactory, attached to the child list and
          // loaded recursively with the same handle.
          while (r.Read()) {
          if (r.NodeType == XmlNodeType.EndElement) break;
             if (r.NodeType != XmlNodeType.Element) continue;
             AciBase child = ClassFactory.CreateObject(r.Name);
             this.child.Add(child);
             child.LoadFromXml(r, Acihandle);
          }
        }

        public override string MakeRn() {
            // For tDn u/v this returns rthvsLsNode-[u/v]; a null tDn leaves the brackets empty.
            return string.Format("rthvsLsNode-[{0}]", this.tDn);
        }

        public string MakePDn() {
            // Returns the literal text None, whatever the object's state.
            return string.Format("None");
        }

    }
}
