/*
 * Models a database object under the parent dn sys/monitor and moves it to and from XML. It is
 * named by its type as db-{type}. No constructor sets type, so every field, including the naming
 * one, is filled only by LoadFromXml, which also builds nested objects through ClassFactory.
 * WriteXml mirrors the attributes that LoadFromXml reads and then writes the children.
 */
using System;
using System.Text.RegularExpressions;
using System.Linq;
using System.Xml;
using System.ComponentModel;
namespace Calranex.Aci {
    public class MonitorDb : ManagedObject {  
        /// <summary>
        /// These four fields have no setters and are written only in LoadFromXml.
        /// </summary>
        private string childAction;
        private string modTs;
        private string name;
        private string type;
        /// <summary>
        /// MarkDirty writes this value into dirtyMask0 directly instead of combining it with
        /// existing bits.
        /// </summary>
        private const uint FLD_MASK0 = 15u;

        public MonitorDb() : base() { 
        }
        /// <summary>
        /// There is no overload that takes type, so an object built here keeps a null type until
        /// XML is loaded into it.
        /// </summary>
        public MonitorDb(ManagedObject pMo) : base() { 
           SetParentManagedObject(pMo);   
           pMo.AddManagedObject(this);
        }

        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }


        protected internal string ChildAction { 
            get { 
               return childAction;
            } 
        }
        public string ModTs { 
            get { 
               return modTs;
            } 
        }
        public string Name { 
            get { 
               return name;
            } 
        }
        public string Type { 
            get { 
               return type;
            } 
        }
        public void AddChild(ManagedObject mo) {
            child.Add((AciBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "monitorDb", option);
        }

        /// <summary>
        /// Dirty mode skips a clean object entirely. For a dirty one, only All writes attributes,
        /// so other modes emit an empty element plus whatever childWriteXml writes.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            if (option == WriteXmlOption.Dirty && !IsDirty() ) { return; }         
            w.WriteStartElement(localName);
    	    if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("childAction", childAction);
            }
    	    if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("dn", dn);
            }
    	    if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("modTs", modTs);
            }
    	    if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("name", name);
            }
    	    if ((option == WriteXmlOption.All)) {
                // If rn is empty but dn is set, rn is taken as the text after the last slash
                // outside brackets; for dn sys/monitor/db-ipep-resolve this gives db-ipep-resolve.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
    	    if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("status", status);
            }
    	    if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("type", type);
            }
            childWriteXml(w,option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
           // Stored up front because the attribute loop moves the reader off the element node,
           // after which IsEmptyElement no longer refers to the element.
           bool isEmpty = r.IsEmptyElement;
           SetHandle(Acihandle);
           while (r.MoveToNextAttribute()) {
               try{
                  switch (r.Name) {
                     case "childAction":  this.childAction = r.Value;  break;
                     case "dn":  this.dn = r.Value;  break;
                     case "modTs":  this.modTs = r.Value;  break;
                     case "name":  this.name = r.Value;  break;
                     // The dn-based fallback applies only when rn is empty and dn was read earlier
                     // in attribute order.
                     case "rn":  this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;  break;
                     case "status":  this.status = r.Value;  break;
                     case "type":  this.type = r.Value;  break;
                     // Unlisted names are collected in xtraProperty under a capitalised key.
                     default:  xtraProperty.Add(Utils.FirstCharUpper(r.Name),r.Value); break;
                  }
               }catch { 
                   // Any exception inside the switch is swallowed, and the value is stored by
                   // indexer instead, so repeated names overwrite and do not stop the load.
                   xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; 
               }
           }
           if (isEmpty) {
              return;
           }
           // Each nested element is created by name, added to child, and loaded recursively.
           // Non-element nodes are ignored, and the loop ends at this element's end tag.
           while (r.Read()) {
             if (r.NodeType == System.Xml.XmlNodeType.EndElement) { 
                 return; 
             } else if (r.NodeType != System.Xml.XmlNodeType.Element) {
                 continue;
             }
             AciBase m;            
             m = ClassFactory.CreateObject(r.Name);
             child.Add(m);
             m.LoadFromXml(r, Acihandle);
            }
        }

        public override string MakeRn() {
           // For type ipep-resolve this returns db-ipep-resolve; with type still null it returns
           // db- alone.
           return string.Format("db-{0}", this.type);
        }
        public string MakePDn() { 
           // A fixed parent dn that does not depend on any field.
           return string.Format("sys/monitor"); 
        }
      
        /// <summary>
        /// The same five privilege names appear again in Meta.
        /// </summary>
        public static String[] AccessPrivilege = new String[] {"access-protocol-l3","admin","fabric-protocol-l3","tenant-ext-protocol-l3","tenant-protocol-l3" };
        #region META
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta( "Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta( "ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
        /// <summary>
        /// The only ReadWrite property apart from Status, yet the class offers no setter for name.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta( "Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 1, 128, null, new string[] { }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta( "Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta( "Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] {"0-4294967295"});
        /// <summary>
        /// Type is the naming property, and its listed values are defaultValue and ipep-resolve.
        /// </summary>
        public static readonly AciPropertyMeta TypeMeta = new AciPropertyMeta( "Type", "type", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] { "defaultValue", "ipep-resolve" }, new string[] {"0-4294967295"});
        /// <summary>
        /// The naming pattern db-{type} has no brackets, unlike the relation classes, so the rn
        /// regex treats any slash in type as a segment break. MonitorEpRec is the single name in
        /// Meta's first string array.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("MonitorDb", "monitorDb", "db-{type}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { "MonitorEpRec" }, new string[] {"access-protocol-l3","admin","fabric-protocol-l3","tenant-ext-protocol-l3","tenant-protocol-l3"}, new AciPropertyMeta[] { DnMeta, ModTsMeta, NameMeta, RnMeta, StatusMeta, TypeMeta });      

        #endregion
    }
}
