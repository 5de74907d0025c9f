/*
 * Represents one managed object as XML: LoadFromXml fills its string fields from the element's
 * attributes and then builds child objects, and WriteXml writes the same attributes back out,
 * followed by the children. Apart from LoadFromXml, the fields are set only by the constructor
 * that takes objDn; the getters only read them. The static metadata lists each property and the
 * naming pattern "relobj-{[ObjDn]}", which matches the string MakeRn formats from objDn.
 * Attributes are written only when the option is All; under any other option the element carries
 * no attributes, only its children.
 */
using System.Linq;
using System.Xml;
using System;
using System.Dynamic;

namespace Calranex.Aci {
/// <summary>
/// RelnReleaseObj is a class which model its Managed Object counterpart in the Managed Information Tree
/// This class inherits from ManagedObject, to read all derived properties, please refer to all ancestor class
///  
/// METADATA
///     Abstract Class = no
///     Concrete Class Label = Reln Release Object
///  
/// Managed Object Properties
///     * ObjDn  - Holds the DN of the Managed Object that manages to this Release Object.  
/// </summary>

// 
// This class contains properties for Managed Object: relnReleaseObj
//                 
   public class RelnReleaseObj : ManagedObject {
        
        private string childAction;
        private string lcOwn;
        private string modTs;
        
        
        private string objDn;
        
        //constructor
        public RelnReleaseObj(){
        }
        
        /// <summary>
        /// Links both ways, setting pMo as this object's parent and registering this object in
        /// pMo's collection; pMo is dereferenced, so it must not be null.
        /// </summary>
        public RelnReleaseObj(ManagedObject pMo) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        
        /// <summary>
        /// objDn is the naming value, so it fixes the relative name MakeRn builds, for example
        /// "relobj-[x]" for "x".
        /// </summary>
        public RelnReleaseObj(ManagedObject pMo, string objDn) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
  
            this.objDn = objDn;
  
        }
        

        // ObjDn is Naming Property.
public static string[] AccessPrivilege = new string[] {"admin"}; 
        public static readonly  AciPropertyMeta DnMeta = new AciPropertyMeta( "Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly  AciPropertyMeta LcOwnMeta = new AciPropertyMeta( "LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });

        public static readonly  AciPropertyMeta ModTsMeta = new AciPropertyMeta( "ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });

        public static readonly  AciPropertyMeta ObjDnMeta = new AciPropertyMeta( "ObjDn", "objDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly  AciPropertyMeta RnMeta = new AciPropertyMeta( "Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly  AciPropertyMeta StatusMeta = new AciPropertyMeta( "Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// Groups the six property metas above, so a property added to the class also needs its
        /// meta listed here.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("RelnReleaseObj", "relnReleaseObj", "relobj-{[ObjDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] {"admin"}, new AciPropertyMeta [] { DnMeta,LcOwnMeta,ModTsMeta,ObjDnMeta,RnMeta,StatusMeta } );
        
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

        public string ObjDn {
            get {
                return this.objDn;
            }
        }

        /// <summary>
        /// Sets dirtyMask0 to the full mask, so every flagged field counts as changed, not just
        /// one.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "relnReleaseObj", option);
        }
        
                        /// <summary>
                        /// 0xF sets the low four bits of the dirty mask.
                        /// </summary>
                        private const uint FLD_MASK0 = (uint) 0xF;
        
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // With Dirty on a clean object nothing is written, not even the element or its
            // children.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;
            
            w.WriteStartElement(localName);

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dn", this.dn);
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", this.modTs);
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("objDn", this.objDn);
            }

            if (option == WriteXmlOption.All) {
                // When rn is empty but dn is set, rn is derived from dn: the balancing-group regex
                // strips the longest prefix ending in a '/' that lies outside square brackets, so
                // "a/b/relobj-[x/y]" yields "relobj-[x/y]".
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !String.IsNullOrEmpty(this.dn) ?
                    System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("status", this.status);
            }

            childWriteXml(w, option);
            w.WriteEndElement();
        }


        // LoadFromXml Methods

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Read before walking the attributes, because once the reader sits on an attribute
            // node IsEmptyElement no longer describes the element.
            bool isempty = r.IsEmptyElement;
            SetHandle(Acihandle);
            // Set attributes
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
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
                        case "objDn":
                            this.objDn = r.Value;
                            break;
                        case "rn":
                            // The fallback uses dn only if the dn attribute came earlier in the
                            // element; otherwise dn is still unset and the raw, possibly empty,
                            // value is kept.
                            this.rn = string.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(this.dn) ?
                                System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        default:
                            // Unknown attributes go into xtraProperty under the name with its
                            // first character upper-cased.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Any exception in the switch lands here, and the raw value is stored by index
                    // instead of aborting the load, so a repeated name overwrites the earlier
                    // value.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children and no end tag, so reading on would consume
            // the following sibling nodes.
            if (isempty) 
                return;
            // Loop at Next Element to create child managed object
            while (r.Read())  {
                // Relies on each child's LoadFromXml reading through its own end tag, so the next
                // EndElement seen here closes this element.
                if (r.NodeType == XmlNodeType.EndElement) 
                    return;
                if (r.NodeType != XmlNodeType.Element)
                    continue;
                // The element name selects the child's type, and the child is attached before its
                // own attributes and descendants are loaded.
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }




        /// <summary>
        /// A null objDn gives "relobj-[]".
        /// </summary>
        public override string MakeRn()
        {
                    return string.Format("relobj-[{0}]", objDn);
        }

    /// <summary>
    /// PDn is class own dynamic method to builds its parent distinguished name.
    /// </summary>	
            public string MakePDn() {
            // Returns the fixed text "None" whatever the object's state.
            return string.Format("None");
        }

        /// <summary>
        /// Only appends to the child list; unlike the constructors, it does not set the added
        /// object's parent.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }

    }
}
