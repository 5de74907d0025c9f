/*
 * Represents a vnsComparison object: a named comparison stored as the strings cmp, not and value.
 * LoadFromXml fills these fields and the common ones from attributes, keeps unknown attributes in
 * xtraProperty, and builds any nested elements through ClassFactory. WriteXml writes the fields
 * back as attributes before writing children, and MakeRn builds the relative name from name. The
 * static Meta tables give the allowed values and access type of each property.
 */
using System;
using System.Xml;
using System.Xml.XPath;
using System.ComponentModel;
using System.Text.RegularExpressions;

namespace Calranex.Aci {
    public class VnsComparison : ManagedObject {



        #region Private vars for Managed Object Properties
        private string childAction;
        private string cmp;
        private string lcOwn;
        private string modTs;
        private string name;
        private string not;
        private string value;
        /// <summary>
        /// MarkDirty copies this value into dirtyMask0; 15 sets the four lowest bits.
        /// </summary>
        private const uint FLD_MASK0 = 15u;
        #endregion

        #region Managed Object Property Properties
        /// <summary>
        /// Narrower access than the other getters: only the assembly or subclasses can read it,
        /// although WriteXml emits it.
        /// </summary>
        protected internal string ChildAction {
            get {
                return childAction;
            }
        }

        public string Cmp {
            get {
                return cmp;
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

        public string Name {
            get {
                return name;
            }
        }

        public string Not {
            get {
                return not;
            }
        }

        /// <summary>
        /// The getter can return the field value directly because value is a contextual keyword
        /// only inside setters; a setter added here would need this.value to reach the field.
        /// </summary>
        public string Value {
            get {
                return value;
            }
        }


        #endregion


        #region Constructors

        public VnsComparison() {
        }
        
        /// <summary>
        /// The parent link is set before pMo adds this object to its children.
        /// </summary>
        public VnsComparison(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        #endregion

        /// <summary>
        /// Assigns rather than ORs, so earlier dirty bits are discarded.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        public void AddChild(ManagedObject mo) {
            child.Add(mo);
        }
        /// <summary>
        /// Writes the element as vnsComparison; the overload below takes a custom tag name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
WriteXml(w, "vnsComparison", option);
        }

         /// <summary>
         /// With Dirty, a clean object writes nothing. Every attribute, including cmp, not and
         /// value, is guarded by All, so only All writes them.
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
                w.WriteAttributeString("cmp", cmp);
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
                w.WriteAttributeString("name", name);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("not", not);
            }

             if (option == WriteXmlOption.All) {
                 // An empty rn with a known dn is rebuilt from dn's last slash-separated segment
                 // outside square brackets; for example, a/b/cmp-c1 gives cmp-c1.
                 w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
             }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("status", status);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("value", value);
            }


             

            // Children go inside this element after all attributes, so all attributes are written
            // before any child element starts.
            childWriteXml(w, option);
            w.WriteEndElement();
         }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // IsEmptyElement must be read before the reader moves onto the attributes, where it no
            // longer reports on the element.
            bool isEmpty = r.IsEmptyElement;
            // Each child's LoadFromXml receives the same handle.
            SetHandle(Acihandle);

            
            while (r.MoveToNextAttribute()) {
                try {
                switch(r.Name) {

                        case "childAction":
                            
                            childAction = r.Value;
                            
                            break;

                        case "cmp":
                            
                            cmp = r.Value;
                            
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

                        case "not":
                            
                            not = r.Value;
                            
                            break;

                       case "rn":

                           // dn is only set here if its attribute came before rn in the element;
                           // otherwise an empty rn stays empty.
                           rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;

                           break;
                        case "status":
                            
                            status = r.Value;
                            
                            break;

                        case "value":
                            
                            value = r.Value;
                            
                            break;

                    default:
                            // Attributes without a field are kept under their name with the first
                            // letter upper-cased.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                
                
                }
                } catch {
                    // On any exception in the switch, the value is written through the indexer and
                    // the loop continues.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }



            // A self-closing element has nothing inside, so the method returns before Read would
            // move into the parent's content.
            if (isEmpty) {
                return;
            }
            
            // Get all child Mo's which are contained
            while (r.Read()) {

                if (r.NodeType == XmlNodeType.EndElement) {
                    // Nested loads consume their own end tags, so this end element closes this
                    // object.
                    return;
                }
                else if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }
                // Create a mo of specific type and call loadFromXml
                AciBase child = ClassFactory.CreateObject(r.Name);
                // this.child names the collection because the local variable child hides it.
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }

        #region Common methods for all Mos


        public override string MakeRn() {
            // Fills the cmp-{name} pattern from Meta; for example, name c1 gives cmp-c1.
            return string.Format(@"cmp-{0}",name);
        }


        public string MakePDn() {
            // No placeholder is filled, so this returns the literal None.
            return string.Format(@"None");
        }

        #endregion


        #region Meta Information
        
        /// <summary>
        /// Matches the privilege array given to Meta below; the two must be kept in step.
        /// </summary>
        public static string[] AccessPrivilege = {"admin" };
        
        #region Property Meta Information
        /// <summary>
        /// Cmp is CreateOnly, and its listed values are defaultValue, eq, ge, gt, le, lt, match, ne
        /// and none.
        /// </summary>
        public static readonly AciPropertyMeta CmpMeta = new AciPropertyMeta("Cmp", "cmp", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.CreateOnly , null, null, null, new string[]{"defaultValue" , "eq" , "ge" , "gt" , "le" , "lt" , "match" , "ne" , "none" }, new string[]{"0-4294967295"}); 
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly , 0, 256, null, new string[]{}, new string[]{"0-4294967295"}); 
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly , null, null, null, new string[]{"defaultValue" , "implicit" , "local" , "policy" , "replica" , "resolveOnBehalf" }, new string[]{"0-4294967295"}); 
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly , null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue" , "never" }, new string[]{"0-4294967295"}); 
        /// <summary>
        /// Name is the Naming property here and its pattern is shorter than in sibling classes: 1
        /// to 16 letters, digits, hyphens, dots, colons or underscores.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming , null, null, @"[\-\.:_a-zA-Z0-9]{1,16}", new string[]{}, new string[]{"0-4294967295"}); 
        /// <summary>
        /// The listed values spell true and false both ways: true, yes, false, no, plus
        /// defaultValue.
        /// </summary>
        public static readonly AciPropertyMeta NotMeta = new AciPropertyMeta("Not", "not", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.CreateOnly , null, null, null, new string[]{"defaultValue" , "false" , "no" , "true" , "yes" }, new string[]{"0-4294967295"}); 
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly , 0, 256, null, new string[]{}, new string[]{"0-4294967295"}); 
        /// <summary>
        /// Allows up to three of created, modified and deleted joined by commas, such as deleted.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite , null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"}); 
        public static readonly AciPropertyMeta ValueMeta = new AciPropertyMeta("Value", "value", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.CreateOnly , 0, 512, null, new string[]{}, new string[]{"0-4294967295"}); 


        #endregion

        
        /// <summary>
        /// The child class list is empty, the rn pattern cmp-{name} matches MakeRn, and the array
        /// holds all nine property metas declared above.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("VnsComparison", "vnsComparison", "cmp-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly , new string[]{}   , new string[]{"admin" }
                                                                                , new AciPropertyMeta[]{CmpMeta, DnMeta, LcOwnMeta, ModTsMeta, NameMeta, NotMeta, RnMeta, StatusMeta, ValueMeta}
                                                                            );
#endregion
    }
}
