namespace Calranex.Aci
{
    using System.Collections.Generic;
    using System.Text.RegularExpressions;
    using System.Xml;

    /// <summary>
    /// Relation record linking a trace-route source to its target; its relative name is
    /// "rttraceroutepTrSrc-[" plus TDn plus "]", under the parent dn "sys".
    /// </summary>
    public class TopRtTrSrc : ManagedObject
    {
        public static string[] AccessPrivilege = new string[] {
			"admin",
		};

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,
            new string[]{},
            new string[]{"0-4294967295"}
        );

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
            new string[]{"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"},
            new string[]{"0-4294967295"}
        );

        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
            new string[]{"defaultValue", "never"},
            new string[]{"0-4294967295"}
        );

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,
            new string[]{},
            new string[]{"0-4294967295"}
        );

        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
            new string[]{},
            new string[]{"0-4294967295"}
        );

        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
            new string[]{"defaultValue", "traceroutepTrNode", "unspecified"},
            new string[]{"0-4294967295"}
        );

        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null,
            new string[]{},
            new string[]{"0-4294967295"}
        );

        /// <summary>
        /// The naming pattern here must match MakeRn; TDn is the only Naming property, so two
        /// records with the same TDn under one parent get the same relative name.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("TopRtTrSrc", "topRtTrSrc", "rttraceroutepTrSrc-{[TDn]}",
            _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {},
            new string[] { "admin" },
            new AciPropertyMeta[] {
                DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta
            }
        );
    
        private string childAction;

        private string lcOwn;

        private string modTs;

        private string tCl;

        private string tDn;

        /// <summary>
        /// Value 15 sets the low four bits of dirtyMask0; MarkDirty assigns it whole rather than
        /// OR-ing single bits.
        /// </summary>
        private const uint FLD_MASK0 = 15;

        private static Dictionary<string, int> attributeIndex;
        
        /**
        * constructor
        **/
        public TopRtTrSrc()
        {
        }
        
        /// <summary>
        /// Registers with the parent in both directions; pMo must not be null, or the call on it
        /// throws after the parent is already set.
        /// </summary>
        public TopRtTrSrc(ManagedObject pMo)
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        
        /// <summary>
        /// Sets tDn directly, so the object is not marked dirty by this constructor.
        /// </summary>
        public TopRtTrSrc(ManagedObject pMo, string tDn)
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.tDn = tDn;
        }
        
        public override void MarkDirty() 
        {
            dirtyMask0 = FLD_MASK0;
        }
        
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
        }
        
        /**
        * <summary>
        * Property of Managed Object TopRtTrSrc.
        * A data policy controlling local mods of managed objects. 
local: locally defined 
policy: policy controlling appliances defined 
system: policy controlling appliances defined for something else 
replica: replica copy of something else 
resolveOnBehalf: derived on behalf of another entity. 
        * <para>
        * Access privilege required is "admin". The following roles carry the access privileges: admin 
        * </para>
        **/
        public string LcOwn
        {
            get
            {
                return this.lcOwn;
            }
        }
        
        /**
        * <summary>
        * Property of Managed Object TopRtTrSrc.
        * To identify that the creation time of the managed object. 
        * <para>
        * Access privilege required is "admin". The following roles carry the access privileges: admin 
        * </para>
        **/
        public string ModTs
        {
            get
            {
                return this.modTs;
            }
        }
        
        /**
        * <summary>
        * Property of Managed Object TopRtTrSrc.
        * The class of the target. An object class hierarchy whose scope is the entire tenant as defined in the target agent. 
        * <para>
        * Access privilege required is "admin". The following roles carry the access privileges: admin 
        * </para>
        **/
        public string TCl
        {
            get
            {
                return this.tCl;
            }
        }
        
        /**
        * <summary>
        * Property of Managed Object TopRtTrSrc.
        * Target dn. A fully qualified distinguished named that uniquely identifies an dn 
        * <para>
        * Access privilege required is "admin". The following roles carry the access privileges: admin 
        * String as defined by regex 
[a-zA-Z0-9_.:-]+ 
maximum size is 256
        * </para>
        **/
        public string TDn
        {
            get
            {
                return this.tDn;
            }
        }
        
        /**
        * Add a child.
        **/
        /// <exclude/>
        public void AddChild(ManagedObject mo) 
        {
            this.child.Add(mo);
        }
        
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "topRtTrSrc", option);
        }
        
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // With the Dirty option a clean object writes nothing at all, not even an empty
            // element, so its children are skipped too.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            // Every attribute is written only for the All option; a Dirty write emits a bare
            // element holding just dirty children.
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
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if (option == WriteXmlOption.All)
            {
                // When rn is empty but dn is set, rn is derived as the text after the last slash,
                // e.g. dn "sys/rttraceroutepTrSrc-[x]" gives "rttraceroutepTrSrc-[x]". A dn
                // without a slash is written whole.
                w.WriteAttributeString("rn", (string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : this.rn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", this.status);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tCl", this.tCl);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tDn", this.tDn);
            }
            // Children go inside this element, so they must be written before the end tag.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        /**
        * Method to parse the Xml to load the managed object instance 
        * from the xml file.
        **/
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before MoveToNextAttribute moves the reader onto attributes, where
            // IsEmptyElement no longer describes the element.
            var isEmptyElement = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                try
                {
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
                    case "rn":
                        // The fallback only works if "dn" came earlier in the attribute order;
                        // otherwise an empty rn stays empty.
                        this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : r.Value;
                        break;
                    case "status":
                        this.status = r.Value;
                        break;
                    case "tCl":
                        this.tCl = r.Value;
                        break;
                    case "tDn":
                        this.tDn = r.Value;
                        break;
                        default:
                            // Unknown attributes are kept under the name with its first letter
                            // made upper case.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                }
                catch
                {
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            if (isEmptyElement)
            {
                return;
            }
            // Reads child elements until the matching end tag; text and other node kinds are
            // skipped.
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
                // The element name picks the class; the child is added before it is loaded, so it
                // stays attached even if its load throws.
                AciBase mo = ClassFactory.CreateObject(r.Name);
                this.child.Add(mo);
                mo.LoadFromXml(r, Acihandle);
            }
        }
        
        /**
        * <summary>
        * Method returns the relative name of the managed object.
        * </summary>
        **/
        public override string MakeRn() 
        {
            // A null or empty tDn still yields "rttraceroutepTrSrc-[]".
            return string.Format("rttraceroutepTrSrc-[{0}]", this.tDn);
        }
        
        /// <summary>
        /// The parent dn is always the constant "sys"; the format call has no placeholders.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("sys", new object[] {});
        }
    }
}
