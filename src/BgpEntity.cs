/*
 * Maps one BGP entity object to and from an XML element, where every attribute except status is
 * read-only metadata. LoadFromXml copies known attributes into private fields, keeps unknown ones
 * in xtraProperty, and then builds a child object for each nested element through ClassFactory
 * until it reaches its own end tag. WriteXml writes the element back: all attributes in All mode,
 * or a bare element with its children in Dirty mode, and nothing at all in Dirty mode unless the
 * object is dirty. MarkDirty sets the dirty mask, and the static meta fields describe each
 * property and the class for code that reads metadata.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci
{
    public class BgpEntity : ManagedObject
    {
        public BgpEntity()
        {
        }
        /// <summary>
        /// Links both ways: this object records pMo as its parent and is added to pMo's managed
        /// objects. pMo must not be null, because AddManagedObject is called on it directly.
        /// </summary>
        public BgpEntity(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// Only LoadFromXml assigns these fields, and the properties have getters only, so outside
        /// code cannot change the values through this class.
        /// </summary>
        private string adminSt;
        public string AdminSt { get { return adminSt; } }
        private string childAction;
        protected internal string ChildAction { get { return childAction; } }
        private string lcOwn;
        public string LcOwn { get { return lcOwn; } }
        private string modTs;
        public string ModTs { get { return modTs; } }
        private string monPolDn;
        public string MonPolDn { get { return monPolDn; } }
        private string name;
        public string Name { get { return name; } }
        private string operErr;
        public string OperErr { get { return operErr; } }
        private string operSt;
        public string OperSt { get { return operSt; } }
        /// <summary>
        /// Only appends to the inherited child list. Unlike the pMo constructor, it does not set a
        /// parent link on mo.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "bgpEntity", option);
        }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // When an object is not dirty in Dirty mode, it returns before childWriteXml, so none
            // of its children are written either.
            if (option == WriteXmlOption.Dirty && !IsDirty()) return;

            w.WriteStartElement(localName);
            // Every attribute write checks for All, so in Dirty mode the element carries no
            // attributes, only its start tag, its children and its end tag.
            if (option == WriteXmlOption.All) w.WriteAttributeString("adminSt", adminSt);
            if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
            if (option == WriteXmlOption.All) w.WriteAttributeString("dn", dn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", lcOwn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);
            if (option == WriteXmlOption.All) w.WriteAttributeString("monPolDn", monPolDn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("name", name);
            if (option == WriteXmlOption.All) w.WriteAttributeString("operErr", operErr);
            if (option == WriteXmlOption.All) w.WriteAttributeString("operSt", operSt);
            // When rn is empty but dn is set, the regex keeps the text after the last slash,
            // so dn "topology/pod-1/node-101/sys/bgp" gives rn "bgp".
            if (option == WriteXmlOption.All) w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("status", status);
            // Children go after all attributes, because XmlWriter does not accept an attribute
            // once element content has been written.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // IsEmptyElement is read before moving onto the attributes because it is false on an
            // attribute node. Reading it later would send a self-closing element into the child
            // loop, which would then consume the nodes that follow it.
            var isEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Attributes are handled in document order, so rn can only be derived from dn
                    // when dn comes before rn in the element.
                    switch (r.Name)
                    {
                        case "adminSt":
                            adminSt = r.Value;
                            break;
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
                        case "monPolDn":
                            monPolDn = r.Value;
                            break;
                        case "name":
                            name = r.Value;
                            break;
                        case "operErr":
                            operErr = r.Value;
                            break;
                        case "operSt":
                            operSt = r.Value;
                            break;
                        case "rn":
                            // A slash inside brackets does not count: for dn "sys/bgp/inst-[a/b]"
                            // the slash after "a" sits inside a bracket and is rejected, so rn
                            // becomes "inst-[a/b]". If dn has no slash outside brackets, nothing
                            // is removed and rn equals dn.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        default:
                            // Attribute names the switch does not know are kept under the name
                            // passed through Utils.FirstCharUpper, so they still survive a load.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                    ;
                }
                catch
                {
                    // If anything in the switch throws, the attribute is stored through the
                    // indexer instead, so a failing attribute is kept in xtraProperty rather than
                    // ending the load.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children and no end tag, so the method returns here
            // with the reader still on its last attribute.
            if (isEmpty) return;

            // Relies on each child's LoadFromXml reading through its own subtree, so the next
            // EndElement seen here belongs to this element.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    return;
                // Text, whitespace and comment nodes between child elements are skipped.
                if (r.NodeType != XmlNodeType.Element) continue;
                AciBase mo = ClassFactory.CreateObject(r.Name);
                // The child joins the list before its own load runs.
                child.Add(mo);
                mo.LoadFromXml(r, Acihandle);
            }
        }
        /// <summary>
        /// The rn is the fixed text "bgp". The format string has no placeholders, so it comes back
        /// unchanged.
        /// </summary>
        public override string MakeRn()
        {
            return string.Format(@"bgp");
        }
        /// <summary>
        /// The parent dn is likewise the fixed text "sys".
        /// </summary>
        public string MakePDn()
        {
            return string.Format(@"sys");
        }
        /// <summary>
        /// Holds the same five privilege names that Meta receives, but as a separate array, so
        /// changing one does not change the other.
        /// </summary>
        public static string[] AccessPrivilege = new String[] { "access-protocol-l3", "admin", "fabric-protocol-l3", "tenant-ext-protocol-l3", "tenant-protocol-l3" };
        /// <summary>
        /// Each property meta gives the C# and XML names, the type, an access kind and a list of
        /// named values. Most are ReadOnly; name is CreateOnly and status is ReadWrite.
        /// </summary>
        public static readonly AciPropertyMeta AdminStMeta = new AciPropertyMeta("AdminSt", "adminSt", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "disabled", "enabled" }, new string[] { @"0-4294967295" }
        );
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { @"0-4294967295" }
        );
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { @"0-4294967295" }
        );
        /// <summary>
        /// The pattern takes a four-digit year, a month from 01 to 12, a day from 00 to 31, then
        /// 'T' and a 24-hour time, with an optional three-digit fraction and an optional "+hh:mm"
        /// offset.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { @"0-4294967295" }
        );
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { @"0-4294967295" }
        );
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.CreateOnly, 1, 128, null, new string[] { }, new string[] { @"0-4294967295" }
        );
        /// <summary>
        /// Accepts up to six of the listed error tokens separated by commas. Every part is
        /// optional, so the empty string also matches.
        /// </summary>
        public static readonly AciPropertyMeta OperErrMeta = new AciPropertyMeta("OperErr", "operErr", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((sock-err|init-err|mem-err|proto-err|ipc-err|int-err),){0,5}(sock-err|init-err|mem-err|proto-err|ipc-err|int-err){0,1}", new string[] { }, new string[] { @"0-4294967295" }
        );
        public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta("OperSt", "operSt", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "disabled", "enabled", "failed", "initializing", "unknown" }, new string[] { @"0-4294967295" }
        );
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { @"0-4294967295" }
        );
        /// <summary>
        /// Accepts up to three of created, modified and deleted, separated by commas, or the empty
        /// string.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { @"0-4294967295" }
        );
        /// <summary>
        /// Lists ten property metas, one for each attribute WriteXml writes except childAction,
        /// which has none.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("BgpEntity", "bgpEntity", "bgp", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { "BgpInst", "FaultCounts", "HealthInst" }, new string[] { "access-protocol-l3", "admin", "fabric-protocol-l3", "tenant-ext-protocol-l3", "tenant-protocol-l3" }, new AciPropertyMeta[] { AdminStMeta, DnMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, OperErrMeta, OperStMeta, RnMeta, StatusMeta }
        );
        /// <summary>
        /// 0xf shifted by zero is 15, so the mask sets bits 0 to 3.
        /// </summary>
        private const UInt32 FLD_MASK0 = 0xfu << 0;
        static Dictionary<string, int> attributeIndex;

        public override void MarkDirty()
        {
            // The mask is assigned, not combined, so any earlier dirty bits are replaced by 15.
            dirtyMask0 = FLD_MASK0;
        }
    }
}
