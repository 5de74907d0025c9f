/*
 * Holds the dhcpEntity object, whose rn in Meta is the fixed text dhcp, as fields loaded from and
 * written to XML. Ten static property metas and a Meta object describe its attributes and the
 * roles allowed to access it. LoadFromXml copies known attributes into private fields, keeps
 * unknown ones in xtraProperty, then builds child elements through ClassFactory and loads them
 * recursively. WriteXml writes the fields back as attributes followed by the children, and MakePDn
 * names sys as the parent.
 */
using System.Xml;
using System;
using System.Linq;
using System.Linq.Expressions;

using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;
using Microsoft.CSharp.RuntimeBinder;
using System.Runtime.CompilerServices;
using System.Web;



namespace Calranex.Aci
{
/// <summary>
/// Name is the only CreateOnly property and Status the only ReadWrite one; every other property
/// meta is ReadOnly.
/// </summary>
public class DhcpEntity: ManagedObject
    {
        public DhcpEntity()
        {
        }

        /// <summary>
        /// Records pMo as parent, then registers this object with pMo, so the link runs both ways;
        /// a null pMo cannot succeed because pMo.AddManagedObject dereferences it.
        /// </summary>
        public DhcpEntity(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// Sets dirtyMask0 to FLD_MASK0, 0xF, replacing all its bits at once.
        /// </summary>
        public override void MarkDirty() { dirtyMask0 = FLD_MASK0; }

        /// <summary>
        /// These five roles match the second string array given to Meta.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {
            "access-protocol-l3",
            "admin",
            "fabric-protocol-l3",
            "tenant-ext-protocol-l3",
            "tenant-protocol-l3",
        };
        /// <summary>
        /// adminSt is loaded as raw text; nothing here checks it against these named values.
        /// </summary>
        public static readonly AciPropertyMeta AdminStMeta = new AciPropertyMeta(
            "AdminSt",
            "adminSt",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] { "defaultValue", "disabled", "enabled" },
            new string[] { "0-4294967295" }
        );

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta(
            "Dn",
            "dn",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            0, 256, null,
            new string[] {   },
            new string[] { "0-4294967295" }
        );

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta(
            "LcOwn",
            "lcOwn",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" },
            new string[] { "0-4294967295" }
        );

        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta(
            "ModTs",
            "modTs",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
            new string[] { "defaultValue", "never" },
            new string[] { "0-4294967295" }
        );

        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta(
            "MonPolDn",
            "monPolDn",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            0, 256, null,
            new string[] {   },
            new string[] { "0-4294967295" }
        );

        /// <summary>
        /// Name is the only CreateOnly property; its numeric slots hold 1 and 128, where Dn and
        /// MonPolDn hold 0 and 256.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta(
            "Name",
            "name",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.CreateOnly,
            1, 128, null,
            new string[] {   },
            new string[] { "0-4294967295" }
        );

        /// <summary>
        /// The pattern allows up to five error tokens each followed by a comma plus one final
        /// token, so at most six, for example sock-err,mem-err; the empty string also matches.
        /// </summary>
        public static readonly AciPropertyMeta OperErrMeta = new AciPropertyMeta(
            "OperErr",
            "operErr",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            @"((sock-err|init-err|mem-err|proto-err|ipc-err|int-err),){0,5}(sock-err|init-err|mem-err|proto-err|ipc-err|int-err){0,1}",
            new string[] {   },
            new string[] { "0-4294967295" }
        );

        /// <summary>
        /// A single named value from this list, unlike the comma-separated operErr.
        /// </summary>
        public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta(
            "OperSt",
            "operSt",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] { "defaultValue", "disabled", "enabled", "failed", "initializing", "unknown" },
            new string[] { "0-4294967295" }
        );

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta(
            "Rn",
            "rn",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            0, 256, null,
            new string[] {   },
            new string[] { "0-4294967295" }
        );

        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta(
            "Status",
            "status",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadWrite,
            null,
            null,
            @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
            new string[] {   },
            new string[] { "0-4294967295" }
        );

        /// <summary>
        /// The rn here is the fixed text dhcp with no placeholder. The first string array lists
        /// DhcpInst, FaultCounts and HealthInst, the second repeats the roles of AccessPrivilege,
        /// and the ten property metas follow in alphabetical order.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta(
            "DhcpEntity", "dhcpEntity", "dhcp",
            _VersionMeta.Version102j,
            AciMoMeta.AccessType.OutputOnly,
            new string[] { "DhcpInst","FaultCounts","HealthInst" },
            new string[] { "access-protocol-l3", "admin", "fabric-protocol-l3", "tenant-ext-protocol-l3", "tenant-protocol-l3" },
            new AciPropertyMeta[] {
                AdminStMeta,
                DnMeta,
                LcOwnMeta,
                ModTsMeta,
                MonPolDnMeta,
                NameMeta,
                OperErrMeta,
                OperStMeta,
                RnMeta,
                StatusMeta
            }
        );

        /// <summary>
        /// Evaluates to 0x3 | 0xC = 0xF, the four low bits; MarkDirty copies it into dirtyMask0.
        /// </summary>
        private const UInt32 FLD_MASK0 = ((UInt32)0x00000003ul << 0)
            | ((UInt32)0x00000003ul << 2);

        public string AdminSt
        {
            get
            {
                return adminSt;
            }
        }
        /// <summary>
        /// Protected internal unlike the other getters; childAction has no property meta but is
        /// still loaded and written.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }
        }
        public string LcOwn
        {
            get
            {
                return lcOwn;
            }
        }
        public string ModTs
        {
            get
            {
                return modTs;
            }
        }
        public string MonPolDn
        {
            get
            {
                return monPolDn;
            }
        }
        public string Name
        {
            get
            {
                return name;
            }
        }
        public string OperErr
        {
            get
            {
                return operErr;
            }
        }
        public string OperSt
        {
            get
            {
                return operSt;
            }
        }
        /// <summary>
        /// Adds mo to child, the list LoadFromXml fills, without setting mo's parent.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
        {
            // Uses dhcpEntity, the XML name from Meta, as the element name.
            WriteXml(w, "dhcpEntity", option);
        }

        /// <summary>
        /// With Dirty, a clean object writes nothing; since every attribute requires option == All,
        /// any other option writes only the element and its children.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
        {
            if ((option == WriteXmlOption.Dirty) && !IsDirty()) return;
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString ("adminSt", adminSt);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString ("childAction", childAction);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString ("dn", dn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString ("lcOwn", lcOwn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString ("modTs", modTs);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString ("monPolDn", monPolDn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString ("name", name);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString ("operErr", operErr);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString ("operSt", operSt);
            }
            if (option == WriteXmlOption.All)
            {
                // With rn empty and dn set, the written rn is dn after its last slash outside
                // square brackets: dn sys/dhcp gives dhcp. The derived text is not stored back
                // into rn.
                w.WriteAttributeString ("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString ("status", status);
            }
            // Children follow the attributes because an XmlWriter accepts attributes only before
            // element content.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Expects r on this element's start tag and leaves it on the last attribute when empty, or
        /// on the matching end tag otherwise, so the caller's next Read continues with the
        /// following node.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Cached before moving to attributes, because IsEmptyElement returns false once r sits
            // on an attribute.
            bool empty = r.IsEmptyElement;
            SetHandle(Acihandle);
            // Attributes come in document order, so rn can fall back to dn only when dn appears
            // first.
            while(r.MoveToNextAttribute())
            {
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
                                // An empty rn attribute becomes dn's last bracket-aware segment,
                                // for example dhcp from sys/dhcp; if dn has not been read yet, the
                                // empty text is kept.
                                rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                                break;
                            case "status":
                                status = r.Value;
                                break;
                            default:
                                 // Attributes without a field are kept under the name returned by
                                 // Utils.FirstCharUpper instead of being dropped.
                                 xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                                 break;
                        }
                    }
                    catch
                    {
                        // Every known case is a plain string copy, so this catch only takes
                        // exceptions raised in the default branch, then stores the value by
                        // indexer.
                        xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                    }
                }
            }
            // An empty element has no content or end tag; reading further would consume the
            // caller's next node.
            if (empty) return;
            while(r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement) break;
                // Skips text, whitespace and comments; the loop ends at this element's end tag
                // because each child consumes its own subtree.
                if (r.NodeType != XmlNodeType.Element) continue;
                {
                    // The element name chooses the class through ClassFactory, and the object
                    // joins child before loading, so it stays listed even if its load throws.
                    AciBase container = ClassFactory.CreateObject(r.Name);
                    child.Add(container);
                    container.LoadFromXml(r, Acihandle);
                }
            }
        }

        /// <summary>
        /// Returns the fixed text sys as the parent DN; together with the rn dhcp, a dn such as
        /// sys/dhcp is the shape the rn fallback above splits.
        /// </summary>
        public string MakePDn()
        {
            return String.Format(@"sys");
        }

        /// <summary>
        /// Backing fields assigned only in LoadFromXml; each stays null until its attribute is
        /// read.
        /// </summary>
        private string adminSt;
        private string childAction;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        private string name;
        private string operErr;
        private string operSt;
    }

}
