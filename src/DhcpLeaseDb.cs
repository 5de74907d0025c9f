/*
 * Models one lease-database object as a node in a tree of managed objects that round-trips through
 * XML. LoadFromXml fills the private fields from attributes, keeps unknown or unparseable
 * attributes in xtraProperty, and builds child nodes through ClassFactory, recursing into each
 * one. WriteXml writes the fields back as attributes and then passes the children to
 * childWriteXml. Every field is read-only from outside, so the fields change only through loading;
 * MakeRn derives the relative name from id.
 */
using System;
using System.Xml;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci
{
    public class DhcpLeaseDb : ManagedObject
    {
        private string childAction;
        private uint id;
        private string lcOwn;
        private string modTs;
        private string name;
        /// <summary>
        /// Four low bits, 0x1 through 0x8, which MarkDirty copies into dirtyMask0 together.
        /// </summary>
        private const uint FLD_MASK0 = 0xFu;
        private static Dictionary<string, int> KeyPropertys;

        public DhcpLeaseDb()
        {
        }

        public DhcpLeaseDb(ManagedObject pMo)
        {
            // Links both ways: the parent is recorded on this object and this object is registered
            // with the parent, so constructing with a parent attaches it.
            SetParentManagedObject(pMo); pMo.AddManagedObject(this);
        }

        public static string[] AccessPrivilege = new string[]{
        "access-protocol-l3",
        "admin",
        "fabric-protocol-l3",
        "tenant-ext-protocol-l3",
        "tenant-protocol-l3",
        };

        public override void MarkDirty()
        {
            // Assigns instead of OR-ing, so bits 0x1 through 0x8 end up set and any higher bit is
            // cleared.
            dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction { get { return childAction; } }
        public uint Id { get { return id; } }
        public string LcOwn { get { return lcOwn; } }
        public string ModTs { get { return modTs; } }
        public string Name { get { return name; } }

        public void AddChild(ManagedObject mo)
        {
            child.Add((AciBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) { WriteXml(w, "dhcpLeaseDb", option); }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Under Dirty an unchanged object writes nothing, children included; a dirty one
            // writes no attributes, since each line below needs All, so only the bare element and
            // its children go out.
            if (option == WriteXmlOption.Dirty && !IsDirty()) { return; }
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) { w.WriteAttributeString("childAction", childAction); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("dn", dn); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("id", XmlConvert.ToString(id)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("lcOwn", lcOwn); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("modTs", modTs); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("name", name); }
            // An empty rn is rebuilt from dn: the pattern greedily matches up to the last slash
            // outside square brackets, tracking depth in the d balancing group, and removes it, so
            // uni/tn-a/db-5 gives db-5 and topology/pod-1/node-[a/b] gives node-[a/b].
            if (option == WriteXmlOption.All) { w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("status", status); }
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Read before walking the attributes, because IsEmptyElement reports false once the
            // reader sits on an attribute node.
            bool Calranex_Xml_API_IsEmptyElement = r.IsEmptyElement;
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
                        case "id":
                            // Text that is not a valid unsigned 32-bit integer throws here; the
                            // catch keeps it in xtraProperty under Id and leaves id unchanged.
                            id = XmlConvert.ToUInt32(r.Value);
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
                            // The dn fallback works only if dn came earlier, so an empty rn listed
                            // before dn stays empty.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        default:
                            // An unknown attribute is kept under a name whose first letter is
                            // raised.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception e)
                {
                    // Reached on a conversion failure or when Add meets a name already stored; the
                    // indexer keeps the raw text and replaces any earlier value.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            if (Calranex_Xml_API_IsEmptyElement) { return; }
            // Each child's LoadFromXml consumes its own subtree, so the next EndElement seen here
            // closes this element; text, whitespace and other non-element nodes are skipped.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }
                // The element name picks the concrete class, and the child joins the list before
                // loading, so it stays there even if its load throws.
                AciBase ch = ClassFactory.CreateObject(r.Name);
                child.Add(ch);
                ch.LoadFromXml(r, Acihandle);
            }
        }

        public override string MakeRn()
        {
            // Follows the db-{id} pattern in Meta; id 7 yields db-7.
            return string.Format("db-{0}", id.ToString());
        }

        public string MakePDn()
        {
            return string.Format("");
        }

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string []{ "0-4294967295"});

        /// <summary>
        /// Id is the only property with Naming access, matching its role in MakeRn.
        /// </summary>
        public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] { }, new string []{ "0-4294967295"});

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","implicit","local","policy","replica","resolveOnBehalf"}, new string []{ "0-4294967295"});

        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never"}, new string []{ "0-4294967295"});

        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 1, 128, null, new string[] { }, new string []{ "0-4294967295"});

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string []{ "0-4294967295"});

        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string []{ "0-4294967295"});

        public static readonly AciMoMeta Meta = new AciMoMeta("DhcpLeaseDb", "dhcpLeaseDb", "db-{id}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { "DhcpLease","DhcpRtLeaseDb" }, new string[] { "access-protocol-l3","admin","fabric-protocol-l3","tenant-ext-protocol-l3","tenant-protocol-l3"}, new AciPropertyMeta[] {DnMeta,IdMeta,LcOwnMeta,ModTsMeta,NameMeta,RnMeta,StatusMeta});
    } // End of class DhcpLeaseDb
} // End of namespace Calranex.Aci
