/*
 * Represents one output-only object stored in XML as an arpInst element. LoadFromXml fills its
 * string fields from the element's attributes, keeps unknown attributes in xtraProperty, and
 * builds a child object for each nested element through ClassFactory. WriteXml does the reverse:
 * it writes the same attributes and hands the children to childWriteXml. The private fields have
 * getters only, so apart from the constructors they are set only by parsing. MarkDirty works with
 * the Dirty write option, which skips the whole object unless IsDirty reports a change, while the
 * static meta fields record each attribute's access type, bounds, pattern and allowed values.
 */
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
    public class ArpInst : ManagedObject
    {
        private string adminSt;
        private string childAction;
        private string ctrl;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        private string name;
        private string operErr;
        /// <summary>
        /// Has the low four bits set (15 is binary 1111); MarkDirty copies it whole into dirtyMask0
        /// instead of setting one bit per field.
        /// </summary>
        private const uint FLD_MASK0 = 15u;

        public ArpInst()
        {
        }

        /// <summary>
        /// Links the new object to pMo in both directions: it records pMo as its parent and
        /// registers itself with pMo. Passing null fails at pMo.AddManagedObject, if not before.
        /// </summary>
        public ArpInst(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        public string AdminSt
        {
            get { return adminSt; }
        }

        /// <summary>
        /// Unlike the other getters this one is protected internal, and it has no AciPropertyMeta
        /// below, yet it is still read and written as the childAction attribute.
        /// </summary>
        protected internal string ChildAction
        {
            get { return childAction; }
        }

        public string Ctrl
        {
            get { return ctrl; }
        }

        public string LcOwn
        {
            get { return lcOwn; }
        }

        public string ModTs
        {
            get { return modTs; }
        }

        public string MonPolDn
        {
            get { return monPolDn; }
        }

        public string Name
        {
            get { return name; }
        }

        public string OperErr
        {
            get { return operErr; }
        }

        /// <summary>
        /// Appends mo to the list that childWriteXml writes out. The cast throws
        /// InvalidCastException if mo is not an AciBase, and unlike the pMo constructor no parent
        /// link is set here.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((AciBase)mo);
        }

        /// <summary>
        /// Uses arpInst, the same XML name given as the second argument to Meta.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "arpInst", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // A Dirty write of an unchanged object writes nothing at all, not even the element, so
            // its children are skipped too.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;
            w.WriteStartElement(localName);
            // Attributes are written only for All. Any other option, including Dirty on a changed
            // object, yields a bare element that holds only children.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("adminSt", adminSt);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("childAction", childAction);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("ctrl", ctrl);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dn", dn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("lcOwn", lcOwn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("modTs", modTs);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("monPolDn", monPolDn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("name", name);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("operErr", operErr);
            // When rn is empty but dn is set, rn is derived from dn. The balancing-group regex
            // matches from the start up to the last slash outside square brackets and removes that
            // prefix. For example, dn sys/arp/inst gives inst. A slash inside [...] never counts,
            // and a dn with no such slash comes back unchanged.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("status", status);
            // Children receive the same option, so a Dirty write is also applied to each of them.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before MoveToNextAttribute, because once the reader sits on an attribute
            // IsEmptyElement no longer describes the element.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "adminSt":
                            adminSt = r.Value;
                            break;
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "ctrl":
                            ctrl = r.Value;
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
                        case "rn":
                            // Uses the same regex as WriteXml, but only with the dn parsed so far.
                            // If the rn attribute comes before dn, an empty rn stays empty.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        default:
                            // An unknown attribute is stored under its name with the first letter
                            // raised to upper case, so fooBar becomes FooBar.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Runs when anything in the try throws, such as Add on a key that is already
                    // present; the value is then assigned through the indexer instead.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children and no end tag to wait for.
            if (isEmpty)
                return;
            // The loop stops at the first EndElement. That is this element's own end tag, because
            // each LoadFromXml shown here consumes its subtree up to its own end tag.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    return;
                if (r.NodeType == XmlNodeType.Element)
                {
                    AciBase v = ClassFactory.CreateObject(r.Name);
                    // The child is added before it is loaded, so it stays in the list even if
                    // loading it throws.
                    child.Add(v);
                    v.LoadFromXml(r, Acihandle);
                }
            }
        }

        public override string MakeRn()
        {
            // Fixed rn. Joined by a slash to the MakePDn value this gives sys/arp/inst, the dn
            // from which the rn regex recovers inst.
            return "inst";
        }

        public string MakePDn()
        {
            return string.Format("sys/arp");
        }

        /// <summary>
        /// Holds the same six names passed to Meta, but as a separate, writable array, so a change
        /// to one is not seen in the other.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "access-connectivity-l3", "access-protocol-l3", "admin", "fabric-protocol-l3", "tenant-ext-protocol-l3", "tenant-protocol-l3" };

        /// <summary>
        /// All properties share one version constant and the same last array. The string array
        /// before it lists allowed values, three of them for AdminSt.
        /// </summary>
        public static readonly AciPropertyMeta AdminStMeta = new AciPropertyMeta("AdminSt", "adminSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "disabled", "enabled" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta CtrlMeta = new AciPropertyMeta("Ctrl", "ctrl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "(stateful-ha){0,1}", new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[0], new string[] { "0-4294967295" });
        /// <summary>
        /// The only CreateOnly property in this class; its numeric bounds are 1 and 128, where dn,
        /// monPolDn and rn use 0 and 256.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.CreateOnly, 1u, 128u, null, new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta OperErrMeta = new AciPropertyMeta("OperErr", "operErr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((sock-err|init-err|mem-err|proto-err|ipc-err|int-err),){0,5}(sock-err|init-err|mem-err|proto-err|ipc-err|int-err){0,1}", new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[0], new string[] { "0-4294967295" });

        /// <summary>
        /// The first string array names three classes, the second repeats AccessPrivilege, and the
        /// last lists ten property metas, none of them for childAction.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("ArpInst", "arpInst", "inst", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { "ArpDom", "FaultCounts", "HealthInst" }, new string[] { "access-connectivity-l3", "access-protocol-l3", "admin", "fabric-protocol-l3", "tenant-ext-protocol-l3", "tenant-protocol-l3" }, new AciPropertyMeta[] { AdminStMeta, CtrlMeta, DnMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, OperErrMeta, RnMeta, StatusMeta });
    }
}
