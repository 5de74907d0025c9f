/*
 * Represents a vnsClusterCfg object with the same load and write cycle as the other object
 * classes. LoadFromXml fills the string fields from attributes, keeps unknown attributes in
 * xtraProperty and builds nested elements through ClassFactory, recursing into each one. WriteXml
 * writes the attributes, then passes the children to childWriteXml inside the same element. No
 * field names this object: its relative name in Meta is a fixed string.
 */
using System;
using System.Xml;
using System.Xml.XPath;
using System.ComponentModel;
using System.Text.RegularExpressions;

namespace Calranex.Aci {
    public class VnsClusterCfg : ManagedObject {



        #region Private vars for Managed Object Properties
        private string childAction;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        private string name;
        /// <summary>
        /// MarkDirty assigns this value to dirtyMask0; 15 sets the four lowest bits.
        /// </summary>
        private const uint FLD_MASK0 = 15u;
        #endregion

        #region Managed Object Property Properties
        /// <summary>
        /// Narrower access than the other getters: only the assembly or subclasses can read it.
        /// </summary>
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


        #endregion


        #region Constructors

        public VnsClusterCfg() {
        }
        
        /// <summary>
        /// The parent link is set first, then pMo registers this object among its children.
        /// </summary>
        public VnsClusterCfg(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        #endregion

        /// <summary>
        /// Replaces dirtyMask0 outright instead of adding bits to it.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        public void AddChild(ManagedObject mo) {
            child.Add(mo);
        }
        /// <summary>
        /// Writes the element as vnsClusterCfg; callers that need another tag name use the overload
        /// below.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
WriteXml(w, "vnsClusterCfg", option);
        }

         /// <summary>
         /// Dirty writes nothing for a clean object. Since each attribute is guarded by All, a
         /// dirty object written with Dirty produces only the element and its children.
         /// </summary>
         public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
         {
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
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
                w.WriteAttributeString("monPolDn", monPolDn);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("name", name);
            }

             if (option == WriteXmlOption.All) {
                 // If rn is empty and dn is set, the rn is cut from dn by removing everything up
                 // to the last slash that sits outside square brackets; for example,
                 // a/b/mClusterCfg gives mClusterCfg.
                 w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
             }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("status", status);
            }


             

            childWriteXml(w, option);
            w.WriteEndElement();
         }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // This has to be captured before MoveToNextAttribute, which moves the reader off the
            // element node.
            bool isEmpty = r.IsEmptyElement;
            // The same handle is later passed to each child's LoadFromXml.
            SetHandle(Acihandle);

            
            while (r.MoveToNextAttribute()) {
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

                        case "monPolDn":
                            
                            monPolDn = r.Value;
                            
                            break;

                        case "name":
                            
                            name = r.Value;
                            
                            break;

                       case "rn":

                           // dn is only available here if its attribute came before rn in the
                           // element.
                           rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;

                           break;
                        case "status":
                            
                            status = r.Value;
                            
                            break;

                    default:
                            // Any attribute without a field is stored in xtraProperty under its
                            // name with the first letter upper-cased.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                
                
                }
                } catch {
                    // If a step in the switch throws, the value goes through the indexer instead,
                    // so loading carries on.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }



            // A self-closing element has no child nodes to read.
            if (isEmpty) {
                return;
            }
            
            // Get all child Mo's which are contained
            while (r.Read()) {

                if (r.NodeType == XmlNodeType.EndElement) {
                    // Nested objects read up to their own end tags, so an end element at this
                    // level belongs to this object.
                    return;
                }
                else if (r.NodeType != XmlNodeType.Element) {
                    // Skips text, whitespace and comments between child elements.
                    continue;
                }
                // Create a mo of specific type and call loadFromXml
                AciBase child = ClassFactory.CreateObject(r.Name);
                // The field is written as this.child because the local variable of the same name
                // hides it.
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }

        #region Common methods for all Mos


        public string MakePDn() {
            // No placeholder is filled, so this returns the literal None.
            return string.Format(@"None");
        }

        #endregion


        #region Meta Information
        
        /// <summary>
        /// Matches the privilege list given to Meta; a change to one must be made to the other.
        /// </summary>
        public static string[] AccessPrivilege = {"access-connectivity-l1" , "admin" };
        
        #region Property Meta Information
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly , 0, 256, null, new string[]{}, new string[]{"0-4294967295"}); 
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly , null, null, null, new string[]{"defaultValue" , "implicit" , "local" , "policy" , "replica" , "resolveOnBehalf" }, new string[]{"0-4294967295"}); 
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly , null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue" , "never" }, new string[]{"0-4294967295"}); 
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly , 0, 256, null, new string[]{}, new string[]{"0-4294967295"}); 
        /// <summary>
        /// Name is ReadWrite and limited to 1 to 128 letters, digits, hyphens, dots, colons or
        /// underscores.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite , null, null, @"[\-\.:_a-zA-Z0-9]{1,128}", new string[]{}, new string[]{"0-4294967295"}); 
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly , 0, 256, null, new string[]{}, new string[]{"0-4294967295"}); 
        /// <summary>
        /// Status allows up to three of created, modified and deleted joined by commas.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite , null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"}); 


        #endregion

        
        /// <summary>
        /// The rn pattern mClusterCfg has no placeholder and no property here is marked Naming. The
        /// array holds all seven property metas declared above.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("VnsClusterCfg", "vnsClusterCfg", "mClusterCfg", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly , new string[]{"FaultCounts" , "HealthInst" , "VnsDevCfg" , "VnsMFeature" , "VnsMFolder" }   , new string[]{"access-connectivity-l1" , "admin" }
                                                                                , new AciPropertyMeta[]{DnMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, RnMeta, StatusMeta}
                                                                            );
#endregion
    }
}
