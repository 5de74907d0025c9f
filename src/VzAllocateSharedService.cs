/*
 * Represents a managed object carrying a name, a description, ownership and a modification
 * timestamp, read from and written to XML. LoadFromXml fills the private fields from attributes,
 * keeps unknown or unparsable ones in xtraProperty, and recursively loads nested elements as
 * children created by ClassFactory. WriteXml writes the same attributes and then the children, and
 * MarkDirty together with IsDirty decides whether the Dirty option writes anything. The static
 * metas describe the allowed shape of each property; only Descr, Name and Status are ReadWrite.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;
#pragma warning disable 1591
namespace Calranex.Aci
{
    /// <summary>
    /// Exposes getters only; descr and name, although ReadWrite in their metas, are set here only
    /// by LoadFromXml.
    /// </summary>
    public class VzAllocateSharedService : ManagedObject
    {
        private string childAction;
        private string descr;
        private string lcOwn;
        private string modTs;
        private string name;

        public VzAllocateSharedService() { }

        /// <summary>
        /// Links to the parent first and then registers with it through AddManagedObject.
        /// </summary>
        public VzAllocateSharedService(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// Overwrites dirtyMask0 with FLD_MASK0, so IsDirty governs whether a Dirty write emits
        /// this element.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        #region RnAttributes
        /// <summary>
        /// The pattern allows 0–128 characters drawn from letters, digits, space and the listed
        /// punctuation.
        /// </summary>
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null,null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[]{}, new string[]{"0-4294967295"}
            );

        public string Descr {
            get {
                return descr;
            }
        }
    
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)0u,(uint?) 256u, null, new string[]{}, new string[]{"0-4294967295"}
            );
    
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null, null, new string[]{"defaultValue","implicit","local","policy","replica","resolveOnBehalf"}, new string[]{"0-4294967295"}
            );

        public string LcOwn {
            get {
                return lcOwn;
            }
        }
    
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue","never"}, new string[]{"0-4294967295"}
            );

        public string ModTs {
            get {
                return modTs;
            }
        }
    
        /// <summary>
        /// The pattern allows 0–64 characters of letters, digits, hyphen, dot, colon and
        /// underscore.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null,null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[]{}, new string[]{"0-4294967295"}
            );

        public string Name {
            get {
                return name;
            }
        }
    
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)0u,(uint?) 256u, null, new string[]{}, new string[]{"0-4294967295"}
            );
    
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null,null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"}
            );
    #endregion

        #region ChildOps
        public void AddChild(ManagedObject mo) {
            child.Add(mo);
        }
    #endregion

        #region Meta
        public static string[] AccessPrivilege = new string[] {
                "admin"
        };
        /// <summary>
        /// The rn format here is a fixed string with no {…} placeholder, so no property takes part
        /// in naming; the property array has 7 metas and omits ChildAction.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("VzAllocateSharedService", "vzAllocateSharedService", @"allocSharedServicePcTag", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{
    			}, new string[]{
                "admin"
    			}, new AciPropertyMeta[]{DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, NameMeta, RnMeta, StatusMeta}
        );

        #endregion

        #region Reflection
        #region Properties
        protected internal string ChildAction {
            get {
                return childAction;
            }
        }
    
        private const uint FLD_MASK0 = 0x0f;
    
        #endregion
        #endregion
        #region XmlProcessing
        public string MakePDn() {
            return string.Format(@"None");
        }

    
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All) {
            WriteXml(w, "vzAllocateSharedService", option);
        }
    
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
        // A clean object skips itself and its children entirely under the Dirty option.
        if(option == WriteXmlOption.Dirty && !IsDirty()){
           return;
           }
            w.WriteStartElement(localName);
     // Attributes appear only for the All option; any other option produces a bare element that
     // still contains its children.
     if(option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", childAction);
            }
     if(option == WriteXmlOption.All) {
                w.WriteAttributeString("descr", descr);
            }
     if(option == WriteXmlOption.All) {
                w.WriteAttributeString("dn", dn);
            }
     if(option == WriteXmlOption.All) {
                w.WriteAttributeString("lcOwn", lcOwn);
            }
     if(option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", modTs);
            }
     if(option == WriteXmlOption.All) {
                w.WriteAttributeString("name", name);
            }
     if(option == WriteXmlOption.All) {
                // An empty rn with a dn set falls back to the dn text after its last slash outside
                // square brackets, so "uni/x/allocSharedServicePcTag" writes
                // "allocSharedServicePcTag".
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
     if(option == WriteXmlOption.All) {
                w.WriteAttributeString("status", status);
            }
            childWriteXml(w, option);
            w.WriteEndElement();            
            
        }
    
    
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null) {
            // Read before the attribute loop moves the reader, since IsEmptyElement is false on
            // attribute nodes.
            var wasEmptyElement = r.IsEmptyElement;
            SetHandle(Acihandle);
            while(r.MoveToNextAttribute()) {
                try {
                    
                switch(r.Name) {
                
                case "childAction":
                childAction = r.Value;
                break;
                case "descr":
                descr = r.Value;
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
                case "name":
                name = r.Value;
                break;
                case "rn":
                // The fallback uses dn as loaded so far, so it works only if dn precedes rn among
                // the attributes.
                rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                break;
                case "status":
                status = r.Value;
                break;
                
                    default:
                    // If Add throws, control goes to the catch below, which stores the value by
                    // indexer under the same key.
                    xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                    break;
                    
                }//switch
            } // try
            catch {
                    // Values that fail to load are stored raw.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;     
            }
            } // while
            // An empty element has no children or end tag to read.
            if(wasEmptyElement) {
               return;
               }
               // Stops at this element's end tag; each child's LoadFromXml consumes its own
               // subtree first.
               while (r.Read()){
               if(r.NodeType == XmlNodeType.EndElement) {
                   return;
                   }
               if(r.NodeType != XmlNodeType.Element) {
                   continue;
                   }
               // ClassFactory picks the type from the element name; the child joins the list
               // before loading and shares the handle.
               AciBase ch = (AciBase)ClassFactory.CreateObject(r.Name);
               child.Add(ch);
               ch.LoadFromXml(r, Acihandle);
               }
            
        }
    
        #endregion
    
    }

    #pragma warning restore 1591
}
