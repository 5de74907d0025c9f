/*
 * Models the read-only counterpart of the policy object, with the same attributes except uid. All
 * its properties are getters, so its fields get values only from LoadFromXml. WriteXml writes
 * every attribute in full mode. In Dirty mode it writes just the bare element and its children
 * when IsDirty reports a change. It never writes xtraProperty entries, although LoadFromXml
 * collects them.
 */
using System;

namespace Calranex.Aci
{
    public class L4VxlanInstPolDef : ManagedObject
    {
        private string childAction;
        private string descr;
        private string lcOwn;
        private string modTs;
        private string name;
        private string ownerKey;
        private string ownerTag;
        private string udpPort;
        /// <summary>
        /// 15 sets bits 0 through 3. WriteXml here tests no bits, so after MarkDirty the mask only
        /// affects what IsDirty reports.
        /// </summary>
        private const uint FLD_MASK0 = 15u;
        public L4VxlanInstPolDef() { }
        /// <summary>
        /// Sets the parent link before adding this object to the parent.
        /// </summary>
        public L4VxlanInstPolDef(ManagedObject pMo) { SetParentManagedObject(pMo); pMo.AddManagedObject(this); }
        public override void MarkDirty() { dirtyMask0 = FLD_MASK0; }
        protected internal string ChildAction { get { return childAction; } }
        /// <summary>
        /// No setters exist, so each of these stays null until LoadFromXml assigns it.
        /// </summary>
        public string Descr { get { return descr; } }
        public string LcOwn { get { return lcOwn; } }
        public string ModTs { get { return modTs; } }
        public string Name { get { return name; } }
        public string OwnerKey { get { return ownerKey; } }
        public string OwnerTag { get { return ownerTag; } }
        public string UdpPort { get { return udpPort; } }
        /// <summary>
        /// Appends without setting mo's parent.
        /// </summary>
        public void AddChild(ManagedObject mo) { child.Add(mo); }
        public static string[] AccessPrivilege = new string[] { "admin" };
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { @"defaultValue", @"never" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,64}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UdpPortMeta = new AciPropertyMeta("UdpPort", "udpPort", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { @"defaultValue", @"dns", @"ftpData", @"http", @"https", @"pop3", @"rtsp", @"smtp", @"unspecified" }, new string[] { "0-65535" });
        /// <summary>
        /// Marked OutputOnly, uses rn format "vxlanpolD-{name}", and lists ten property metas, one
        /// fewer than the policy class because there is no uid.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("L4VxlanInstPolDef", "l4VxlanInstPolDef", @"vxlanpolD-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { "FaultDelegate" }, new string[] { "admin" }, new AciPropertyMeta[] { DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, RnMeta, StatusMeta, UdpPortMeta });

        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "l4VxlanInstPolDef", option);
        }
        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Returns without writing anything when Dirty mode finds no change.
            if (option == WriteXmlOption.Dirty && !IsDirty()) { return; }
            w.WriteStartElement(localName);
            // Every attribute check tests only the option, so a Dirty write produces a start and
            // end tag with no attributes.
            if (option != WriteXmlOption.Dirty) { w.WriteAttributeString("childAction", childAction); }
            if (option != WriteXmlOption.Dirty) { w.WriteAttributeString("descr", descr); }
            if (option != WriteXmlOption.Dirty) { w.WriteAttributeString("dn", dn); }
            if (option != WriteXmlOption.Dirty) { w.WriteAttributeString("lcOwn", lcOwn); }
            if (option != WriteXmlOption.Dirty) { w.WriteAttributeString("modTs", modTs); }
            if (option != WriteXmlOption.Dirty) { w.WriteAttributeString("name", name); }
            if (option != WriteXmlOption.Dirty) { w.WriteAttributeString("ownerKey", ownerKey); }
            if (option != WriteXmlOption.Dirty) { w.WriteAttributeString("ownerTag", ownerTag); }
            // Derives rn from dn when rn is empty by removing everything through the last slash
            // outside brackets. For example, "uni/fabric/vxlanpolD-a" gives "vxlanpolD-a".
            if (option != WriteXmlOption.Dirty) { w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn); }
            if (option != WriteXmlOption.Dirty) { w.WriteAttributeString("status", status); }
            if (option != WriteXmlOption.Dirty) { w.WriteAttributeString("udpPort", udpPort); }
            // Children are written with the same option, so in Dirty mode each child decides on
            // its own whether to write.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null)
        {
            // Captured while the reader is still on the element node, before attribute navigation
            // moves it away.
            bool empty = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            {
                                this.childAction = r.Value;
                                break;
                            }
                        case "descr":
                            {
                                this.descr = r.Value;
                                break;
                            }
                        case "dn":
                            {
                                this.dn = r.Value;
                                break;
                            }
                        case "lcOwn":
                            {
                                this.lcOwn = r.Value;
                                break;
                            }
                        case "modTs":
                            {
                                this.modTs = r.Value;
                                break;
                            }
                        case "name":
                            {
                                this.name = r.Value;
                                break;
                            }
                        case "ownerKey":
                            {
                                this.ownerKey = r.Value;
                                break;
                            }
                        case "ownerTag":
                            {
                                this.ownerTag = r.Value;
                                break;
                            }
                        case "rn":
                            {
                                // Uses dn only if the dn attribute was read before rn.
                                this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                                break;
                            }
                        case "status":
                            {
                                this.status = r.Value;
                                break;
                            }
                        case "udpPort":
                            {
                                this.udpPort = r.Value;
                                break;
                            }

                        default:
                            {
                                // Attributes not listed above are kept as extra properties under
                                // upper-camel names.
                                xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                                break;
                            }
                    }
                }
                catch
                {
                    // If the switch throws, the raw value is still kept, replacing any existing
                    // entry with that key.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // Self-closing elements stop here, so no sibling nodes are consumed.
            if (empty) { return; }
            while (r.Read())
            {
                if (r.NodeType == System.Xml.XmlNodeType.EndElement)
                {
                    // Returns at this element's own end tag, because each child reads through to
                    // its own end tag.
                    return;
                }
                if (r.NodeType != System.Xml.XmlNodeType.Element)
                {
                    continue;
                }

                // Builds the child type from the element name, adds it, then lets it read its own
                // subtree with the same handle.
                AciBase ch = ClassFactory.CreateObject(r.Name);
                child.Add(ch);
                ch.LoadFromXml(r, Acihandle);
            }
        }
        public override string MakeRn()
        {
            // A null name gives "vxlanpolD-".
            return string.Format("vxlanpolD-{0}",name);
        }
        public string MakePDn()
        {
            // Returns the literal text "None", not a null.
            return string.Format("None");
        }
    }
}
