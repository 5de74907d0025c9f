/*
 * Models one managed object as a set of string fields that are exposed only through getters: a
 * target given by tDn and described by tCl, tType, state and stateQual, along with lifecycle
 * values such as lcOwn and modTs. LoadFromXml fills the fields from one XML element's attributes,
 * keeps unrecognised attributes in xtraProperty and builds nested children through ClassFactory.
 * WriteXml does the reverse, writing attributes first and then children. The static
 * AciPropertyMeta fields give each property's XML name, access and listed values. Meta gathers all
 * twelve of them with the fixed rn "rsfvEppOob", which MakeRn also returns. An empty rn is derived
 * from dn both when loading and when writing.
 */
using System;
using System.Xml;

namespace Calranex.Aci {
    /* Mocontext */
    public class AaaRsFvEppOob : ManagedObject {
        /// <summary>
        /// Creates a detached object whose private string fields all stay null until LoadFromXml
        /// fills them.
        /// </summary>
        public AaaRsFvEppOob() { }

        /// <summary>
        /// Links both ways in this order: the parent is recorded first, then this object joins
        /// pMo's children. A null pMo throws at AddManagedObject after SetParentManagedObject has
        /// already run.
        /// </summary>
        public AaaRsFvEppOob(ManagedObject pMo) { this.SetParentManagedObject(pMo); pMo.AddManagedObject(this); }

        /// <summary>
        /// Overwrites dirtyMask0 with the whole FLD_MASK0 value instead of adding bits, so any
        /// earlier mask value is replaced.
        /// </summary>
        public override void MarkDirty() { dirtyMask0 = FLD_MASK0; }

        static public string[] AccessPrivilege = new string[] { "admin" };

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {} , new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","false","no","true","yes"} , new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","implicit","local","policy","replica","resolveOnBehalf"} , new string[] {"0-4294967295"});

        /// <summary>
        /// Accepts either the listed value "never" or a timestamp matching the pattern. That is a
        /// four-digit year, a month from 01 to 12, a two-digit day, hours from 00 to 23, minutes
        /// and seconds, an optional three-digit fraction and an optional +hh:mm offset.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never"} , new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","local","mo","service"} , new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {} , new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","formed","invalid-target","missing-target","unformed"} , new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"default-target","defaultValue","mismatch-target","none"} , new string[] {"0-4294967295"});

        /// <summary>
        /// Status and TDn are the only properties marked ReadWrite. The pattern allows up to three
        /// comma-separated words from created, modified and deleted, for example
        /// "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {} , new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","fvOoBEpP","unspecified"} , new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0, 256, null, new string[] {} , new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"all","defaultValue","mo","name"} , new string[] {"0-4294967295"});

        /// <summary>
        /// The third argument "rsfvEppOob" equals what MakeRn returns. The property list holds all
        /// twelve metas above in the order they are declared.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("AaaRsFvEppOob", "aaaRsFvEppOob", "rsfvEppOob", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] { "admin" }, new AciPropertyMeta[] { DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TDnMeta, TTypeMeta }); 

        /// <summary>
        /// Visible only to this assembly and to subclasses, yet the field is still written as the
        /// first attribute when the option is All.
        /// </summary>
        protected internal string ChildAction { get { return this.childAction; } }

        public string ForceResolve { get { return this.forceResolve; } }

        public string LcOwn { get { return this.lcOwn; } }

        public string ModTs { get { return this.modTs; } }

        public string RType { get { return this.rType; } }

        public string State { get { return this.state; } }

        public string StateQual { get { return this.stateQual; } }

        public string TCl { get { return this.tCl; } }

        public string TDn { get { return this.tDn; } }

        public string TType { get { return this.tType; } }

        #region Write

        #endregion

        #region Add Child

        /// <summary>
        /// Only appends to child. Unlike the parent constructor, it does not set mo's parent.
        /// </summary>
        public void AddChild(ManagedObject mo) { child.Add(mo); }

        #endregion

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            // The element name matches the second argument of Meta, so XML written here can be
            // read back by name.
            WriteXml(w, "aaaRsFvEppOob", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // With Dirty on an object that is not dirty, nothing is written, not even the
            // children.
            if (option == WriteXmlOption.Dirty && !this.IsDirty()) return;
            w.WriteStartElement(localName);
            // Attributes are written only for All. Any other option produces a bare element that
            // wraps just the children.
            if (WriteXmlOption.All == option) w.WriteAttributeString("childAction", this.childAction);
            if (WriteXmlOption.All == option) w.WriteAttributeString("dn", this.dn);
            if (WriteXmlOption.All == option) w.WriteAttributeString("forceResolve", this.forceResolve);
            if (WriteXmlOption.All == option) w.WriteAttributeString("lcOwn", this.lcOwn);
            if (WriteXmlOption.All == option) w.WriteAttributeString("modTs", this.modTs);
            if (WriteXmlOption.All == option) w.WriteAttributeString("rType", this.rType);
            // When rn is empty, the text of dn up to its last slash outside square brackets is
            // removed. The balancing group d counts open brackets and must be empty before the
            // slash. For example "uni/tn-a/rsx" gives "rsx", while "uni/tn-[a/b]" gives "tn-[a/b]"
            // because the inner slash is still inside brackets.
            if (WriteXmlOption.All == option) w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            if (WriteXmlOption.All == option) w.WriteAttributeString("state", this.state);
            if (WriteXmlOption.All == option) w.WriteAttributeString("stateQual", this.stateQual);
            if (WriteXmlOption.All == option) w.WriteAttributeString("status", this.status);
            if (WriteXmlOption.All == option) w.WriteAttributeString("tCl", this.tCl);
            if (WriteXmlOption.All == option) w.WriteAttributeString("tDn", this.tDn);
            if (WriteXmlOption.All == option) w.WriteAttributeString("tType", this.tType);
            // Children must be written between the start and end tags, so this call comes after
            // every attribute.
            childWriteXml(w, option);
            w.WriteEndElement();

        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Read before moving to attributes, because IsEmptyElement is false once the reader
            // sits on an attribute. Despite the variable's name, true means a self-closing element
            // with no children to read.
            System.Boolean hasChild = r.IsEmptyElement;
            // The same handle is passed on to every child loaded below.
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                try {
                switch (r.Name) {
                    case "childAction":
                    	this.childAction = r.Value;
                    break;
                    case "dn":
                    	this.dn = r.Value;
                    break;
                    case "forceResolve":
                    	this.forceResolve = r.Value;
                    break;
                    case "lcOwn":
                    	this.lcOwn = r.Value;
                    break;
                    case "modTs":
                    	this.modTs = r.Value;
                    break;
                    case "rType":
                    	this.rType = r.Value;
                    break;
                    case "rn":
                    	// Derivation uses whatever dn holds at this point. If the rn attribute
                    	// comes before dn in the element, dn is still unset and the empty value is
                    	// kept.
                    	this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                    break;
                    case "state":
                    	this.state = r.Value;
                    break;
                    case "stateQual":
                    	this.stateQual = r.Value;
                    break;
                    case "status":
                    	this.status = r.Value;
                    break;
                    case "tCl":
                    	this.tCl = r.Value;
                    break;
                    case "tDn":
                    	this.tDn = r.Value;
                    break;
                    case "tType":
                    	this.tType = r.Value;
                    break;
                    default:
                        // Unknown attributes are stored under the key Utils.FirstCharUpper returns
                        // for the name.
                        this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                    break;
                }
                } catch {
                    // Any exception inside the switch ends here, and the value is then written
                    // through the indexer, which replaces any existing entry for that key.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no content, so reading further would consume the parent's
            // following nodes.
            if (hasChild) { return; }
            while (r.Read()) {
                // Relies on each child's LoadFromXml consuming that child's own content, so the
                // first end tag met here closes this element.
                if (r.NodeType == System.Xml.XmlNodeType.EndElement) return;
                if (r.NodeType != System.Xml.XmlNodeType.Element) continue;
                // Each nested element becomes an object chosen by its tag name and is added before
                // loading, so it keeps document order in child.
                AciBase mo = ClassFactory.CreateObject(r.Name);
                child.Add(mo);
                mo.LoadFromXml(r, Acihandle);
            }
        }

        public override string MakeRn() {
            // The string has no format items, so the result is always this fixed text.
            return string.Format("rsfvEppOob");
        }

        public string MakePDn() {
            // Always returns this fixed text, regardless of the object's fields.
            return string.Format("secRelnHolder");
        }



        #region Dirty Management
        /// <summary>
        /// The only value MarkDirty assigns to dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 0xfu;
        #endregion

        /// <summary>
        /// dn, rn and status are not declared here but are assigned above, so they come from the
        /// ManagedObject hierarchy.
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
    } /* End of Mo class */    

    /* End of context */

} /* End of namespace */
