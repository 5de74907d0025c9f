namespace Calranex.Aci
{
    using System;
    using System.Collections.Generic;
    using System.Xml;
    using System.Text.RegularExpressions;

    /// <summary>
    /// Local info of the port
    /// </summary>
    public class ImPortInfo : ManagedObject
    {
        private string childAction;
        private string modTs;
        private byte numPorts;
        private string phyLayer;
        private byte startNum;
        private byte type;
        /// <summary>
        /// One bit per tracked field; MarkDirty sets all of them.
        /// </summary>
        private const uint FLD_MASK0 = 0xFu;
        private static Dictionary<string,int> propertyIndex;

        public ImPortInfo()
        {
        }

        /// <summary>
        /// The child sets its parent and registers itself with it, so pMo must not be null.
        /// </summary>
        public ImPortInfo(ManagedObject pMo)
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        public override void MarkDirty()
        {
            // Sets all four bits of FLD_MASK0, marking every tracked field as changed.
            base.dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// The modification timestamp.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never"}, new string[] {"0-4294967295"});

        /// <summary>
        /// Number of physical ports of the ASIC
        /// </summary>
        public static readonly AciPropertyMeta NumPortsMeta = new AciPropertyMeta("NumPorts", "numPorts", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Physical Layer
        /// </summary>
        public static readonly AciPropertyMeta PhyLayerMeta = new AciPropertyMeta("PhyLayer", "phyLayer", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {"defaultValue","eobc","ethernet","max","mgmt","sup-inband"}, new string[] {"0-4294967295"});

        /// <summary>
        /// Starting port number of the ASIC
        /// </summary>
        public static readonly AciPropertyMeta StartNumMeta = new AciPropertyMeta("StartNum", "startNum", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// The change status.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Type of port
        /// </summary>
        public static readonly AciPropertyMeta TypeMeta = new AciPropertyMeta("Type", "type", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Dn and Rn carry the numeric arguments 0x0 and 0x100, which the other properties leave
        /// null.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0u, 0x100u, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0u, 0x100u, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// The rn template is "portinfo-{phyLayer}", so phyLayer is the only naming property and
        /// must be set for MakeRn to give a distinct name.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("ImPortInfo", "imPortInfo", "portinfo-{phyLayer}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin"}, new AciPropertyMeta[] {ImPortInfo.DnMeta, ImPortInfo.ModTsMeta, ImPortInfo.NumPortsMeta, ImPortInfo.PhyLayerMeta, ImPortInfo.RnMeta, ImPortInfo.StartNumMeta, ImPortInfo.StatusMeta, ImPortInfo.TypeMeta});

        public static string[] AccessPrivilege = new string[] {"admin"};

        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
        }

        /// <summary>
        /// The modification timestamp.
        /// </summary>
        public string ModTs
        {
            get
            {
                return this.modTs;
            }
        }

        /// <summary>
        /// Number of physical ports of the ASIC
        /// </summary>
        public byte NumPorts
        {
            get
            {
                return this.numPorts;
            }
        }

        /// <summary>
        /// Physical Layer
        /// </summary>
        public string PhyLayer
        {
            get
            {
                return this.phyLayer;
            }
        }

        /// <summary>
        /// Starting port number of the ASIC
        /// </summary>
        public byte StartNum
        {
            get
            {
                return this.startNum;
            }
        }

        /// <summary>
        /// Type of port
        /// </summary>
        public byte Type
        {
            get
            {
                return this.type;
            }
        }

        /// <summary>
        /// Use this method to add child ManagedObjects to a parent ManagedObject
        /// </summary>
        /// <param name="mo">ManagedObject to be added.</param>
        /// <remarks>
        /// Method AddChild
        /// Adds a child <see cref="ManagedObject"/> object to the parent.
        /// </remarks>
        public void AddChild(ManagedObject mo)
        {
            // The cast lets any ManagedObject be added; no check is made against the child classes
            // this object accepts.
            this.child.Add(((AciBase)(mo)));
        }

        /// <summary>
        /// Writes this object to an XmlWriter in XML format
        /// </summary>
        /// <param name="w">XmlWriter object.</param>
        /// <param name="option">Enumerates XML parser options.</param>
        /// <remarks>
        /// Method WriteXml
        /// Wrties xml structure using XmlWriter and params.
        /// </remarks>
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
        {
            this.WriteXml(w, "imPortInfo", option);
        }

        /// <summary>
        /// Writes this object to an XmlWriter in XML format
        /// </summary>
        /// <param name="w">XmlWriter object.</param>
        /// <param name="localName">Name of the element.</param>
        /// <param name="option">Enumerates XML parser options.</param>
        /// <remarks>
        /// Method WriteXml
        /// Wrties xml structure using XmlWriter params and localName.
        /// </remarks>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option= WriteXmlOption.All)
        {
            // In Dirty mode a clean object writes nothing at all, children included, because this
            // return comes before childWriteXml.
            if (option == WriteXmlOption.Dirty && !this.IsDirty()) { return; }
            w.WriteStartElement(localName);
            // Every attribute is written only for the All option, so any other option that gets
            // past the dirty check emits just the bare element and its children.
            if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", this.childAction);
            if (option == WriteXmlOption.All) w.WriteAttributeString("dn", this.dn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", this.modTs);
            if (option == WriteXmlOption.All) w.WriteAttributeString("numPorts", XmlConvert.ToString((byte)this.numPorts));
            if (option == WriteXmlOption.All) w.WriteAttributeString("phyLayer", this.phyLayer);
            // Same fallback as in LoadFromXml: when rn is empty but dn is set, everything up to
            // the last slash is stripped from dn, so "x/y/portinfo-eobc" is written as
            // "portinfo-eobc".
            if (option == WriteXmlOption.All) w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""): this.rn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("startNum", XmlConvert.ToString((byte)this.startNum));
            if (option == WriteXmlOption.All) w.WriteAttributeString("status", this.status);
            if (option == WriteXmlOption.All) w.WriteAttributeString("type", XmlConvert.ToString((byte)this.type));
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Reads the attributes from an XML reader.
        /// </summary>
        /// <param name="r">An XmlReader positioned on the start of an Element</param>
        /// <param name="Acihandle">An <see cref="AciHandle"/> to associate with this ManagedObject</param>
        /// <remarks>
        /// Method LoadFromXml
        /// Loads the attributes and child objects from xml
        /// </remarks>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null)
        {
            // IsEmptyElement must be read before MoveToNextAttribute moves the reader onto an
            // attribute, where it no longer describes the element.
            bool isEmpty = r.IsEmptyElement;
            this.SetHandle(Acihandle);
            while(r.MoveToNextAttribute()) {
                try{
                    switch (r.Name) {
                        case "childAction":
                            this.childAction = r.Value;
                            break;

                        case "dn":
                            this.dn = r.Value;
                            break;

                        case "modTs":
                            this.modTs = r.Value;
                            break;

                        case "numPorts":
                            this.numPorts = XmlConvert.ToByte(r.Value);
                            break;

                        case "phyLayer":
                            this.phyLayer = r.Value;
                            break;

                        case "rn":
                            // An empty rn falls back to the last path segment of dn, e.g. dn
                            // "a/b/portinfo-mgmt" yields "portinfo-mgmt"; this only works if dn
                            // was read earlier in the attribute order, otherwise rn stays empty.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""): r.Value;
                            break;

                        case "startNum":
                            this.startNum = XmlConvert.ToByte(r.Value);
                            break;

                        case "status":
                            this.status = r.Value;
                            break;

                        case "type":
                            this.type = XmlConvert.ToByte(r.Value);
                            break;

                        default:
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch {
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children and no end tag, so reading further would
            // consume the parent's following nodes.
            if (isEmpty) { return;}
            while(r.Read()){
                // The first EndElement reached at this level is this element's own end tag,
                // because each child's LoadFromXml consumes through its own end tag.
                if (r.NodeType == XmlNodeType.EndElement) { return; }
                if (r.NodeType != XmlNodeType.Element) { continue; } //Do nothing to Attributes/Text/whitespace.
                // The element name picks the concrete child class; the child is added before
                // loading so it is attached even if loading stops partway.
                AciBase obj = ClassFactory.CreateObject(r.Name);
                this.child.Add(((AciBase)(obj)));
                ((AciBase)(obj)).LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Makes the Rn for this mo based on its naming rules
        /// </summary>
        /// <returns>A <see cref="string" /> containing a properly formatted Rn</returns>
        /// <remarks>
        /// Method MakeRn
        /// Generates a Rn string using mo properties
        /// </remarks>
        public override string MakeRn()
        {
            // With phyLayer "ethernet" this gives "portinfo-ethernet"; a null phyLayer gives just
            // "portinfo-".
            return string.Format("portinfo-{0}", this.phyLayer);
        }

        /// <summary>
        /// Returns the parent Dn.
        /// </summary>
        /// <returns>The string "None".</returns>
        /// <remarks>
        /// Method MakePDn
        /// No parent key properties are defined for this mo
        /// </remarks>
        public string MakePDn()
        {
            // Always returns the literal "None", since this class has no parent key properties.
            return string.Format("None");
        }
    }
}
