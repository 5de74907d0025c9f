/*
 * Represents one output-only relation object stored as an arpRtEpDefRefToStAdjEp element and named
 * by its tDn. LoadFromXml fills the private strings and the inherited dn, rn and status from
 * attributes, keeps unknown ones in xtraProperty, and loads nested elements as children through
 * ClassFactory. WriteXml writes the attributes only for the All option and always passes the
 * option on to childWriteXml. tDn is the only field that can also be set outside parsing, through
 * the two-argument constructor, and MakeRn builds the bracketed rn from it.
 */
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
    public class ArpRtEpDefRefToStAdjEp : ManagedObject
    {
        private string childAction;
        private string lcOwn;
        private string modTs;
        private string tCl;
        private string tDn;
        /// <summary>
        /// Low four bits set (binary 1111); MarkDirty assigns it whole to dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 15u;

        public ArpRtEpDefRefToStAdjEp()
        {
        }

        /// <summary>
        /// Attaches to pMo both ways but leaves tDn null, so MakeRn gives rtfvEpDefRefToStAdjEp-[]
        /// until parsing sets tDn.
        /// </summary>
        public ArpRtEpDefRefToStAdjEp(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        public ArpRtEpDefRefToStAdjEp(ManagedObject pMo, string tDn)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            // Stores the naming value that MakeRn reads; no MarkDirty call happens here.
            this.tDn = tDn;
        }

        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Parsed and written as childAction, but it has no AciPropertyMeta below.
        /// </summary>
        protected internal string ChildAction
        {
            get { return childAction; }
        }

        public string LcOwn
        {
            get { return lcOwn; }
        }

        public string ModTs
        {
            get { return modTs; }
        }

        public string TCl
        {
            get { return tCl; }
        }

        public string TDn
        {
            get { return tDn; }
        }

        /// <summary>
        /// The cast throws if mo is not an AciBase; unlike the pMo constructors, no parent link is
        /// made.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((AciBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "arpRtEpDefRefToStAdjEp", option);
        }

        /// <summary>
        /// The caller chooses the element name here; the shorter overload passes
        /// arpRtEpDefRefToStAdjEp.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // An unchanged object under the Dirty option writes nothing, children included.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("childAction", childAction);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dn", dn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("lcOwn", lcOwn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("modTs", modTs);
            // For a bracketed rn the regex still finds the right cut. With dn
            // sys/x/rtfvEpDefRefToStAdjEp-[uni/tn-a/ep], the slashes inside the brackets are
            // skipped, only sys/x/ is removed, and the rn is rtfvEpDefRefToStAdjEp-[uni/tn-a/ep].
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("status", status);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("tCl", tCl);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("tDn", tDn);
            // The option passes to the children unchanged, so Dirty filtering applies at every
            // level.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured first, because MoveToNextAttribute repositions the reader and
            // IsEmptyElement then no longer reflects the element.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "dn":
                            dn = r.Value;
                            break;
                        case "lcOwn":
                            lcOwn = r.Value;
                            break;
                        case "modTs":
                            modTs = r.Value;
                            break;
                        case "rn":
                            // Only a dn parsed before this attribute can fill an empty rn;
                            // otherwise the empty value is kept.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        case "tCl":
                            tCl = r.Value;
                            break;
                        case "tDn":
                            tDn = r.Value;
                            break;
                        default:
                            // Stores any unrecognised attribute with an upper-cased first letter.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Catches anything thrown in the try, for example a duplicate key in Add, and
                    // assigns the value through the indexer.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element ends here, since there is no child content or end tag to
            // read.
            if (isEmpty)
                return;
            // Stops at the first EndElement, which belongs to this element because each child's
            // LoadFromXml consumes its subtree up to its own end tag.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    return;
                if (r.NodeType == XmlNodeType.Element)
                {
                    AciBase v = ClassFactory.CreateObject(r.Name);
                    // The child joins the list before loading, so it remains even if its load
                    // throws.
                    child.Add(v);
                    v.LoadFromXml(r, Acihandle);
                }
            }
        }

        public override string MakeRn()
        {
            // The brackets keep slashes in tDn from being taken as dn separators. For tDn
            // uni/tn-a/ep the rn is rtfvEpDefRefToStAdjEp-[uni/tn-a/ep], which matches the {[TDn]}
            // placeholder in Meta's rn format.
            return string.Format("rtfvEpDefRefToStAdjEp-[{0}]", tDn);
        }

        public string MakePDn()
        {
            // With no arguments string.Format returns the literal None.
            return string.Format("None");
        }

        /// <summary>
        /// Repeats the privilege names passed to Meta as a separate array that can be changed on
        /// its own.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "access-connectivity-l3", "access-protocol-l3", "admin", "fabric-protocol-l3", "tenant-ext-protocol-l3", "tenant-protocol-l3" };

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "fvEpDefRef", "unspecified" }, new string[] { "0-4294967295" });
        /// <summary>
        /// Naming access, unlike the ReadOnly TDnMeta of the other relation class; it is the value
        /// MakeRn puts in brackets, with bounds 0 and 256.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0u, 256u, null, new string[0], new string[] { "0-4294967295" });

        /// <summary>
        /// The rn format rtfvEpDefRefToStAdjEp-{[TDn]} matches MakeRn, and the first string array
        /// is empty, naming no classes.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("ArpRtEpDefRefToStAdjEp", "arpRtEpDefRefToStAdjEp", "rtfvEpDefRefToStAdjEp-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[0], new string[] { "access-connectivity-l3", "access-protocol-l3", "admin", "fabric-protocol-l3", "tenant-ext-protocol-l3", "tenant-protocol-l3" }, new AciPropertyMeta[] { DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta });
    }
}
