/*
 * Converts one output-only managed object between its XML element form and an in-memory node of an
 * object tree. Static metadata describes each attribute's name, access and allowed values, and the
 * naming pattern rsinterfacePolProfile-{[TDn]}. LoadFromXml fills the private fields from
 * attributes, stores unrecognised attributes in xtraProperty and builds child objects recursively
 * through ClassFactory. WriteXml emits the fields and then hands the children to childWriteXml. No
 * property has a setter, so values come only from the three-argument constructor or from
 * LoadFromXml.
 */
using System;
using System.Linq;
using System.Xml;

namespace Calranex.Aci
{
    public class FabricRsInterfacePolProfile : ManagedObject
    {
        /// <summary>
        /// Holds the same single privilege that Meta lists for this class.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin" };

        // Property Info
        public static readonly AciPropertyMeta DeplStMeta = new AciPropertyMeta("DeplSt", "deplSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), @"((defaultValue|none|node-not-ready|policy-deployment-failed|not-registered-for-infra-leafs|not-registered-for-fabric-ctrls|delivered|not-registered-for-fabric-spines|not-registered-for-fabric-node-group|not-registered-for-fabric-leafs|not-registered-for-atg|not-registered-for-fabric-pods),){0,11}(defaultValue|none|node-not-ready|policy-deployment-failed|not-registered-for-infra-leafs|not-registered-for-fabric-ctrls|delivered|not-registered-for-fabric-spines|not-registered-for-fabric-node-group|not-registered-for-fabric-leafs|not-registered-for-atg|not-registered-for-fabric-pods){0,1}", new string [] {  }, new string [] { "0-4294967295" });
        /// <summary>
        /// Dn is read-only and limited to 0 to 256 characters; the empty value list means any
        /// string within that length is accepted.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string [] {  }, new string [] { "0-4294967295" });
        /// <summary>
        /// ForceResolve takes no pattern, only one of the five listed strings.
        /// </summary>
        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string [] { "defaultValue", "false", "no", "true", "yes" }, new string [] { "0-4294967295" });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string [] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string [] { "0-4294967295" });
        /// <summary>
        /// ModTs accepts either a timestamp of the form yyyy-MM-ddTHH:mm:ss, with optional
        /// three-digit fraction and optional +hh:mm offset, or one of the constants defaultValue
        /// and never.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string [] { "defaultValue", "never" }, new string [] { "0-4294967295" });
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string [] {  }, new string [] { "0-4294967295" });
        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string [] { "defaultValue", "local", "mo", "service" }, new string [] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string [] {  }, new string [] { "0-4294967295" });
        /// <summary>
        /// State is limited to the listed strings; formed, missing-target and invalid-target are
        /// among them.
        /// </summary>
        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string [] { "defaultValue", "formed", "invalid-target", "missing-target", "unformed" }, new string [] { "0-4294967295" });
        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string [] { "default-target", "defaultValue", "mismatch-target", "none" }, new string [] { "0-4294967295" });
        /// <summary>
        /// Status is the only ReadWrite property here; its pattern allows up to three of created,
        /// modified and deleted joined by commas, such as created,modified.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, default(uint?), default(uint?), @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string [] {  }, new string [] { "0-4294967295" });
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string [] { "defaultValue", "fabricLePortP", "fabricPortP", "fabricSpPortP", "unspecified" }, new string [] { "0-4294967295" });
        /// <summary>
        /// TDn is the Naming property, the value MakeRn puts inside the brackets of the relative
        /// name.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string [] {  }, new string [] { "0-4294967295" });
        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string [] { "all", "defaultValue", "mo", "name" }, new string [] { "0-4294967295" });

        // Managed Object Info
        public static new readonly AciMoMeta Meta = new AciMoMeta("FabricRsInterfacePolProfile", "fabricRsInterfacePolProfile", "rsinterfacePolProfile-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string [] { "FabricCreatedBy", "FaultCounts", "HealthInst" }, new string [] { "admin" }, new AciPropertyMeta[] { FabricRsInterfacePolProfile.DeplStMeta, FabricRsInterfacePolProfile.DnMeta, FabricRsInterfacePolProfile.ForceResolveMeta, FabricRsInterfacePolProfile.LcOwnMeta, FabricRsInterfacePolProfile.ModTsMeta, FabricRsInterfacePolProfile.MonPolDnMeta, FabricRsInterfacePolProfile.RTypeMeta, FabricRsInterfacePolProfile.RnMeta, FabricRsInterfacePolProfile.StateMeta, FabricRsInterfacePolProfile.StateQualMeta, FabricRsInterfacePolProfile.StatusMeta, FabricRsInterfacePolProfile.TClMeta, FabricRsInterfacePolProfile.TDnMeta, FabricRsInterfacePolProfile.TTypeMeta }
		);

        /// <summary>
        /// childAction is filled only by LoadFromXml and is read through the protected internal
        /// ChildAction accessor.
        /// </summary>
        private string childAction;
        private string deplSt;
        private string forceResolve;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        private string rType;
        private string state;
        private string stateQual;
        private string tCl;
        /// <summary>
        /// tDn drives MakeRn; it is set by the three-argument constructor or by the tDn attribute
        /// in LoadFromXml.
        /// </summary>
        private string tDn;
        private string tType;

        /// <summary>
        /// FLD_MASK0 sets bits 0 through 3, so it equals 15; MarkDirty copies it whole into
        /// dirtyMask0.
        /// </summary>
        private const UInt32 FLD_MASK0 = (0U|(1U << 0) | (1U << 1) | (1U << 2) | (1U << 3));
        // Constructors
        public FabricRsInterfacePolProfile () : base()
        {
        }
        /// <summary>
        /// Links both ways: the parent is recorded on this object, then this object is added to the
        /// parent's collection; a null pMo would throw at the second call.
        /// </summary>
        public FabricRsInterfacePolProfile (ManagedObject pMo) : base()
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Stores tDn straight into the field, so creating the object does not touch dirtyMask0.
        /// </summary>
        public FabricRsInterfacePolProfile (ManagedObject pMo, string tDn) : base()
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.tDn = tDn;
        }

        /// <summary>
        /// Replaces any earlier mask with all four bits rather than adding to it; WriteXml in this
        /// class never tests single bits, only IsDirty.
        /// </summary>
        public override void MarkDirty()
        {
            this.dirtyMask0 = FLD_MASK0;
        }

        #region Property Accessors
        protected internal string ChildAction { get {return childAction;}}
        public string DeplSt { get {return deplSt;}}
        public string ForceResolve { get {return forceResolve;}}
        public string LcOwn { get {return lcOwn;}}
        public string ModTs { get {return modTs;}}
        public string MonPolDn { get {return monPolDn;}}
        public string RType { get {return rType;}}
        public string State { get {return state;}}
        public string StateQual { get {return stateQual;}}
        public string TCl { get {return tCl;}}
        public string TDn { get {return tDn;}}
        public string TType { get {return tType;}}
        #endregion
        #region Child Accessors
        /// <summary>
        /// Appends to child with no check for duplicates or for the parent link, unlike the pMo
        /// constructors.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add(mo);
        }
        #endregion
        #region Xml Writer
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
        {
            WriteXml(w, "fabricRsInterfacePolProfile", option);
        }
        /// <summary>
        /// localName becomes the element name, so a caller can write this object under a different
        /// tag.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
        {
            // In Dirty mode a clean object writes nothing at all, not even its children.
            if((option == WriteXmlOption.Dirty) && (!IsDirty()))
                return;
            w.WriteStartElement(localName);
            // Every attribute is guarded by option == All, so any other option yields an element
            // with no attributes, only children.
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("childAction", childAction);
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("deplSt", deplSt);
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("dn", dn);
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("forceResolve", forceResolve);
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("lcOwn", lcOwn);
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("modTs", modTs);
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("monPolDn", monPolDn);
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("rType", rType);
            // When rn is empty but dn is set, rn is derived by cutting off the longest prefix of
            // dn that ends in a slash at bracket depth zero, tracked by the balancing group d. For
            // example, dn uni/fab/rsinterfacePolProfile-[a/b] gives rsinterfacePolProfile-[a/b],
            // because the slash inside the brackets comes at depth one and is not cut.
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("rn", (String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn)) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("state", state);
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("stateQual", stateQual);
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("status", status);
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("tCl", tCl);
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("tDn", tDn);
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("tType", tType);
            // Children are written with the same option, inside this element and before its end
            // tag.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        #endregion

        #region Xml Reader
        /// <summary>
        /// Expects the reader on this object's start element; it leaves the reader past the
        /// matching end element, or still on the attributes when the element is empty.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // IsEmptyElement is read before moving onto the attributes, because once the reader
            // sits on an attribute node it no longer describes the element.
            var inner = r.IsEmptyElement;
            // The handle is stored even when it is null and is also passed on to every child
            // loaded below.
            SetHandle(Acihandle);
            while(r.MoveToNextAttribute())
            {
                try
                {
                    switch(r.Name)
                    {
                        case "childAction": childAction = r.Value; break;
                        case "deplSt": deplSt = r.Value; break;
                        case "dn": dn = r.Value; break;
                        case "forceResolve": forceResolve = r.Value; break;
                        case "lcOwn": lcOwn = r.Value; break;
                        case "modTs": modTs = r.Value; break;
                        case "monPolDn": monPolDn = r.Value; break;
                        case "rType": rType = r.Value; break;
                        // The derived rn uses dn only if the dn attribute came earlier in the
                        // element; if rn comes first, dn is still empty and the given empty value
                        // is kept.
                        case "rn": rn = (String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn)) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; break;
                        case "state": state = r.Value; break;
                        case "stateQual": stateQual = r.Value; break;
                        case "status": status = r.Value; break;
                        case "tCl": tCl = r.Value; break;
                        case "tDn": tDn = r.Value; break;
                        case "tType": tType = r.Value; break;
                                    
                        default:
                            // Unknown attribute names are kept with their first letter
                            // upper-cased, so xtraProperty keys match the property naming style.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // If the Add above throws, for example on a repeated name, the value
                    // overwrites the stored entry through the indexer instead of aborting the
                    // load.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has no children or end tag, so reading on would consume nodes that
            // belong to the parent.
            if(inner)
				return;
            while(r.Read())
            {
                // The first end element met at this level closes this object; each child's own end
                // tag is consumed by the child's recursive LoadFromXml.
                if(r.NodeType == XmlNodeType.EndElement)
					return;
                // Text, whitespace and comments between child elements are skipped.
                if(r.NodeType != XmlNodeType.Element)
					continue;
                // The element name picks the concrete type; the child is added to the collection
                // before it loads its own attributes and descendants.
                AciBase aciBase = ClassFactory.CreateObject(r.Name);
                child.Add(aciBase);
                aciBase.LoadFromXml(r, Acihandle);
            }
        }
        #endregion
        #region Make Rn
        /// <summary>
        /// Builds the relative name from tDn in brackets; tDn uni/x gives
        /// rsinterfacePolProfile-[uni/x], and a null tDn gives rsinterfacePolProfile-[].
        /// </summary>
        public override string MakeRn()
        {
            return String.Format("rsinterfacePolProfile-[{0}]", tDn);
        }
        #endregion
        #region MakePDn
        /// <summary>
        /// Returns the fixed text None whatever the object's state; the format string has no
        /// placeholders.
        /// </summary>
        public string MakePDn()
        {
            return String.Format("None");
        }
        #endregion
    }
}
