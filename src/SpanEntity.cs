/*
 * Holds the attributes of a "spanEntity" element as read-only strings, fills them and a tree of
 * child objects from an XmlReader, and writes them back through an XmlWriter. LoadFromXml reads
 * the element's attributes first, then creates each nested element through ClassFactory and lets
 * that child read itself recursively. WriteXml writes every attribute only for WriteXmlOption.All;
 * for Dirty it writes only the tag and the children, and skips the element entirely unless it is
 * dirty. The static metadata at the end describes each property and the object as a whole.
 */
using System;
using System.Xml;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Web;
namespace Calranex.Aci
{
    /// <summary>SPAN Entity</summary>
    public class SpanEntity : ManagedObject
    {
        /// <summary>
        /// 15 is binary 1111, so this mask sets the four low bits of dirtyMask0.
        /// </summary>
        const uint FLD_MASK0 = 15;

        public SpanEntity() { }

        public SpanEntity(ManagedObject pMo) 
        {
            // Links both ways, setting the parent first and then registering this object in the
            // parent's own collection.
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        static Dictionary<string, int> propertyIndex;

        public override void MarkDirty() 
        {
            // Replaces any earlier mask value rather than OR-ing bits into it.
            dirtyMask0 = FLD_MASK0;
        }

        public string AdminSt { get { return adminSt; } }
        protected internal string ChildAction { get { return childAction; } }
        public string LcOwn { get { return lcOwn; } }
        public string ModTs { get { return modTs; } }
        /// <summary>
        ///  Monitoring Policy DN
        /// </summary>
        public string MonPolDn { get { return monPolDn; } }
        public string Name { get { return name; } }
        public string OperErr { get { return operErr; } }
        public string OperSt { get { return operSt; } }

        string adminSt;
        string childAction;
        string lcOwn;
        string modTs;
        string monPolDn;
        string name;
        string operErr;
        string operSt;

        public void AddChild(ManagedObject mo) 
        {
            // The explicit cast throws InvalidCastException for a ManagedObject that is not an
            // AciBase.
            child.Add((AciBase)mo);
        }

        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All) 
        {
            // Uses the same element name that Meta declares.
            WriteXml(w, "spanEntity", option);
        }

        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) 
        {
            // When the option is Dirty and the object is clean, nothing is written, not even the
            // children. Any option other than All writes the tag and the children but no
            // attributes.
            if (option == WriteXmlOption.Dirty && !IsDirty()) return;
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) w.WriteAttributeString("adminSt", adminSt);
            if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
            if (option == WriteXmlOption.All) w.WriteAttributeString("dn", dn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", lcOwn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);
            if (option == WriteXmlOption.All) w.WriteAttributeString("monPolDn", monPolDn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("name", name);
            if (option == WriteXmlOption.All) w.WriteAttributeString("operErr", operErr);
            if (option == WriteXmlOption.All) w.WriteAttributeString("operSt", operSt);
            // When rn is empty but dn is set, rn is derived from dn. The balancing groups count
            // '[' and ']', and the greedy match strips everything up to the last '/' outside
            // brackets. For example, "topology/pod-1/sys/span" gives "span", and "a/b-[x/y]" gives
            // "b-[x/y]". If no such slash exists, dn is written unchanged.
            if (option == WriteXmlOption.All) w.WriteAttributeString("rn", String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("status", status);
            // Passes the same option down, so in Dirty mode each child decides for itself whether
            // to appear.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null)
        {
            // Read before MoveToNextAttribute, because IsEmptyElement is false once the reader
            // sits on an attribute node.
            var _r_IsEmptyElement = r.IsEmptyElement;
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
                            // Derives rn from dn the same way WriteXml does, but only from a dn
                            // already read. If the rn attribute comes before dn, the value used is
                            // whatever dn held before.
                            rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        default:
                            // Attributes with no matching field are kept in xtraProperty, keyed
                            // with the first letter upper-cased.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch(Exception)
                {
                    // Any exception from the switch is caught and the value is stored through the
                    // indexer instead. The indexer overwrites an existing key rather than adding a
                    // new one.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has no children and no end tag, so reading on would consume the
            // following sibling nodes.
            if (_r_IsEmptyElement) return;

            while (r.Read()) 
            {
                // The first EndElement seen here closes this element, because each child's
                // LoadFromXml consumes nodes up to its own end.
                if (r.NodeType == System.Xml.XmlNodeType.EndElement) return;
                // Text, whitespace and comment nodes between children are skipped.
                if (r.NodeType != System.Xml.XmlNodeType.Element) continue;
                // The child's type is chosen by its element name. The child is added to the list
                // before it loads its own subtree.
                AciBase _r_mo = ClassFactory.CreateObject(r.Name);
                child.Add(_r_mo);
                _r_mo.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Holds the same privilege list that Meta is given.
        /// </summary>
        public static string[] AccessPrivilege = { "admin" };

        public string MakePDn() 
        {
            // With no format arguments, String.Format returns the literal text, so the parent DN
            // is always "sys".
            return String.Format("sys");
        }

        public static readonly AciPropertyMeta AdminStMeta = new AciPropertyMeta("AdminSt", "adminSt", typeof(string),
                                                 _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "disabled", "enabled", }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string),
                                                 _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)256, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string),
                                                 _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf", }, new string[] { "0-4294967295" });

        /// <summary>
        /// The pattern accepts year-month-dayThh:mm:ss, with an optional three-digit fraction and
        /// an optional +hh:mm offset.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string),
                                                 _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never", }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string),
                                                 _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)256, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Among these properties, only Name is CreateOnly and only Status is ReadWrite; all the
        /// others are ReadOnly.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string),
                                                 _VersionMeta.Version102j, AciPropertyMeta.AccessType.CreateOnly, (uint)1, (uint)128, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// The pattern accepts a comma-separated list of up to six of the listed error tokens, and
        /// it also accepts an empty string.
        /// </summary>
        public static readonly AciPropertyMeta OperErrMeta = new AciPropertyMeta("OperErr", "operErr", typeof(string),
                                                 _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((sock-err|init-err|mem-err|proto-err|ipc-err|int-err),){0,5}(sock-err|init-err|mem-err|proto-err|ipc-err|int-err){0,1}", new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta("OperSt", "operSt", typeof(string),
                                                 _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "disabled", "enabled", "failed", "initializing", "unknown", }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string),
                                                 _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)256, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// The pattern accepts a comma-separated list of up to three of created, modified and
        /// deleted.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string),
                                                 _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Pairs the class name with the element name "spanEntity" and lists four child class names
        /// and all ten property metas. The metas are in the same alphabetical order in which
        /// WriteXml emits the attributes.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("SpanEntity", "spanEntity", "span", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { "FaultCounts", "HealthInst", "SpanDb", "SpanSession", }, new string[] { "admin" }, new AciPropertyMeta[] { AdminStMeta, DnMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, OperErrMeta, OperStMeta, RnMeta, StatusMeta });
    }
}
