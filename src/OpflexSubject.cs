/*
 * Maps an opflexSubject XML element to an object whose public properties have getters only. Within
 * this class, the fields change only when LoadFromXml fills them from attributes. Unknown
 * attributes, and known ones that fail to parse, are stored in the inherited xtraProperty store.
 * Nested elements become child objects built by ClassFactory. WriteXml writes the fields back as
 * attributes, but only under the All option. The static meta fields describe the class and its
 * nine attributes for code that works from metadata.
 */
#pragma warning disable 1591
using Calranex.Aci;
using System;
using System.Xml;

namespace Calranex.Aci {
    //This class contains all the methods and properties associated with Opflex Subject.
    //Opflex Subject
    public class OpflexSubject : ManagedObject
    {
        /// <summary>
        /// Default Constructor
        /// </summary>        
        public OpflexSubject()
        {
        }

        /// <summary>
        /// Constructor for the OpflexSubject class.
        /// Used if the managed object is required to be a child of the Parent class.
        /// </summary>
        /// <param name="pMo"> Parent class managed object (objects inheriting the ManagedObject class). </param>
        public OpflexSubject(ManagedObject pMo)
        {
            // pMo must not be null, because AddManagedObject is called on it. Unlike AddChild,
            // this path sets the parent link as well as registering with the parent.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// 15u is 0x0F, so MarkDirty sets the low four bits of dirtyMask0 at once. This class's
        /// WriteXml tests no single bit.
        /// </summary>
        private const uint FLD_MASK0 = 15u;

        public override void MarkDirty()
        {
            this.dirtyMask0 = FLD_MASK0;
        }

        //Property
        private string childAction;
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
        }
        private ulong id;
        public ulong Id
        {
            get
            {
                return this.id;
            }
        }
        private string lcOwn;
        public string LcOwn
        {
            get
            {
                return this.lcOwn;
            }
        }
        private string modTs;
        public string ModTs
        {
            get
            {
                return this.modTs;
            }
        }
        private string name;
        public string Name
        {
            get
            {
                return this.name;
            }
        }
        private string scopeOp;
        public string ScopeOp
        {
            get
            {
                return this.scopeOp;
            }
        }
        private string scopeType;
        public string ScopeType
        {
            get
            {
                return this.scopeType;
            }
        }

        /// <summary>
        /// Appends mo to child only and sets no parent on mo, unlike the pMo constructor.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add(mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "opflexSubject", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Under Dirty, an object that is not dirty writes nothing, not even its element. A
            // dirty one writes a start tag with no attributes, because every attribute below
            // requires All, followed by its children.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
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
                // XmlConvert.ToString gives the culture-invariant decimal form, so id 42 is
                // written as "42".
                w.WriteAttributeString("id", XmlConvert.ToString(this.id));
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
                // When rn is empty but dn is set, rn is derived from dn. The regex keeps a bracket
                // depth with a balancing group and removes everything up to the last slash that
                // lies outside brackets. For example, dn "a/b/subj-[x/y]" yields "subj-[x/y]", and
                // the slash inside the brackets survives.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("scopeOp", this.scopeOp);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("scopeType", this.scopeType);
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
            // Captured before the attribute loop, which moves the reader off the element node.
            Boolean empty = r.IsEmptyElement;
            this.SetHandle(Acihandle);
            while(r.MoveToNextAttribute())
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
                            // A value that is not an unsigned 64-bit integer throws here, and the
                            // catch keeps the raw text. For example, id "abc" leaves id at 0 and
                            // stores "abc" in xtraProperty under the upper-cased key.
                            this.id = XmlConvert.ToUInt64(r.Value);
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
                            // This uses the same dn-based derivation as WriteXml. It relies on dn
                            // having been read already: if the rn attribute comes before dn, an
                            // empty rn stays empty.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "scopeOp":
                            this.scopeOp = r.Value;
                            break;
                        case "scopeType":
                            this.scopeType = r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        default:
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Reached when a parse fails or Add throws, for example for a key the store
                    // already holds. Assigning through the indexer overwrites the entry, so one
                    // bad attribute keeps its text and does not stop the load.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            if(empty)
            {
                return;
            }
            // Each child is created from its element name, added to child before loading, and left
            // to read its own subtree. The child classes shown here return on their own end tag,
            // so the next Read steps past that tag, and the first EndElement met here closes this
            // element.
            while(r.Read())
            {
                if(r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                if(r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }
                switch (r.Name)
                {
                    default:
                        AciBase mo = ClassFactory.CreateObject(r.Name);
                        child.Add(mo);
                        mo.LoadFromXml(r, Acihandle);
                        break;
                }
            }
        }

        // The Naming Strategy defines no parent dn for this Managed Object
        public string MakePDn()
        {
            // string.Format with no arguments and no placeholders returns "None" unchanged.
            return string.Format("None");
        }

        /// <summary>
        /// Holds the same single privilege as the array passed to Meta.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {"admin"};

        // This class has 9 field/property meta(s)
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Typed ulong to match the id field and its ToUInt64 parse. Together with DnMeta, the nine
        /// metas cover every attribute WriteXml writes except childAction.
        /// </summary>
        public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(ulong), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
        /// <summary>
        /// The pattern describes up to 16 characters drawn from letters, digits, hyphen, dot, colon
        /// and underscore. Nothing in this class checks it on load.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ScopeOpMeta = new AciPropertyMeta("ScopeOp", "scopeOp", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"chg-scope", "defaultValue", "in-scope", "out-scope", "unknown"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ScopeTypeMeta = new AciPropertyMeta("ScopeType", "scopeType", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"all-epg", "ctxt", "defaultValue", "domain", "ep", "epg", "extnw", "function", "hb", "identity", "np", "tenant", "unknown"}, new string[] {"0-4294967295"});
        /// <summary>
        /// Besides Id and Name, Status is the only ReadWrite meta. Its pattern accepts up to three
        /// comma-separated words from created, modified and deleted, such as "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

        // This class has 0 child(s)
        public static readonly AciMoMeta Meta = new AciMoMeta("OpflexSubject", "opflexSubject", "subj", Calranex.Aci._VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin"}, new AciPropertyMeta[] { DnMeta, IdMeta, LcOwnMeta, ModTsMeta, NameMeta, RnMeta, ScopeOpMeta, ScopeTypeMeta, StatusMeta });
        }
#pragma warning restore 1591
}
