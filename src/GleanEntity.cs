/*
 * Models the glean entity, a read-only object that carries administrative and operational state
 * and has no naming property of its own, and converts it between object and XML form. An instance
 * can be linked to a parent object on construction. LoadFromXml then fills the state fields from
 * attributes and builds any child elements through ClassFactory, while WriteXml writes the same
 * fields and recurses into children through childWriteXml. Its relative name is the fixed "glean"
 * from Meta, and its parent dn is the fixed "sys" from MakePDn.
 */
using System;
using System.Text.RegularExpressions;
using System.Xml;
namespace Calranex.Aci
{
    /// <summary>
    /// Stores each attribute value as an unparsed string, including the state fields whose allowed
    /// values are listed in the meta tables.
    /// </summary>
    public class GleanEntity : ManagedObject
    {
        public GleanEntity()
        {
        }

        /// <summary>
        /// Records the parent on this object, then adds this object to the parent's collection, so
        /// both sides see the link. A null pMo fails on the second call.
        /// </summary>
        public GleanEntity(ManagedObject pMo)
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        private string adminSt;
        private string childAction;
        private string lcOwn;
        private string modTs;
        private string name;
        private string operErr;
        private string operSt;
        /// <summary>
        /// Gives MarkDirty its full mask; 0xf covers the four lowest bits.
        /// </summary>
        private const UInt32 FLD_MASK0 = 0xfu;
        /// <summary>
        /// Lists the two privileges also given to Meta, kept in a separate array that can be
        /// reassigned.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {"access-connectivity-l3", "admin"};
        /// <summary>
        /// Admin state takes one of the listed constants: defaultValue, disabled or enabled.
        /// </summary>
        public static readonly AciPropertyMeta AdminStMeta = new AciPropertyMeta("AdminSt", "adminSt", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (UInt32?)null, (UInt32?)null, null, new string[] {"defaultValue", "disabled", "enabled"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (UInt32?)0u, (UInt32?)256u, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (UInt32?)null, (UInt32?)null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (UInt32?)null, (UInt32?)null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
        /// <summary>
        /// Name may be set only at creation, and its meta bounds its length between 1 and 128.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.CreateOnly, (UInt32?)1u, (UInt32?)128u, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The pattern describes operErr as a comma-separated list of up to six of the listed error
        /// codes, for example "sock-err,ipc-err".
        /// </summary>
        public static readonly AciPropertyMeta OperErrMeta = new AciPropertyMeta("OperErr", "operErr", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (UInt32?)null, (UInt32?)null, @"((sock-err|init-err|mem-err|proto-err|ipc-err|int-err),){0,5}(sock-err|init-err|mem-err|proto-err|ipc-err|int-err){0,1}", new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Operational state is one of six listed constants, which include failed and initializing
        /// alongside enabled and disabled.
        /// </summary>
        public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta("OperSt", "operSt", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (UInt32?)null, (UInt32?)null, null, new string[] {"defaultValue", "disabled", "enabled", "failed", "initializing", "unknown"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (UInt32?)0u, (UInt32?)256u, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, (UInt32?)null, (UInt32?)null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Binds the element name gleanEntity, the fixed rn "glean" with no naming field in it, and
        /// GleanInst as parent class, with nine property metas, and marks the object as
        /// output-only.
        /// </summary>
        public readonly static AciMoMeta Meta = new AciMoMeta("GleanEntity", "gleanEntity", "glean", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {"GleanInst"}, new string[] {"access-connectivity-l3", "admin"}, new AciPropertyMeta[] {GleanEntity.AdminStMeta, GleanEntity.DnMeta, GleanEntity.LcOwnMeta, GleanEntity.ModTsMeta, GleanEntity.NameMeta, GleanEntity.OperErrMeta, GleanEntity.OperStMeta, GleanEntity.RnMeta, GleanEntity.StatusMeta});

        /// <summary>
        /// Overwrites dirtyMask0 with the full mask, flagging every tracked field at once.
        /// </summary>
        public override void MarkDirty()
        {
            this.dirtyMask0 = FLD_MASK0;
        }

        public string AdminSt
        {
            get
            {
                return this.adminSt;
            }

        }
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }

        }
        public string LcOwn
        {
            get
            {
                return this.lcOwn;
            }

        }
        public string ModTs
        {
            get
            {
                return this.modTs;
            }

        }
        public string Name
        {
            get
            {
                return this.name;
            }

        }
        public string OperErr
        {
            get
            {
                return this.operErr;
            }

        }
        public string OperSt
        {
            get
            {
                return this.operSt;
            }

        }

        /// <summary>
        /// Only appends to the child list; the child's parent is not set. The cast throws for an
        /// object that is not an AciBase.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((AciBase)mo);
        }

        /// <summary>
        /// Writes under the element name gleanEntity, the same name Meta records.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            this.WriteXml(w, "gleanEntity", option);
        }

        /// <summary>
        /// A Dirty-mode call on a clean object writes no element and skips all children. Every
        /// attribute below is guarded by All, so other options produce the element and its children
        /// with no attributes.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            if ((option == WriteXmlOption.Dirty) && (this.IsDirty() == false))
            {
                return;
            }
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("adminSt", this.adminSt);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("name", this.name);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("operErr", this.operErr);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("operSt", this.operSt);
            }
            if (option == WriteXmlOption.All)
            {
                // Falls back to a dn-derived rn: the balancing-group regex removes the prefix up
                // to the last slash that lies outside brackets. So "sys/glean" yields "glean",
                // while a dn with no top-level slash is returned unchanged.
                w.WriteAttributeString("rn", !string.IsNullOrEmpty(this.rn) ? this.rn : (!string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : ""));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", this.status);
            }
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured first, because after MoveToNextAttribute the reader is on an attribute node
            // and IsEmptyElement reports false.
            var isEmptyElement = r.IsEmptyElement;
            this.SetHandle(Acihandle);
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

                        case "operSt":
                            this.operSt = r.Value;
                            break;

                        case "rn":
                            // Derives rn from dn only if dn was read before rn in attribute order.
                            // With dn still unset, an empty rn attribute leaves rn as the empty
                            // string.
                            this.rn = !string.IsNullOrEmpty(r.Value) ? r.Value : (!string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : "");
                            break;

                        case "status":
                            this.status = r.Value;
                            break;

                        default:
                            // Keeps an unrecognised attribute under its name with the first
                            // character upper-cased, so unknownAttr is stored as UnknownAttr.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }

                }
                catch
                {
                    // Any exception from the switch, such as a failed Add, is absorbed by storing
                    // the value through the indexer, so loading continues with the next attribute.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }

            }
            // A self-closing element ends here, with no child nodes and no separate end tag.
            if (isEmptyElement)
            {
                return;
            }

            // The first EndElement encountered at this level ends the load. Non-element nodes such
            // as text or whitespace are ignored.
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
                // ClassFactory picks the child type from the element name. The child is added
                // before it loads its own attributes and children with the shared handle.
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }

        }

        /// <summary>
        /// Always returns the constant parent dn "sys", independent of any field.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("sys");
        }

    }
}
