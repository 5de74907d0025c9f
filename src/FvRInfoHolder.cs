namespace Calranex.Aci
{
    using System;
    using System.Linq;
    using System.Text.RegularExpressions;
    using System.Xml;

    /// <summary>
    /// This class holds epg info for an endpoint.
    /// </summary>
    public class FvRInfoHolder : ManagedObject
    {
        /// <summary>
        /// Property values come only from LoadFromXml or the naming constructor; no setters are
        /// exposed, so a default-constructed instance keeps every field null.
        /// </summary>
        private string childAction;
        private string descr;
        private string id;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        private string name;
        private string subjDn;
        private string toEpgDn;
        /// <summary>
        /// Value 15 sets the four low bits (binary 1111); MarkDirty assigns it whole, so any extra
        /// tracked field would need a wider mask.
        /// </summary>
        private const uint FLD_MASK0 = 15;

        /// <summary>
        /// This method instantiates a FvRInfoHolder instance.
        /// </summary>
        public FvRInfoHolder()
        {
        }

        /// <summary>
        /// This method instantiates a FvRInfoHolder instance.
        /// </summary>
        /// <param name="pMo">
        /// pMo is the parent managed object.
        /// </param>
        /// 
        public FvRInfoHolder(ManagedObject pMo)
        {
            // The parent is recorded before the instance is registered with it. pMo must not be
            // null, because the next line dereferences it.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// This method instantiates a FvRInfoHolder instance.
        /// </summary>
        /// <param name="pMo">
        /// pMo is the parent managed object.
        /// </param>
        /// 
        /// <param name="toEpgDn">
        /// Represents the naming value
        /// </param>
        /// <param name="subjDn">
        /// Represents the naming value
        /// </param>
        public FvRInfoHolder(ManagedObject pMo, string toEpgDn, string subjDn)
        {
            // The two naming values are stored after registration, so they are still null while
            // AddManagedObject runs.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.toEpgDn = toEpgDn;
            this.subjDn = subjDn;
        }

        /// <summary>
        /// This method marks all properties as dirty.
        /// </summary>
        public override void MarkDirty()
        {
            // This overwrites the whole mask rather than OR-ing into it, so any bits above the low
            // four are cleared.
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
        /// This method Gets id.
        /// </summary>
        
        public string Id
        {
            get { return this.id; }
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
        /// This method Gets monPolDn.
        /// </summary>
        
        public string MonPolDn
        {
            get { return this.monPolDn; }
        }
        
        /// <summary>
        /// This method Gets name.
        /// </summary>
        
        public string Name
        {
            get { return this.name; }
        }
        
        /// <summary>
        /// This method Gets subjDn.
        /// </summary>
        
        public string SubjDn
        {
            get { return this.subjDn; }
        }
        
        /// <summary>
        /// This method Gets toEpgDn.
        /// </summary>
        
        public string ToEpgDn
        {
            get { return this.toEpgDn; }
        }

        /// <summary>
        /// This method adds a ManagedObject as a child to this instance.
        /// </summary>
        /// <param name="mo">
        /// mo the ManagedObject to add as child
        /// </param>
        public void AddChild(ManagedObject mo)
        {
            // This throws InvalidCastException if mo does not derive from AciBase. There is no
            // duplicate check, so adding the same object twice lists it twice.
            this.child.Add((AciBase)mo);
        }

        /// <summary>
        /// This method writes the FvRInfoHolder instance to the XmlWriter.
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
            WriteXml(w, "fvRInfoHolder", option);
        }

        /// <summary>
        /// This method writes the FvRInfoHolder instance to the XmlWriter.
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
            // Every attribute below is written only for the All option. Under Dirty, or any other
            // option, the element carries no attributes, only its children.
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
                w.WriteAttributeString("id", this.id);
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
                // When rn is missing it is taken as the text after the last slash of dn. For
                // example, dn "uni/tn-a/ap-b" gives rn "ap-b".
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", this.status);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("subjDn", this.subjDn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("toEpgDn", this.toEpgDn);
            }
            // Children are written inside this element, so they must come before WriteEndElement.
            // Each child applies the same option itself.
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
            // This is captured before moving onto the attributes, because IsEmptyElement reports
            // false once the reader is positioned on an attribute.
            bool empty = r.IsEmptyElement;
            this.SetHandle(Acihandle);
            // Each attribute goes to its matching field. Unrecognised names are kept in
            // xtraProperty under the name with its first character upper-cased.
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
                        case "id":
                            this.id = r.Value;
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
                        case "rn":
                            // The fallback to dn works only if the dn attribute appeared earlier
                            // in the element. If an empty rn comes first, rn stays empty.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "subjDn":
                            this.subjDn = r.Value;
                            break;
                        case "toEpgDn":
                            this.toEpgDn = r.Value;
                            break;
                        default:
                            // Example: an unknown attribute "fooBar" is stored under the key
                            // "FooBar".
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Any exception while handling one attribute is swallowed, and the raw value
                    // is stored as an extra property instead. Reading then goes on with the next
                    // attribute.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children and no end tag, so the reader must not be
            // advanced any further here.
            if (empty)
            {
                return;
            }
            // Each child consumes its own subtree, up to its own end tag. The first EndElement
            // seen here therefore closes this element.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                // Text, whitespace and comments between children are skipped.
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }
                
                // The child is added to the list before it loads. If its load throws, the partly
                // read child stays in the list.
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
            // Example: toEpgDn "uni/tn-t/ap-p/epg-e", subjDn "s" and id "5" give
            // "to-[uni/tn-t/ap-p/epg-e]-subj-[s]-flt-5". The result matches the naming pattern in
            // Meta.
            return string.Format("to-[{0}]-subj-[{1}]-flt-{2}", this.toEpgDn, this.subjDn, this.id);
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
                new string[]{"default", "implicit"},
                new string[]{"1-4294967295"}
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
        /// monPolDn property metadata
        /// </summary>
        
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta(
                "MonPolDn",
                "monPolDn",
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
        /// subjDn property metadata
        /// </summary>
        
        public static readonly AciPropertyMeta SubjDnMeta = new AciPropertyMeta(
                "SubjDn",
                "subjDn",
                typeof(string),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.Naming,
                0,
                256,
                null,
                new string[]{},
                new string[]{"0-4294967295"}
        );

        /// <summary>
        /// toEpgDn property metadata
        /// </summary>
        
        public static readonly AciPropertyMeta ToEpgDnMeta = new AciPropertyMeta(
                "ToEpgDn",
                "toEpgDn",
                typeof(string),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.Naming,
                0,
                256,
                null,
                new string[]{},
                new string[]{"0-4294967295"}
        );

        /// <summary>
        /// class metadata of current class
        /// </summary>
        
        public static readonly AciMoMeta Meta = new AciMoMeta(
                "FvRInfoHolder",
                "fvRInfoHolder",
                "to-{[ToEpgDn]}-subj-{[SubjDn]}-flt-{id}",
                _VersionMeta.Version102j,
                AciMoMeta.AccessType.OutputOnly,
                new string[]{    "ActrlRuleHitAg15min",
    "ActrlRuleHitAg1d",
    "ActrlRuleHitAg1h",
    "ActrlRuleHitAg1mo",
    "ActrlRuleHitAg1qtr",
    "ActrlRuleHitAg1w",
    "ActrlRuleHitAg1year",
    "ActrlRuleHitAgHist15min",
    "ActrlRuleHitAgHist1d",
    "ActrlRuleHitAgHist1h",
    "ActrlRuleHitAgHist1mo",
    "ActrlRuleHitAgHist1qtr",
    "ActrlRuleHitAgHist1w",
    "ActrlRuleHitAgHist1year",
    "ActrlRuleHitPart15min",
    "ActrlRuleHitPart1d",
    "ActrlRuleHitPart1h",
    "ActrlRuleHitPart1mo",
    "ActrlRuleHitPart1qtr",
    "ActrlRuleHitPart1w",
    "ActrlRuleHitPart1year",
    "ActrlRuleHitPart5min",
    "ActrlRuleHitPartHist15min",
    "ActrlRuleHitPartHist1d",
    "ActrlRuleHitPartHist1h",
    "ActrlRuleHitPartHist1mo",
    "ActrlRuleHitPartHist1qtr",
    "ActrlRuleHitPartHist1w",
    "ActrlRuleHitPartHist1year",
    "ActrlRuleHitPartHist5min",
    "FaultCounts",
    "FaultInst",
    "HealthInst"},
                new string[]{"admin", "tenant-epg", "tenant-network-profile"},
                new AciPropertyMeta[]{
        DescrMeta,        DnMeta,        IdMeta,        LcOwnMeta,        ModTsMeta,        MonPolDnMeta,        NameMeta,        RnMeta,        StatusMeta,        SubjDnMeta,        ToEpgDnMeta});
    }
}
