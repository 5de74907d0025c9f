/*
 * Maps one BGP external definition object to and from an XML element with a description, a name
 * and read-only metadata. LoadFromXml copies known attributes into fields, keeps unknown ones in
 * xtraProperty, and then loads each nested element as a child object created by ClassFactory,
 * stopping at its own end tag. WriteXml writes the element in All mode with every attribute, or in
 * Dirty mode as a bare element with children only when dirty. Static meta fields describe the
 * properties and the class.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci
{
    public class BgpExtDef : ManagedObject
    {
        public BgpExtDef()
        {
        }
        /// <summary>
        /// The object records pMo as its parent and adds itself to pMo. A null pMo fails on the
        /// AddManagedObject call.
        /// </summary>
        public BgpExtDef(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        private string childAction;
        protected internal string ChildAction { get { return childAction; } }
        private string descr;
        public string Descr { get { return descr; } }
        private string lcOwn;
        public string LcOwn { get { return lcOwn; } }
        private string modTs;
        public string ModTs { get { return modTs; } }
        private string name;
        public string Name { get { return name; } }
        /// <summary>
        /// Appends to the child list without setting a parent link on mo.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "bgpExtDef", option);
        }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // A clean object in Dirty mode writes nothing, and its children are skipped with it.
            if (option == WriteXmlOption.Dirty && !IsDirty()) return;

            w.WriteStartElement(localName);
            // In Dirty mode no attribute is written, because each write checks for All.
            if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
            if (option == WriteXmlOption.All) w.WriteAttributeString("descr", descr);
            if (option == WriteXmlOption.All) w.WriteAttributeString("dn", dn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", lcOwn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);
            if (option == WriteXmlOption.All) w.WriteAttributeString("name", name);
            if (option == WriteXmlOption.All) w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("status", status);
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Read before moving onto the attributes, since IsEmptyElement is false on an
            // attribute node and a self-closing element would otherwise swallow the nodes after
            // it.
            var isEmpty = r.IsEmptyElement;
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
                        case "descr":
                            descr = r.Value;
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
                        case "name":
                            name = r.Value;
                            break;
                        case "rn":
                            // dn must already have been read for this fallback to work, so it
                            // depends on dn coming before rn. With dn "a/b/bgpExtP", rn becomes
                            // "bgpExtP".
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        default:
                            // Unknown attribute names are kept in xtraProperty, under the name
                            // after Utils.FirstCharUpper.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                    ;
                }
                catch
                {
                    // On any exception in the switch, the value is written through the indexer
                    // instead, so the load goes on.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no content to read, so the method stops after its
            // attributes.
            if (isEmpty) return;

            while (r.Read())
            {
                // The first EndElement reached here closes this element, provided each child's
                // load consumed its own subtree.
                if (r.NodeType == XmlNodeType.EndElement)
                    return;
                if (r.NodeType != XmlNodeType.Element) continue;
                // Each nested element name picks the class that ClassFactory builds, and that
                // child then loads itself from the same reader.
                AciBase mo = ClassFactory.CreateObject(r.Name);
                child.Add(mo);
                mo.LoadFromXml(r, Acihandle);
            }
        }
        public override string MakeRn()
        {
            // The rn is the fixed text "bgpExtP", returned unchanged because the format string has
            // no placeholders.
            return string.Format(@"bgpExtP");
        }
        public string MakePDn()
        {
            // Returns the literal text "None" as the parent dn.
            return string.Format(@"None");
        }
        public static string[] AccessPrivilege = new String[] { "admin" };
        /// <summary>
        /// descr is ReadWrite and matches up to 128 characters drawn from letters, digits, space
        /// and the listed punctuation.
        /// </summary>
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] { }, new string[] { @"0-4294967295" }
        );
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { @"0-4294967295" }
        );
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { @"0-4294967295" }
        );
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { @"0-4294967295" }
        );
        /// <summary>
        /// name is ReadOnly here and matches up to 64 letters, digits, '-', '.', ':' or '_',
        /// including the empty string.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[] { }, new string[] { @"0-4294967295" }
        );
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { @"0-4294967295" }
        );
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { @"0-4294967295" }
        );
        /// <summary>
        /// The class meta passes an empty array where other metas list names, and it lists seven
        /// property metas: every written attribute except childAction.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("BgpExtDef", "bgpExtDef", "bgpExtP", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { "admin" }, new AciPropertyMeta[] { DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, NameMeta, RnMeta, StatusMeta }
        );
        /// <summary>
        /// Bits 0 to 3, the value 15.
        /// </summary>
        private const UInt32 FLD_MASK0 = 0xfu << 0;
        static Dictionary<string, int> attributeIndex;

        public override void MarkDirty()
        {
            // Assigns the whole mask, replacing any earlier bits, so the object counts as dirty
            // for Dirty mode writes, as far as IsDirty reads this mask.
            dirtyMask0 = FLD_MASK0;
        }
    }
}
