namespace Calranex.Aci
{
    using System;
    using System.Dynamic;
    using System.Linq;
    using System.Web;
    using System.Xml;
    using System.Text.RegularExpressions;

    /// <summary>
    /// Connection Definition 
    /// </summary>
    public class FvConnDef : ManagedObject 
    {
        public static string[] AccessPrivilege = new string[] { "admin" };
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciMoMeta Meta = new AciMoMeta("FvConnDef", "fvConnDef", "conndef", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new[] { "BgpPeerDef", "FaultCounts", "FvIfConn", "HealthInst", "IpRouteDef", "RtctrlSubjDef" }, new string[] { "admin" }, new AciPropertyMeta[] { DnMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, RnMeta, StatusMeta });

        #region ' Properties '
        private string childAction;
        private string lcOwn;
        private string modTs;
        private string monPolDn;

        private const UInt32 FLD_MASK0 = (UInt32)15;
        #endregion  

        #region ' ctors '
        /// <summary>
        /// Constructor. Creates a blank <see cref="FvConnDef"/> MO.
        /// </summary>
        public FvConnDef()
        {
        }

        /// <summary>
        /// Constructor. Creates a blank <see cref="FvConnDef"/> MO.
        /// </summary>
        /// <param name="pMo">Parent MO</param>
        public FvConnDef(ManagedObject pMo)
        {
            // The parent is set first and then this object is registered with it. A null pMo fails
            // at the AddManagedObject call.
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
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
        /// Get's Dn of monitoring policy attached to this observable object
        /// </summary>
        /// <value>The Dn of monitoring policy attached to this observable object</value>
        public string MonPolDn
        {
            get
            {
                return this.monPolDn;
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
        /// Marks this <see cref="FvConnDef"/> object as dirty.
        /// </summary>
        public override void MarkDirty()
        {
            // Sets all four low bits (15 = 1|2|4|8) and replaces the mask rather than OR-ing into
            // it. These are the same low bits FvConnInstrPol tests for dn, rn, status and the
            // extra properties.
            this.dirtyMask0 = FvConnDef.FLD_MASK0;
        }
        /// <summary>
        /// Serialized the contents of this object in an Xml format suitable for ACI REST Api calls.
        /// </summary>
        /// <param name="w">The XmlWriter instance capable of serializing to the Xml Format.</param>
        /// <param name="option">The write options to use in the serialization.</param>
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            this.WriteXml(w, "fvConnDef", option);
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
            // In Dirty mode none of the attributes below are written. Only the element and
            // whatever childWriteXml emits go out, so a dirty FvConnDef carries no attributes of
            // its own.
            w.WriteStartElement(localName);
            if (WriteXmlOption.All == option)
                w.WriteAttributeString("childAction", this.childAction);

            if (WriteXmlOption.All == option)
                w.WriteAttributeString("dn", this.dn);

            if (WriteXmlOption.All == option)
                w.WriteAttributeString("lcOwn", this.lcOwn);

            if (WriteXmlOption.All == option)
                w.WriteAttributeString("modTs", this.modTs);

            if (WriteXmlOption.All == option)
                w.WriteAttributeString("monPolDn", this.monPolDn);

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
            // IsEmptyElement is read before MoveToNextAttribute moves the reader onto an attribute
            // node. After that move it no longer describes the element.
            bool isEmptyElement = r.IsEmptyElement;
            
            this.SetHandle(Acihandle);

            // Attribute values go straight into the fields, bypassing any setter, so loading never
            // touches dirtyMask0.
            while(r.MoveToNextAttribute())
            {
                try {
                switch(r.Name)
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

                    case "monPolDn":
                        this.monPolDn = r.Value;
                    break;

                    case "rn":
                        // When rn is empty, it falls back to the text after the last '/' of dn,
                        // e.g. "uni/tn-a/conndef" gives "conndef". This only works if the dn
                        // attribute came before rn in the element; otherwise dn is still unset
                        // here.
                        this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                    break;

                    case "status":
                        this.status = r.Value;
                    break;

                    default :
                        // Unknown attributes are kept under a name with its first character
                        // upper-cased.
                        this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                    break;
                }
                } catch (Exception) {
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                 }
            }
            // A self-closing element has no end tag. Reading further would consume nodes that
            // belong to the parent or a sibling.
            if (isEmptyElement) return;
            while (r.Read())
            {
                // This end element is taken to be this object's own. That relies on each child's
                // LoadFromXml leaving the reader on the child's end element.
                if (r.NodeType == System.Xml.XmlNodeType.EndElement)
                {
                    break;
                }
                if (r.NodeType != System.Xml.XmlNodeType.Element)
                {
                    continue;
                }
                AciBase mo = ClassFactory.CreateObject(r.Name);
                // The child is added before it loads, so it stays in the list even if its own
                // loading throws.
                this.child.Add(mo);
                mo.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Constructs the Dn of this object using the properties.
        /// </summary>
        /// <returns>The formed Dn based on the naming properties of this object.</returns>
        public   string MakePDn()
        {
            // Always returns the text "None", whatever the properties are.
            return string.Format(@"{0}", "None");
        }
    }
}
