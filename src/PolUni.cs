/*
 * Holds the root object named uni and moves it between XML and memory, like the relation class but
 * with dirty-aware output. LoadFromXml fills the private fields, parses uid as a 16-bit number,
 * and stores unknown or unparsable attributes in xtraProperty. It then recurses into child
 * elements created by ClassFactory. WriteXml in Dirty mode writes only the attributes whose bits
 * MarkDirty set, and it writes extra properties back out. A uid that failed to parse therefore
 * stays in the output as its original text.
 */
using System;
using System.Collections.Generic;

namespace Calranex.Aci {
    public class PolUni : ManagedObject {

        public PolUni() {}

        /// <summary>
        /// Sets the parent link before registering with the parent; pMo must not be null.
        /// </summary>
        public PolUni(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            
        }

        /// <summary>
        /// Sets bits 0x1, 0x2, 0x4 and 0x8, which WriteXml checks for dn, rn, status and extra
        /// properties respectively.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        } 

        protected internal string ChildAction {
            get {
                return childAction;
            }
        }
        
        public string LcOwn {
            get {
                return lcOwn;
            }
        }
        
        public string ModTs {
            get {
                return modTs;
            }
        }
        
        public string MonPolDn {
            get {
                return monPolDn;
            }
        }
        
        public string Name {
            get {
                return name;
            }
        }
        
        public string OwnerKey {
            get {
                return ownerKey;
            }
        }
        
        public string OwnerTag {
            get {
                return ownerTag;
            }
        }
        
        /// <summary>
        /// Range 0 to 65535; stays 0 when no uid attribute was loaded and keeps its previous value
        /// when parsing fails.
        /// </summary>
        public ushort Uid {
            get {
                return uid;
            }
        }
        

        public void AddChild(ManagedObject mo) {
            child.Add((AciBase)mo);
        }

        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "polUni", option);
        }
        
        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // A clean object in Dirty mode writes nothing, including its children.
            if (option == WriteXmlOption.Dirty && !IsDirty()) return;
            w.WriteStartElement(localName);
            
            if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
            // Any option other than Dirty always writes dn; Dirty writes it only when bit 0x1 is
            // set. After MarkDirty (mask 0xf), a Dirty write emits dn, rn, status and the extras,
            // and skips the attributes gated on All.
            if (option != WriteXmlOption.Dirty|| (dirtyMask0 & 0x1 ) != 0) w.WriteAttributeString("dn", dn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", lcOwn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);
            if (option == WriteXmlOption.All) w.WriteAttributeString("monPolDn", monPolDn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("name", name);
            if (option == WriteXmlOption.All) w.WriteAttributeString("ownerKey", ownerKey);
            if (option == WriteXmlOption.All) w.WriteAttributeString("ownerTag", ownerTag);
            // An empty rn is derived from dn by stripping up to the last '/' outside square
            // brackets, so uni gives uni and uni/tn-a gives tn-a.
            if (option != WriteXmlOption.Dirty|| (dirtyMask0 & 0x2 ) != 0) w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if (option != WriteXmlOption.Dirty|| (dirtyMask0 & 0x4 ) != 0) w.WriteAttributeString("status", status);
            // Skipped when a Uid extra property exists, because that entry already carries the
            // unparsed text and writing both would produce the uid attribute twice.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) w.WriteAttributeString("uid", System.Xml.XmlConvert.ToString(uid));
            if (option != WriteXmlOption.Dirty || ( dirtyMask0 & 0x8) != 0) {
                // Keys were stored in FirstCharUpper form on load and are written with
                // FirstCharLower applied; a Uid kept after a failed parse is written here.
                foreach ( string key in this.xtraProperty.Keys) w.WriteAttributeString(Utils.FirstCharLower(key), this.xtraProperty[key]);
            }
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null) {
            // Must be read before moving onto the attributes, because on an attribute node
            // IsEmptyElement is false.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                try {
                    switch(r.Name) {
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
                        
                        case "monPolDn":
                            this.monPolDn = r.Value;
                            break;
                        
                        case "name":
                            this.name = r.Value;
                            break;
                        
                        case "ownerKey":
                            this.ownerKey = r.Value;
                            break;
                        
                        case "ownerTag":
                            this.ownerTag = r.Value;
                            break;
                        
                        case "rn":
                            // Only derives rn when the dn attribute came earlier in the element,
                            // since dn is read as it stands at this point.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        
                        case "status":
                            this.status = r.Value;
                            break;
                        
                        case "uid":
                            // XmlConvert.ToUInt16 throws on text that is not a number or is out of
                            // range, for example 70000; the catch then stores the raw text under
                            // Uid and leaves uid unchanged.
                            this.uid = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        
                        default:
                            // A repeated unknown attribute makes Add throw, and the catch
                            // overwrites the entry, so the last value wins.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (System.Exception) {
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has no end tag, so the child loop would read into the parent's
            // content.
            if (isEmpty) return;
            while (r.Read()) {
                // Each child consumes through its own end tag, so this EndElement belongs to this
                // element.
                if (r.NodeType == System.Xml.XmlNodeType.EndElement) return;
                if (r.NodeType != System.Xml.XmlNodeType.Element) continue;
                // Picks the type from the element name and adds the child before it loads its own
                // content.
                AciBase aciChild = (AciBase)ClassFactory.CreateObject(r.Name);
                child.Add(aciChild);
                aciChild.LoadFromXml(r, Acihandle);
            }
        }
        
        /// <summary>
        /// Returns a fixed text that holds no format placeholders.
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }
        
        // property values
        private string childAction;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        private string name;
        private string ownerKey;
        private string ownerTag;
        private UInt16 uid;
        
        private static Dictionary<string,int> propertyIndex = new Dictionary<string, int>() {
        };
        
        // mark-dirty mask 
        private const UInt32 FLD_MASK0 = 0xfu;

        // access privilege
        public static string[] AccessPrivilege = new string[] {
            "admin" };
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j,  AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295"} );
            
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j,  AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] { "0-4294967295"} );
            
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j,  AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never"}, new string[] { "0-4294967295"} );
            
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j,  AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295"} );
            
        /// <summary>
        /// Up to 64 characters from letters, digits, hyphen, dot, colon and underscore.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j,  AciPropertyMeta.AccessType.ReadOnly, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[] {  }, new string[] { "0-4294967295"} );
            
        /// <summary>
        /// Up to 128 characters from letters, digits, space and the listed punctuation;
        /// OwnerTagMeta below uses the same set with a limit of 64.
        /// </summary>
        public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j,  AciPropertyMeta.AccessType.ReadOnly, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {  }, new string[] { "0-4294967295"} );
            
        public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j,  AciPropertyMeta.AccessType.ReadOnly, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", new string[] {  }, new string[] { "0-4294967295"} );
            
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j,  AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295"} );
            
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j,  AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295"} );
            
        /// <summary>
        /// Unlike the other properties, Uid is typed ushort, which matches the UInt16 field and the
        /// XmlConvert calls.
        /// </summary>
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j,  AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"} );
            
        /// <summary>
        /// InputOutput, unlike the relation class's OutputOnly. The list names the child classes by
        /// class name, while ClassFactory receives XML element names during loading.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("PolUni", "polUni", "uni", _VersionMeta.Version102j,  
            AciMoMeta.AccessType.InputOutput, 
            new string[] { "AaaRbacEp", "AaaUserEp", "ConfigBackupStatusCont", "CtrlrInst", "DbgDebugP", "FabricInst", "FaultCounts", "FvBDDef", "FvCtxDef", "FvEpPCont", "FvTenant", "HealthInst", "InfraInfra", "L2extDomP", "L3extDomP", "PhysDomP", "RbqmUseCaseGroup", "TagAliasDef", "TagDef", "VmmProvP", "VnsScriptHandlerState", "VnsVDev" }, 
            new string[] { "admin" }, 
            new AciPropertyMeta[] { DnMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, RnMeta, StatusMeta, UidMeta});
    }
}
