/*
 * Represents one fvnsMcastAddrInstDef XML element and its children. LoadFromXml copies the
 * element's attributes into private string fields and keeps unknown ones in xtraProperty. It then
 * builds each child element through ClassFactory and lets that child load itself with the same
 * reader and handle. WriteXml turns the node back into an element, writing attributes only under
 * WriteXmlOption.All and passing the same option to childWriteXml for the children. When rn is
 * missing, both directions derive it from dn by cutting off everything up to the last slash
 * outside square brackets.
 */
namespace Calranex.Aci
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Text.RegularExpressions;
    using System.Web;
    using System.Xml;

    
    
///<summary>
    ///Multicast Pool
    ///Mo doc not defined in model
    /// </summary>
    public class FvnsMcastAddrInstDef : ManagedObject
    {
        /// <summary>
        /// Like every field here, childAction is assigned only in LoadFromXml; WriteXml writes it,
        /// but Meta lists no property meta for it.
        /// </summary>
        private string childAction;
        private string descr;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        private string name;
        private string ownerKey;
        private string ownerTag;
        private const uint FLD_MASK0 = 0xfU;

        ///<summary>
        ///CTOR for FvnsMcastAddrInstDef
        ///</summary>
        public FvnsMcastAddrInstDef()
        {
        }

        ///<summary>
        /// CTOR for FvnsMcastAddrInstDef.
        /// It does not take direct naming properties. So, only the ParentMo (pMo) is needed to specify its location in the MIT.
        /// </summary>
        /// <param name="pMo">parent managed object</param>
        /// <returns> none </returns>
        public FvnsMcastAddrInstDef(ManagedObject pMo)
        {
            // The parent link is set before the object joins the parent's children; a null pMo
            // throws at the latest when AddManagedObject is called on it.
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        public override void MarkDirty()
        {
            // Overwrites the whole mask instead of setting bits. Even when the object is dirty,
            // WriteXml under the Dirty option writes only the bare element and its children,
            // because every attribute is guarded by option == All.
            this.dirtyMask0 = FLD_MASK0;
        }

        ///<summary>
        ///ChildAction definition
        ///Mo doc not defined in model
        /// </summary>
        ///<value>string</value>
        protected internal System.String ChildAction
        {
            get
            {
                return this.childAction;
            }
        }

        public System.String Descr
        {
            get
            {
                return this.descr;
            }
        }

        public System.String LcOwn
        {
            get
            {
                return this.lcOwn;
            }
        }

        public System.String ModTs
        {
            get
            {
                return this.modTs;
            }
        }

        public System.String MonPolDn
        {
            get
            {
                return this.monPolDn;
            }
        }

        public System.String Name
        {
            get
            {
                return this.name;
            }
        }

        public System.String OwnerKey
        {
            get
            {
                return this.ownerKey;
            }
        }

        public System.String OwnerTag
        {
            get
            {
                return this.ownerTag;
            }
        }

        /// <summary>
        /// Method used for adding Managed Objects to this class
        /// The objects passed can be both ManagedObject or DnSet class 
        /// </summary>
        /// <param name="mo">Managed Object to be added to this class</param>
        /// <returns>none</returns>
        public void AddChild(ManagedObject mo)
        {
            // The cast throws InvalidCastException if mo is not an AciBase, and unlike the pMo
            // constructor this sets no parent link on mo.
            this.child.Add((AciBase) mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All  )
        {
            WriteXml(w, "fvnsMcastAddrInstDef", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // With Dirty and a clean object nothing is written, not even the children, since
            // childWriteXml is never reached.
            if ((option == WriteXmlOption.Dirty) && (!this.IsDirty()))
            {
                return;
            }
            // Eleven attributes follow in alphabetical order, each written only under All; any
            // other option yields an element without attributes.
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("descr", this.descr);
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
                w.WriteAttributeString("monPolDn", this.monPolDn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("name", this.name);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("ownerKey", this.ownerKey);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("ownerTag", this.ownerTag);
            }
            if (option == WriteXmlOption.All)
            {
                // When rn is empty but dn is set, the balancing-group pattern removes the longest
                // prefix ending at a slash outside square brackets. For example, dn
                // uni/tn-a/x-[a/b] becomes x-[a/b], because stopping at the slash inside the
                // brackets would leave group d open and fail the (?(d)(?!)) test. A dn with no
                // such slash has no match and is written whole.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", this.status);
            }

            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Read before the attribute loop because, once the reader is positioned on an
            // attribute, IsEmptyElement no longer describes the element itself.
            bool IsEmpty = r.IsEmptyElement;
            this.SetHandle(Acihandle); 

            /*Loading attributes of managed properties*/
            while(r.MoveToNextAttribute())
            {   
                // An exception from any one attribute is caught so the rest still load; the raw
                // text is then stored in xtraProperty by indexer assignment.
                try
                {           
                    switch(r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "descr":
                            this.descr = r.Value;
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
                            // Attributes arrive in document order, so rn is derived from dn only
                            // when dn appeared earlier in the element; otherwise an empty rn stays
                            // empty.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        default:
                            // Attributes with no field are kept under the key Utils.FirstCharUpper
                            // returns for their name, so they survive the load.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } 
                catch(Exception)
                {
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // A self-closing element has no children and no end tag left to read.
            if(IsEmpty)
            {
                return;
            }
            // Text, comments and whitespace are skipped, and the loop ends at the first EndElement
            // it meets or at the end of input. That end tag is this element's own only if each
            // child's LoadFromXml leaves the reader on that child's last node.
            while(r.Read())
            {
                if(r.NodeType == System.Xml.XmlNodeType.EndElement)
                {
                    return;
                }
                if(r.NodeType != System.Xml.XmlNodeType.Element)
                {
                    continue;
                }
                // The element name picks the child's type, and the child is added to the list
                // before it loads, so it stays there even if its load throws.
                AciBase child1 = (AciBase) ClassFactory.CreateObject(r.Name);
                this.child.Add(child1);
                child1.LoadFromXml(r, Acihandle);
            } // end of while
        }

        public override string MakeRn()
        {
            // A name of pool1 gives addrinstdef-pool1, the addrinstdef-{name} form Meta records; a
            // null name gives addrinstdef- because string.Format renders null as empty.
            return string.Format("addrinstdef-{0}", this.name);
        }

        public string MakePDn()
        {
            // Returns the fixed text None whatever the state, since string.Format with no
            // arguments returns its format string.
            return string.Format("None");
        }

        /// <summary>
        /// Access Privilege: This list of privileges is required to create/read/write/delete to this managed object
        /// </summary>
        public static string[] AccessPrivilege = {"admin", "vmm-connectivity" };
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}",new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[]{"0-4294967295"});

        /// <summary>
        /// ModTs text has a four-digit year, month 01 to 12, day 00 to 31, hour 00 to 23, minutes
        /// and seconds, then an optional three-digit fraction and an optional +hh:mm offset.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// Name is the only Naming property here and feeds MakeRn; it takes 1 to 64 letters,
        /// digits, hyphens, dots, colons or underscores.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,64}",new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}",new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}",new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// Status allows up to three of created, modified and deleted joined by commas, such as
        /// created,modified; the pattern can also match empty text.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",new string[]{}, new string[]{"0-4294967295"});
    
        /// <summary>
        /// Meta holds ten property metas, all but childAction. Its second string array repeats
        /// AccessPrivilege's values as a separate array, so editing one leaves the other unchanged.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FvnsMcastAddrInstDef", "fvnsMcastAddrInstDef", "addrinstdef-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{"FaultCounts", "FaultDelegate", "FaultInst", "FvnsMcastAddrBlkDef", "HealthInst"}, new string[]{"admin", "vmm-connectivity"}, new AciPropertyMeta[]{ FvnsMcastAddrInstDef.DescrMeta, FvnsMcastAddrInstDef.DnMeta, FvnsMcastAddrInstDef.LcOwnMeta, FvnsMcastAddrInstDef.ModTsMeta, FvnsMcastAddrInstDef.MonPolDnMeta, FvnsMcastAddrInstDef.NameMeta, FvnsMcastAddrInstDef.OwnerKeyMeta, FvnsMcastAddrInstDef.OwnerTagMeta, FvnsMcastAddrInstDef.RnMeta, FvnsMcastAddrInstDef.StatusMeta });
    }
}
