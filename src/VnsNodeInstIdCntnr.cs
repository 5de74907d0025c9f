/*
 * Holds one node instance id container as string fields that are filled from an XML element and
 * written back under the same attribute names. LoadFromXml copies known attributes into fields,
 * keeps unknown ones in xtraProperty, then builds and loads each child element recursively from
 * the same reader. WriteXml emits the attributes and then the children inside the element. Static
 * meta objects describe the class, its fixed rn and the value patterns.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
    /// <summary>
    /// Unlike VnsNodeInstDef, this class has no MakeRn, and the rn pattern in Meta is the fixed
    /// text NodeInstIdCntnr with no name placeholder.
    /// </summary>
    public class VnsNodeInstIdCntnr : ManagedObject
    {
        String childAction;
        String descr;
        String lcOwn;
        String modTs;
        String name;
        String ownerKey;
        String ownerTag;
    
        public VnsNodeInstIdCntnr()
        {
        }

        /// <summary>
        /// Sets the parent link first, then has pMo record this object as one of its managed
        /// objects.
        /// </summary>
        public VnsNodeInstIdCntnr(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Copies the whole four-bit FLD_MASK0 into dirtyMask0, so the object counts as changed as
        /// a whole.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        protected internal String ChildAction
        {
            get { return childAction; }
        }

        public String Descr
        {
            get { return descr; }
        }

        public String LcOwn
        {
            get { return lcOwn; }
        }

        public String ModTs
        {
            get { return modTs; }
        }

        public String Name
        {
            get { return name; }
        }

        public String OwnerKey
        {
            get { return ownerKey; }
        }

        public String OwnerTag
        {
            get { return ownerTag; }
        }

        public static String[] AccessPrivilege = { "admin", "nw-svc-device", "nw-svc-policy" };
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}", new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
        /// <summary>
        /// Here name is an ordinary read-write property whose pattern allows 0 to 64 characters, so
        /// the empty string is valid; it takes no part in the rn.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[\\-\\.:_a-zA-Z0-9]{0,64}", new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}", new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,64}", new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[0], new string[] { "0-4294967295" });
        /// <summary>
        /// The property list gathers the nine property metas defined above; childAction is written
        /// and loaded but has no meta of its own.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("VnsNodeInstIdCntnr", "vnsNodeInstIdCntnr", "NodeInstIdCntnr", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { "FaultDelegate" }, new string[] { "admin", "nw-svc-device", "nw-svc-policy" }, new AciPropertyMeta[] { DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, RnMeta, StatusMeta });

        private const UInt32 FLD_MASK0 = 0xfu;
        static private Dictionary<String,int> propertyIndex = null;

        public void AddChild(ManagedObject mo) {
            child.Add((AciBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "vnsNodeInstIdCntnr", option);
        }

        /// <summary>
        /// A clean object under Dirty writes nothing at all. Any option other than All writes the
        /// element without attributes, while the children still receive the same option.
        /// </summary>
        public override void WriteXml(XmlWriter w, String localName, WriteXmlOption option = WriteXmlOption.All) {
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;
            w.WriteStartElement(localName);

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", childAction);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("descr", descr);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dn", dn);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lcOwn", lcOwn);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", modTs);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("name", name);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("ownerKey", ownerKey);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("ownerTag", ownerTag);
            }

            if (option == WriteXmlOption.All) {
                // When rn is empty, the split is made at the last '/' outside square brackets: dn
                // uni/a/NodeInstIdCntnr gives rn NodeInstIdCntnr.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("status", status);
            }


            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Leaves the reader on this element's end tag after a non-empty element, which is where a
        /// parent's child loop expects it.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Captured before the attribute loop, because IsEmptyElement reports false once the
            // reader has moved onto an attribute.
            bool empty = r.IsEmptyElement;
            SetHandle(Acihandle);

            //Attributes
            while (r.MoveToNextAttribute())
            {
                // If anything in the switch throws, such as Add on a key that is already present,
                // the catch stores the value through the indexer instead.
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
                        case "ownerKey":
                            ownerKey = r.Value;
                            break;
                        case "ownerTag":
                            ownerTag = r.Value;
                            break;
                        case "rn":
                            // Falls back to dn only when dn was already read, which depends on dn
                            // preceding rn among the element's attributes.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        default:
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }

                
            }

            // A self-closing element ends here, because it has no end tag for the loop below to
            // stop at.
            if (empty)
                return;

            //Childrens
            while (r.Read())
            {
                // end tag 
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    // Children consume their own end tags, so the first one reached here closes
                    // this element.
                    return;
                }

                //Child
                if (r.NodeType != XmlNodeType.Element)
                    continue;
                
                // The child is created from the element name and added to the list before it loads
                // itself from the same reader.
                AciBase child = (AciBase)ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Always returns the literal None, whatever dn or the parent hold.
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }
    }
}
