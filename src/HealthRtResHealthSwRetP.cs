/*
 * Holds one read-only health relation record, loaded from an XML element and serialized back to
 * XML. LoadFromXml walks the attributes into private fields, the inherited dn, rn and status, or
 * xtraProperty for unknown names, then recursively loads child elements created by ClassFactory.
 * WriteXml writes those attributes and delegates children to childWriteXml. Since the fields
 * expose only getters, loading is how this class gets its values.
 */
namespace Calranex.Aci
{
    using System.ComponentModel.DataAnnotations;
    using System.Xml;

    public class HealthRtResHealthSwRetP : ManagedObject
    {
        private string childAction;
        private string lcOwn;
        private string modTs;
        private string tCl;
        private string tDn;
        private const uint FLD_MASK0 = 0x0000000F;
        public HealthRtResHealthSwRetP() : base() { }
        /// <summary>
        /// Registers the object with pMo as both its parent and one of its children; a null pMo
        /// throws at the AddManagedObject call.
        /// </summary>
        public HealthRtResHealthSwRetP(ManagedObject pMo) : base()
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        public override void MarkDirty()
        {
            // Assigns the full mask (low four bits set) instead of a single field bit, flagging
            // the object as changed as a whole.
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
        /// Adds to the child list only, with no parent link; mo must be an AciBase or the cast
        /// throws InvalidCastException.
        /// </summary>
        public void AddChild(ManagedObject mo) { child.Add((AciBase)mo); }
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "healthRtResHealthSwRetP", option);
        }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Dirty mode skips an unchanged object entirely, its element and its children
            // included.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;
            w.WriteStartElement(localName);
            // Each attribute is emitted only in All mode, so in Dirty mode the element carries no
            // attributes, only children.
            if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
            if (option == WriteXmlOption.All) w.WriteAttributeString("dn", dn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", lcOwn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);
            // With rn empty and dn set, rn is everything after the last slash that lies outside
            // brackets: uni/x/rtresHealthSwRetP-[p/q] yields rtresHealthSwRetP-[p/q].
            if (option == WriteXmlOption.All) w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("status", status);
            if (option == WriteXmlOption.All) w.WriteAttributeString("tCl", tCl);
            if (option == WriteXmlOption.All) w.WriteAttributeString("tDn", tDn);
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null)
        {
            // Must be read while the reader is still on the element; after MoveToNextAttribute it
            // reports on the attribute instead.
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
                                // The fallback uses whatever dn holds at this point, so it only
                                // works when the dn attribute precedes rn.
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
                                // Unrecognized attribute names are stored in xtraProperty under
                                // Utils.FirstCharUpper of the name.
                                xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                                break;
                        }
                    }
                    catch (System.Exception e)
                    {
                        // A throwing store is retried through the indexer, which overwrites rather
                        // than adds, so loading carries on past that attribute.
                        xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                    }
                }
            }
            if (isEmpty) return;
            // Stops at the first EndElement, which is this element's own end tag, because each
            // child's LoadFromXml reads up to its own end.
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
            // Returns the literal string None, not a DN path.
            return string.Format($"None");
        }
        public static string[] AccessPrivilege = new[] { "admin" };
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[]{}, new string[]{ "0-4294967295" });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[]{ "0-4294967295" });
        /// <summary>
        /// Same timestamp pattern as the other health relation class: year-month-day, T, hh:mm:ss,
        /// optional .mmm and +hh:mm.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{ "defaultValue", "never" }, new string[]{ "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[]{}, new string[]{ "0-4294967295" });
        /// <summary>
        /// The one writable property; up to three comma-separated entries from created, modified
        /// and deleted match.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{ "0-4294967295" });
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ "defaultValue", "fabricInst", "unspecified" }, new string[]{ "0-4294967295" });
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[]{}, new string[]{ "0-4294967295" });
        /// <summary>
        /// Maps the class to its XML tag and rn prefix rtresHealthSwRetP, OutputOnly, with admin as
        /// its sole privilege.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("HealthRtResHealthSwRetP", "healthRtResHealthSwRetP", "rtresHealthSwRetP", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{ }, new string[]{ "admin" }, new AciPropertyMeta[] { DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta });
    }
}
