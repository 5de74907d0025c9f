/*
 * Models a read-only object whose identity comes from seven naming properties, and moves it to and
 * from XML. LoadFromXml copies each attribute of the current element into the field with the same
 * name. Unknown or failing attributes go to xtraProperty, and each nested element becomes a child
 * created by ClassFactory and loaded recursively. WriteXml writes the fields back as attributes,
 * but only for the All option, and then writes the children inside the same element. MakeRn joins
 * the naming fields in the order of the rn template in Meta, and the static metadata records each
 * property's access type, pattern and named values.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
    /// <summary>
    /// No property here has a setter, so fields change only through LoadFromXml, and this class
    /// keeps no per-field dirty bits of its own.
    /// </summary>
    public class InfraClSzEqObst : ManagedObject
    {
        /// <summary>
        /// Each field holds the raw attribute text exactly as LoadFromXml read it, with no parsing
        /// or checking, and stays null when its attribute never appeared.
        /// </summary>
        private string childAction;
        private string clGmChngDir;
        private string cseoReason;
        private string ctrlrId;
        private string frstTs;
        private string isFault;
        private string lcOwn;
        private string lstTs;
        private string modTs;
        private string monPolDn;
        private string name;
        private string opClSz;
        private string rplId;
        private string shrdId;
        private string svcId;
        /// <summary>
        /// Sets bits 1, 2, 4 and 8 together; since nothing here has a setter, MarkDirty is the only
        /// code in this class that changes dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 15;
        public static string[] AccessPrivilege = { "admin", "fabric-equipment" };
        /// <summary>
        /// This is one of the seven Naming properties used in the rn template of Meta; its string
        /// array lists the named values defaultValue, expand, shrink and undefined.
        /// </summary>
        public static readonly AciPropertyMeta ClGmChngDirMeta = new AciPropertyMeta("ClGmChngDir", "clGmChngDir", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[]  {"defaultValue", "expand", "shrink", "undefined"}, new string[]  {"0-4294967295"});
        
        public static readonly AciPropertyMeta CseoReasonMeta = new AciPropertyMeta("CseoReason", "cseoReason", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[]  {"cluster_is_stuck_at_size_2", "defaultValue", "most_right_appliance_remains_commissioned", "no_expansion_contender", "service_down_on_appliance_carrying_replica_related_to_relocation", "unavailable_appliance_carrying_replica_related_to_relocation", "undefined", "unhealthy_replica_related_to_relocation"}, new string[]  {"0-4294967295"});
        
        public static readonly AciPropertyMeta CtrlrIdMeta = new AciPropertyMeta("CtrlrId", "ctrlrId", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[]  {"defaultValue", "local", "undefined"}, new string[]  {"0-4294967295"});
        
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]  {}, new string[]  {"0-4294967295"});
        
        /// <summary>
        /// FrstTs, LstTs and ModTs share one pattern: a four-digit year, month 01-12, day 00-31, a
        /// T, hours 00-23, minutes and seconds 00-59, an optional three-digit fraction and an
        /// optional offset written only with a plus sign.
        /// </summary>
        public static readonly AciPropertyMeta FrstTsMeta = new AciPropertyMeta("FrstTs", "frstTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[]  {"defaultValue", "zerotime"}, new string[]  {"0-4294967295"});
        
        public static readonly AciPropertyMeta IsFaultMeta = new AciPropertyMeta("IsFault", "isFault", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]  {"defaultValue", "false", "no", "true", "yes"}, new string[]  {"0-4294967295"});
        
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]  {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[]  {"0-4294967295"});
        
        public static readonly AciPropertyMeta LstTsMeta = new AciPropertyMeta("LstTs", "lstTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[]  {"defaultValue", "zerotime"}, new string[]  {"0-4294967295"});
        
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[]  {"defaultValue", "never"}, new string[]  {"0-4294967295"});
        
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]  {}, new string[]  {"0-4294967295"});
        
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[]  {}, new string[]  {"0-4294967295"});
        
        public static readonly AciPropertyMeta OpClSzMeta = new AciPropertyMeta("OpClSz", "opClSz", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[]  {"defaultValue", "local", "undefined"}, new string[]  {"0-4294967295"});
        
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]  {}, new string[]  {"0-4294967295"});
        
        public static readonly AciPropertyMeta RplIdMeta = new AciPropertyMeta("RplId", "rplId", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[]  {"defaultValue", "local", "undefined"}, new string[]  {"0-4294967295"});
        
        public static readonly AciPropertyMeta ShrdIdMeta = new AciPropertyMeta("ShrdId", "shrdId", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[]  {"defaultValue", "local", "undefined"}, new string[]  {"0-4294967295"});
        
        /// <summary>
        /// The pattern allows up to three of created, modified and deleted joined by commas, for
        /// example "created,modified", and also matches the empty string.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]  {}, new string[]  {"0-4294967295"});
        
        public static readonly AciPropertyMeta SvcIdMeta = new AciPropertyMeta("SvcId", "svcId", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[]  {"defaultValue", "ifc_adrelay", "ifc_ae", "ifc_appliancedirector", "ifc_bootmgr", "ifc_clid", "ifc_confelem", "ifc_controller", "ifc_dbgr", "ifc_dbgrelem", "ifc_dhcpd", "ifc_eventmgr", "ifc_extxmlapi", "ifc_idmgr", "ifc_nxosmock", "ifc_observer", "ifc_observerelem", "ifc_opflexagent", "ifc_opflexelem", "ifc_osh", "ifc_ospaagent", "ifc_ospaelem", "ifc_policyelem", "ifc_policymgr", "ifc_reader", "ifc_scripthandler", "ifc_topomgr", "ifc_vleafelem", "ifc_vmmmgr", "ifc_vtap", "none"}, new string[]  {"0-4294967295"});
        
        /// <summary>
        /// The rn template names opClSz, clGmChngDir, cseoReason, ctrlrId, svcId, shrdId and rplId
        /// in that order, which MakeRn reproduces; the property array holds all 17 metas above,
        /// including Dn, Rn and Status, whose fields are not declared in this class.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("InfraClSzEqObst", "infraClSzEqObst", "clSzEqObst-{opClSz}-{clGmChngDir}-{cseoReason}-{ctrlrId}-{svcId}-{shrdId}-{rplId}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]  {"FaultCounts", "FaultInst", "HealthInst"}, new string[]  {"admin", "fabric-equipment"}, new AciPropertyMeta[]  {ClGmChngDirMeta, CseoReasonMeta, CtrlrIdMeta, DnMeta, FrstTsMeta, IsFaultMeta, LcOwnMeta, LstTsMeta, ModTsMeta, MonPolDnMeta, NameMeta, OpClSzMeta, RnMeta, RplIdMeta, ShrdIdMeta, StatusMeta, SvcIdMeta});
        
        public InfraClSzEqObst()
        {
        }
        
        /// <summary>
        /// Sets the parent link before registering with the parent, so the parent never holds this
        /// object without its back-reference; a null pMo fails no later than the AddManagedObject
        /// call.
        /// </summary>
        public InfraClSzEqObst(ManagedObject pMo)
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        
        /// <summary>
        /// Assigns rather than ORs, so after this call dirtyMask0 is exactly FLD_MASK0 whatever it
        /// held before.
        /// </summary>
        public override void MarkDirty()
        {
            this.dirtyMask0 = FLD_MASK0;
        }
        
        /// <summary>
        /// Visible only inside the assembly and to subclasses; its value comes only from the
        /// childAction attribute during LoadFromXml.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
        }
        
        /// <summary>
        /// This and every getter below return the stored attribute text unchanged, or null when
        /// that attribute was never loaded.
        /// </summary>
        public string ClGmChngDir
        {
            get
            {
                return this.clGmChngDir;
            }
        }
        
        public string CseoReason
        {
            get
            {
                return this.cseoReason;
            }
        }
        
        public string CtrlrId
        {
            get
            {
                return this.ctrlrId;
            }
        }
        
        public string FrstTs
        {
            get
            {
                return this.frstTs;
            }
        }
        
        public string IsFault
        {
            get
            {
                return this.isFault;
            }
        }
        
        public string LcOwn
        {
            get
            {
                return this.lcOwn;
            }
        }
        
        public string LstTs
        {
            get
            {
                return this.lstTs;
            }
        }
        
        public string ModTs
        {
            get
            {
                return this.modTs;
            }
        }
        
        public string MonPolDn
        {
            get
            {
                return this.monPolDn;
            }
        }
        
        public string Name
        {
            get
            {
                return this.name;
            }
        }
        
        public string OpClSz
        {
            get
            {
                return this.opClSz;
            }
        }
        
        public string RplId
        {
            get
            {
                return this.rplId;
            }
        }
        
        public string ShrdId
        {
            get
            {
                return this.shrdId;
            }
        }
        
        public string SvcId
        {
            get
            {
                return this.svcId;
            }
        }
        
       /// <summary>
       /// Appends to the child list without setting mo's parent, unlike the constructor that takes
       /// a parent, and without checking for duplicates.
       /// </summary>
       public void AddChild(ManagedObject mo)
        {
            this.child.Add(mo);
        }
        
        /// <summary>
        /// Uses infraClSzEqObst, the XML name from Meta, as the element name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "infraClSzEqObst", option);
        }
        
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode an object that is not dirty writes nothing at all, not even its
            // children.
            if ((option == WriteXmlOption.Dirty) && (!this.IsDirty()))
            {
                return;
            }
            w.WriteStartElement(localName);
            // Every attribute below is guarded by option == All, so for Dirty or any other option
            // this element carries none of its own attributes and holds only its children.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("clGmChngDir", this.clGmChngDir);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("cseoReason", this.cseoReason);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("ctrlrId", this.ctrlrId);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("frstTs", this.frstTs);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("isFault", this.isFault);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lstTs", this.lstTs);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("monPolDn", this.monPolDn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("name", this.name);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("opClSz", this.opClSz);
            }
            if (option == WriteXmlOption.All)
            {
                // When rn is empty the last path segment of dn is used: the pattern strips
                // everything up to the last slash that is outside square brackets, so
                // "a/b/x-[c/d]" becomes "x-[c/d]", and a dn with no such slash is left whole.
                w.WriteAttributeString("rn", ((string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("rplId", this.rplId);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("shrdId", this.shrdId);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", this.status);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("svcId", this.svcId);
            }
            // Children are written after the attributes and before the end tag, so their elements
            // nest inside this one; values held in xtraProperty are not written back by this
            // method.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before moving to the attributes, because IsEmptyElement is false once the
            // reader sits on an attribute node.
            bool fromEmpty2 = r.IsEmptyElement;
            // The handle is set even for an empty element, and the same handle is passed down to
            // every child loaded below.
            this.SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Names are matched exactly and case-sensitively, so an attribute such as
                    // "Name" falls through to the default case.
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "clGmChngDir":
                            this.clGmChngDir = r.Value;
                            break;
                        case "cseoReason":
                            this.cseoReason = r.Value;
                            break;
                        case "ctrlrId":
                            this.ctrlrId = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "frstTs":
                            this.frstTs = r.Value;
                            break;
                        case "isFault":
                            this.isFault = r.Value;
                            break;
                        case "lcOwn":
                            this.lcOwn = r.Value;
                            break;
                        case "lstTs":
                            this.lstTs = r.Value;
                            break;
                        case "modTs":
                            this.modTs = r.Value;
                            break;
                        case "monPolDn":
                            this.monPolDn = r.Value;
                            break;
                        case "name":
                            this.name = r.Value;
                            break;
                        case "opClSz":
                            this.opClSz = r.Value;
                            break;
                        case "rn":
                            // The fallback uses whatever dn holds at this point, so it works only
                            // if the dn attribute came before rn in the element; otherwise the
                            // empty rn value is kept.
                            this.rn = ((string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value);
                            break;
                        case "rplId":
                            this.rplId = r.Value;
                            break;
                        case "shrdId":
                            this.shrdId = r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "svcId":
                            this.svcId = r.Value;
                            break;
                        default:
                            // Unknown attributes are stored under their name with a capitalised
                            // first letter, so "fooBar" is kept as "FooBar".
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception ex)
                {                
                    // If any case throws, for example when Add meets a name that is already
                    // stored, the value is written through the indexer instead, so the last
                    // occurrence wins.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has no content and no end tag, so reading further would consume
            // nodes that belong to the parent.
            if (fromEmpty2)
            {
                return;
            }
            // From the attribute position, Read moves on to the element's first content node.
            while (r.Read())
            {
                // This end tag is this element's own, because each child's LoadFromXml must read
                // through its own end tag; a child that stopped earlier would end this loop early.
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                else if (r.NodeType != XmlNodeType.Element)
                {
                    // Text, whitespace and comments between children are skipped.
                    continue;
                }
                // The child is added before it loads, so it is already in the list if its loading
                // throws.
                AciBase converted = ClassFactory.CreateObject(r.Name);
                this.child.Add(converted);
                converted.LoadFromXml(r, Acihandle);
            }
        }
        
        /// <summary>
        /// With opClSz "local", clGmChngDir "expand", cseoReason "no_expansion_contender", ctrlrId
        /// "local", svcId "ifc_dhcpd", shrdId "local" and rplId "local" this gives
        /// "clSzEqObst-local-expand-no_expansion_contender-local-ifc_dhcpd-local-local"; a null
        /// field leaves an empty segment between two hyphens.
        /// </summary>
        public override string MakeRn()
        {
            return string.Format("clSzEqObst-{0}-{1}-{2}-{3}-{4}-{5}-{6}", this.opClSz, this.clGmChngDir, this.cseoReason, this.ctrlrId, this.svcId, this.shrdId, this.rplId);
        }
        
        /// <summary>
        /// The format string has no placeholders, so this always returns the literal text None.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("None");
        }
    }
}
