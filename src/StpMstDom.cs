/*
 * Holds one read-only MST native-VLAN domain object, keyed by a numeric id, that is loaded from
 * XML and written back to XML. LoadFromXml fills the private fields from the element's attributes
 * and keeps any unrecognised attribute in the inherited extra-property store. It then builds
 * nested child objects through the class factory, and each child reads its own subtree. WriteXml
 * emits the attributes only when the full option is chosen, so any other option produces an
 * element with no attributes around whatever the children write. MakeRn rebuilds the relative name
 * from the id in the mst-{id} form that the static Meta descriptor also records.
 */
namespace Calranex.Aci {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Xml;
    using System.ComponentModel.DataAnnotations;
    using System.Text.RegularExpressions;

    /// <summary>
    /// MultiStpDom Managed Object
    /// </summary>
    /// <remarks>
    /// MST Native VLANs
    /// 
    /// </remarks>
    public class StpMstDom : ManagedObject {
        /// <summary>
        /// These backing fields are assigned only in LoadFromXml, because no property in this class
        /// has a setter, so their values change only when the object is reloaded.
        /// </summary>
        string childAction;
        string id;
        string lcOwn;
        string modTs;
        string name;
        /// <summary>
        /// MarkDirty sets the low four bits of the inherited dirty mask, but this class never tests
        /// them one by one; WriteXml reads the mask only through IsDirty.
        /// </summary>
        const uint FLD_MASK0 = 0xfu;
        private static Dictionary<string, int> propertyIndex;
        public StpMstDom() : base() {
        }

        /// <summary>
        /// hierarchy constructor
        /// </summary>
        /// <param name='pMo'>
        /// parent  managed object
        /// </param> 
        public StpMstDom(ManagedObject pMo) {
            // The parent is set before the object registers itself with that parent. A null pMo
            // cannot get past the AddManagedObject call, which dereferences it.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// The mask is overwritten rather than ORed, so any earlier bit state is replaced by the
        /// 0xf pattern.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction {
            get { return childAction; }
        }

        /// <summary>
        /// Id property.
        /// </summary>
        /// <remarks>
        /// <para>access: Naming </para><para>isConfig: True</para><para>isCreatedOnly: False</para><para>isNaming: True</para><para>isImplicit: False</para><para>range: 1-4094</para><para>default value: defaultValue</para> <para>deprecated: False</para><para/>
        /// </remarks> 
        public string Id {
            get { return id; }
        }

        /// <summary>
        /// LcOwn property.
        /// </summary>
        /// <remarks>
        /// <para>access: Read-Only </para><para>isConfig: True</para><para>isCreatedOnly: False</para><para>isNaming: False</para><para>isImplicit: False</para><para>range: 0-4294967295</para><para>default value: local</para> <para>deprecated: False</para><para> values: <ul>
        /// 		<li>defaultValue</li><li>implicit</li><li>local</li><li>policy</li><li>replica</li><li>resolveOnBehalf</li>
        /// 		</ul></para>
        /// </remarks> 
        public string LcOwn {
            get { return lcOwn; }
        }

        /// <summary>
        /// ModTs property.
        /// </summary>
        /// <remarks>
        /// <para>access: Read-Only </para><para>isConfig: True</para><para>isCreatedOnly: False</para><para>isNaming: False</para><para>isImplicit: False</para><para>range: 0-4294967295</para><para>default value: never</para> <para>deprecated: False</para><para> values: <ul>
        /// 		<li>defaultValue</li><li>never</li>
        /// 		</ul></para>
        /// </remarks> 
        public string ModTs {
            get { return modTs; }
        }

        /// <summary>
        /// Name property.
        /// </summary>
        /// <remarks>
        /// <para>access: Read-Write </para><para>isConfig: True</para><para>isCreatedOnly: False</para><para>isNaming: False</para><para>isImplicit: False</para><para>range: 0-4294967295</para><para>default value: </para> <para>deprecated: False</para><para/>
        /// </remarks> 
        public string Name {
            get { return name; }
        }



        /// <summary>
        /// Add a child to a  MO 
        /// </summary>
        /// <remarks>
        /// Method to add children to a MO
        /// </remarks>
        public  void AddChild(ManagedObject mo) {
            // This only appends to the child list; unlike the hierarchy constructor, it does not
            // set the child's parent.
            child.Add(mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            // The element name stpMstDom is the same XML class name that Meta records.
            WriteXml(w,"stpMstDom", option);
        }
        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) {
            // In dirty mode, an object that is not dirty writes nothing at all, not even an empty
            // element.
            if (option == WriteXmlOption.Dirty && !IsDirty()) return;
            w.WriteStartElement(localName);
            // Every attribute below is gated on the full option. Any other option therefore writes
            // the element with no attributes, containing only the children's output. Extra
            // properties collected on load are never written back by this class.
            if ((WriteXmlOption)WriteXmlOption.All  == option)
                w.WriteAttributeString("childAction", this.childAction); 
            if ((WriteXmlOption)WriteXmlOption.All  == option)
                w.WriteAttributeString("dn", this.dn); 
            if ((WriteXmlOption)WriteXmlOption.All  == option)
                w.WriteAttributeString("id", this.id); 
            if ((WriteXmlOption)WriteXmlOption.All  == option)
                w.WriteAttributeString("lcOwn", this.lcOwn); 
            if ((WriteXmlOption)WriteXmlOption.All  == option)
                w.WriteAttributeString("modTs", this.modTs); 
            if ((WriteXmlOption)WriteXmlOption.All  == option)
                w.WriteAttributeString("name", this.name); 
            // When rn is unset but dn is known, the regex derives rn as the last segment of dn.
            // The balancing group d counts open brackets, so a slash inside [...] is not treated
            // as a separator, and greedy matching removes text up to the last slash at depth zero.
            // For example, a/b[c/d]/mst-5 gives mst-5, and a/mst-[x/y] gives mst-[x/y].
            if ((WriteXmlOption)WriteXmlOption.All  == option)
                w.WriteAttributeString("rn", (String.IsNullOrEmpty(this.rn) && !String.IsNullOrEmpty(this.dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn); 
            if ((WriteXmlOption)WriteXmlOption.All  == option)
                w.WriteAttributeString("status", this.status); 
            // Children are written after all of this element's attributes and with the same
            // option, since XmlWriter accepts attributes only before any child content.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // IsEmptyElement must be read here, because once the reader moves onto an attribute it
            // reports false and the self-closing case would be lost.
            bool isEmpty = r.IsEmptyElement;
            // The same handle is later passed to every child created below.
            this.SetHandle(Acihandle);         
            while (r.MoveToNextAttribute()) {
                // If storing an attribute throws, the catch writes the raw value into the
                // extra-property store by indexer under the upper-cased name, so one bad attribute
                // does not stop the load.
                try {
                switch (r.Name) {
                    case "childAction":
                        this.childAction = r.Value;
                        break;    
                    case "dn":
                        this.dn = r.Value;
                        break;    
                    case "id":
                        this.id = r.Value;
                        break;    
                    case "lcOwn":
                        this.lcOwn = r.Value;
                        break;    
                    case "modTs":
                        this.modTs = r.Value;
                        break;    
                    case "name":
                        this.name = r.Value;
                        break;    
                    case "rn":
                        // An empty rn attribute is replaced by the last segment of dn. This works
                        // only if dn appeared earlier, since attributes are handled in document
                        // order; otherwise the empty value is kept.
                        this.rn = (String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(this.dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;    
                    case "status":
                        this.status = r.Value;
                        break; 
                        default:
                        // An unknown attribute name is kept under its name with the first letter
                        // upper-cased.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name),r.Value);
                        break;
                } } catch {  xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; }
            }
            // A self-closing element has no children and no end tag, so reading further would
            // consume the parent's following content.
            if (isEmpty) return;

            // The loop reads until this element's end tag and skips text, comments and whitespace.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement)
                    return;
                if (r.NodeType != XmlNodeType.Element)
                    continue;
                // The element name chooses the class through the factory. The child is added
                // before it loads, so it stays in the list even if its own load throws. Its
                // LoadFromXml consumes its subtree through its own end tag, which leaves this loop
                // at the next sibling.
                AciBase child = (AciBase)ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }
        
        public override string MakeRn() {
            // With id 5 this yields mst-5; with a null id it yields mst-.
            string rn = String.Format("mst-{0}",  this.id);
            return rn;
        }
        
        public string MakePDn()
        {
            // String.Format with no arguments returns its format text, so the result is always
            // None.
            string pDn = String.Format("None");
            return pDn;
        }
        /// <summary>
        /// These are the same privilege names that the Meta descriptor lists.
        /// </summary>
        public static string[] AccessPrivilege = new String[] {"access-protocol-l2", "admin", "fabric-protocol-l2", "tenant-ext-protocol-l2", "tenant-protocol-l2"};

        /// <summary>
        /// Id is the naming descriptor and matches the {id} placeholder in Meta's rn format. Its
        /// 1-4094 range is only recorded here, because Id has no setter that could check it.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {"defaultValue"}, new string[] {"1-4094"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 1, 128, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// The class descriptor records the XML name stpMstDom, the rn format mst-{id}, output-only
        /// access, StpVlanRange as its listed child class, and the privileges and property
        /// descriptors above.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("StpMstDom", "stpMstDom", "mst-{id}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {"StpVlanRange"}, new string[] {"access-protocol-l2", "admin", "fabric-protocol-l2", "tenant-ext-protocol-l2", "tenant-protocol-l2"}, new AciPropertyMeta[] {DnMeta, IdMeta, LcOwnMeta, ModTsMeta, NameMeta, RnMeta, StatusMeta});
    }
}
