/*
 * Holds one relation object in a managed-object tree and converts it to and from XML. LoadFromXml
 * copies each known attribute into a private string field, keeps unknown attributes in
 * xtraProperty, and then builds child objects by element name through ClassFactory, loading each
 * recursively. WriteXml reverses this: it writes every attribute only for the All option, then
 * passes the children to childWriteXml. The fields have getters only, so their values come only
 * from LoadFromXml. The static metadata describes the twelve properties with their access type and
 * allowed values.
 */
using System;
using System.Linq;
using System.Xml;
namespace Calranex.Aci
{
    /// <summary>
    ///  A target relation to a service controller cluster that can be attached to the service graph.
    /// </summary>
    public class PolRsVnsCtrlrEp : ManagedObject
    {
        /// <summary>
        /// Builds a detached object with no parent; every string field stays null until LoadFromXml
        /// sets it.
        /// </summary>
        public PolRsVnsCtrlrEp()
        {
        }

        /// <summary>
        /// Sets the parent link first and then registers this object in the parent's collection, so
        /// the two are linked both ways; a null pMo makes the AddManagedObject call throw.
        /// </summary>
        public PolRsVnsCtrlrEp(ManagedObject pMo)
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Sets dirtyMask0 to FLD_MASK0 (15, binary 1111), which sets the low four bits at once;
        /// WriteXml checks IsDirty when asked for Dirty output.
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
            // Visible only to derived classes and this assembly; like every getter here it has no
            // setter, so the value comes only from the childAction attribute read in LoadFromXml.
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
            // Holds the target's dn as read from the tDn attribute; in the metadata below, only
            // this property and Status are marked ReadWrite.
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
        /// Appends mo to the inherited child list without setting its parent, unlike the pMo
        /// constructor, which links both ways.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add(mo);
        }

        
        /// <summary>
        /// Uses the fixed element name polRsVnsCtrlrEp, which is also the XML name in Meta, and
        /// defers to the named overload.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option= WriteXmlOption.All)
        {
            this.WriteXml(w, "polRsVnsCtrlrEp", option);
        }
        
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // With the Dirty option, an unchanged object writes nothing at all, not even its
            // element or its children.
            if ((option == WriteXmlOption.Dirty && ! this.IsDirty()))
            {
                return;
            }
            w.WriteStartElement(localName);
            // Each attribute is gated on All, so any other option that passes the check above
            // produces a bare element holding only its children.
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
            // When rn is empty but dn is set, rn is derived from dn. A balancing group tracks
            // square-bracket depth, and the pattern greedily matches up to the last slash at depth
            // zero; Replace then removes that prefix. For uni/tn-a/rsvnsCtrlrEp this gives
            // rsvnsCtrlrEp. For uni/tn-a/rsx-[uni/b/c] it gives rsx-[uni/b/c], because the slashes
            // inside the brackets are at depth one. A dn with no top-level slash does not match
            // and is returned whole.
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

            // Children come after all attributes, because XmlWriter needs attributes written
            // before any child content, and before the end element closes this one.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // IsEmptyElement must be read now, while the reader is still on the element; once
            // MoveToNextAttribute moves onto an attribute, it reports false.
            var empty = r.IsEmptyElement;
            this.SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
                try
                {
                    // Attribute names are matched exactly, with case.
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
                            // Uses the same derivation as WriteXml, but it reads this.dn, so an
                            // empty rn is filled only when the dn attribute came earlier in the
                            // element; otherwise it stays empty.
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
                            // An unknown attribute is kept under its name with the first character
                            // upper-cased, for example fooBar as FooBar.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    // Any exception from the switch ends up here, such as Add refusing a key that
                    // is already present. The indexer then stores the value, so the later
                    // attribute wins.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            // An empty element has no children and no end tag, so reading further would consume
            // the parent's following nodes.
            if (empty) return;
            while (r.Read())
            {
                // The first end tag met at this level is this element's own, because each child's
                // LoadFromXml consumes its own subtree; text, whitespace and comments are skipped.
                if (r.NodeType == XmlNodeType.EndElement) return;
                if (r.NodeType != XmlNodeType.Element) continue;

                // The child type is chosen only by element name, so any element is accepted and
                // loaded with the same handle.
                AciBase ch = ClassFactory.CreateObject(r.Name);
                this.child.Add(ch);
                ch.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Returns the constant relnholder whatever the object holds; String.Format with no
        /// arguments returns the text unchanged.
        /// </summary>
        public string MakePDn()
        {
            return String.Format("relnholder");
        }

        /// <summary>
        /// The only required privilege is admin, matching the privilege list in Meta; the array is
        /// public and not readonly.
        /// </summary>
        public static string[] AccessPrivilege = {
            "admin"
        };
        /// <summary>
        /// Each property meta gives the property name, the XML attribute name, the type, the access
        /// type and, where set, a pattern and a list of allowed values.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "false", "no", "true", "yes" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
        /// <summary>
        /// The pattern accepts a four-digit year, month, day, T, hour, minute and second, with an
        /// optional three-digit fraction and an optional +hh:mm offset; the value list also allows
        /// never.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "local", "mo", "service" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "formed", "invalid-target", "missing-target", "unformed" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "default-target", "defaultValue", "mismatch-target", "none" }, new string[] { "0-4294967295" });
        /// <summary>
        /// The pattern allows up to three of created, modified and deleted separated by commas, for
        /// example created,modified.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// Apart from defaultValue and unspecified, the only target class allowed here is
        /// vnsCtrlrEp.
        /// </summary>
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "unspecified", "vnsCtrlrEp" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "all", "defaultValue", "mo", "name" }, new string[] { "0-4294967295" });
        /// <summary>
        /// Gathers all twelve property metas above, including Dn, Rn and Status, whose fields are
        /// inherited rather than declared below.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("PolRsVnsCtrlrEp", "polRsVnsCtrlrEp", "rsvnsCtrlrEp", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { "admin" }, new AciPropertyMeta[] { DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TDnMeta, TTypeMeta });

        #region"Fields"
        /// <summary>
        /// Backing fields for the getters; dn, rn and status are used by the XML methods but are
        /// not declared in this class.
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
        /// The value that MarkDirty writes into dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 15u;
        #endregion
    }
}
