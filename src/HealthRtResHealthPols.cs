/*
 * Holds one read-only health relation record that is filled from an XML element and written back
 * out as XML. LoadFromXml copies known attributes into the private fields and the inherited dn, rn
 * and status, puts every other attribute in xtraProperty, and builds each child element through
 * ClassFactory. WriteXml emits the same attributes, then childWriteXml writes the children. The
 * fields have only getters, so in this class loading is the one place they change.
 */
namespace Calranex.Aci
{
    using System.ComponentModel.DataAnnotations;
    using System.Xml;

    public class HealthRtResHealthPols : ManagedObject
    {
        private string childAction;
        private string lcOwn;
        private string modTs;
        private string tCl;
        private string tDn;
        private const uint FLD_MASK0 = 0x0000000F;
        public HealthRtResHealthPols() : base() { }
        /// <summary>
        /// Links the new object both ways, recording pMo as parent and adding itself to pMo's
        /// children, so pMo must not be null.
        /// </summary>
        public HealthRtResHealthPols(ManagedObject pMo) : base()
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        public override void MarkDirty()
        {
            // Sets every bit of FLD_MASK0 (the low four) at once rather than one field's bit, so
            // the whole object counts as changed.
            dirtyMask0 = FLD_MASK0;
        }
        protected internal string ChildAction { get { return childAction; } }
        /// <summary>
        /// Owner tag
        /// </summary>
        public string LcOwn { get { return lcOwn; } }
        /// <summary>
        /// Modification timestamp
        /// </summary>
        public string ModTs { get { return modTs; } }
        /// <summary>
        /// Class
        /// </summary>
        public string TCl { get { return tCl; } }
        /// <summary>
        /// Target DN
        /// </summary>
        public string TDn { get { return tDn; } }
        /// <summary>
        /// Unlike the constructor, this sets no parent link; the cast throws InvalidCastException
        /// if mo is not an AciBase.
        /// </summary>
        public void AddChild(ManagedObject mo) { child.Add((AciBase)mo); }
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "healthRtResHealthPols", option);
        }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;
            w.WriteStartElement(localName);
            // Attributes are written only in All mode; in Dirty mode a dirty object yields a bare
            // element holding just its children, and an unchanged one writes nothing at all.
            if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
            if (option == WriteXmlOption.All) w.WriteAttributeString("dn", dn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", lcOwn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);
            // An empty rn is derived from dn by cutting everything up to the last slash outside
            // square brackets, e.g. uni/fabric/hsPols/rtresHealthPols-[a/b] gives
            // rtresHealthPols-[a/b].
            if (option == WriteXmlOption.All) w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("status", status);
            if (option == WriteXmlOption.All) w.WriteAttributeString("tCl", tCl);
            if (option == WriteXmlOption.All) w.WriteAttributeString("tDn", tDn);
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before moving onto the attributes, because on an attribute node
            // IsEmptyElement no longer describes the element.
            var isEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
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
                                // Deriving rn from dn works only if dn came earlier in the
                                // attribute order; if rn comes first, dn is still empty and rn
                                // stays empty.
                                rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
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
                                // Any attribute without its own field lands in xtraProperty, keyed
                                // by Utils.FirstCharUpper of its name.
                                xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                                break;
                        }
                    }
                    catch (System.Exception e)
                    {
                        // If storing the value throws, it is stored again through the indexer,
                        // which replaces any existing entry, so one bad attribute does not abort
                        // the load.
                        xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                    }
                }
            }
            if (isEmpty) return;
            // Reads until this element's end tag, skipping text and other non-element nodes; each
            // child element is created from its tag name and loaded with the same handle.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement) break;
                if (r.NodeType != XmlNodeType.Element) continue;
                AciBase ch = ClassFactory.CreateObject(r.Name);
                child.Add(ch);
                ch.LoadFromXml(r, Acihandle);
            }
        }
        public string MakePDn()
        {
            // The string has no placeholders, so string.Format returns this fixed parent DN
            // unchanged.
            return string.Format($"uni/fabric/hsPols");
        }
        public static string[] AccessPrivilege = new[] { "admin", "fabric-protocol-ops" };
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[]{}, new string[]{ "0-4294967295" });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[]{ "0-4294967295" });
        /// <summary>
        /// Accepts a four-digit year, month 01 to 12, day 00 to 31, a 24-hour hh:mm:ss, optional
        /// three-digit milliseconds and an optional +hh:mm offset, alongside the listed constants
        /// defaultValue and never.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{ "defaultValue", "never" }, new string[]{ "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[]{}, new string[]{ "0-4294967295" });
        /// <summary>
        /// Status is the only ReadWrite property here; its pattern allows up to three
        /// comma-separated words from created, modified and deleted, e.g. created,modified.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{ "0-4294967295" });
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ "defaultValue", "fabricInst", "unspecified" }, new string[]{ "0-4294967295" });
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[]{}, new string[]{ "0-4294967295" });
        /// <summary>
        /// Ties the class to the XML tag WriteXml uses and to the rn prefix rtresHealthPols, marks
        /// it OutputOnly, and lists the seven property metas above.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("HealthRtResHealthPols", "healthRtResHealthPols", "rtresHealthPols", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{ }, new string[]{ "admin", "fabric-protocol-ops" }, new AciPropertyMeta[] { DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta });
    }
}
