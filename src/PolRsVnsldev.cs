/*
 * Represents one relation object in a managed-object tree and converts it to and from XML.
 * LoadFromXml reads attributes into string fields and keeps unrecognised ones in xtraProperty. It
 * then creates each child element by name through ClassFactory and loads it recursively with the
 * same handle. WriteXml writes the element as polRsVnsldev, with attributes only for the All
 * option, followed by the children. Values are exposed through getters alone. The static metadata
 * describes the twelve properties and differs from the controller relation only in allowing the
 * target classes vnsALDev and vnsLDevVip.
 */
using System;
using System.Linq;
using System.Xml;
namespace Calranex.Aci
{
    /// <summary>
    ///  This represents the logical device relationship attached to a graph (service chaining instantiation)
    ///         The concept of a contract has been extended to include the ability to chain logical devices
    ///         seamlessly between them. This is accomplised via the service graph object, which indicates
    ///         logical device, optional device selectors, node connectors and more, all of which forms
    ///         a chain in what is called a service graph. The service graph gets instantiated asa TCAM entry
    ///         once the contract is provided and consumed by corresponding EPGs. Any addition/removal of
    ///         any logical devices instances are transparently tolerated as this solution borrows heavily
    ///         from multi-destination PBR feature, with the one difference that it permits for splitting
    ///         the service chaining engine into the ingress and the egress part.
    /// </summary>
    public class PolRsVnsldev : ManagedObject
    {
        /// <summary>
        /// Leaves the object unattached, with every field null until LoadFromXml reads an element
        /// into it.
        /// </summary>
        public PolRsVnsldev()
        {
        }

        /// <summary>
        /// The parent link is set before the parent adds this object to its own collection, so both
        /// directions are in place after construction; passing null fails at the AddManagedObject
        /// call.
        /// </summary>
        public PolRsVnsldev(ManagedObject pMo)
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Overwrites dirtyMask0 with FLD_MASK0, so bits 0 to 3 are set together whatever was set
        /// before.
        /// </summary>
        public override void MarkDirty()
        {
            this.dirtyMask0 = FLD_MASK0;
        }
        /// <summary>
        /// A property.
        /// </summary>
        protected internal string ChildAction
        {
            // This getter is restricted to derived classes and this assembly; none of the getters
            // here has a setter, so values arrive only through LoadFromXml.
            get
            {
                return this.childAction;
            }
        }

        /// <summary>
        /// forceResolve.
        /// Local Property.
        /// </summary>
        public string ForceResolve
        {
            get
            {
                return this.forceResolve;
            }
        }

        /// <summary>
        /// lcOwn.
        /// Local Property.
        /// </summary>
        public string LcOwn
        {
            get
            {
                return this.lcOwn;
            }
        }

        /// <summary>
        /// modTs.
        /// Local Property.
        /// </summary>
        public string ModTs
        {
            get
            {
                return this.modTs;
            }
        }

        /// <summary>
        /// rType.
        /// Local Property.
        /// </summary>
        public string RType
        {
            get
            {
                return this.rType;
            }
        }

        /// <summary>
        /// state.
        /// Local Property.
        /// </summary>
        public string State
        {
            get
            {
                return this.state;
            }
        }

        /// <summary>
        /// stateQual.
        /// Local Property.
        /// </summary>
        public string StateQual
        {
            get
            {
                return this.stateQual;
            }
        }

        /// <summary>
        /// tCl.
        /// Local Property.
        /// </summary>
        public string TCl
        {
            get
            {
                return this.tCl;
            }
        }

        /// <summary>
        /// tDn.
        /// Local Property.
        /// </summary>
        public string TDn
        {
            // The dn of the target as read from tDn; TDnMeta is one of the two ReadWrite entries
            // below, the other being StatusMeta.
            get
            {
                return this.tDn;
            }
        }

        /// <summary>
        /// tType.
        /// Local Property.
        /// </summary>
        public string TType
        {
            get
            {
                return this.tType;
            }
        }
        /// <summary>
        /// Adds mo to the inherited child list as is; unlike the pMo constructor, it does not set a
        /// parent link on mo.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add(mo);
        }

        
        /// <summary>
        /// Supplies the element name polRsVnsldev, the same XML name Meta uses, and hands off to
        /// the overload that takes a name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option= WriteXmlOption.All)
        {
            this.WriteXml(w, "polRsVnsldev", option);
        }
        
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // A Dirty request on an object that is not dirty returns before anything is written,
            // so neither the element nor its children appear.
            if ((option == WriteXmlOption.Dirty && ! this.IsDirty()))
            {
                return;
            }
            w.WriteStartElement(localName);
            // Every attribute depends on All, so for any other option that gets this far the
            // element is written empty of attributes, with only its children inside.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("childAction", this.childAction);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dn", this.dn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("forceResolve", this.forceResolve);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("lcOwn", this.lcOwn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("modTs", this.modTs);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("rType", this.rType);
            // Only when rn is empty and dn is not is rn rebuilt from dn. The pattern counts open
            // and close square brackets with a balancing group and greedily matches through the
            // last slash outside any brackets; that match is replaced by nothing. Tracing
            // uni/tn-a/rsvnsldev gives rsvnsldev. Tracing uni/tn-a/rsx-[uni/b/c] gives
            // rsx-[uni/b/c], since those inner slashes are inside brackets. With no slash outside
            // brackets there is no match and dn comes back unchanged.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("state", this.state);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("stateQual", this.stateQual);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("status", this.status);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("tCl", this.tCl);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("tDn", this.tDn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("tType", this.tType);

            // Children go after the attributes, because XmlWriter rejects attributes once child
            // content has started, and they must come before WriteEndElement closes this element.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before the attribute loop, because once the reader sits on an attribute,
            // IsEmptyElement returns false and an empty element could no longer be told apart.
            var empty = r.IsEmptyElement;
            this.SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
                try
                {
                    // Each attribute is matched by its exact, case-sensitive name.
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value; break;
                        case "dn":
                            this.dn = r.Value; break;
                        case "forceResolve":
                            this.forceResolve = r.Value; break;
                        case "lcOwn":
                            this.lcOwn = r.Value; break;
                        case "modTs":
                            this.modTs = r.Value; break;
                        case "rType":
                            this.rType = r.Value; break;
                        case "rn":
                            // The same rn derivation as in WriteXml, applied while reading. It
                            // depends on this.dn already being set, so it takes effect only when
                            // the dn attribute precedes rn; otherwise an empty rn is kept empty.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; break;
                        case "state":
                            this.state = r.Value; break;
                        case "stateQual":
                            this.stateQual = r.Value; break;
                        case "status":
                            this.status = r.Value; break;
                        case "tCl":
                            this.tCl = r.Value; break;
                        case "tDn":
                            this.tDn = r.Value; break;
                        case "tType":
                            this.tType = r.Value; break;

                        default:
                            // Any other attribute goes to xtraProperty under its name with the
                            // first letter capitalised, for example abc as Abc.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    // Reached when anything in the switch throws, for example Add on a key already
                    // stored. The indexer assignment then replaces the entry, so the last value
                    // read is kept.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            // A self-closing element has no content and no end tag, so returning here stops the
            // loop below from reading into the parent's nodes.
            if (empty) return;
            while (r.Read())
            {
                // Because each child's LoadFromXml reads to the end of its own subtree, the next
                // end tag seen here closes this element; non-element nodes such as text or
                // whitespace are passed over.
                if (r.NodeType == XmlNodeType.EndElement) return;
                if (r.NodeType != XmlNodeType.Element) continue;

                // The child's class is picked from the element name alone, and the child is added
                // to the list before it is loaded.
                AciBase ch = ClassFactory.CreateObject(r.Name);
                this.child.Add(ch);
                ch.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Always yields the text relnholder, independent of any field; String.Format with no
        /// arguments returns its format text as is.
        /// </summary>
        public string MakePDn()
        {
            return String.Format("relnholder");
        }

        /// <summary>
        /// A single privilege, admin, the same one listed in Meta; the field is public and not
        /// readonly.
        /// </summary>
        public static string[] AccessPrivilege = {
            "admin"
        };
        /// <summary>
        /// Each property meta pairs the property name with its XML attribute name and records the
        /// type, the access type, and an optional pattern and allowed-value list.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "false", "no", "true", "yes" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
        /// <summary>
        /// The pattern describes a date and time: a four-digit year, month, day, T, hour, minute
        /// and second, then an optional three-digit fraction and an optional +hh:mm offset; never
        /// is also listed as a value.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "local", "mo", "service" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "formed", "invalid-target", "missing-target", "unformed" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "default-target", "defaultValue", "mismatch-target", "none" }, new string[] { "0-4294967295" });
        /// <summary>
        /// The pattern allows up to three comma-separated words from created, modified and deleted,
        /// for example modified,deleted.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// Besides defaultValue and unspecified, the target class may be vnsALDev or vnsLDevVip,
        /// which is where this relation differs from the controller one.
        /// </summary>
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "unspecified", "vnsALDev", "vnsLDevVip" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "all", "defaultValue", "mo", "name" }, new string[] { "0-4294967295" });
        /// <summary>
        /// Lists all twelve property metas, including those for dn, rn and status, which the XML
        /// methods use but this class does not declare.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("PolRsVnsldev", "polRsVnsldev", "rsvnsldev", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { "admin" }, new AciPropertyMeta[] { DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TDnMeta, TTypeMeta });

        #region"Fields"
        /// <summary>
        /// Backing fields read by the getters and filled by LoadFromXml.
        /// </summary>
        private string childAction;
        private string forceResolve;
        private string lcOwn;
        private string modTs;
        private string rType;
        private string state;
        private string stateQual;
        private string tCl;
        private string tDn;
        private string tType;

        /// <summary>
        /// The mask that MarkDirty assigns to dirtyMask0, 15 or binary 1111.
        /// </summary>
        private const uint FLD_MASK0 = 15u;
        #endregion
    }
}
