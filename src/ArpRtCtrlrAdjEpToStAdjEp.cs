/*
 * Represents one output-only relation object stored as an arpRtCtrlrAdjEpToStAdjEp element. Its
 * state is five private strings plus the inherited dn, rn and status, all filled by LoadFromXml
 * from XML attributes. Parsing first reads the attributes and keeps unknown ones in xtraProperty,
 * then turns every nested element into a child through ClassFactory until the closing tag.
 * WriteXml reverses this, writing attributes only for the All option and passing the option on to
 * childWriteXml. MarkDirty sets dirtyMask0, and a Dirty write of an object that IsDirty reports
 * unchanged writes nothing.
 */
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
    public class ArpRtCtrlrAdjEpToStAdjEp : ManagedObject
    {
        private string childAction;
        private string lcOwn;
        private string modTs;
        private string tCl;
        private string tDn;
        /// <summary>
        /// Has the low four bits set (binary 1111), even though this class parses eight attributes;
        /// MarkDirty assigns it as a whole.
        /// </summary>
        private const uint FLD_MASK0 = 15u;

        public ArpRtCtrlrAdjEpToStAdjEp()
        {
        }

        /// <summary>
        /// Records pMo as the parent and adds this object to pMo, so both sides know each other
        /// from construction on.
        /// </summary>
        public ArpRtCtrlrAdjEpToStAdjEp(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Has no meta entry below, yet it is still parsed and written as the childAction
        /// attribute.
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
        /// Adds mo to the child list with no parent link set. The cast throws if mo is not an
        /// AciBase.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((AciBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "arpRtCtrlrAdjEpToStAdjEp", option);
        }

        /// <summary>
        /// The localName overload lets a caller pick the element name; the one-argument overload
        /// passes arpRtCtrlrAdjEpToStAdjEp.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Dirty plus unchanged returns before anything is written, which also hides every
            // child.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;
            w.WriteStartElement(localName);
            // Each attribute is written only for All, so a Dirty write of a changed object emits
            // just the element and its children.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("childAction", childAction);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dn", dn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("lcOwn", lcOwn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("modTs", modTs);
            // An empty rn is replaced by the part of dn after its last slash outside square
            // brackets; for example, a/b/rtCtrlrAdjEpToStAdjEp yields rtCtrlrAdjEpToStAdjEp.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("status", status);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("tCl", tCl);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("tDn", tDn);
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Must be read before the attribute loop moves the reader off the element node.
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
                            // Depends on dn having been parsed first; if rn precedes dn, an empty
                            // rn is kept as is.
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
                            // Unknown attributes are kept with their first letter upper-cased, so
                            // they end up in xtraProperty rather than in a field.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Any exception in the try, such as a repeated key in Add, lands here and
                    // assigns the value through the indexer.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no content, so reading further would run past it.
            if (isEmpty)
                return;
            // Each nested element becomes a child object; the first EndElement reached is this
            // element's own, since each child's LoadFromXml reads through its own end tag.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    return;
                if (r.NodeType == XmlNodeType.Element)
                {
                    AciBase v = ClassFactory.CreateObject(r.Name);
                    // Added before loading, so a child whose load throws still stays in the list.
                    child.Add(v);
                    v.LoadFromXml(r, Acihandle);
                }
            }
        }

        public override string MakeRn()
        {
            // A constant rn with no naming property, so every instance yields the same rn; Meta's
            // rn format has no placeholder either.
            return "rtCtrlrAdjEpToStAdjEp";
        }

        public string MakePDn()
        {
            // string.Format with no arguments returns its text unchanged, so this is the literal
            // None rather than a dn built from values.
            return string.Format("None");
        }

        /// <summary>
        /// Same six names as in Meta, but held as a separate, writable static array.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "access-connectivity-l3", "access-protocol-l3", "admin", "fabric-protocol-l3", "tenant-ext-protocol-l3", "tenant-protocol-l3" };

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[0], new string[] { "0-4294967295" });
        /// <summary>
        /// tCl accepts only defaultValue, lldpCtrlrAdjEp or unspecified.
        /// </summary>
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "lldpCtrlrAdjEp", "unspecified" }, new string[] { "0-4294967295" });
        /// <summary>
        /// ReadOnly here, whereas ArpRtEpDefRefToStAdjEp marks its TDnMeta as Naming.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[0], new string[] { "0-4294967295" });

        /// <summary>
        /// The first string array is empty, unlike ArpInst's three class names; the property list
        /// has seven metas and leaves out childAction.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("ArpRtCtrlrAdjEpToStAdjEp", "arpRtCtrlrAdjEpToStAdjEp", "rtCtrlrAdjEpToStAdjEp", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[0], new string[] { "access-connectivity-l3", "access-protocol-l3", "admin", "fabric-protocol-l3", "tenant-ext-protocol-l3", "tenant-protocol-l3" }, new AciPropertyMeta[] { DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta });
    }
}
