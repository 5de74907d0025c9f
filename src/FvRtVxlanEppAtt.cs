/*
 * Models a read-only relation record that is named by a target DN and moves to and from XML as the
 * element fvRtVxlanEppAtt. The constructors link it to a parent object. The static metadata lists
 * each property's type, access mode and allowed values, and the Meta name template matches what
 * MakeRn builds. WriteXml writes attributes only under WriteXmlOption.All and then writes any
 * children. LoadFromXml reads attributes into fields, or into xtraProperty when a name is unknown
 * or a value fails to convert, then builds each child element through ClassFactory.
 */
namespace Calranex.Aci
{
    #region Class FvRtVxlanEppAtt
    public class FvRtVxlanEppAtt : ManagedObject
    {
        public FvRtVxlanEppAtt()
        {
        }
        public FvRtVxlanEppAtt(ManagedObject pMo)
        {
            // The parent link is set first and the object is then added to the parent's
            // collection, so the link runs both ways.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        
        public FvRtVxlanEppAtt(ManagedObject pMo, string tDn)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        	// tDn is the naming property (TDnMeta is Naming), so MakeRn depends on this value.
        	this.tDn = tDn;
        }
        public override void MarkDirty()
        {
            // Sets the low four dirty bits at once (mask value 15), so a later WriteXml with Dirty
            // no longer skips this object.
            this.dirtyMask0 = FLD_MASK0;
        }
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The pattern allows up to three comma-separated state words, such as "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "unspecified", "vxlanCktEp"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TSKeyMeta = new AciPropertyMeta("TSKey", "tSKey", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"1-4096"});
        /// <summary>
        /// The naming template rtvxlanVxlanEppAtt-{[TDn]} agrees with the format used by MakeRn.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FvRtVxlanEppAtt", "fvRtVxlanEppAtt", "rtvxlanVxlanEppAtt-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {""}, new AciPropertyMeta[] {DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta, TSKeyMeta});
        public static string[] AccessPrivilege = new string[] {""};
        private static System.Collections.Generic.Dictionary<string, int> propertyMap;
        private string childAction;
        private string lcOwn;
        private string modTs;
        private string tCl;
        private string tDn;
        private uint tSKey;
        /// <summary>
        /// Bits 0 to 3 combined: 1|2|4|8 = 15.
        /// </summary>
        private const uint FLD_MASK0 = (1 << 0) | (1 << 1) | (1 << 2) | (1 << 3);

        /// <summary>
        /// Only LoadFromXml sets this value, and only this assembly or derived classes can read it.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }
        }
        public string LcOwn
        {
            get
            {
                return lcOwn;
            }
        }
        public string ModTs
        {
            get
            {
                return modTs;
            }
        }
        public string TCl
        {
            get
            {
                return tCl;
            }
        }
        public string TDn
        {
            get
            {
                return tDn;
            }
        }
        public uint TSKey
        {
            get
            {
                return tSKey;
            }
        }
        public void AddChild(ManagedObject mo)
        {
            // Unlike the constructors, this only appends to the child list and does not set the
            // child's parent.
            this.child.Add((AciBase)mo);
        }
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "fvRtVxlanEppAtt", option);
        }

        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Under Dirty, a clean object writes nothing at all, neither its element nor its
            // children. A dirty one gets an element with no attributes, because every attribute
            // below is written only under All.
            if (option == WriteXmlOption.Dirty && !this.IsDirty())
                return;
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("childAction", this.childAction);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dn", this.dn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("lcOwn", this.lcOwn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("modTs", this.modTs);
            // When rn is empty, it is taken from dn by removing everything up to the last slash
            // that is outside square brackets. For example, "uni/tn-a/rtvxlanVxlanEppAtt-[x/y]"
            // becomes "rtvxlanVxlanEppAtt-[x/y]", because the slash inside the brackets fails the
            // balance check.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("status", this.status);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("tCl", this.tCl);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("tDn", this.tDn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("tSKey", System.Xml.XmlConvert.ToString(this.tSKey));
            // Children are written even under Dirty, where this element itself carries no
            // attributes.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null)
        {
            // This is read before moving to the attributes, because once the reader sits on an
            // attribute, IsEmptyElement no longer describes the element.
            bool isEmpty = r.IsEmptyElement;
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
                    case "lcOwn":
                        this.lcOwn = r.Value;
                        break;
                    case "modTs":
                        this.modTs = r.Value;
                        break;
                    case "rn":
                        // Deriving rn from dn works only when the dn attribute came before rn.
                        // Otherwise dn is still unset and rn stays empty.
                        this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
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
                    case "tSKey":
                        // A value that is not numeric or lies outside the uint range (for example
                        // "-1") throws. The catch below then stores the raw text in xtraProperty.
                        this.tSKey = System.Xml.XmlConvert.ToUInt32(r.Value);
                        break;
                    // Unknown attributes are kept with the first letter upper-cased, so "fooBar"
                    // becomes key "FooBar". Dictionary.Add throws on a repeated key.
                    default: xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
                }
                catch
                {
                    // The indexer overwrites an existing key, so repeated or unconvertible
                    // attributes keep their last raw value.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has no content or end tag, so reading further would run into the
            // following siblings.
            if (isEmpty)
                return;
            while (r.Read())
            {
                // Each child's LoadFromXml consumes up to its own end tag, so the first EndElement
                // seen here closes this element.
                if (r.NodeType == System.Xml.XmlNodeType.EndElement)
                    return;
                if (r.NodeType != System.Xml.XmlNodeType.Element)
                    continue;
                AciBase cn = ClassFactory.CreateObject(r.Name);
                // The child is added before it loads, so it stays in the list even if its load
                // throws.
                child.Add(cn);
                cn.LoadFromXml(r, Acihandle);
            }
        }
        
        public override string MakeRn() {
            // A null tDn formats as empty text and gives "rtvxlanVxlanEppAtt-[]".
            return string.Format("rtvxlanVxlanEppAtt-[{0}]", this.tDn);
        }
        
        public string MakePDn() {
            return string.Format("None");
        }

    }
    #endregion
}
