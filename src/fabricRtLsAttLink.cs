/*
 * Represents a fabricRtLsAttLink object whose name comes from a target DN, and converts it between
 * object form and XML. The metadata fields list the seven attributes with their access and allowed
 * values, and Meta ties them to the rn pattern rtleqptLsAttLink-{[TDn]}. Reading goes through
 * LoadFromXml: attributes first, then every nested element, each built by ClassFactory. Writing
 * goes through WriteXml, which emits the attributes only for the All option and always delegates
 * children to childWriteXml.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;

namespace Calranex.Aci
{
    public class FabricRtLsAttLink : ManagedObject {
        private string childAction;
        private string lcOwn;
        private string modTs;
        private string tCl;
        private string tDn;
        /// <summary>
        /// MarkDirty copies this whole value into dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 0x0000000F;
        private static Dictionary<string, int> propertyIndex;
    
        public FabricRtLsAttLink() {}
        
        public FabricRtLsAttLink(ManagedObject pMo) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
    
        /// <summary>
        /// Same parent linking as the one-argument constructor, plus the naming value used by
        /// MakeRn.
        /// </summary>
        public FabricRtLsAttLink(ManagedObject pMo, string tDn) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.tDn = tDn;
        }
    
        /// <summary>
        /// Holds only admin, matching the privilege list handed to Meta.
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
    
        /// <summary>
        /// The status text may hold up to three of created, modified and deleted separated by
        /// commas; as written, the pattern also matches an empty string.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string),  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" }
    );
    
        /// <summary>
        /// Lists the target class names allowed in tCl, together with defaultValue and unspecified.
        /// </summary>
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string),  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "leqptLooseNode", "unspecified" }, new string[] { "0-4294967295" }
    );
    
        /// <summary>
        /// Naming access marks this as the value filling {[TDn]} in the Meta rn pattern.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string),  _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0x0u, 256u, null, new string[] {  }, new string[] { "0-4294967295" }
    );
    
        public static readonly AciMoMeta Meta = new AciMoMeta("FabricRtLsAttLink", "fabricRtLsAttLink", "rtleqptLsAttLink-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] { "admin" }, new AciPropertyMeta[] {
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
            // Overwrites the mask, so bits outside the low four end up cleared.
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
          this.WriteXml(w, "fabricRtLsAttLink", option);
        }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
          // With Dirty, a clean object is skipped entirely, along with its subtree.
          if (option == WriteXmlOption.Dirty && !this.IsDirty())
          {
            return;
          }
          w.WriteStartElement(localName);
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
              // Derives rn from dn when rn is empty: it strips the longest prefix ending in a
              // slash at bracket depth zero. For dn p/q/rtleqptLsAttLink-[m/n], only
              // rtleqptLsAttLink-[m/n] remains, because the slash inside the brackets is never at
              // depth zero.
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
          // Children are written inside this element, and in the same option mode as this element.
          this.childWriteXml(w, option);
          w.WriteEndElement();
        }
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            bool block;
            // Must be read while the reader is still on the element itself, before any attribute
            // is visited.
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
                       // The result depends on attribute order: dn must already have been read for
                       // the fallback to fire.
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
                        // Attributes without a case are kept in xtraProperty, keyed by the name
                        // with its first letter upper-cased.
                        this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                       break;
                 }
              }
              catch (Exception)
              {
                   // If handling an attribute threw, the value is written into xtraProperty
                   // through the indexer instead.
                   this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
              }
          }
          // Empty elements stop here, so the loop below does not read past them into the parent's
          // nodes.
          if (block) return;
          // Reads nested elements until the first EndElement. Each child is created from its tag
          // name, added to the child list and then loaded with the same handle.
          while (r.Read()) {
          if (r.NodeType == XmlNodeType.EndElement) break;
             if (r.NodeType != XmlNodeType.Element) continue;
             AciBase child = ClassFactory.CreateObject(r.Name);
             this.child.Add(child);
             child.LoadFromXml(r, Acihandle);
          }
        }

        public override string MakeRn() {
            // For tDn m/n this gives rtleqptLsAttLink-[m/n], the form that the Meta pattern
            // describes.
            return string.Format("rtleqptLsAttLink-[{0}]", this.tDn);
        }

        public string MakePDn() {
            // Always returns the fixed text None.
            return string.Format("None");
        }

    }
}
