namespace Calranex.Aci
{
    using System;
    using System.Linq;
    using System.Text.RegularExpressions;
    using System.Xml;

    /// <summary>
    /// This is the remote policy holder.
    /// </summary>
    public class FvRemotePolHolder : ManagedObject
    {
        /// <summary>
        /// Property values come only from LoadFromXml; no setters or naming constructor are
        /// provided.
        /// </summary>
        private string childAction;
        private string descr;
        private string lcOwn;
        private string modTs;
        private string name;
        private string ownerKey;
        private string ownerTag;
        /// <summary>
        /// Value 15 sets the four low bits; MarkDirty assigns it whole.
        /// </summary>
        private const uint FLD_MASK0 = 15;

        /// <summary>
        /// This method instantiates a FvRemotePolHolder instance.
        /// </summary>
        public FvRemotePolHolder()
        {
        }

        /// <summary>
        /// This method instantiates a FvRemotePolHolder instance.
        /// </summary>
        /// <param name="pMo">
        /// pMo is the parent managed object.
        /// </param>
        /// 
        public FvRemotePolHolder(ManagedObject pMo)
        {
            // The parent is recorded before the instance is registered with it. pMo must not be
            // null, because the next line dereferences it.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// This method marks all properties as dirty.
        /// </summary>
        public override void MarkDirty()
        {
            // This overwrites the whole mask, clearing any bits above the low four.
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
        /// This method Gets descr.
        /// </summary>
        
        public string Descr
        {
            get { return this.descr; }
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
        /// This method Gets name.
        /// </summary>
        
        public string Name
        {
            get { return this.name; }
        }
        
        /// <summary>
        /// This method Gets ownerKey.
        /// </summary>
        
        public string OwnerKey
        {
            get { return this.ownerKey; }
        }
        
        /// <summary>
        /// This method Gets ownerTag.
        /// </summary>
        
        public string OwnerTag
        {
            get { return this.ownerTag; }
        }

        /// <summary>
        /// This method adds a ManagedObject as a child to this instance.
        /// </summary>
        /// <param name="mo">
        /// mo the ManagedObject to add as child
        /// </param>
        public void AddChild(ManagedObject mo)
        {
            // This throws InvalidCastException if mo does not derive from AciBase. Duplicates are
            // not filtered out.
            this.child.Add((AciBase)mo);
        }

        /// <summary>
        /// This method writes the FvRemotePolHolder instance to the XmlWriter.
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
            WriteXml(w, "fvRemotePolHolder", option);
        }

        /// <summary>
        /// This method writes the FvRemotePolHolder instance to the XmlWriter.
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
            // With the Dirty option, a clean instance writes nothing, not even its children.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            // Attributes are emitted only for the All option. Under Dirty, or any other option,
            // just the element and its children are written.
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
                // When rn is empty it comes from the last segment of dn. For example,
                // "uni/x/remotepolholder" gives "remotepolholder".
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", this.status);
            }
            // Children must be written before the end tag so that they nest inside this element.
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
            // This is read before MoveToNextAttribute, because IsEmptyElement is false once the
            // reader sits on an attribute.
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
                            // The dn fallback applies only when dn was read before rn in the
                            // attribute order.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        default:
                            // Unknown attributes are stored with the first letter upper-cased, so
                            // "fooBar" becomes "FooBar".
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // A failure on one attribute is swallowed, and that attribute is stored as an
                    // extra property instead.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children or end tag to read.
            if (empty)
            {
                return;
            }
            // Children read through their own end tags, so the first EndElement here is this
            // element's own.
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
                
                // The child is listed before it loads, so a failed load leaves a partial child in
                // the list.
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// This method compute the parent DN
        /// </summary>
        /// <returns>
        /// parent dn
        /// </returns>
        public String MakePDn()
        {
            // This always returns an empty string. The class has no MakeRn, and its rn in Meta is
            // the fixed "remotepolholder".
            return string.Format("");
        }

        /// <summary>
        /// Represents a Class interface
        /// </summary>
        /// 
        public static string[] AccessPrivilege = new string[]{"admin"};

        /// <summary>
        /// description property metadata
        /// </summary>
        
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta(
                "Descr",
                "descr",
                typeof(string),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadWrite,
                null,
                null,
                @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}",
                new string[]{},
                new string[]{"0-4294967295"}
        );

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
        /// name property metadata
        /// </summary>
        
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta(
                "Name",
                "name",
                typeof(string),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadWrite,
                null,
                null,
                @"[\-\.:_a-zA-Z0-9]{0,64}",
                new string[]{},
                new string[]{"0-4294967295"}
        );

        /// <summary>
        /// ownerKey property metadata
        /// </summary>
        
        public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta(
                "OwnerKey",
                "ownerKey",
                typeof(string),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadWrite,
                null,
                null,
                @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}",
                new string[]{},
                new string[]{"0-4294967295"}
        );

        /// <summary>
        /// ownerTag property metadata
        /// </summary>
        
        public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta(
                "OwnerTag",
                "ownerTag",
                typeof(string),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadWrite,
                null,
                null,
                @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}",
                new string[]{},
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
                "FvRemotePolHolder",
                "fvRemotePolHolder",
                "remotepolholder",
                _VersionMeta.Version102j,
                AciMoMeta.AccessType.OutputOnly,
                new string[]{    "FaultDelegate",
    "FvPndgAnyDefCont",
    "FvPndgCont",
    "FvPndgCtrctCont",
    "FvPndgRFltPCont",
    "FvRsToRemoteBDDef",
    "FvRsToRemoteBDHolder",
    "FvRsToRemoteConnInstrPol",
    "FvRsToRemoteCtxDef",
    "FvRsToRemoteMonPol",
    "FvRsToRemoteRFltAtt",
    "FvRsToRemoteRtdEpPInfoHolder",
    "FvRsToRemoteTabooDef"},
                new string[]{"admin"},
                new AciPropertyMeta[]{
        DescrMeta,        DnMeta,        LcOwnMeta,        ModTsMeta,        NameMeta,        OwnerKeyMeta,        OwnerTagMeta,        RnMeta,        StatusMeta});
    }
}
