namespace Calranex.Aci
{
    using System;
    using System.Linq;
    using System.Text.RegularExpressions;
    using System.Xml;

    /// <summary>
    /// This class represents an epg to leaf mapping
    /// </summary>
    public class FvReportingNode : ManagedObject
    {
        /// <summary>
        /// Property values come only from LoadFromXml; no setters are exposed.
        /// </summary>
        private string childAction;
        private string id;
        private string lcC;
        private string lcOwn;
        private string modTs;
        /// <summary>
        /// Value 15 sets the four low bits; MarkDirty assigns it whole.
        /// </summary>
        private const uint FLD_MASK0 = 15;

        /// <summary>
        /// This method instantiates a FvReportingNode instance.
        /// </summary>
        public FvReportingNode()
        {
        }

        /// <summary>
        /// This method instantiates a FvReportingNode instance.
        /// </summary>
        /// <param name="pMo">
        /// pMo is the parent managed object.
        /// </param>
        /// 
        public FvReportingNode(ManagedObject pMo)
        {
            // The parent is recorded before the instance is registered with it. pMo must not be
            // null.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// This method marks all properties as dirty.
        /// </summary>
        public override void MarkDirty()
        {
            // This overwrites the whole mask rather than OR-ing into it.
            this.dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// This method Gets childAction.
        /// </summary>
        
        protected internal string ChildAction
        {
            get { return this.childAction; }
        }
        
        /// <summary>
        /// This method Gets id.
        /// </summary>
        
        public string Id
        {
            get { return this.id; }
        }
        
        /// <summary>
        /// This method Gets lcC.
        /// </summary>
        
        public string LcC
        {
            get { return this.lcC; }
        }
        
        /// <summary>
        /// This method Gets lcOwn.
        /// </summary>
        
        public string LcOwn
        {
            get { return this.lcOwn; }
        }
        
        /// <summary>
        /// This method Gets modTs.
        /// </summary>
        
        public string ModTs
        {
            get { return this.modTs; }
        }

        /// <summary>
        /// This method adds a ManagedObject as a child to this instance.
        /// </summary>
        /// <param name="mo">
        /// mo the ManagedObject to add as child
        /// </param>
        public void AddChild(ManagedObject mo)
        {
            // This throws InvalidCastException if mo is not an AciBase. Duplicates are not
            // filtered out.
            this.child.Add((AciBase)mo);
        }

        /// <summary>
        /// This method writes the FvReportingNode instance to the XmlWriter.
        /// The element's local name will be the class canonical name.
        /// </summary>
        /// <param name="w">
        /// The XmlWriter to which the instance is written to.
        /// </param>
        /// <param name="option">
        /// The write option.
        /// </param>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "fvReportingNode", option);
        }

        /// <summary>
        /// This method writes the FvReportingNode instance to the XmlWriter.
        /// </summary>
        /// <param name="w">
        /// The XmlWriter to which the MO will be written to.
        /// </param>
        /// <param name="localName">
        /// The local element name to be used for the instance
        /// </param>
        /// <param name="option">
        /// The write option.
        /// </param>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // With the Dirty option, a clean instance writes nothing, including its children.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            // Attributes are emitted only for the All option. Other options write a bare element
            // with its children.
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("id", this.id);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lcC", this.lcC);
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
                // An empty rn is derived from the text after the last '/' of dn. For example,
                // "topology/x/node-101" gives "node-101".
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", this.status);
            }
            // Children are written before the end tag so that they nest inside this element.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// This method reads the instance's property from the XmlReader.
        /// </summary>
        /// <param name="r">
        /// The XmlReader from which the instance will be constructed from.
        /// </param>
        /// <param name="Acihandle">
        /// The AciHandle represents a connection.
        /// </param>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // This is captured before moving to the attributes, because IsEmptyElement is false on
            // an attribute node.
            bool empty = r.IsEmptyElement;
            this.SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "id":
                            this.id = r.Value;
                            break;
                        case "lcC":
                            this.lcC = r.Value;
                            break;
                        case "lcOwn":
                            this.lcOwn = r.Value;
                            break;
                        case "modTs":
                            this.modTs = r.Value;
                            break;
                        case "rn":
                            // The dn fallback works only if the dn attribute preceded rn.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        default:
                            // Unknown attributes are stored under the name with its first letter
                            // upper-cased.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // An exception on one attribute is swallowed, and its value is kept as an
                    // extra property.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children or end tag, so reading stops here.
            if (empty)
            {
                return;
            }
            // Each child reads through its own end tag, so the first EndElement here ends this
            // element.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }
                
                // The child joins the list before loading, so a failed load leaves it there partly
                // filled.
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// This method compute the naming properties in rn format and return.
        /// </summary>
        /// <returns>
        /// naming properties with rn format
        /// </returns>
        
        public override string MakeRn()
        {
            // For example, id "101" gives "node-101". A null id gives "node-". Meta declares the
            // range 1-16000 for id, but nothing here checks it.
            return string.Format("node-{0}", this.id);
        }

        /// <summary>
        /// This method compute the parent DN
        /// </summary>
        /// <returns>
        /// parent dn
        /// </returns>
        public String MakePDn()
        {
            // This returns the literal text "None", not a computed parent DN.
            return string.Format("None");
        }

        /// <summary>
        /// Represents a Class interface
        /// </summary>
        /// 
        public static string[] AccessPrivilege = new string[]{"admin", "tenant-epg", "tenant-network-profile"};

        /// <summary>
        /// dn property metadata
        /// </summary>
        
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta(
                "Dn",
                "dn",
                typeof(string),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly,
                0,
                256,
                null,
                new string[]{},
                new string[]{"0-4294967295"}
        );

        /// <summary>
        /// id property metadata
        /// </summary>
        
        public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta(
                "Id",
                "id",
                typeof(string),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.Naming,
                null,
                null,
                null,
                new string[]{"defaultValue"},
                new string[]{"1-16000"}
        );

        /// <summary>
        /// lcC property metadata
        /// </summary>
        
        public static readonly AciPropertyMeta LcCMeta = new AciPropertyMeta(
                "LcC",
                "lcC",
                typeof(string),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly,
                null,
                null,
                @"((vmm|learned|static|dynamic),){0,3}(vmm|learned|static|dynamic){0,1}",
                new string[]{},
                new string[]{"0-4294967295"}
        );

        /// <summary>
        /// lcOwn property metadata
        /// </summary>
        
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta(
                "LcOwn",
                "lcOwn",
                typeof(string),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly,
                null,
                null,
                null,
                new string[]{"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"},
                new string[]{"0-4294967295"}
        );

        /// <summary>
        /// modTs property metadata
        /// </summary>
        
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta(
                "ModTs",
                "modTs",
                typeof(string),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly,
                null,
                null,
                @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
                new string[]{"defaultValue", "never"},
                new string[]{"0-4294967295"}
        );

        /// <summary>
        /// rn property metadata
        /// </summary>
        
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta(
                "Rn",
                "rn",
                typeof(string),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly,
                0,
                256,
                null,
                new string[]{},
                new string[]{"0-4294967295"}
        );

        /// <summary>
        /// status property metadata
        /// </summary>
        
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta(
                "Status",
                "status",
                typeof(string),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadWrite,
                null,
                null,
                @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
                new string[]{},
                new string[]{"0-4294967295"}
        );

        /// <summary>
        /// class metadata of current class
        /// </summary>
        
        public static readonly AciMoMeta Meta = new AciMoMeta(
                "FvReportingNode",
                "fvReportingNode",
                "node-{id}",
                _VersionMeta.Version102j,
                AciMoMeta.AccessType.OutputOnly,
                new string[]{},
                new string[]{"admin", "tenant-epg", "tenant-network-profile"},
                new AciPropertyMeta[]{
        DnMeta,        IdMeta,        LcCMeta,        LcOwnMeta,        ModTsMeta,        RnMeta,        StatusMeta});
    }
}
