namespace Calranex.Aci
{
    using System;
    using System.Dynamic;
    using System.Linq;
    using System.Web;
    using System.Xml;
    using System.Text.RegularExpressions;

    /// <summary>
    /// Definition for gateway router addresses in the management tenant 
    /// </summary>
    public class FvCons : ManagedObject 
    {
        public static string[] AccessPrivilege = new string[] { "admin" };
        public static readonly AciPropertyMeta ConsDnMeta = new AciPropertyMeta("ConsDn", "consDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciMoMeta Meta = new AciMoMeta("FvCons", "fvCons", "cons-{[ConsDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[] { "admin" }, new AciPropertyMeta[] { ConsDnMeta, DnMeta, LcOwnMeta, ModTsMeta, NameMeta, RnMeta, StatusMeta });

        #region ' Properties '
        private string childAction;
        private string consDn;
        private string lcOwn;
        private string modTs;
        private string name;

        private const UInt32 FLD_MASK0 = (UInt32)15;
        #endregion  

        #region ' ctors '
        /// <summary>
        /// Constructor. Creates a blank <see cref="FvCons"/> MO.
        /// </summary>
        public FvCons()
        {
        }

        /// <summary>
        /// Constructor. Creates a blank <see cref="FvCons"/> MO.
        /// </summary>
        /// <param name="pMo">Parent MO</param>
        public FvCons(ManagedObject pMo)
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Constructs a named instance of <see cref="FvCons"/>.
        /// </summary>
        /// <param name="pMo">Parent MO</param>
        /// <param name="consDn">Naming Property for consDn.</param>
        public FvCons(ManagedObject pMo, string consDn)
        {
            // Same registration as the parent-only constructor. consDn is assigned directly, since
            // ConsDn has no setter.
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            // consDn is the naming value MakeRn puts inside the brackets. It is not validated or
            // marked dirty here.
            this.consDn = consDn;
        }
        #endregion ' ctors '

        /// <summary>
        /// Get's child action
        /// </summary>
        /// <value>The child action</value>
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
        }

        // Accessors for remaining properties
        /// <summary>
        /// This attribute expresses the distinguished name of the configured EPg
        /// </summary>
        /// <value>A distinguished name for a configured EPg that is a standard contract</value>
        public string ConsDn
        {
            get
            {
                return this.consDn;
            }
        }

        /// <summary>
        /// Get's ldap owner
        /// </summary>
        /// <value>The ldap owner</value>
        public string LcOwn
        {
            get
            {
                return this.lcOwn;
            }
        }

        /// <summary>
        /// Get's last modified timastamp
        /// </summary>
        /// <value>The last modified timastamp</value>
        public string ModTs
        {
            get
            {
                return this.modTs;
            }
        }

        /// <summary>
        /// Get's name
        /// </summary>
        /// <value>The name</value>
        public string Name
        {
            get
            {
                return this.name;
            }
        }

        /// <summary>
        /// Add a child MO to this object.
        /// </summary>
        /// <param name="mo">The MO to be added.</param>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add(mo);
        }

        /// <summary>
        /// Marks this <see cref="FvCons"/> object as dirty.
        /// </summary>
        public override void MarkDirty()
        {
            // Replaces the mask with the four low bits (15 = 1|2|4|8). WriteXml below never tests
            // individual bits, so only IsDirty sees them.
            this.dirtyMask0 = FvCons.FLD_MASK0;
        }
        /// <summary>
        /// Serialized the contents of this object in an Xml format suitable for ACI REST Api calls.
        /// </summary>
        /// <param name="w">The XmlWriter instance capable of serializing to the Xml Format.</param>
        /// <param name="option">The write options to use in the serialization.</param>
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            this.WriteXml(w, "fvCons", option);
        }

        /// <summary>
        /// Serialized the contents of this object in an Xml format suitable for ACI REST Api calls.
        /// </summary>
        /// <param name="w">The XmlWriter instance capable of serializing to the Xml Format.</param>
        /// <param name="localName">Element localName to use in the serialization</param>
        /// <param name="option">The write options to use in the serialization.</param>
        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            if (option == WriteXmlOption.Dirty && !this.IsDirty()) {return;}
            // In Dirty mode every attribute below is skipped, consConDn and name included. Only
            // the element and any dirty children are written.
            w.WriteStartElement(localName);
            if (WriteXmlOption.All == option)
                w.WriteAttributeString("childAction", this.childAction);

            if (WriteXmlOption.All == option)
                w.WriteAttributeString("consDn", this.consDn);

            if (WriteXmlOption.All == option)
                w.WriteAttributeString("dn", this.dn);

            if (WriteXmlOption.All == option)
                w.WriteAttributeString("lcOwn", this.lcOwn);

            if (WriteXmlOption.All == option)
                w.WriteAttributeString("modTs", this.modTs);

            if (WriteXmlOption.All == option)
                w.WriteAttributeString("name", this.name);

            if (WriteXmlOption.All == option)
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);

            if (WriteXmlOption.All == option)
                w.WriteAttributeString("status", this.status);

            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Deserializes the contents of this object from an XmlReader instance.
        /// </summary>
        /// <param name="r">Input XmlReader containing the serialized contents of this object.</param>
        /// <param name="Acihandle">Aci Handle if it is an imported object.</param>
        public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null)
        {
            // Read before the reader moves to the attributes, because IsEmptyElement refers only
            // to the element node.
            bool isEmptyElement = r.IsEmptyElement;
            
            this.SetHandle(Acihandle);

            // Values are stored without validation and without touching dirtyMask0.
            while(r.MoveToNextAttribute())
            {
                try {
                switch(r.Name)
                {
                    case "childAction":
                        this.childAction = r.Value;
                    break;

                    case "consDn":
                        this.consDn = r.Value;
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

                    case "name":
                        this.name = r.Value;
                    break;

                    case "rn":
                        // The dn fallback only works when dn was read before rn in this attribute
                        // loop.
                        this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                    break;

                    case "status":
                        this.status = r.Value;
                    break;

                    default :
                        // Attributes with no matching field are kept, with the first character
                        // upper-cased, in xtraProperty.
                        this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                    break;
                }
                } catch (Exception) {
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                 }
            }
            // A self-closing element has no children and no end tag, so reading on would consume
            // the parent's nodes.
            if (isEmptyElement) return;
            while (r.Read())
            {
                // Taken as this object's end tag. This relies on nested LoadFromXml calls
                // consuming their own subtrees.
                if (r.NodeType == System.Xml.XmlNodeType.EndElement)
                {
                    break;
                }
                if (r.NodeType != System.Xml.XmlNodeType.Element)
                {
                    continue;
                }
                AciBase mo = ClassFactory.CreateObject(r.Name);
                // The child is registered before it loads, so a child that fails partway stays in
                // the list.
                this.child.Add(mo);
                mo.LoadFromXml(r, Acihandle);
            }
        }

        public override string MakeRn()
        {
            // Builds the rn from the naming property, e.g. consDn "x" gives "cons-[x]". A null
            // consDn gives "cons-[]".
            return string.Format(@"cons-[{0}]", this.consDn);
        }

        /// <summary>
        /// Constructs the Dn of this object using the properties.
        /// </summary>
        /// <returns>The formed Dn based on the naming properties of this object.</returns>
        public   string MakePDn()
        {
            // Always yields "None", independent of consDn or any other property.
            return string.Format(@"{0}", "None");
        }
    }
}
