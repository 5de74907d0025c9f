/*
 * Models one inst object under the fixed parent DN sys/mcp, holding string properties that are
 * read from and written to XML, plus static metadata giving each property's access mode, length
 * limits, pattern and named values. LoadFromXml copies known attributes into fields and keeps
 * unknown ones in xtraProperty. It then builds each child element through ClassFactory and loads
 * it recursively, stopping at the end tag. WriteXml writes all attributes only when the option is
 * All. With Dirty it writes nothing for a clean object, and for a dirty one it writes a bare
 * element with its children.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Xml;
using System.Linq;

namespace Calranex.Aci
{
    #region MO
    public class McpInst : ManagedObject
    {
        public McpInst() { }

        /// <summary>
        /// Sets the parent first and then registers with the parent's children, so the parent link
        /// and the parent's child list point at each other.
        /// </summary>
        public McpInst(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        public override void MarkDirty()
        {
            // Overwrites dirtyMask0 with 15 (binary 1111), setting all four low bits rather than
            // OR-ing, so any earlier mask value is replaced.
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Lists the same five privileges that are passed to Meta.
        /// </summary>
        public static string[] AccessPrivilege = new string[]{ "access-protocol-l2", "admin", "fabric-protocol-l2", "tenant-ext-protocol-l2", "tenant-protocol-l2" };

        private string adminSt;

        public string AdminSt { get { return adminSt; } }

        private string childAction;

        protected internal string ChildAction { get { return childAction; } }

        private string ctrl;

        public string Ctrl { get { return ctrl; } }

        private string lcOwn;

        public string LcOwn { get { return lcOwn; } }

        private string modTs;

        public string ModTs { get { return modTs; } }

        private string name;

        public string Name { get { return name; } }

        private string operErr;

        public string OperErr { get { return operErr; } }
 
        private const uint FLD_MASK0 = 15;

        public void AddChild(ManagedObject mo)
        {
            // The cast throws InvalidCastException when mo is not an AciBase, and nothing is added
            // in that case.
            this.child.Add((AciBase)mo);
        }

        /// <summary>
        /// Besides the named values, the range 0-4294967295 spans the full unsigned 32-bit range.
        /// </summary>
        public static readonly AciPropertyMeta AdminStMeta = new AciPropertyMeta("AdminSt", "adminSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ "defaultValue", "disabled", "enabled" }, new string[]{ "0-4294967295" });

        public static readonly AciPropertyMeta CtrlMeta = new AciPropertyMeta("Ctrl", "ctrl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "(stateful-ha){0,1}", new string[]{  }, new string[]{ "0-4294967295" });

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{  }, new string[]{ "0-4294967295" });

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[]{ "0-4294967295" });

        /// <summary>
        /// Accepts a timestamp in year-month-day T hour:minute:second form, with optional
        /// three-digit fractional seconds and an optional +hh:mm offset; the named values
        /// defaultValue and never are also listed.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[]{ "defaultValue", "never" }, new string[]{ "0-4294967295" });

        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.CreateOnly, 1, 128, null, new string[]{  }, new string[]{ "0-4294967295" });

        /// <summary>
        /// Allows up to six comma-separated error tokens: at most five followed by a comma, then an
        /// optional last token without one. An empty string also matches.
        /// </summary>
        public static readonly AciPropertyMeta OperErrMeta = new AciPropertyMeta("OperErr", "operErr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((sock-err|init-err|mem-err|proto-err|ipc-err|int-err),){0,5}(sock-err|init-err|mem-err|proto-err|ipc-err|int-err){0,1}", new string[]{  }, new string[]{ "0-4294967295" });

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{  }, new string[]{ "0-4294967295" });

        /// <summary>
        /// Status is the only ReadWrite property here. It takes up to three of created, modified or
        /// deleted, separated by commas.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{  }, new string[]{ "0-4294967295" });

        public static readonly AciMoMeta Meta = new AciMoMeta("McpInst", "mcpInst", "inst", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{ "McpIf" }, new string[]{ "access-protocol-l2", "admin", "fabric-protocol-l2", "tenant-ext-protocol-l2", "tenant-protocol-l2" }, new AciPropertyMeta[] {AdminStMeta, CtrlMeta, DnMeta, LcOwnMeta, ModTsMeta, NameMeta, OperErrMeta, RnMeta, StatusMeta });

        static private Dictionary<string, int> propertyIndex;

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "mcpInst", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // A clean object under the Dirty option emits no element at all, not even an empty
            // one.
            if ((option == WriteXmlOption.Dirty) && (!IsDirty()))
                return;
            
            w.WriteStartElement(localName);

                // Every attribute is gated on All, so any other option that gets past the dirty
                // check writes the element without attributes.
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("adminSt", adminSt);
                }

                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("childAction", childAction);
                }

                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("ctrl", ctrl);
                }

                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("dn", dn);
                }

                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("lcOwn", lcOwn);
                }

                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("modTs", modTs);
                }

                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("name", name);
                }

                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("operErr", operErr);
                }

                if (option == WriteXmlOption.All)
                {
                    // When rn is empty but dn is set, the regex strips everything up to the last
                    // slash that lies outside square brackets, using the balancing group d. For
                    // example, sys/mcp/inst gives inst, while in sys/x[1/2] the inner slash is
                    // bracketed, so only sys/ is removed, giving x[1/2].
                    w.WriteAttributeString("rn", (string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
                }

                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("status", status);
                }

            // Children are written inside this element after its attributes, using the same
            // option.
            childWriteXml(w, option);

            w.WriteEndElement();

        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Must be read before moving to the attributes, because IsEmptyElement reports false
            // while the reader sits on an attribute node.
            bool bInEl = r.IsEmptyElement;
            this.SetHandle(Acihandle);

            #region Attributes

            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "adminSt":
                            this.adminSt = r.Value;
                            break;
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "ctrl":
                            this.ctrl = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "lcOwn":
                            this.lcOwn = r.Value;
                            break;
                        case "modTs":
                            this.modTs = r.Value;
                            break;
                        case "name":
                            this.name = r.Value;
                            break;
                        case "operErr":
                            this.operErr = r.Value;
                            break;
                        case "rn":
                            // Uses whatever dn has been read so far. If the dn attribute comes
                            // after rn, dn is still unset and an empty rn stays empty.
                            this.rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        default:
                            // Dictionary.Add throws on a duplicate key. The catch below then
                            // overwrites the entry through the indexer, so the last value read
                            // wins.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            #endregion // Attributes
            // An empty element has no content or end tag, so reading further would consume the
            // following sibling nodes.
            if (bInEl)
                return;
            // Relies on each child's LoadFromXml reading through its own end tag, so the first
            // EndElement seen here closes this element.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    return;

                // Text, whitespace and comment nodes between children are skipped.
                if (r.NodeType != XmlNodeType.Element)
                    continue;

                // The child type is chosen from the element name, and the child is attached before
                // its own attributes and children are loaded.
                AciBase childMo = ClassFactory.CreateObject(r.Name);
                this.child.Add(childMo);
                childMo.LoadFromXml(r, Acihandle);
                continue;
            }
        }

        /// <summary>
        /// string.Format with no arguments returns the literal unchanged, so the parent DN is
        /// always sys/mcp.
        /// </summary>
        public string MakePDn() { return string.Format("sys/mcp"); }

    }
    #endregion // MO
}
